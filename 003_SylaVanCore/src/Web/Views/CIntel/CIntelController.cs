/*
 * Holds a CIntel view together with the content-analysis, content and applications managers
 * created for it. It also supplies helpers that map a language code to the culture strings used
 * for Google, Yahoo and Bing, and that render search terms as HTML links into the current work
 * area. The first two managers receive this controller, and the applications manager is built from
 * the view's application and work area, so the view must be usable at construction time.
 */
using System.Collections.Generic;
using SylaVan.Core.Web.Views;
using System.Data.SqlClient;
using SylaVan.Core.Web.XViews;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages.Modules;

namespace SylaVan.Core.Web.Views.CIntel
{
	public class CIntelController
	{
		#region Private Properties Section
		private CIntelViewBase view = null;
		private CIntelModel model = null;
		private ContentAnalysisManager contentAnalysisManager = null;
		private ContentManager contentManager = null;
		private ApplicationsManager applicationsManager = null;
		#endregion

		#region Public Properties Section
		/// <summary>
		/// Reads through View on every access, so it depends on the view passed to the constructor.
		/// </summary>
		public Application Application
		{
			get
			{
				return this.View.Application;
			}
		}
		public CIntelViewBase View
		{
			get
			{
				return this.view;
			}
			set
			{
				this.view = value;
			}
		}
		public CIntelModel Model
		{
			get
			{
				return this.model;
			}
			set
			{
				this.model = value;
			}
		}	
		public ContentAnalysisManager ContentAnalysisManager
		{
			get
			{
				return this.contentAnalysisManager;
			}
			set
			{
				this.contentAnalysisManager = value;
			}
		}		
		public ContentManager ContentManager
		{
			get
			{
				return this.contentManager;
			}
			set
			{
				this.contentManager = value;
			}
		}
		public ApplicationsManager ApplicationsManager
		{
			get
			{
				return this.applicationsManager;
			}
			set
			{
				this.applicationsManager = value;
			}
		}		

		/// <summary>
		/// Lower-cased so that it matches the lower-case case labels in the three converters.
		/// </summary>
		public string CurrentLanguage
		{
			get
			{
				return Culture.CurrentLanguage.ToLower();
			}
		}
		#endregion

		#region Constructors Section
		/// <summary>
		/// The view is stored first because the applications manager reads View.Application and
		/// View.WorkArea.
		/// </summary>
		public CIntelController(CIntelViewBase view)
		{
			this.view = view;
			this.contentAnalysisManager = new ContentAnalysisManager(this);
			this.contentManager = new ContentManager(this);
			this.applicationsManager = new ApplicationsManager(this.View.Application, this.View.WorkArea);
		}
		#endregion

		#region Internal Methods Section
		/// <summary>
		/// The switch compares the lower-cased code but returns the argument in its original case,
		/// so "EN" yields "EN". Any unlisted code, such as "jp", falls back to "en".
		/// </summary>
		internal string ConvertToGoogleCulture(string culture)
		{
			string news_language = "en";

			switch(culture.ToLower())
			{
				case "en":
					news_language = culture;
					break;
				case "pt":
					news_language = culture;
					break;
				case "es":
					news_language = culture;
					break;
				case "it":
					news_language = culture;
					break;
				case "de":
					news_language = culture;
					break;
				case "fr":
					news_language = culture;
					break;
				case "pl":
					news_language = culture;
					break;
				case "nl":
					news_language = culture;
					break;
				case "hi":
					news_language = culture;
					break;
				case "zh":
					news_language = culture;
					break;
                case "zh-cn":
                    news_language = culture;
                    break;
                case "ru":
                    news_language = culture;
                    break;
                case "ar":
                    news_language = culture;
                    break;
                case "id":
                    news_language = culture;
                    break;
				default:
					news_language = "en";
					break;
			}

			return news_language;
		}

