/*
 * A service-mode work page that loads one view user control chosen by the query string. OnInit
 * copies the view name, config path and view path from the query string and hooks Loader to the
 * Load event. Loader builds a view context from the work area and view name and resolves the
 * control path, preferring an explicit view path. It then loads and initializes the control,
 * optionally overriding the context's config path first, and adds the control to panelView.
 */
using System;
using System.Web.UI.WebControls;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Web.Views;
using System.Configuration;
using System.Xml.Serialization;
using SylaVan.Helpers;
using XView = SylaVan.Helpers.XView;
using SylaVan.Core.Web.WorkPages;

namespace SylaVan.Core.Web.WorkAreas
{
    public class View : WorkPage
    {
        protected Panel panelView;

        private string targetViewName = string.Empty;
        private string targetConfigPath = string.Empty;
        private string targetViewPath = string.Empty;

        protected override void OnInit(EventArgs e)
        {
            IsServiceMode = true;

            object oViewName = null;
            oViewName = Request.QueryString[XView.QS_ViewName];
            if (oViewName != null)
            {
                targetViewName = oViewName.ToString();
            }

            object oConfigPath = null;
            oConfigPath = Request.QueryString[XView.QS_ConfigPath];
            if (oConfigPath != null)
            {
                targetConfigPath = oConfigPath.ToString();
            }

            object oViewPath = null;
            oViewPath = Request.QueryString[XView.QS_ViewPath];
            if (oViewPath != null)
            {
                targetViewPath = oViewPath.ToString();
            }
            // Loader runs at Load, after these query values have been captured, so it can rely on
            // them.
            this.Load += new EventHandler(Loader);
            base.OnInit(e);
        }
        void Loader(object sender,EventArgs e)
        {

            // A request with only a config path gets past this check but loads nothing, because
            // loading happens only when a view name is present.
            if (targetViewName == string.Empty && targetConfigPath == string.Empty) return;

            if (targetViewName != string.Empty)
            {
                LogHelper.Debug("View.Loading Context from " + targetViewName);
                string fullViewPath = string.Empty;
                SylaVan.Core.Packages.Modules.Views.View context = new SylaVan.Core.Packages.Modules.Views.View(WorkArea, targetViewName);
                // An explicit view path overrides both the normal and the default path, so the
                // fallback below picks it either way.
                if (targetViewPath != string.Empty)
                {
                    context.FullViewPath = targetViewPath;
                    context.FullDefaultViewPath = targetViewPath;
                }
                
                if (context.FullViewPath != string.Empty)
                {
                    fullViewPath = context.FullViewPath;
                }
                else
                {
                    fullViewPath = context.FullDefaultViewPath;
                }
                // Throws ApplicationException when neither the context nor the query string yields
                // a path.
                if (fullViewPath == string.Empty)
                {
                    throw new ApplicationException(targetViewName  +" is not a valid view path");
                }
                LogHelper.Debug("View.Loading Control for " + fullViewPath);
                // The cast throws InvalidCastException when the loaded control does not derive
                // from ViewControl.
                ViewControl vcontrol = (ViewControl)LoadControl(fullViewPath);
                // The config override is applied before Initialize, together with the
                // HasConfigPathChanged flag, so the control sees the overridden path when it is
                // initialized.
                if (targetConfigPath != string.Empty)
                {
                    context.ConfigPath = targetConfigPath;
                    context.HasConfigPathChanged = true;
                    LogHelper.Debug("View.Setting Context.ConfigPath = " + targetConfigPath);
                }
                LogHelper.Debug("View.Initialize Control " + fullViewPath+" with Context from "+ targetViewName);
                vcontrol.Initialize(Application, context);

                panelView.Controls.Add(vcontrol);
            }
        }
    }
}
