/*
 * Answers a WCF request by parsing a semicolon-separated string, resolving an application from its
 * site GUID, setting that application's culture, and running an action chosen by code. The result
 * is URL-encoded. Parsing errors are logged globally, and errors during the action are logged on
 * the application. In every failure case the method returns an empty string.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Web;
using System.Web.Script.Serialization;
using SylaVan.Core;
using SylaVan.Core.Applications;
using SylaVan.Packages.Pms.Web.Property;
using SylaVan.Helpers;
using System.Text;


namespace SylaVan.Packages.Pms.Web.WebServices
{
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceContract(Namespace = "")]
    public class PmsService
    {
       
        /// <summary>
        /// Returns the data requested by the clientData passed
        /// </summary>
        /// <param name="clientData"></param>
        /// <returns>URL-encoded data for the clientData</returns>
        [OperationContract]
        public string GetData(string clientData)
        {
            // The result stays empty unless an application is found and its action succeeds.
            string ret = string.Empty;
            Guid siteGuid = Guid.Empty;
            int accountID = -1;
            int userID = -1;
            string culture = string.Empty;
            string action = string.Empty;
            string extraData = string.Empty;

            SylaVan.Core.Applications.Application application = null;
            if (clientData != string.Empty)
            {
                try
                {

                    // Exactly six fields are expected: site GUID, account ID, user ID, culture,
                    // action and URL-encoded extra data. For example, "guid;5;;en-US;1;" leaves
                    // userID at -1. Any other field count leaves application null.
                    string[] data = clientData.Split(";".ToCharArray());
                    if (data.Length == 6)
                    {
                        siteGuid = new Guid(data[0]);
                        accountID = int.Parse(data[1]);
                        // An empty third field keeps userID at -1.
                        if (data[2] != string.Empty) userID = int.Parse(data[2]);
                        culture = data[3];
                        action = data[4];
                        extraData = HttpUtility.UrlDecode(data[5]);


                        // The application is assigned only after every field parses, so a bad GUID
                        // or number leaves it null.
                        application = SylaVan.Core.Applications.Application.GetApplication(siteGuid);
                    }

                }
                catch (Exception ex)
                {
                    LogHelper.SaveException("getdata", ex);
                }
            }

            if (application != null)
            {
                try
                {
                    // An unrecognised culture name throws here, and the catch below logs it on the
                    // application.
                    application.Culture.SetCurrentCulture(new System.Globalization.CultureInfo(culture));
                    StringBuilder sbRet = new StringBuilder();
                    // Only action "1" appends content. Any other code yields an encoded empty
                    // string.
                    switch (action)
                    {
                        case "1":
                            PropertyMediaManager st = new PropertyMediaManager(application);
                            sbRet.Append(st.GetPropertyImageXml());
                            break;
                    }

                    ret = HttpUtility.UrlEncode(sbRet.ToString());
                }
                catch (Exception ex)
                {
                    application.Log("Error in GetData: " + ex.Message, ex);
                }
            }

            return ret;
        }
    }
}
