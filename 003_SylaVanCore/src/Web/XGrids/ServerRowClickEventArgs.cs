using System;
using System.Web.UI.WebControls;

namespace SylaVan.Core.Web.XGrids
{
	/// <summary>
	/// ServerRowClickEventArgs derives from System.EventArgs. Adds GridViewRow property.
	/// </summary>
	public class ServerRowClickEventArgs : System.EventArgs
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
		/// Class Constructor, Creates an instance of ServerRowClickEventArgs.
		/// </summary>
		public ServerRowClickEventArgs() : base()
		{
		}

		/// <summary>
		/// Class Constructor, Creates an instance of ServerRowClickEventArgs.
		/// </summary>
		/// <param name="gridViewRow">GridViewRow</param>
		public ServerRowClickEventArgs(GridViewRow gridViewRow) : base()
		{
			this.gridViewRow = gridViewRow;
		}

		#endregion
	}
}
