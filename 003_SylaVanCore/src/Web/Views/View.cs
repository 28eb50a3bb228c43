/*
 * Hosts another view inside this control. Bind builds a view context for TargetViewName, copies
 * query-string pairs from TargetConfigPath into the context's ViewData, and picks the control
 * path. It then loads that control, initializes it with the context and adds it to panelView. The
 * target properties must be set before Bind is called.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

using SylaVan.Core.Packages.Modules.Views;



namespace SylaVan.Core.Web.Views
{
    /// <summary>
    /// View
    /// </summary>


    public class View : ViewControl
    {

        #region ' Variable '

        /// <summary>
        /// Container that receives the loaded child view in Bind.
        /// </summary>
        protected System.Web.UI.WebControls.Panel panelView;

        /// <summary>
        /// Bind does nothing while this stays empty.
        /// </summary>
        private string targetViewName = string.Empty;
        /// <summary>
        /// May carry a query string; LoadContextParameters strips it before Bind uses the path.
        /// </summary>
        private string targetConfigPath = string.Empty;
        /// <summary>
        /// When set, overrides both view paths on the context.
        /// </summary>
        private string targetViewPath = string.Empty;

        #endregion

        #region ' Properties '


        /// <summary>
        /// GET or SET the target view name
        /// </summary>
        public string TargetViewName
        {
            get { return targetViewName; }
            set { targetViewName = value; }
        }


        /// <summary>
        /// GET or SET the target config path
        /// </summary>
        public string TargetConfigPath
        {
            get { return targetConfigPath; }
            set { targetConfigPath = value; }
        }

        /// <summary>
        /// GET or SET the target view path
        /// </summary>
        public string TargetViewPath
        {
            get { return targetViewPath; }
            set { targetViewPath = value; }
        }

        #endregion

        #region ' Methods '


        /// <summary>
        /// LoadContextParameters
        /// </summary>
        private void LoadContextParameters(SylaVan.Core.Packages.Modules.Views.View context)
        {
            // Example: "a/b.config?x=1&y" puts x→1 into ViewData, skips "y" (it has no "="), and
            // leaves "a/b.config".
            int questionMarkPosition = TargetConfigPath.IndexOf("?");

            if (questionMarkPosition > -1)
            {
                string parameters = TargetConfigPath.Remove(0, questionMarkPosition + 1);
                // Splitting on "=" keeps only the first two parts, so "x=1=2" gives value "1".
                string[] keys = parameters.Split("&".ToCharArray());

                foreach (string key in keys)
                {
                    string[] keyValue = key.Split("=".ToCharArray());
                    if (keyValue.Length < 2) continue;
                    string paramKey = keyValue[0].ToString();
                    string paramValue = keyValue[1].ToString();

                    context.ViewData.Add(paramKey, paramValue);
                }

                // Removes the query string so that Bind assigns only the bare path as ConfigPath.
                TargetConfigPath = TargetConfigPath.Substring(0, questionMarkPosition);
            }
        }

        /// <summary>
        /// This method binds information
        /// </summary>
        public void Bind(bool doDataBind)
        {
            if (TargetViewName == string.Empty && TargetConfigPath == string.Empty) return;
            // Bind returns early when no view name is set, whatever the config path holds.
            if (TargetViewName == string.Empty) return;


            string viewFullPath = string.Empty;

            SylaVan.Core.Packages.Modules.Views.View context = new SylaVan.Core.Packages.Modules.Views.View(WorkArea, TargetViewName);

            // Must run before the ConfigPath step below, because it rewrites TargetConfigPath.
            LoadContextParameters(context);

            context.ShowHeader = false;
            context.ShowFooter = false;

            if (TargetViewPath != string.Empty)
            {
                context.FullViewPath = TargetViewPath;
                context.FullDefaultViewPath = TargetViewPath;
            }

            // FullViewPath wins; FullDefaultViewPath is the fallback.
            if (context.FullViewPath != string.Empty)
            {
                viewFullPath = context.FullViewPath;
            }
            else
            {
                viewFullPath = context.FullDefaultViewPath;
            }

            if (viewFullPath == string.Empty)
            {
                throw new ApplicationException(TargetViewName + " is not a valid view path");
            }

            // The cast throws if the loaded control is not a ViewControl.
            ViewControl v = (ViewControl)this.LoadControl(viewFullPath);

            if (TargetConfigPath != string.Empty)
            {
                context.ConfigPath = TargetConfigPath;
                context.HasConfigPathChanged = true;
            }

            // The context is passed in before the control joins the panel.
            v.Initialize(WorkPage.Application, context);
            panelView.Controls.Add(v);

            if (doDataBind)
            {
                this.DataBind();
            }
        }
        #endregion

    }

}
