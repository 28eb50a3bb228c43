/*
 * Keeps an ordered list of XGridColumn objects for one XGrid and persists it in ASP.NET view state
 * through IStateManager. TrackViewState snapshots the current items into originalItems. After
 * that, any add, insert, replace, remove or clear sets saveEverything. SaveViewState writes a full
 * snapshot when saveEverything is set; otherwise it writes only items that report state, keyed by
 * position. LoadViewState reverses this, rebuilding the list in full mode and relying on
 * originalItems to map saved indexes back to existing items.
 */
namespace SylaVan.Core.Web.XGrids.DisplayLayout
{
	using System;
	using System.Collections;


	using System.Runtime.CompilerServices;
	using SylaVan.Helpers;
	using SylaVan.Core.Applications;
	using System.Web;
	using System.Web.UI;
	using System.Collections.Generic;

	public class XGridColumnsCollection : IList, ICollection, IEnumerable, IStateManager
	{
		/// <summary>
		/// Called when an item is added or replaced while tracking, so that column saves its full
		/// state.
		/// </summary>
		protected virtual void SetDirtyObject(object o)
		{
			((XGridColumn)o).SetDirty();
		}
		/// <summary>
		/// Indexes stored in saved Pairs and Triplets point into this snapshot, so the items must
		/// be in the same order when state is loaded.
		/// </summary>
		IStateManager[] originalItems;
		bool isTrackingViewState;


		/// <summary>
		/// The position in this array is the integer a Triplet stores instead of a Type; index 0 is
		/// XGridColumn.
		/// </summary>
		private static readonly Type[] _typesOfXGridColumns = new Type[] { typeof(XGridColumn) };
		
		
		protected virtual Type[] GetKnownTypes()
		{
			return _typesOfXGridColumns;
		}
		/// <summary>
		/// Only index 0 maps to a type and yields a new XGridColumn; any other index throws.
		/// </summary>
		protected object CreateKnownType(int index)
		{
			int i = index;
			if (i != 0) { }
			else return new XGridColumn();
			throw new ArgumentOutOfRangeException("Unknown XGridColumn Type");
		}
		private XGrid grid;
		public XGridColumnsCollection(XGrid grid)
		{
			this.grid = grid;
		}
		/// <summary>
		/// Returns the first column whose Name matches exactly (case-sensitive); when none matches,
		/// a new column is created and added, so the result is never null and the collection may
		/// grow.
		/// </summary>
		public XGridColumn FromKey(string name)
		{
			XGridColumn returnValue = null;

			foreach (XGridColumn existing_child in items)
			{
				if (existing_child.Name == name)
				{
					returnValue = existing_child;
					break;
				}
			}

			if (returnValue == null)
			{
				returnValue = new XGridColumn(name, grid);
				this.Add(returnValue);
			}

			return returnValue;
		}
		private ArrayList items = new ArrayList();
		/// <summary>
		/// Forces the next SaveViewState to write the full snapshot.
		/// </summary>
		public void SetDirty()
		{
			saveEverything = true;
		}

