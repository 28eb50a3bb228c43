namespace SylaVan.Core.WebServices
{
	/// <summary>
	/// One picture of a slide show (Master.GetSlides): its name, description and address.
	/// </summary>
	public class Slide
	{
		/// <summary>
		/// The title shown with the picture
		/// </summary>
		public string Name = string.Empty;
		/// <summary>
		/// The text shown under the picture
		/// </summary>
		public string Description = string.Empty;
		/// <summary>
		/// The address of the picture
		/// </summary>
		public string ImagePath = string.Empty;
	}
}
