/*
 * Serves one grid region of a view as a text payload for a client-side refresh. OnInit copies
 * query-string parameters into fields and hooks Loader. Loader builds the view control, applies an
 * optional config path, sort and page, and keeps the region in activeRegion. Render then writes
 * four parts separated by "$#-#$": pager flag, fixed-columns flag, raw client data, and either the
 * message HTML or the grid markup with its IDs renamed to the caller's grid, and then ends the
 * response.
 */
using System;
using System.IO;
using System.Text;
using System.Configuration;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using SylaVan.Helpers;
using XView = SylaVan.Helpers.XView;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Web.XViews;

namespace SylaVan.Core.Web.WorkAreas
{
    public class Grid : WorkPage
    {
        protected PlaceHolder workAreaContainer;

        /// <summary>
        /// -1 and empty strings mean the parameter was not supplied; Loader and Render test against
        /// these defaults.
        /// </summary>
        private int targetWorkAreaViewID = -1;
        private int gridPageIndex = -1;
        private string gridSortExpression = string.Empty;
        private string gridSortDirection = string.Empty;
        private string targetClientID = string.Empty;
        private string targetRegionID = string.Empty;
        private string targetConfigPath = string.Empty;

        protected Views.XView activeViewControl = null;
        protected Region activeRegion = null;

        protected override void OnInit(EventArgs e)
        {
            //All services (pages in this folder that depend on the MPA) need to set this property
            IsServiceMode = true;

            //Extract the parameters
            object oValue = Request.QueryString[XView.QS_WorkAreaViewID];
            // int.Parse throws on a non-numeric view ID or page index, so malformed numbers stop
            // the request here.
            if (oValue != null) { targetWorkAreaViewID = int.Parse(oValue.ToString()); }
            oValue = Request.QueryString[XView.QS_GridPageIndex];
            if (oValue != null) { gridPageIndex = int.Parse(oValue.ToString()); }
            oValue = Request.QueryString[XView.QS_TargetClientID];
            if (oValue != null) { targetClientID = oValue.ToString(); }
            oValue = Request.QueryString[XView.QS_TargetRegionID];
            if (oValue != null) { targetRegionID = oValue.ToString(); }
            oValue = Request.QueryString[XView.QS_GridSortExpression];
            if (oValue != null) { gridSortExpression = oValue.ToString(); }
            oValue = Request.QueryString[XView.QS_GridSortDirection];
            if (oValue != null) { gridSortDirection = oValue.ToString(); }
            oValue = Request.QueryString[XView.QS_ConfigPath];
            if (oValue != null) { targetConfigPath = oValue.ToString(); }

            Load += new EventHandler(Loader);

            base.OnInit(e);
        }

