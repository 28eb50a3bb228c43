using System;
using System.Web.UI.WebControls;

namespace SylaVan.Core.Web.XGrids
{
	/// <summary>
	/// ClickCellButtonEventArgs derives from System.EventArgs. 
	/// Adds GridViewRow property.
	/// </summary>
	public class ClickCellButtonEventArgs : System.EventArgs
	{
		#region "Attributes"
		
		/// <summary>
		/// Null when the parameterless constructor is used and nothing sets the property, so
		/// handlers should check it before reading the row's cells.
		/// </summary>
		private GridViewRow gridViewRow;

		#endregion

		#region "Properties"
		
		/// <summary>
		/// Gets and sets GridViewRow
		/// </summary>
		public GridViewRow GridViewRow
		{
			get
			{
				return this.gridViewRow;
			}
			set
			{
				this.gridViewRow = value;
			}
		}

		#endregion

		#region "Constructors"
		
		/// <summary>
		/// Class Constructor, Creates an instance of ClickCellButtonEventArgs.
		/// </summary>
		public ClickCellButtonEventArgs() : base()
		{
		}

		/// <summary>
		/// Class Constructor, Creates an instance of ClickCellButtonEventArgs.
		/// </summary>
		/// <param name="gridViewRow">GridViewRow</param>
		public ClickCellButtonEventArgs(GridViewRow gridViewRow) : base()
		{
			this.gridViewRow = gridViewRow;
		}

		#endregion
	}
}
