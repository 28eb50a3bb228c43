using System;
using System.Collections;

namespace SylaVan.Core.Web.XGrids.DisplayLayout
{
	/// <summary>
	/// Collection class used by the XGrid control to contain XGridBand objects.it is
	/// Exposed as read-only public collections from the Bands properties of Layout.
	/// </summary>
	public class XGridBandsCollection: System.Collections.IList, System.Web.UI.IStateManager
	{
		private ArrayList items = new ArrayList();
		/// <summary>
		/// This is a snapshot of the bands taken in TrackViewState. The indices stored in saved
		/// state point into this array.
		/// </summary>
		private System.Web.UI.IStateManager[] originalItems;
		private static readonly Type[] _typesOfXGridBands = new Type[] { typeof(XGridBand) };

		public XGridBand FromKey(string name)
		{
			foreach(XGridBand b in items)
			{
				if (b.Name == name)
					return b;
			}

			return null;
		}


		private bool isTrackingViewState;
		/// <summary>
		/// Once this flag is set, the whole band list is saved, and on load the list is cleared and
		/// rebuilt from the saved state.
		/// </summary>
		private bool saveEverything = false;

		/// <summary>
		/// Mark this collection as saving everything even if it doesn't have to. Used to force viewstate to be persisted.
		/// </summary>
		public void SetDirty()
		{
			saveEverything = true;
		}

		/// <summary>
		/// The index must match the type's position in GetKnownTypes: index 0 is XGridBand.
		/// </summary>
		protected virtual object CreateKnownType(int index)
		{
			switch (index)
			{
				case 0: return new XGridBand();
			}
			throw new ArgumentOutOfRangeException("Unknown XGridBand Type");
		}

		protected virtual Type[] GetKnownTypes()
		{
			return _typesOfXGridBands;
		}

		protected virtual void SetDirtyObject(object o)
		{
			((XGridBand)o).SetDirty();
		}



		protected virtual void OnClear() {}
		protected virtual void OnClearComplete() {}
		protected virtual void OnInsert(int index, object value) {}
		protected virtual void OnInsertComplete(int index, object value) {}
		protected virtual void OnRemove(int index, object value) {}
		protected virtual void OnRemoveComplete(int index, object value) {}
		protected virtual void OnValidate(object value)
		{
			if (value == null)
				throw new ArgumentNullException("value");
		}

		/// <summary>
		/// The saved state has a bool in element 0, followed by Pair(index, state) entries or
		/// Triplet(-1, state, type) entries. TrackViewState must have run first, and the same bands
		/// must exist in the same order, because the indices are looked up in originalItems.
		/// </summary>
		void   System.Web.UI.IStateManager.LoadViewState(object savedState)
		{
			if (savedState == null) 
			{
				// should reset back to initial state.
				foreach (System.Web.UI.IStateManager item in items)
				{
					item.LoadViewState(null);
				}
				return;
			}
			object[] ar = (object[])savedState;
			// first element determines whether everything was saved

			saveEverything = (bool)ar[0];

			// Saved items are re-added below. If the collection is tracking, the Add call also
			// marks each item dirty.
			if (saveEverything)
			{
				// also lets clear - otherwise we'll get extra items in here.
				items.Clear();
			}

			for (int i=1; i < ar.Length; i++)
			{
				// pull out index, state and type
				int index;
				object state;
				Type t;
				System.Web.UI.Triplet trip = ar[i] as System.Web.UI.Triplet;
				if (trip != null)
				{
					index = (int)trip.First;
					state = trip.Second;
					t = trip.Third as Type;
				}
				else
				{
					System.Web.UI.Pair pair = (System.Web.UI.Pair)ar[i]; 
					index = (int)pair.First; 
					state = pair.Second;
					t = null;
				}


				System.Web.UI.IStateManager item;
				if (index == -1)
				{
					// a new object. need to create it.
					if (t != null)
					{
						// The third part of the Triplet is either a Type or an index into the
						// known types. For an index, the "as Type" cast gives null.
						item = (System.Web.UI.IStateManager)Activator.CreateInstance(t);
					}
					else
					{
						// need to map it from the known type index.
						item = (System.Web.UI.IStateManager)this.CreateKnownType((int)trip.Third);

					}
				}
				else
				{
					item = originalItems[index];
				}

				// also if we are saving everything then we need to add this to the collection since this is a brand new object
				// and that is all we did on the server all request.
				if (saveEverything)
					((System.Collections.IList)this).Add(item);

				item.LoadViewState(state);
			}
		}

		/// <summary>
		/// In full mode, bands from the snapshot are saved as Pairs. New bands are saved as
		/// Triplets, using a known-type index where possible. Otherwise only bands with state are
		/// saved, keyed by position: with three bands where only the second has state, the result
		/// is [false, Pair(1, s)]. The partial mode returns null when no band returned state.
		/// </summary>
		object System.Web.UI.IStateManager.SaveViewState()
		{
			object[] result = null;
			bool hasViewState = false;

			Type[] knownTypes = GetKnownTypes();

