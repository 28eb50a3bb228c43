/*
 * Adds a smart-tag panel to an XView in the designer. Name is read from and written to the view;
 * AntiAlias and Dock are fixed read-only values. GetSortedActionItems binds each property item to
 * one of these properties by its member name and groups the items under Design, Appearance and
 * Layout.
 */
using System.ComponentModel;
using System.ComponentModel.Design;

namespace SylaVan.Explorer.Designer.WorkAreas.Controls.XView
{
	/// <summary>
	/// Summary description for ViewActionList.
	/// </summary>
	/// 
	public class ViewActionList : DesignerActionList
	{
		#region Events

		#endregion

		#region Private variables
		private XView view = null;

		#endregion

		#region Constructors

		/// <summary>
		/// The base constructor records the view as the list's component; the field keeps a typed
		/// reference for the Name property.
		/// </summary>
		public ViewActionList(XView view) : base(view)
		{
			this.view = view;
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Has no setter and returns true in every case, so the panel can only show this value.
		/// </summary>
		public bool AntiAlias
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Has no setter and returns DockStyle.None in every case, whatever the view's real Dock
		/// is.
		/// </summary>
		public System.Windows.Forms.DockStyle Dock
		{
			get
			{
                return System.Windows.Forms.DockStyle.None;
			}
		}

		public string Name
		{
			get
			{
				return view.Name;
			}
			set
			{
				view.Name = value;
			}
		}

		#endregion

		#region ActionLists Overrides

		public override DesignerActionItemCollection GetSortedActionItems()
		{
			DesignerActionItemCollection items=new DesignerActionItemCollection();

			// The first argument must match a public property of this class. The third is the
			// category, which places the item under the header item with the same category.
			items.Add(new DesignerActionPropertyItem("Name", "ActionListDisplayNameName", "Design", "NameDescription"));

			items.Add(new DesignerActionHeaderItem("ActionListAppearanceCategory", "Appearance"));
			items.Add(new DesignerActionTextItem("ActionListAppearanceTextItem", "Appearance"));
			items.Add(new DesignerActionPropertyItem("AntiAlias",   "ActionListDisplayNameAntiAlias","Appearance", "AntiAliasDescription"));

			items.Add(new DesignerActionHeaderItem("ActionListLayoutCategory", "Layout"));
			items.Add(new DesignerActionTextItem("ActionListLayoutTextItem", "Layout"));
			items.Add(new DesignerActionPropertyItem("Dock",      "ActionListDisplayNameDock",     "Layout", "DockedDescription"));

			return items;
		}

		#endregion
	}
}
