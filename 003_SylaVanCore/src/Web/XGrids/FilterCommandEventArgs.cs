using System;

namespace SylaVan.Core.Web.XGrids
{
	/// <summary>
	/// FilterCommandEventArgs derives from System.EventArgs. Adds FilterExpression property.
	/// </summary>
	public class FilterCommandEventArgs : System.EventArgs
	{
		#region "Attributes"

		/// <summary>
		/// Null until the setter or the one-argument constructor supplies it; the expression is
		/// kept exactly as given, with no parsing or checking.
		/// </summary>
		private string filterExpression;

		#endregion

		#region "Properties"
		/// <summary>
		/// Gets and sets the FilterExpression.
		/// </summary>
		public string FilterExpression
		{
			get
			{
				return this.filterExpression;
			}
			set
			{
				this.filterExpression = value;
			}
		}
		#endregion

		#region "Constructors"
		/// <summary>
		/// Class Constructor, Creates an instance of FilterCommandEventArgs.
		/// </summary>
		public FilterCommandEventArgs() : base()
		{
		}

		/// <summary>
		/// Class Constructor, Creates an instance of FilterCommandEventArgs.
		/// </summary>
		/// <param name="filterExpression">expression</param>
		public FilterCommandEventArgs(string filterExpression) : base()
		{
			this.filterExpression = filterExpression;
		}

		#endregion
	}
}