			if (saveEverything) 
			{
				result = new object[items.Count + 1];
				// whether we save everything too
				result[0] = true;
				for (int i=0; i < items.Count; i++)
				{
					System.Web.UI.IStateManager item = (System.Web.UI.IStateManager)items[i];
					int index = Array.IndexOf(originalItems, item);
					object state = item.SaveViewState();
					if (state != null)
						hasViewState = true;

					if (index == -1)
					{
						// a brand new object.
						Type t = item.GetType();
						int knownType = (knownTypes == null) ? -1 : Array.IndexOf( knownTypes, t);
						if (knownType != -1)
							result[i+1] = new System.Web.UI.Triplet(index, state, knownType);
						else
							result[i+1] = new System.Web.UI.Triplet(index, state, t);
					}
					else
					{
						result[i+1] = new System.Web.UI.Pair(index, state);
					}
				}
			} 
			else 
			{
				// we only need to save stuff that doesn't equal null.
				ArrayList ar = new ArrayList();

				for (int i=0; i < items.Count; i++)
				{
					System.Web.UI.IStateManager item = ((System.Web.UI.IStateManager)items[i]);
					object state = item.SaveViewState();
					if (state != null)
					{
						hasViewState = true;
						ar.Add(new System.Web.UI.Pair(i, state));
					}
				}
				if (hasViewState)
				{
					ar.Insert(0, false);
					result = ar.ToArray();
				}
			}
			return (saveEverything || hasViewState) ? result : null;		// don't bother returning an object array unless we have an object or a full list to return.

		}

		/// <summary>
		/// Takes a snapshot of the current bands. Bands added later are not in the snapshot, so
		/// they are saved as new (index -1).
		/// </summary>
		void System.Web.UI.IStateManager.TrackViewState()
		{
			isTrackingViewState = true;

			originalItems = new System.Web.UI.IStateManager[items.Count];

			for (int i=0; i < items.Count; i++)
			{
				originalItems[i] = (System.Web.UI.IStateManager)items[i];
				originalItems[i].TrackViewState();
			}
		}

		bool System.Web.UI.IStateManager.IsTrackingViewState
		{
			get
			{
				return isTrackingViewState;
			}
		}


		public void Clear()
		{
			OnClear();
			items.Clear();
			OnClearComplete();
			// Before tracking starts, a clear is part of the initial state and does not force a
			// full save.
			if (isTrackingViewState)
				saveEverything = true;
		}

		public IEnumerator GetEnumerator()
		{
			return this.items.GetEnumerator();
		}

		public void CopyTo(Array array, int index)
		{
			this.items.CopyTo(array, index);
		}

		#region IList Members
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// While tracking, an added band starts tracking and is marked dirty, and the whole list is
		/// then saved. This keeps the new band's settings from being lost.
		/// </summary>
		int System.Collections.IList.Add(object value)
		{
			OnValidate(value);
			if (isTrackingViewState) 
			{
				((System.Web.UI.IStateManager)value).TrackViewState();
				this.SetDirtyObject(value);
				saveEverything = true;
			}
	
			OnInsert(-1, value);
			this.items.Add(value);
			OnInsertComplete(-1, value);
			return this.Count - 1;
		}	

		public int Add(XGridBand value)
		{
			OnValidate(value);
			if (isTrackingViewState) 
			{
				((System.Web.UI.IStateManager)value).TrackViewState();
				this.SetDirtyObject(value);
				saveEverything = true;
			}
	
			OnInsert(-1, value);
			this.items.Add(value);
			OnInsertComplete(-1, value);
			return this.Count - 1;
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			OnValidate(value);
			if (isTrackingViewState) 
			{
				((System.Web.UI.IStateManager)value).TrackViewState();
				this.SetDirtyObject(value);
				saveEverything = true;
			}

			OnInsert(index, value);
			this.items.Insert(index, value);
			OnInsertComplete(index, value);
		}

		void System.Collections.IList.Remove(object value)
		{
			// A null value, or a band not in the list, is ignored.
			if (value == null)
				return;

			OnValidate(value);
			int index = this.items.IndexOf(value);
			if (index >= 0) 
			{
				((System.Collections.IList)this).RemoveAt(index);
			}
		}

		void System.Collections.IList.RemoveAt(int index)
		{
			object value = this.items[index];

			OnRemove(index, value);
			this.items.RemoveAt(index);
			OnRemoveComplete(index, value);

			if (isTrackingViewState) 
				saveEverything = true;
		}

		void System.Collections.IList.Clear()
		{
			this.Clear();
		}

		bool System.Collections.IList.Contains(object value)
		{
			if (value == null)
				return false;
			OnValidate(value);
			return this.items.Contains(value);
		}

		int System.Collections.IList.IndexOf(object value)
		{
			if (value == null)
				return -1;

			OnValidate(value);
			return this.items.IndexOf(value);
		}

		public int Count
		{
			get
			{
				return this.items.Count;
			}
		}

		int System.Collections.ICollection.Count
		{
			get
			{
				return this.items.Count;
			}
		}

		bool System.Collections.ICollection.IsSynchronized 
		{
			get
			{
				return false;
			}
		}

		object ICollection.SyncRoot 
		{
			get
			{
				return this;
			}
		}

		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				return false;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				return false;
			}
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				return this.items[index];
			}

			set
			{
				// The index is checked before validating the value, so only existing slots can be
				// replaced.
				if (index < 0 || index >= this.Count)
					throw new ArgumentOutOfRangeException("index");

				OnValidate(value);
				if (isTrackingViewState) 
				{
					((System.Web.UI.IStateManager)value).TrackViewState();
					this.SetDirtyObject(value);
					saveEverything = true; 
				}
				this.items[index] = value;
			}
		}

        public XGridBand this[int index] 
		{
			get 
			{
				return (XGridBand)this.items[index];
			}
			set
			{
				if (index < 0 || index >= this.Count)
					throw new ArgumentOutOfRangeException("index");

				OnValidate(value);
				if (isTrackingViewState) 
				{
					((System.Web.UI.IStateManager)value).TrackViewState();
					this.SetDirtyObject(value);
					saveEverything = true; 
				}
				this.items[index] = value;
			}
		}


		#endregion
		
	}
}