		void IStateManager.LoadViewState(object savedState)
		{
			IStateManager item;

			// Null state means nothing was saved, so each current item loads null.
			if (savedState == null)
			{
				foreach (object o in items)
				{
					item = (IStateManager)o;
					item.LoadViewState(null);
				}
			}
			else
			{
				// Example: {true, Pair(0,s0), Triplet(-1,s1,0)} clears the list, re-adds
				// originalItems[0] with s0, then adds a new XGridColumn from CreateKnownType(0)
				// with s1.
				object[] state = (object[])savedState;
				saveEverything = (bool)state[0];
				/*
				 * save from ViewState:
				 * object[0]: saveEverything
				 * object[n]: nth item - either pair or triplet
				 * pair = < index, state >
				 * triplet = < -1, state, Type or int of a known type >
				 */
				if (saveEverything) items.Clear();
				Pair p;
				Triplet t;
				int index;
				object value, st;
				for (int n = 1; n < state.Length; n++)
				{
					t = state[n] as Triplet;
					if (t != null)
					{
						index = (int)t.First;
						value = t.Second;
						st = t.Third;
					}
					else
					{
						p = (Pair)state[n];
						index = (int)p.First;
						value = p.Second;
						st = null;
					}

					// if index == -1 then it's a new item
					if (index == -1)
					{
						if (st is Type) item = (IStateManager)Activator.CreateInstance((Type)st);
						else item = (IStateManager)CreateKnownType((int)st);
					}
					else
					{
						// use the original item
						item = originalItems[index];
					}

					// In partial mode items stay where they are and only their state is loaded.
					// When tracking is already on, Add also re-marks the item dirty and keeps
					// saveEverything set.
					if (saveEverything) ((IList)this).Add(item);
					item.LoadViewState(value);
				}
			}
		}
		/// <summary>
		/// Returns null when no item reports state and no full save is forced, so nothing is
		/// stored.
		/// </summary>
		object IStateManager.SaveViewState()
		{
			object[] state = null;
			bool changes = false;
			Type[] knownTypes = GetKnownTypes();
			// Full mode always counts as changed, even if no item returns state, because the item
			// list itself must be stored.
			if (saveEverything)
			{
				state = new object[items.Count + 1];
				state[0] = true;
				changes = true;
				for (int n = 0; n < items.Count; n++)
				{
					IStateManager item = (IStateManager)items[n];
					int index = Array.IndexOf(originalItems, item);
					object di = item.SaveViewState();
					if (di != null) changes = true;
					// An index of -1 marks an item added after tracking started. Its type goes
					// into the Triplet so LoadViewState can create it again.
					if (index == -1)
					{
						Type t = item.GetType();
						int idx = knownTypes == null ? -1 : Array.IndexOf(knownTypes, t);
						if (idx != -1) state[n + 1] = new Triplet(index, di, idx);
						else state[n + 1] = new Triplet(index, di, t);
					}
					else
						state[n + 1] = new Pair(index, di);
				}
			}
			else
			{
				// Example: of three columns only the second has state, giving {false, Pair(1,s)}.
				ArrayList list = new ArrayList();
				for (int n = 0; n < items.Count; n++)
				{
					IStateManager item = (IStateManager)items[n];
					object di = item.SaveViewState();
					if (di != null)
					{
						changes = true;
						list.Add(new Pair(n, di));
					}
				}
				if (changes)
				{
					/*
					 * saveEverything goes first
					 */
					list.Insert(0, false);
					// The flag goes first so LoadViewState reads it from state[0].
					state = list.ToArray();
				}
			}
			return changes ? state : null;


		}

		/// <summary>
		/// Tracking starts on every current item as it is copied into the snapshot.
		/// </summary>
		void IStateManager.TrackViewState()
		{
			isTrackingViewState = true;
			originalItems = new IStateManager[items.Count];
			for (int i = 0; i < items.Count; i++)
			{
				originalItems[i] = (IStateManager)items[i];
				originalItems[i].TrackViewState();
			}
		}
		bool IStateManager.IsTrackingViewState
		{
			get
			{
				return isTrackingViewState;
			}
		}

		protected virtual void OnClear()
		{
		}

		protected virtual void OnClearComplete()
		{
		}
		protected virtual void OnInsert(int index, Object value)
		{
		}

		protected virtual void OnInsertComplete(int index, Object value)
		{
		}

		protected virtual void OnRemove(int index, Object value)
		{
		}

		protected virtual void OnRemoveComplete(int index, Object value)
		{
		}

