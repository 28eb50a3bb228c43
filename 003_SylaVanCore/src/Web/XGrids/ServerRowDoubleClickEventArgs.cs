using System;
using System.Web.UI.WebControls;

namespace SylaVan.Core.Web.XGrids
{
	/// <summary>
	/// ServerRowDoubleClickEventArgs derives from System.EventArgs. 
	/// Adds GridViewRow property.
	/// </summary>
	public class ServerRowDoubleClickEventArgs : System.EventArgs
	{
		#region "Attributes"
		
		/// <summary>
		/// Null when the parameterless constructor is used and nothing sets the property, so
		/// handlers should check it before reading the row or its cells.
		/// </summary>
		private GridViewRow gridViewRow;
		
		#endregion
		#region "Properties"
		
		/// <summary>
		/// Gets and sets the GridViewRow.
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
		/// Class Constructor, Creates an instance of ServerRowDoubleClickEventArgs.
		/// </summary>
		public ServerRowDoubleClickEventArgs() : base()
		{
		}

		/// <summary>
		/// Class Constructor, Creates an instance of ServerRowDoubleClickEventArgs.
		/// </summary>
		/// <param name="gridViewRow">GridViewRow</param>
		public ServerRowDoubleClickEventArgs(GridViewRow gridViewRow) : base()
		{
			this.gridViewRow = gridViewRow;
		}

		#endregion
	}
}