        private void Loader(object sender, EventArgs e)
        {
            // Without a view ID nothing is loaded, activeRegion stays null, and Render writes
            // nothing.
            if (targetWorkAreaViewID == -1) return;

            Packages.Modules.Views.View view = new Packages.Modules.Views.View(WorkArea, targetWorkAreaViewID);

            string viewPath = string.Empty;
            // The view's own path is preferred; the default path is used only when the own path is
            // empty.
            if (view.FullViewPath != string.Empty)
            {
                viewPath = view.FullViewPath;
            }
            else
            {
                viewPath = view.FullDefaultViewPath;
            }

            activeViewControl = (Views.XView)LoadControl(viewPath);

            // The config path is set before Initialize so the control is built with it.
            if (targetConfigPath != string.Empty)
            {
                view.ConfigPath = targetConfigPath;
                view.HasConfigPathChanged = true;
            }

            activeViewControl.Initialize(Application, view);
            workAreaContainer.Controls.Add((Control)activeViewControl);

            // An unknown region ID skips sorting, paging and logging, and leaves Render with no
            // region to output.
            if (activeViewControl.Regions.TryGetValue(targetRegionID, out activeRegion))
            {
                if (gridSortExpression != string.Empty)
                {
                    // Descending is the default, and any non-empty direction value turns it to
                    // Ascending; for example "desc" still gives Ascending.
                    SortDirection sortDirection = SortDirection.Descending;
                    if (gridSortDirection != string.Empty)
                    {
                        sortDirection = SortDirection.Ascending;
                    }
                    activeRegion.Grid.Sort(gridSortExpression, sortDirection);
                }

                // The query value is 1-based: 3 sets PageIndex 2, 1 sets 0, and 0 or -1 leave the
                // grid's current page.
                if (gridPageIndex > 0)
                {
                    activeRegion.Grid.PageIndex = gridPageIndex - 1;
                }

                // The setting must exist and parse as a boolean, or bool.Parse throws after the
                // grid is already set up.
                if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.WebServices"]) == true)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("[WebService.Grid] -> ");
                    sb.AppendFormat("\n ViewID:{0} ; ", targetWorkAreaViewID);
                    sb.AppendFormat("\n CfgPath:{0} ; ", targetConfigPath);
                    sb.AppendFormat("\n ClnID:{0} ; ", targetClientID);
                    sb.AppendFormat("\n RegionID:{0} ; ", targetRegionID);
                    sb.AppendFormat("\n SortExp:{0} ; ", gridSortExpression);
                    sb.AppendFormat("\n SortDir:{0} ; ", gridSortDirection);
                    sb.AppendFormat("\n PageIdx:{0} ; ", gridPageIndex);
                    sb.AppendFormat("\n Address:{0} ; ", HttpContext.Current.Request.UserHostAddress);
                    sb.AppendFormat("\n Guid:{0} ; ", Application.Guid.ToString());
                    Application.Log(sb.ToString());
                }
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (activeRegion == null) return;

            StringBuilder html = new StringBuilder();
            // The page renders into a buffer so only the marked grid fragment reaches the
            // response.
            HtmlTextWriter htmlWriter = new HtmlTextWriter(new StringWriter(html));

            // Page's private _inOnFormRender field is set to true before base.Render is called.
            Utils.SetPrivateField(this, typeof(Page), "_inOnFormRender", true);
            base.Render(htmlWriter);

            if (activeViewControl == null) return;

            StringBuilder result = new StringBuilder();
            // The flags become "true" or "false", so a full payload starts like
            // "true$#-#$false$#-#$" followed by the raw data.
            result.Append(activeRegion.Grid.FixPager.ToString().ToLower());
            result.Append("$#-#$");
            result.Append(activeRegion.Grid.FixColumns > 0 ? "true" : "false");
            result.Append("$#-#$");
            result.Append(activeRegion.Grid.ClientRawData);
            result.Append("$#-#$");

            // When the view has recorded exceptions, the message HTML replaces the grid markup in
            // the last part.
            if (activeViewControl.MessageManager.HasExceptions)
            {
                result.Append(activeViewControl.MessageManager.Html);
            }
            else
            {
                result.Append(FilterAndProcessHTML(html.ToString()));
            }

            HttpContext.Current.Response.Write(result.ToString());
            // Response.End stops page processing, so nothing else is written after the payload.
            HttpContext.Current.Response.End();
        }

        /// <summary>
        /// Cuts out the text between the XGRID marker comments. With the start tag at 10 (18
        /// characters) and the end tag at 40, startIndex becomes 28 and endIndex 39, so Substring
        /// takes the 12 characters from 28 to 39. If a marker is missing or the inner text is
        /// shorter than two characters, the whole rendered HTML is returned unchanged.
        /// </summary>
        private string FilterAndProcessHTML(string html)
        {
            string result = html;
            string startTag = string.Empty;
            string endTag = string.Empty;
            int startIndex = -1;
            int endIndex = -1;

            startTag = "<!--XGRID.START-->";
            endTag = "<!--XGRID.END-->";

            startIndex = html.IndexOf(startTag);
            endIndex = html.IndexOf(endTag);

            if (startIndex >= 0 && endIndex > startIndex)
            {
                startIndex += startTag.Length;
                endIndex--;

                if (endIndex > startIndex)
                {
                    result = result.Substring(startIndex, endIndex - startIndex + 1);

                    //Replace the grid ids with the ids of the target client grid
                    string sourceID = activeRegion.Grid.ClientID;
                    string targetID = EncodeForMarkup(targetClientID);
                    result = result.Replace(sourceID, targetID);

                    sourceID = activeRegion.Grid.UniqueID;
                    targetID = EncodeForMarkup(targetClientID.Replace("_", "$"));
                    result = result.Replace(sourceID, targetID);
                }
            }

            return result;
        }

        private static string EncodeForMarkup(string value)
        {
            // JavaScriptStringEncode escapes quotes and backslashes, and HtmlEncode then escapes
            // markup characters, so the ID can sit inside a script string within HTML.
            return HttpUtility.HtmlEncode(HttpUtility.JavaScriptStringEncode(value));
        }

        protected override object LoadPageStateFromPersistenceMedium()
        {
            return base.LoadPageStateFromPersistenceMedium();
        }

        protected override void SavePageStateToPersistenceMedium(object viewState)
        {
            base.SavePageStateToPersistenceMedium(viewState);
        }
    }
}
