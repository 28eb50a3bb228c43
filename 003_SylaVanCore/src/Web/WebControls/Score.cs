/*
 * Renders an application's level and score box with a vote link, and optionally a localized
 * description, as nested tables inside this table control. OnInit decides whether the box is shown
 * and, for authenticated users, registers the client scripts the vote link relies on. OnLoad then
 * picks the application ID and its score and level, and hands off to RenderContent, which builds
 * the markup. Anonymous users get a link back to the current page with hidean=true. Authenticated
 * users get a javascript: link that calls OpenX on a per-control XView object registered on the
 * page. The inline CSS strings and localization keys are plain properties, so they can be set from
 * markup before Init.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Packages.Modules;

namespace SylaVan.Core.Web.WebControls
{
	/// <summary>
	/// Summary description for Score.
	/// </summary>
	public class Score : Table, IWorkPageComponent, IGComponent
	{
		#region Public Properties
		public SylaVan.Core.Applications.Application Application
		{
			get
			{
				return ((WorkPage)Page).Application;
			}
		}

		public WorkPage WorkPage
		{
			get
			{
				return (WorkPage)Page;
			}
		}

        /// <summary>
        /// When set, OnLoad parses this with int.Parse and skips loading score and level.
        /// ScoreValue and LevelValue must then be supplied by the caller, or they stay 0.
        /// </summary>
        private string targetApplicationID = null;
        public string TargetApplicationID
        {
            get
            {
                return targetApplicationID;
            }
            set
            {
                targetApplicationID = value;
            }
        }

        private int scoreValue=0;
        public int ScoreValue
        {
            get
            {
                return scoreValue;
            }
            set
            {
                scoreValue = value;
            }
        }

        private int levelValue = 0;
        public int LevelValue
        {
            get
            {
                return levelValue;
            }
            set
            {
                levelValue = value;
            }
        }

        /// <summary>
        /// This is overridden in OnInit whenever ShowScoreDesc is true.
        /// </summary>
        private bool showBox = true;
        public bool ShowBox
        {
            get
            {
                return showBox;
            }
            set
            {
                showBox = value;
            }
        }

        private bool showScore = true;
        public bool ShowScore
        {
            get
            {
                return showScore;
            }
            set
            {
                showScore = value;
            }
        }


        private bool showButton = true;
        public bool ShowButton
        {
            get
            {
                return showButton;
            }
            set
            {
                showButton = value;
            }
        }

        private bool showLevel = true;
        public bool ShowLevel
        {
            get
            {
                return showLevel;
            }
            set
            {
                showLevel = value;
            }
        }

        /// <summary>
        /// When true, OnInit makes the box visible only if a connection ID is in the query string.
        /// RenderContent also adds the description cell.
        /// </summary>
        private bool showScoreDesc = false;
        public bool ShowScoreDesc
        {
            get
            {
                return showScoreDesc;
            }
            set
            {
                showScoreDesc = value;
            }
        }

        /// <summary>
        /// Localization key for the vote link text. An empty string makes the link read "Vote"
        /// instead.
        /// </summary>
        private string voteLocalizationID = "LCL_SCORE_VOTE";
        public string VoteLocalizationID
        {
            get
            {
                return voteLocalizationID;
            }
            set
            {
                voteLocalizationID = value;
            }
        }

        private string descLocalizationID = "LCL_SCORE_DESC";
        public string DescLocalizationID
        {
            get
            {
                return descLocalizationID;
            }
            set
            {
                descLocalizationID = value;
            }
        }

        /// <summary>
        /// Returns an empty string when there is no HTTP context or the query string lacks the
        /// XView connection ID parameter. OnInit tests for that empty value.
        /// </summary>
        public string ConnectionID
        {
            get
            {
                if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request.QueryString!=null)
                {
                    object queryValue = System.Web.HttpContext.Current.Request.QueryString[SylaVan.Helpers.XView.QS_ConnectionID];

                    if (queryValue != null)
                    {
                        return queryValue.ToString();
                    }
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Each style property is copied verbatim into a style attribute, so it must be valid
        /// inline CSS.
        /// </summary>
        private string scoreButtonStyle="margin:3px;width:50px;height:20px;background-color:#f9fbfd;border:1px solid #c4cfb7;";
        public string ScoreButtonStyle
        {
            get
            {
                return scoreButtonStyle;
            }
            set
            {
                scoreButtonStyle=value;
            }
        }

        private string scoreButtonLinkStyle = "color:#666666;font-size:16px;text-decoration:none;";
        public string ScoreButtonLinkStyle
        {
            get
            {
                return scoreButtonLinkStyle;
            }
            set
            {
                scoreButtonLinkStyle = value;
            }
        }


        private string levelBoxStyle = "color:#716b14;font-size:18px;";
        public string LevelBoxStyle
        {
            get
            {
                return levelBoxStyle;
            }
            set
            {
                levelBoxStyle=value;
            }
        }

        private string scoreBoxStyle = "color:#716b14;font-size:18px;";
        public string ScoreBoxStyle
        {
            get
            {
                return scoreBoxStyle;
            }
            set
            {
                scoreBoxStyle = value;
            }
        }

        private string scoreStyle = "border: 1px solid #f1e6a9;width: 60px; height: 70px; background-color: #fff8cc;";
        public string ScoreStyle
        {
            get
            {
                return scoreStyle;
            }
            set
            {
                scoreStyle = value;
            }
        }
       

        private string descStyle= "border: 1px solid #f1e6a9;width: 60px; height: 70px; background-color: #fff8cc;";
        public string DescStyle
        {
            get
            {
                return descStyle;
            }
            set
            {
                descStyle = value;
            }
        }

         private string descBoxStyle = "background-color:#fff8cc;border:1px solid #f1e6a9;";
        public string DescBoxStyle
        {
            get
            {
                return descBoxStyle;
            }
            set
            {
                descBoxStyle=value;
            }
        }
		#endregion

		#region Events
		protected override void OnLoad(EventArgs e)
		{
            // With the box hidden, one empty row and cell are still added before hiding with CSS,
            // and RenderContent is not called.
            if (!ShowBox)
            {
                TableRow tRow = new TableRow();
                TableCell tCell = new System.Web.UI.WebControls.TableCell();
                tRow.Cells.Add(tCell);
                this.Rows.Add(tRow);
                this.Style.Add("visibility", "hidden");
                this.Style.Add("display", "none");
            }
            else
            {
                bool isUserAuthenticated = Application.UserManager.CurrentUser.IsAuthenticated;                

                int applicationID = Application.ID;

                // A non-numeric TargetApplicationID makes int.Parse throw FormatException here,
                // outside RenderContent's try block.
                if (TargetApplicationID != null && TargetApplicationID != string.Empty)
                {
                    applicationID = int.Parse(TargetApplicationID);
                }
                else
                {
                    applicationID = Application.ID;

                    // Without a target ID, score and level come from a fresh basic-data load of
                    // the current application's own ID.
                    SylaVan.Core.Applications.Application targetApplication = SylaVan.Core.Applications.Application.GetApplicationWithBasicData(applicationID);

                    ScoreValue = targetApplication.Score;
                    LevelValue = targetApplication.Level;
                }

                // RenderContent receives either the parsed target ID or the current application
                // ID. That value is later passed as the target application parameter of the vote
                // call.
                RenderContent(applicationID);
                base.OnLoad(e);
            }
		}
		#endregion

        private void RenderContent(int applicationID)
        {
            try
            {
                HyperLink hcControl = new HyperLink();

                if (VoteLocalizationID != string.Empty)
                {
                    hcControl.Text = WorkPage.WorkArea.Localize(VoteLocalizationID);
                }
                else
                {
                    hcControl.Text = "Vote";
                }

                // Anonymous users get a plain link back to the current page instead of the script
                // call.
                if (!Application.UserManager.CurrentUser.IsAuthenticated)
                {
                    // The URL is lowercased before it is reused as the link target.
                    string viewPath = System.Web.HttpContext.Current.Request.Url.ToString().ToLower();

                    // A URL with no ".aspx" gets "saas.aspx" appended. A URL ending in "/news/"
                    // with no query becomes "/news/saas.aspx?hidean=true".
                    if (!viewPath.Contains(".aspx"))
                    {
                        viewPath += "saas.aspx";
                    }

                    // A query that already exists is extended with "&", so a URL ending in
                    // "page.aspx?x=1" ends in "page.aspx?x=1&hidean=true".
                    if (viewPath.Contains("?"))
                    {
                        viewPath += "&hidean=true";
                    }
                    else
                    {
                        viewPath += "?hidean=true";
                    }

                    hcControl.NavigateUrl = viewPath;
                }
                else
                {
                    // The JavaScript variable name and the registration key both derive from
                    // ClientID. Each Score instance therefore gets its own XView object,
                    // registered at most once per page.
                    string javascriptClassName = "$View_Sc_" + this.ClientID;
                    string registrationKey = "XVScore_" + this.ClientID;

                    if (!WorkPage.ClientScript.IsClientScriptBlockRegistered(registrationKey))
                    {
                        // The emitted call is new XView('<name>','','','','',<system web
                        // path>,<package web path>,<raw web path>): the name, four empty strings
                        // and three paths, each in single quotes.
                        System.Text.StringBuilder str = new System.Text.StringBuilder("<script type=\"text/javascript\">");

                        str.Append("var ");
                        str.Append(javascriptClassName);
                        str.Append(" = new XView('");
                        str.Append(javascriptClassName);
                        str.Append("','");
                        str.Append("','");
                        str.Append("','");

                        System.Text.StringBuilder strViewData = new System.Text.StringBuilder();
                        strViewData.Append("applicationGuid=");
                        strViewData.Append(Application.Guid.ToString());
                        strViewData.Append("&viewDocID=");
                        strViewData.Append("&viewCtrlID=");
                        strViewData.Append(this.UniqueID + "$");
                        strViewData.Append("&viewData=");



                        str.Append("','");
                        str.Append("','");
                        str.Append(Application.PackageManager.System.WebPath);
                        str.Append("','");
                        str.Append(WorkPage.WorkArea.Module.Package.WebPath);
                        str.Append("','");
                        str.Append(SylaVan.Core.Applications.SystemManager.RawWebPath);
                        str.Append("');");
                        str.Append("</script>");

                        WorkPage.ClientScript.RegisterClientScriptBlock(this.GetType(), registrationKey, str.ToString());
                    }

                    // These 15 x 15 values are passed as the last two numeric arguments of OpenX.
                    int targetFormWidth = 15;
                    int targetFormHeight = 15;

                    // The resulting call is <name>.OpenX('<service url>?aid=<Application.ID>&<work
                    // area key>=<id>&<view path key>=<encoded url>&<target
                    // key>=<applicationID>','<encoded url>','<ClientID>',15,15).
                    System.Text.StringBuilder connectionKeyClickStr = new System.Text.StringBuilder();

                    connectionKeyClickStr.Append(javascriptClassName);
                    connectionKeyClickStr.Append(".OpenX('");

                    if (Application.UserManager.CurrentUser.IsAuthenticated)
                    {
                        connectionKeyClickStr.Append(Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_ScoreEdit));
                    }
                    else
                    {
                        connectionKeyClickStr.Append(Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_ScoreLogin));
                    }

                    connectionKeyClickStr.Append("?");
                    connectionKeyClickStr.Append("aid");
                    connectionKeyClickStr.Append("=");
                    // aid is always the current application's ID, while the target parameter
                    // further down carries the possibly overridden applicationID.
                    connectionKeyClickStr.Append(Application.ID.ToString());

                    connectionKeyClickStr.Append("&");
                    connectionKeyClickStr.Append(SylaVan.Helpers.XView.QS_WorkAreaID);
                    connectionKeyClickStr.Append("=");
                    connectionKeyClickStr.Append(WorkPage.WorkArea.ID);

                    connectionKeyClickStr.Append("&");
                    connectionKeyClickStr.Append(SylaVan.Helpers.XView.QS_ViewPath);
                    connectionKeyClickStr.Append("=");
                    // UrlEncode leaves apostrophes unencoded, and an apostrophe would end the
                    // single-quoted JavaScript string, so it is replaced with %27.
                    connectionKeyClickStr.Append(System.Web.HttpUtility.UrlEncode(System.Web.HttpContext.Current.Request.Url.ToString()).Replace("'", "%27"));

                    connectionKeyClickStr.Append("&");
                    connectionKeyClickStr.Append(SylaVan.Helpers.XView.QS_TargetApplicationID);
                    connectionKeyClickStr.Append("=");
                    connectionKeyClickStr.Append(applicationID);

                    connectionKeyClickStr.Append("','");

                    string urlPath = System.Web.HttpUtility.UrlEncode(System.Web.HttpContext.Current.Request.Url.ToString()).Replace("'", "%27");
                    connectionKeyClickStr.Append(urlPath);

                    connectionKeyClickStr.Append("','");

                    connectionKeyClickStr.Append(this.ClientID);
                    connectionKeyClickStr.Append("',");
                    connectionKeyClickStr.Append(targetFormWidth);
                    connectionKeyClickStr.Append(",");
                    connectionKeyClickStr.Append(targetFormHeight);
                    connectionKeyClickStr.Append(");");
                    // Browsers percent-decode a javascript: URL before running it. Doubling each %
                    // as %25 keeps the URL-encoded arguments encoded once when OpenX receives
                    // them, so this must run on the finished string.
                    hcControl.NavigateUrl = "javascript:"+connectionKeyClickStr.ToString().Replace("%", "%25");
                }

                // The inner table stacks level, score and button. The outer row added to this
                // control holds it, plus the description when enabled.
                Table tblScore = new Table();

                tblScore.Attributes["style"] = this.ScoreStyle;
                tblScore.CellPadding = 0;
                tblScore.CellSpacing = 0;

                TableRow trScore = new TableRow();               
                TableCell tcScore = new TableCell();
                HtmlGenericControl scoreBody=null;

                // Level and score write into the same cell and row. With both on, the image and
                // the score div sit in one cell that keeps LevelBoxStyle, and ScoreBoxStyle
                // applies only to the div.
                if (ShowLevel)
                {
                    Image img = new Image();
                    // The image name comes straight from LevelValue, so level 3 loads
                    // /Shared/Images/level_3.png under RawWebPath.
                    img.ImageUrl=SylaVan.Core.Applications.SystemManager.RawWebPath + "/Shared/Images/level_" + LevelValue + ".png";
                    tcScore.Controls.Add(img);
                    tcScore.Attributes["style"] = this.LevelBoxStyle;
                    tcScore.HorizontalAlign = HorizontalAlign.Center;
                    tcScore.VerticalAlign = VerticalAlign.Middle;
                    trScore.Cells.Add(tcScore);
                    tblScore.Rows.Add(trScore);
                }

                if (ShowScore)
                {
                    scoreBody = new HtmlGenericControl("div");
                    scoreBody.Attributes["style"] = this.ScoreBoxStyle;
                    scoreBody.InnerText = ScoreValue.ToString();
                    tcScore.Controls.Add(scoreBody);
                    tcScore.HorizontalAlign = HorizontalAlign.Center;
                    tcScore.VerticalAlign = VerticalAlign.Middle;
                    trScore.Cells.Add(tcScore);
                    tblScore.Rows.Add(trScore);
                }

                // The button gets a fresh row and cell, so it always renders below the level and
                // score row.
                if (ShowButton)
                {
                    trScore = new TableRow();                  
                    tcScore = new TableCell();

                    scoreBody = new HtmlGenericControl("div");
                    scoreBody.Attributes["style"] = this.ScoreButtonStyle;
                    // The link itself takes ScoreButtonLinkStyle, while the div around it takes
                    // ScoreButtonStyle.
                    hcControl.Attributes["style"] = this.ScoreButtonLinkStyle;
                    scoreBody.Controls.Add(hcControl);
                    tcScore.Controls.Add(scoreBody);
                    tcScore.HorizontalAlign = HorizontalAlign.Center;
                    tcScore.VerticalAlign = VerticalAlign.Middle;
                    trScore.Cells.Add(tcScore);
                    tblScore.Rows.Add(trScore);
                }

                // The outer row's first cell holds the inner table. With ShowScoreDesc on, a 5px
                // spacer cell and then the description cell follow it.
                TableRow tableRow = new TableRow();
                TableCell tableCell = new TableCell();
             
                tableCell.HorizontalAlign = HorizontalAlign.Left;
                tableCell.VerticalAlign = VerticalAlign.Middle;
                tableCell.Controls.Add(tblScore);               
                tableRow.Cells.Add(tableCell);

                if (ShowScoreDesc)
                {
                    HtmlGenericControl desc;
                    TableCell cell;

                    tableCell = new TableCell();
                    tableCell.Style.Add("width", "5px");
                    tableRow.Cells.Add(tableCell);

                    desc = new HtmlGenericControl("div");
                    desc.Attributes["style"] = this.DescBoxStyle;
                    // InnerHtml renders the localized text as markup without encoding.
                    desc.InnerHtml = WorkPage.WorkArea.Localize(this.DescLocalizationID);

                    cell = new TableCell();
                    cell.HorizontalAlign = HorizontalAlign.Left;
                    cell.VerticalAlign = VerticalAlign.Middle;                    
                    cell.Controls.Add(desc);
                    cell.Attributes["style"] = this.DescStyle;

                    tableRow.Cells.Add(cell);
                }

                // Rows are added to this control only here, so an exception earlier leaves the
                // control with no rows and only the log entry.
                this.Rows.Add(tableRow);
            }
            catch (Exception exc)
            {
                Application.Log("Score Exception in RenderContent", exc);
            }
        }

		protected override void OnInit(EventArgs e)
		{
            EnableViewState = false;

            // Declarative property values are applied before Init, so this assignment overrides
            // any ShowBox set in markup whenever ShowScoreDesc is true.
            if (ShowScoreDesc)
            {
               ShowBox = (ConnectionID != string.Empty);
            }            

			// Script files are registered only for authenticated users with the box shown, the
			// same case in which RenderContent emits the javascript: OpenX link.
			if (Application.UserManager.CurrentUser.IsAuthenticated)
			{
                if (ShowBox)
                {
                    // Each file is registered under a fixed key, checked first, so other controls
                    // registering the same keys do not add the file twice.
                    if (!WorkPage.IsScriptFileRegistered("XView0030"))
                    {
                        WorkPage.RegisterScriptFile("XView0030", "Yui/connection.js", true);
                    }					

                    if (!WorkPage.IsScriptFileRegistered("XView0050"))
                    {
                        WorkPage.RegisterScriptFile("XView0050", "XView.js", true);
                    }
					
                    if (!WorkPage.IsScriptFileRegistered("XView0055"))
                    {
                        WorkPage.RegisterScriptFile("XView0055", "Region.js", true);
                    }
					
                    if (!WorkPage.IsScriptFileRegistered("XView0060"))
                    {
                        WorkPage.RegisterScriptFile("XView0060", "ValidatorManager.js", true);
                    }
					
                    if (!WorkPage.IsScriptFileRegistered("XView0080"))
                    {
                        WorkPage.RegisterScriptFile("XView0080", "OperationManager.js", true);
                    }
					
                    if (!WorkPage.IsScriptFileRegistered("XView0090"))
                    {
                        WorkPage.RegisterScriptFile("XView0090", "LookupManager.js", true);
                    }
					
                    if (!WorkPage.IsScriptFileRegistered("XView0095"))
                    {
                        WorkPage.RegisterScriptFile("XView0095", "GridManager.js", true);
                    }
					
                }
			}

            base.OnInit(e);
		}

	}
}
