using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Text;
using System.Web;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Helpers;

namespace SylaVan.Core.WebServices
{
    /// <summary>
    /// The service that the Silverlight navigator and image browser call
    /// (/Packages/Sys/v3.0.25/UI/Web/Services/MasterNavigator.svc, SOAP 1.1 over basicHttpBinding, action
    /// urn:MasterNavigator/GetNavData). ASP.NET compatibility is allowed, so the signed-in user of the
    /// browser's session is the one whose work areas are listed.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceContract(Namespace = "")]
    public class MasterNavigator
    {
        /// <summary>
        /// Answers a client request "appGuid;accountID;userID;culture;requestType;UrlEncode(requestData)"
        /// with URL-encoded data: type "1" the work areas of the navigation tree, one record a work area
        /// ("workAreaID;parentID;order;isGroup;tracking;moduleName;workAreaName;moduleName;menu text;path;target",
        /// records separated by "#"); "2" the title and names of the work area whose ID is the request
        /// data; "3" the images of the account whose file names match the request data (a pattern such as
        /// "*.*") as channel/item elements with source, title and description. An unknown application or
        /// type gives an empty string.
        /// </summary>
        [OperationContract]
        public string GetNavData(string clientData)
        {
            string ret = string.Empty;
            Application application = null;
            string[] data = (clientData ?? string.Empty).Split(";".ToCharArray());
            if (data.Length != 6)
            {
                return ret;
            }

            HttpContext previous = HttpContext.Current;
            try
            {
                HttpContext.Current = RequestHttpContext();
                application = Application.GetApplication(new Guid(data[0]));
                if (application == null)
                {
                    return ret;
                }
                application.Culture.SetCurrentCulture(new System.Globalization.CultureInfo(data[3]));
                string requestData = HttpUtility.UrlDecode(data[5]);
                StringBuilder sbRet = new StringBuilder();
                switch (data[4])
                {
                    case "1":
                        // the application's work areas in their modules; their roles come with the branch below the root
                        List<WorkArea> withRoles = WorkArea.GetWorkAreas(application, data[3], -1, false, true);
                        foreach (WorkArea workArea in application.ModuleManager.GetApplicationWorkAreas(false))
                        {
                            WorkArea roles = WorkArea.GetWorkArea(withRoles, workArea.ID);
                            if (roles != null && application.UserManager.CurrentUser.IsAuthorized(roles.Authorizations, "V", "*"))
                            {
                                sbRet.Append(workArea.ID + ";" + workArea.ParentID + ";" + workArea.Order + ";" + (workArea.HasChilds ? "1" : "0") + ";"
                                    + (workArea.ShowBreadCrumbs ? "1" : "0") + ";" + Field(workArea.Module.Name) + ";" + Field(workArea.Name) + ";"
                                    + Field(workArea.Module.Name) + ";" + Field(workArea.MenuLocalizedText) + ";" + Field(workArea.Path) + ";" + Field(workArea.MenuTarget) + "#");
                            }
                        }
                        break;
                    case "2":
                        WorkArea info = application.ModuleManager.GetWorkArea(int.Parse(requestData));
                        if (info != null)
                        {
                            sbRet.Append(info.LocalizedTitle + " (" + info.Module.Name + "/" + info.Name + ", " + info.ID + ")");
                        }
                        break;
                    case "3":
                        sbRet.Append("<rss><channel>");
                        if (Directory.Exists(application.Account.BaseImagePath))
                        {
                            List<string> files = new List<string>(Directory.GetFiles(application.Account.BaseImagePath, requestData == string.Empty ? "*.*" : requestData));
                            files.Sort(StringComparer.OrdinalIgnoreCase);
                            foreach (string file in files)
                            {
                                string name = Path.GetFileName(file);
                                sbRet.Append("<item><source>" + HttpUtility.HtmlEncode(application.Account.WebImagePath + "/" + name) + "</source>");
                                sbRet.Append("<title>" + HttpUtility.HtmlEncode(Path.GetFileNameWithoutExtension(name)) + "</title>");
                                sbRet.Append("<description>" + HttpUtility.HtmlEncode(name) + "</description></item>");
                            }
                        }
                        sbRet.Append("</channel></rss>");
                        break;
                }
                ret = HttpUtility.UrlEncode(sbRet.ToString());
            }
            catch (Exception ex)
            {
                if (application != null)
                {
                    application.Log("Error in GetNavData: " + ex.Message, ex);
                }
                else
                {
                    LogHelper.SaveException("getnavdata", ex);
                }
            }
            finally
            {
                HttpContext.Current = previous;
            }
            return ret;
        }

        /// <summary>
        /// The HttpContext of the request being answered. With ASP.NET compatibility WCF runs the
        /// operation in it; Mono's service host runs the operation on a thread of its own and keeps the
        /// context in its request context (RequestContext.Context.Source), where it is taken from.
        /// </summary>
        private static HttpContext RequestHttpContext()
        {
            if (HttpContext.Current != null || OperationContext.Current == null || OperationContext.Current.RequestContext == null)
            {
                return HttpContext.Current;
            }
            object context = OperationContext.Current.RequestContext;
            foreach (string property in new string[] { "Context", "Source" })
            {
                System.Reflection.PropertyInfo info = context == null ? null : context.GetType().GetProperty(property);
                context = info == null ? null : info.GetValue(context, null);
            }
            return context as HttpContext;
        }

        /// <summary>
        /// A value as a field of a navigation record: its separators taken out.
        /// </summary>
        private static string Field(string value)
        {
            return (value ?? string.Empty).Replace(";", ",").Replace("#", " ");
        }
    }
}