		/// <summary>
		/// Only null is rejected here; the callers reject null through this check.
		/// </summary>
		protected virtual void OnValidate(Object value)
		{
			if (value == null) throw new ArgumentNullException("value");
		}
		/// <summary>
		/// If saveEverything is true then all items are saved. If it's false then
		/// only items updated in any manner (changed, added or cleared together
		/// with their item count are saved. This enhancement avoids saving the
		/// items collection for screens with one or two glyphs (SaveViewState time
		/// is almost 40% less in this situation). The store procedures that clears
		/// or adds a new item is responsible for calling an internal method named
		/// SetDirty. See XGridColumn as an example.
		/// </summary>
		bool saveEverything = false;
		public void Clear()
		{
			OnClear();
			items.Clear();
			OnClearComplete();
			// A clear before tracking starts does not set the flag, since there is no snapshot
			// yet.
			if (isTrackingViewState) saveEverything = true;
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}

		public void CopyTo(Array array, int index)
		{
			items.CopyTo(array, index);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public void Sort(IComparer comparer)
		{
			items.Sort(comparer);
		}

		/// <summary>
		/// When tracking, the new item starts tracking at once and is marked dirty, so all of its
		/// state is saved.
		/// </summary>
		int IList.Add(object value)
		{
			OnValidate(value);
			if (isTrackingViewState)
			{
				((IStateManager)value).TrackViewState();
				SetDirtyObject(value);
				saveEverything = true;
			}
			OnInsert(-1, value);
			items.Add(value);
			OnInsertComplete(-1, value);
			return Count - 1;
		}

		public int Add(XGridColumn value)
		{
			OnValidate(value);
			if (isTrackingViewState)
			{
				((IStateManager)value).TrackViewState();
				SetDirtyObject(value);
				saveEverything = true;
			}
			OnInsert(-1, value);
			items.Add(value);
			OnInsertComplete(-1, value);
			return Count - 1;
		}

		void IList.Insert(int index, object value)
		{
			OnValidate(value);
			if (isTrackingViewState)
			{
				((IStateManager)value).TrackViewState();
				SetDirtyObject(value);
				saveEverything = true;
			}
			OnInsert(index, value);
			items.Insert(index, value);
			OnInsertComplete(index, value);
		}

		/// <summary>
		/// A null value, or a value not in the list, is ignored without error.
		/// </summary>
		void IList.Remove(object value)
		{
			if (value == null) return;
			OnValidate(value);
			int index = items.IndexOf(value);
			if (index >= 0) ((IList)this).RemoveAt(index);
		}

		/// <summary>
		/// An index out of range throws from items[index] before any hook runs.
		/// </summary>
		void IList.RemoveAt(int index)
		{
			Object value = items[index];
			OnRemove(index, value);
			items.RemoveAt(index);
			OnRemoveComplete(index, value);
			if (isTrackingViewState) saveEverything = true;
		}

		void IList.Clear()
		{
			Clear();
		}

		/// <summary>
		/// Null returns false here instead of throwing as OnValidate would.
		/// </summary>
		bool IList.Contains(object value)
		{
			if (value == null) return false;
			OnValidate(value);
			return items.Contains(value);
		}


		int IList.IndexOf(object value)
		{
			if (value == null) return -1;
			OnValidate(value);
			return items.IndexOf(value);
		}


		public int Count
		{
			get
			{
				return items.Count;
			}
		}

		int ICollection.Count
		{
			get
			{
				return items.Count;
			}
		}

		bool ICollection.IsSynchronized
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

		bool IList.IsFixedSize
		{
			get
			{
				return false;
			}
		}

		bool IList.IsReadOnly
		{
			get
			{
				return false;
			}
		}

		object IList.this[int index]
		{
			get
			{
				return items[index];
			}
			set
			{
				// Only an existing slot can be replaced; the check comes before validation.
				if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index");
				OnValidate(value);
				if (isTrackingViewState)
				{
					((IStateManager)value).TrackViewState();
					SetDirtyObject(value);
					saveEverything = true;
				}
				items[index] = value;
			}
		}
		public XGridColumn this[int index]
		{
			get
			{
				return (XGridColumn)items[index];
			}
			set
			{
				if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index");
				OnValidate(value);
				if (isTrackingViewState)
				{
					((IStateManager)value).TrackViewState();
					SetDirtyObject(value);
					saveEverything = true;
				}
				items[index] = value;
			}
		}
	}
}
