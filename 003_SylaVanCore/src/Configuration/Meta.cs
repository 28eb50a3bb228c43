/*
 * Holds options for page meta tags: an applications string and three flags that control appending
 * the title, page document text and page document keywords to meta output. Setters store values
 * unchecked, and nothing is read from XML here.
 */
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration
{

    public sealed class Meta
    {
		/// <summary>
		/// Starts as an empty string rather than null, so reads before any assignment can be
		/// compared or concatenated without a null check.
		/// </summary>
		private string applications=string.Empty;
        public string Applications
		{
			get { return applications; }
			set
			{
                applications = value;
			}
		}
		
		private bool appendTitleToMetaDescription=false;
		public bool AppendTitleToMetaDescription
		{
			get { return appendTitleToMetaDescription; }
			set
			{
				appendTitleToMetaDescription = value;
			}
		}

		private bool appendPageDocToMetaDescription=false;
		public bool AppendPageDocToMetaDescription
		{
			get { return appendPageDocToMetaDescription; }
			set
			{
				appendPageDocToMetaDescription = value;
			}
		}

		private bool appendPageDocKeywordsToMetaKeywords=false;
		public bool AppendPageDocKeywordsToMetaKeywords
		{
			get { return appendPageDocKeywordsToMetaKeywords; }
			set
			{
				appendPageDocKeywordsToMetaKeywords = value;
			}
		}
    }
}
