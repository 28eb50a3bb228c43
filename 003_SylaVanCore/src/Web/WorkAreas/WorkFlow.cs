/*
 * Runs a page in service mode whose only job is to load the view user control named in the query
 * string into panelView. OnInit reads the view name, config path and view path from the query
 * string and hooks Loader to the Load event. It also registers WorkFlow.js. Loader builds a View
 * for the work area and resolves the control path from it, with any supplied view path taking
 * precedence. It then loads the control, applies the config path, initializes the control and adds
 * it to the panel.
 */
namespace SylaVan.Core.Web.WorkAreas
{
	using System;
	using System.Configuration;
	using System.Security.Principal;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;

	using SylaVan.Helpers;
	using XView = SylaVan.Helpers.XView;
	using SylaVan.Core.Web.Views;
	using SylaVan.Core.Web.WorkPages;
	using SylaVan.Core.Packages.Modules.Views;
	using SylaVan.Core.Applications;
	using SylaVan.Core.Packages.Modules;

	public class WorkFlow : WorkPage
	{
		/// <summary>
		/// This panel receives the loaded view control, so it must exist by the time Loader runs.
		/// </summary>
		protected Panel panelView;

		protected override void OnInit(EventArgs e)
		{
			// Set before base.OnInit; Loader clears it only after a control has been loaded.
			IsServiceMode = true;

			// A missing query key leaves the matching field at string.Empty, which means not
			// supplied.
			object qsValue = null;
			qsValue = Request.QueryString[XView.QS_ViewName];
			if (qsValue != null)
			{
				targetViewName = qsValue.ToString();
			}
			qsValue = Request.QueryString[XView.QS_ConfigPath];
			if (qsValue != null)
			{
				targetConfigPath = qsValue.ToString();
			}
			qsValue = Request.QueryString[XView.QS_ViewPath];
			if (qsValue != null)
			{
				targetViewPath = qsValue.ToString();
			}

			// Loader runs at Load, after all three fields have been filled from the query string.
			this.Load += new EventHandler(this.Loader);
			RegisterScripts();
			base.OnInit(e);
		}
		private void RegisterScripts()
		{
			if (!IsScriptFileRegistered("XView0200"))
			{
				RegisterScriptFile("XView0200", "WorkFlow.js", true);
			}
		}
		private string targetViewName = string.Empty;
		private string targetConfigPath = string.Empty;
		private string targetViewPath = string.Empty;
		private void Loader(Object sender, EventArgs e)
		{
			// A request that supplies only a config path passes this check but loads nothing,
			// because the block below needs a view name.
			if (targetViewName == string.Empty && targetConfigPath == string.Empty) return;

			if (targetViewName != string.Empty)
			{
				LogHelper.Debug("Workflow.Loading Context from " + targetViewName);
				string controlName = string.Empty;
				SylaVan.Core.Packages.Modules.Views.View targetView = new SylaVan.Core.Packages.Modules.Views.View(this.WorkArea, targetViewName);
				// A view path from the query string replaces both the full and the default path,
				// so it takes precedence over whatever the View resolved.
				if (targetViewPath != string.Empty)
				{
					targetView.FullViewPath = targetViewPath;
					targetView.FullDefaultViewPath = targetViewPath;
				}
				if (targetView.FullViewPath != string.Empty)
				{
					controlName = targetView.FullViewPath;
				}
				else
				{
					controlName = targetView.FullDefaultViewPath;
				}
				// Throws when neither path resolves, for example for an unknown view name with no
				// view path supplied.
				if (controlName == string.Empty)
				{
					throw new ApplicationException(targetViewName + " is not a valid Workflow path");
				}
				LogHelper.Debug("Workflow.Loading Control for " + controlName);
				// The loaded control must derive from ViewControl, otherwise the cast throws
				// InvalidCastException.
				ViewControl customControl = (ViewControl)LoadControl(controlName);

				// The config path is applied and flagged as changed before Initialize, so the
				// control is initialized with it.
				if (targetConfigPath != string.Empty)
				{
					targetView.ConfigPath = targetConfigPath;
					targetView.HasConfigPathChanged = true;
					LogHelper.Debug("Workflow.Setting Context.ConfigPath = " + targetConfigPath);
				}

				LogHelper.Debug("Workflow.Initialize Control " + controlName + " with Context from " + targetViewName);
				customControl.Initialize(this.Application, targetView);

				// On a Page, Page refers to the page itself, so this turns off service mode for
				// this request.
				WorkPage workPage = (WorkPage)this.Page;
				workPage.IsServiceMode = false;
				panelView.Controls.Add(customControl);
			}


		}
	}
}