		/// <summary>
		/// Behaves like the Google mapping except that both "zh" and "zh-cn" collapse to "zh", so
		/// "zh-CN" yields "zh".
		/// </summary>
		internal string ConvertToYahooCulture(string culture)
		{
			string news_language = "en";

			switch(culture.ToLower())
			{
				case "en":
					news_language = culture;
					break;
				case "pt":
					news_language = culture;
					break;
				case "es":
					news_language = culture;
					break;
				case "it":
					news_language = culture;
					break;
				case "de":
					news_language = culture;
					break;
				case "fr":
					news_language = culture;
					break;
				case "pl":
					news_language = culture;
					break;
				case "nl":
					news_language = culture;
					break;
				case "hi":
					news_language = culture;
					break;
				case "zh":
					news_language = "zh";
					break;
                case "zh-cn":
                    news_language = "zh";
                    break;
                case "ru":
                    news_language = culture;
                    break;
                case "ar":
                    news_language = culture;
                    break;
                case "id":
                    news_language = culture;
                    break;
				default:
					news_language = "en";
					break;
			}

			return news_language;
		}

		/// <summary>
		/// Maps each code to a fixed lower-case language-region pair, so "PT" yields "pt-pt". Only
		/// this mapping accepts "jp", which becomes "ja-jp", and unknown codes become "en-us".
		/// </summary>
		internal string ConvertToBingCulture(string culture)
		{
			string news_language = "en-us";

			switch(culture.ToLower())
			{
				case "en":
					news_language = "en-us";
					break;
				case "pt":
					news_language = "pt-pt";
					break;
				case "es":
					news_language = "es-es";
					break;
				case "it":
					news_language = "it-it";
					break;
				case "de":
					news_language = "de-de";
					break;
				case "fr":
					news_language = "fr-fr";
					break;
				case "pl":
					news_language = "pl-pl";
					break;
				case "nl":
					news_language = "nl-nl";
					break;
				case "hi":
					news_language = "hi-in";
					break;
				case "zh":
					news_language = "zh-cn";
					break;
                case "zh-cn":
                    news_language = "zh-cn";
                    break;
                case "jp":
                    news_language = "ja-jp";
                    break;
                case "ru":
                    news_language = "ru-ru";
                    break;
                case "ar":
                    news_language = "ar-sa";
                    break;
                case "id":
                    news_language = "id-id";
                    break;

				default:
					news_language = "en-us";
					break;
			}

			return news_language;
		}

		/// <summary>
		/// For each term, builds the work area URL and inserts query segments before the default
		/// page name. A termstype of 2 renders list items, and any other value renders inline
		/// anchors separated by commas. Empty terms give an empty string.
		/// </summary>
		internal string GetLinksTerms(List<string> terms, int nOfTimes, int termstype)
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			string term;
			string url;

			if(termstype == 2)
			{
				foreach(string str in terms)
				{
					term = str;
					url = this.View.WorkArea.Module.ModuleManager.BuildUrl(this.View.WorkArea.Module.Name, this.View.WorkArea.Name, string.Empty, true, false);
					// For the term "foo bar" with nOfTimes 3, the page segment becomes
					// "/Q_FOO+BAR/V_3/" followed by the page name. The term is upper-cased and
					// URL-encoded, while the link text keeps its case and is HTML-encoded. If the
					// URL has no "/"+page part, Replace leaves it unchanged.
					url = url.Replace("/" + Global.DefaultPageName, "/Q_" + System.Web.HttpUtility.UrlEncode(term.ToUpper()) + "/V_" + nOfTimes + "/" + Global.DefaultPageName);

					result.Append("<LI class=\"MV_BaseTerms2_B\"><A class=\"MV_BaseTerms2_C\" href=\"" + url + "\">" + System.Web.HttpUtility.HtmlEncode(term) + "</A></LI>");
				}
			}
			else
			{
				foreach(string str in terms)
				{
					term = str;
					url = this.View.WorkArea.Module.ModuleManager.BuildUrl(this.View.WorkArea.Module.Name, this.View.WorkArea.Name, string.Empty, true, false);
					url = url.Replace("/" + Global.DefaultPageName, "/Q_" + System.Web.HttpUtility.UrlEncode(term.ToUpper()) + "/V_" + nOfTimes + "/" + Global.DefaultPageName);

					result.Append("<A class=\"MENUT\" style=\"font-size:12px;\" href=\"" + url + "\">" + System.Web.HttpUtility.HtmlEncode(term) + "</A>,&nbsp;&nbsp;");
				}

				// Drops the trailing separator, which is 13 characters long (a comma plus two
				// "&nbsp;").
				if(result.ToString().EndsWith(",&nbsp;&nbsp;"))
					result.Remove(result.Length-13, 13);
			}

			return result.ToString();
		}
		#endregion		
	}
}
