using System;

namespace SylaVan.Core.WebServices
{
	/// <summary>
	/// Answer of Master.Update and Master.GetUpdateStatus to the browser's updater: when it was made,
	/// the status messages of the update so far, and the step the updater takes next ("ACTIVATE",
	/// "GET_STATUS").
	/// </summary>
	public class UpdaterResponse
	{
		/// <summary>
		/// When the answer was made
		/// </summary>
		public DateTime Date = DateTime.MinValue;
		/// <summary>
		/// The status messages of the update (StatusManager)
		/// </summary>
		public string Message = string.Empty;
		/// <summary>
		/// The step that the updater takes next
		/// </summary>
		public string NextStep = string.Empty;
	}
}
