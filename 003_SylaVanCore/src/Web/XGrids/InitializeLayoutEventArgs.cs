using System;

namespace SylaVan.Core.Web.XGrids
{
	/// <summary>
	///  EventArgs that 	represent the parameter used for the InitializeLayout.  
	/// </summary>
	/// <remarks>
	///  This EventArgs represents the argument send when the InitializeLayout is fired.  The IntializeLayout is fired when the control is preparing for rendering.
	/// </remarks>
	public class InitializeLayoutEventArgs : System.EventArgs
	{
		#region "Atributes"
		
		/// <summary>
		/// Both fields stay null when the parameterless constructor is used and nothing sets the
		/// properties, so handlers should check before use.
		/// </summary>
		private DisplayLayout.DisplayLayout displayLayout;
		private XGrid grid;

		#endregion

		#region "Properties"
		/// <summary>
		/// Gets and sets the DisplayLayout.  
		/// </summary>
		public DisplayLayout.DisplayLayout DisplayLayout
		{
			get
			{
				return this.displayLayout;
			}
			set
			{
				this.displayLayout = value;
			}
		}
		/// <summary>
		///  Gets and sets XGrid Grid Object.
		/// </summary>
		public XGrid Grid
		{
			get
			{
				return this.grid;
			}
			set
			{
				this.grid = value;
			}
		}
		#endregion

		#region "Constructors"

		/// <summary>
		///  Class Constructor, creates an instance with no arguments.
		/// </summary>
		public InitializeLayoutEventArgs() : base()
		{
		}

		/// <summary>
		///  Class Constructor, creates an instance with parameters.
		/// </summary>
		/// <param name="grid">Grid</param>
		/// <param name="displayLayout">displayLayout</param>
		public InitializeLayoutEventArgs(XGrid grid, DisplayLayout.DisplayLayout displayLayout) : base()
		{
			// Neither argument is checked for null. Both are stored as given, so a handler sees
			// the same grid and layout the caller passed.
			this.grid = grid;
			this.displayLayout = displayLayout;
		}
		#endregion
	}
}
