/*
 * Runs one service request for a web view and packs the outcome into a ServiceResponse. The
 * service is either an entry of a configuration document found by servicePath, or a generic table
 * service when servicePath is empty. Execute runs the service and turns the resulting DataSet into
 * XML with column metadata through GetXmlData. It also attaches the row-click and double-click
 * event functions of the document's Grid1 region and builds an HTML status message, adding a
 * collapsible detail block through LoadMessages. The messages builder and the three image tags are
 * instance fields that Execute resets at its start, so they are shared by every call on the same
 * WebManager.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.Text;
using System.IO;
using SylaVan.Helpers;
using SylaVan.Core.Applications;
using SylaVan.Core.Applications.Services;
using SylaVan.Core.Configuration;
using SylaVan.Core.Configuration.Documents;
using SylaVan.Core.Configuration.Documents.Views;
using SylaVan.Core.Configuration.Documents.Views.Regions.Settings;
using SylaVan.Core.Configuration.Documents.Views.Regions.Links;
using SylaVan.Core.Configuration.Documents.Services;
using SylaVan.Core.Packages;
using SylaVan.Core.Users;

namespace SylaVan.Core.Applications.Services.Engine {
    using Constants = SylaVan.Helpers.Constants;

    /// <summary>
    /// Holds only the ServiceEngine it was created with and reaches the application, its packages,
    /// users, culture and logging through it.
    /// </summary>
    public class WebManager {

        private ServiceEngine serviceEngine = null;
        private ServiceEngine ServiceEngine { 
            get {return serviceEngine;}
        }

        internal WebManager(ServiceEngine serviceEngine) {
            this.serviceEngine = serviceEngine;
        }

        /// <summary>
        /// HasExceptions starts true and is overwritten only after the service has run, so an
        /// exception thrown anywhere in the try leaves it true. The serviceData and viewData
        /// strings are scanned as raw text for exact flag tags such as
        /// "&lt;log&gt;true&lt;/log&gt;", so only that exact spelling switches a flag on.
        /// </summary>
        internal ServiceResponse Execute(string serviceID, string servicePath, string serviceData, string regionID, string viewDocID, string viewCtrlID, string viewData) {
            ServiceResponse sr = new ServiceResponse();
            sr.HasExceptions = true;

            Document d = null;
            Service s = null;
            // A fresh MessageManager per call collects this run's messages and exceptions; it is
            // bound to the system database connection and the application ID.
            SylaVan.Helpers.MessageManager messageManager = new SylaVan.Helpers.MessageManager(this.ServiceEngine.Application.PackageManager.System.DBManager.SqlConnection, this.ServiceEngine.Application.ID, SystemManager.ProductVersion);
            DataSet ds = null;
            SylaVan.Core.Configuration.Documents.Services.Service serviceDoc = null;

            this.messages = new StringBuilder();
            // An empty servicePath selects the generic branch, where serviceID names a table
            // service instead of a service entry in a document.
            bool generic = (servicePath == string.Empty);
            bool lookup = false;

            // The image tags must exist before any message is appended, because the failure,
            // no-data and catch branches embed them.
            InitializeImages();

            string[] args = null;

            try {
                // sr.LogDetail keeps the flag so the retry below can hand it to its new message
                // manager.
                if (viewData.Contains("<log>true</log>")) {
                    messageManager.LogDetail = true;
                    sr.LogDetail = true;
                }

                if (serviceData.Contains("<lookup>true</lookup>")) {
                    lookup = true;
                }

                if (!generic) {
                    #region specific
                    // If the document is missing or has no service with serviceID, s stays null
                    // and nothing runs in this branch.
                    d = Document.GetDocument(this.ServiceEngine.Application, servicePath, false, ref args, messageManager);
                    if (d != null) {
                        if (d.Services.TryGetValue(serviceID, out serviceDoc)) {
                            s = new Service(this.ServiceEngine.Application.DefaultContext, serviceDoc, messageManager);
                            s.SourceViewCtrlID = viewCtrlID;
                            s.SourceViewDocID = viewDocID;
                        }
                    }

                    if (s != null) {
                        ds = s.Execute();
                        if (messageManager.HasExceptions) {
                            // As the grid does (GridManager): a service whose call fails is compiled (its procedures are
                            // made from their task files) and run again, with messages of its own.
                            messageManager = new SylaVan.Helpers.MessageManager(this.ServiceEngine.Application.PackageManager.System.DBManager.SqlConnection, this.ServiceEngine.Application.ID, SystemManager.ProductVersion);
                            // The new manager starts without the first run's exceptions, so
                            // HasExceptions further down reflects only the retry; the detail flag
                            // is copied so logging stays as requested.
                            messageManager.LogDetail = sr.LogDetail;
                            // Compile runs on an instance of its own, and a further new instance
                            // executes, with the source view IDs set again as for the first run.
                            new Service(this.ServiceEngine.Application.DefaultContext, serviceDoc, messageManager).Compile(null);
                            s = new Service(this.ServiceEngine.Application.DefaultContext, serviceDoc, messageManager);
                            s.SourceViewCtrlID = viewCtrlID;
                            s.SourceViewDocID = viewDocID;
                            ds = s.Execute();
                        }

                        sr.HasOutputTables = s.HasOutputTables;
                        sr.HasOutputValues = s.HasOutputValues;
                    }
                    #endregion specific
                } else {
                    #region generic
                    if (serviceID != string.Empty) {
                        GenericService serviceGeneric = new GenericService(this.ServiceEngine.Application, this.ServiceEngine.Application.DefaultContext, serviceID, serviceData, messageManager);

                        // The primary key value is read from the posted form, located by view
                        // control, view document and region, using the table document's primary
                        // key column name.
                        string pk = BaseService.GetValueFromFormPost(viewCtrlID, viewDocID, regionID, serviceGeneric.TableDoc.TablePrimaryKey);

                        List<Authorization> authorizations = new List<Authorization>();
                        // The user must be logged in and pass IsAuthorized with an empty
                        // authorizations list and the two listed codes; otherwise the
                        // ApplicationException ends up in the catch below and in the message.
                        if (this.ServiceEngine.Application.UserManager.CurrentUser != null && this.ServiceEngine.Application.UserManager.CurrentUser.IsAuthorized(authorizations, "SX", "S*")) {
                            ds = serviceGeneric.Execute(pk);
                        } else {
                            throw new System.ApplicationException("User is not authorized to execute generic service " + serviceID);
                        }

                        sr.HasOutputTables = serviceGeneric.HasOutputTables;
                        sr.HasOutputValues = serviceGeneric.HasOutputValues;

                    } else {
                        // An empty serviceID on the generic branch is rejected; the catch block
                        // turns the exception into the not-OK message.
                        throw new System.ApplicationException("Unknown service " + serviceID);
                    }

                    #endregion generic
                }

                sr.Date = DateTime.Now;
                sr.ServiceID = serviceID;
                sr.IsGeneric = generic;

                // Reads whichever MessageManager was used last, which after a recompile is the
                // retry's manager.
                sr.HasExceptions = messageManager.HasExceptions;

                sr.WebTaskType = "none";
                if (messageManager.HasExceptions) {
                    messages.Append(imageNotOK);
                    messages.Append("&nbsp;&nbsp;");
                    messages.Append(this.ServiceEngine.Application.Culture.DefaultLocalize("LCL_WAV_XDATAVIEW_EXECUTEPROCESS_NOTOK"));
                } else {
                    // XmlData is built only when the service returned at least one table;
                    // otherwise neither XmlData nor XmlDataRowsCount is set here.
                    if (ds.Tables.Count > 0) {
                        // Result shape: a ServiceData element with DefaultTable and NumberOfTables
                        // attributes, holding the dataset XML, its ColsData block and an optional
                        // Lookup block.
                        StringBuilder sb = new StringBuilder("<ServiceData DefaultTable='");

                        // DefaultTable "*" reports the first table's row count; a named default
                        // missing from the DataSet leaves the attribute empty. With no document
                        // default, the first table is named only when it has rows. Example: a
                        // first table Orders with 5 rows and no DefaultTable gives
                        // DefaultTable='Orders' and XmlDataRowsCount 5.
                        if (serviceDoc != null && serviceDoc.DefaultTable != string.Empty) {
                            if (serviceDoc.DefaultTable == "*") {
                                sb.Append("*");
                                sr.XmlDataRowsCount = ds.Tables[0].Rows.Count;
                            } else {
                                if (ds.Tables[serviceDoc.DefaultTable] != null) {
                                    sb.Append(ds.Tables[serviceDoc.DefaultTable].TableName);
                                    sr.XmlDataRowsCount = ds.Tables[serviceDoc.DefaultTable].Rows.Count;
                                }
                            }
                        } else {
                            if (ds.Tables[0].Rows.Count > 0) {
                                sb.Append(ds.Tables[0].TableName);
                                sr.XmlDataRowsCount = ds.Tables[0].Rows.Count;
                            }
                        }

                        sb.Append("' NumberOfTables='" + ds.Tables.Count + "'>");

                        string tmpDataSet = GetXmlData(ds, serviceDoc);

                        // Drops the XML declaration written by XmlWriter, since this XML is
                        // embedded inside ServiceData. Example: with "<?" at 0 and "?>" at 38,
                        // Remove(0, 40) deletes both markers and everything between them.
                        int removeBetween1 = tmpDataSet.IndexOf("<?");
                        int removeBetween2 = tmpDataSet.IndexOf("?>");
                        if (removeBetween1 > -1) {
                            sb.Append(tmpDataSet.Remove(removeBetween1, removeBetween2 - removeBetween1 + 2));
                        } else {
                            sb.Append(tmpDataSet);
                        }

                        // The lookup block echoes the request data back next to the results, only
                        // when the lookup flag was sent.
                        if (lookup) {
                            sb.Append(GetXmlLookupData(serviceData));
                        }

                        sb.Append("</ServiceData>");

                        sr.XmlData = sb.ToString();
                    }

                    // The no-data line needs both no counted rows and a service that declared
                    // output tables; a service that returns only output values therefore reports
                    // OK with a timestamp and the page loading time.
                    if ((sr.XmlDataRowsCount == 0) & sr.HasOutputTables) {
                        messages.Append(imageNoDataFound);
                        messages.Append("&nbsp;&nbsp;");
                        messages.Append(this.ServiceEngine.Application.Culture.DefaultLocalize("LCL_WAV_XDATAVIEW_EXECUTEPROCESS_NODATAFOUND"));
                    } else {
                        messages.Append(this.ServiceEngine.Application.Culture.DefaultLocalize("LCL_WAV_XDATAVIEW_EXECUTEPROCESS_OK"));
                        messages.Append(" - ");
                        messages.Append(DateTime.Now);
                        messages.Append(" (");
                        messages.Append(LogHelper.GetPageLoadingTime(true));
                        messages.Append("s)");
                    }

                    // Events are looked up only on the document branch, and only in the first
                    // view's region named Grid1 whose first setting has a grid.
                    if (d != null) {
                        if (d.Views != null && d.Views.Count > 0 && d.FirstView.Regions.Count > 0 && d.FirstView.Regions.ContainsKey("Grid1")
                            && d.FirstView.Regions["Grid1"].Settings != null && d.FirstView.Regions["Grid1"].Settings != null
                            && d.FirstView.Regions["Grid1"].Settings.Count > 0 && d.FirstView.Regions["Grid1"].Settings[0].Grid != null) {

                            Grid grid = d.FirstView.Regions["Grid1"].Settings[0].Grid;

                            Link linkClicked = grid.RowClickLink;
                            Link linkDblClicked = grid.RowDoubleClickLink;

                            // Click-link events come before double-click events, and each function
                            // text is HTML-encoded so it can sit inside the XML. When the grid has
                            // no events, XmlEvents is just an empty Events element and HasEvents
                            // is not set.
                            StringBuilder sb = new StringBuilder("<Events>");

                            if (linkClicked != null && linkClicked.Events != null) {
                                foreach (SylaVan.Core.Configuration.Documents.Views.Regions.Event e in linkClicked.Events) {
                                    sb.Append("<Event>");
                                    sb.Append("<Function>");
                                    sb.Append(System.Web.HttpUtility.HtmlEncode(e.Function));
                                    sb.Append("</Function>");
                                    sb.Append("</Event>");
                                    sr.HasEvents = true;
                                }
                            }

                            if (linkDblClicked != null && linkDblClicked.Events != null) {
                                foreach (SylaVan.Core.Configuration.Documents.Views.Regions.Event e in linkDblClicked.Events) {
                                    sb.Append("<Event>");
                                    sb.Append("<Function>");
                                    sb.Append(System.Web.HttpUtility.HtmlEncode(e.Function));
                                    sb.Append("</Function>");
                                    sb.Append("</Event>");
                                    sr.HasEvents = true;
                                }
                            }

                            sb.Append("</Events>");

                            sr.XmlEvents = sb.ToString();
                        }
                    }
                }

            } catch (Exception ex) {
                // Every exception from the try lands here, including the authorization and
                // unknown-service ones. Its message is HTML-encoded before it joins the HTML text,
                // and sr.HasExceptions keeps its initial true.
                messages.Append("<BR />");
                messages.Append(imageNotOK);
                messages.Append("&nbsp;&nbsp;");
                messages.Append(this.ServiceEngine.Application.Culture.DefaultLocalize("LCL_WAV_XDATAVIEW_EXECUTEPROCESS_NOTOK"));
                messages.Append("<BR />");
                messages.Append(System.Web.HttpUtility.HtmlEncode(ex.Message));
            }

            bool showMessages = true;
            // Turning messages off blanks the whole message, detail block included, while data,
            // events and HasExceptions are still returned.
            if (serviceData.Contains("<showmessages>false</showmessages>")) {
                showMessages = false;
            }

            if (showMessages) {
                // The collapsible detail block is added only when the manager holds messages; it
                // is appended after the status line built above.
                if (messageManager.HasMessages) {
                    LoadMessages(servicePath, serviceID, sr, messageManager, imageNotOK);
                }

                sr.Message = this.messages.ToString();
            } else {
                sr.Message = string.Empty;
            }

            return sr;
        }

        /// <summary>
        /// Per-call state of Execute: messages is replaced at the start of each call, and
        /// InitializeImages rebuilds the three image tags.
        /// </summary>
        private StringBuilder messages;
        private string imageOK = string.Empty;
        private string imageNotOK = string.Empty;
        private string imageNoDataFound = string.Empty;

        /// <summary>
        /// Each tag points at an image under SystemManager.RawWebPath and uses absmiddle alignment
        /// so it lines up with the message text.
        /// </summary>
        private void InitializeImages() {
            imageOK = "<img align=absmiddle src='" + SystemManager.RawWebPath + "/Shared/Images/serviceok.gif'/>";
            imageNotOK = "<img align=absmiddle src='" + SystemManager.RawWebPath + "/Shared/Images/servicenotok.gif'/>";
            imageNoDataFound = "<img align=absmiddle src='" + SystemManager.RawWebPath + "/Shared/Images/servicenodata.gif'/>";
        }

        /// <summary>
        /// Example: serviceData "&lt;a&gt;1&lt;/a&gt;&lt;lookup&gt;true&lt;/lookup&gt;" becomes
        /// "&lt;Lookup&gt;&lt;a&gt;1&lt;/a&gt;&lt;/Lookup&gt;"; every copy of the exact flag tag is
        /// removed.
        /// </summary>
        private string GetXmlLookupData(string serviceData) {
            StringBuilder sb = new StringBuilder("<Lookup>");

            sb.Append(serviceData.Replace("<lookup>true</lookup>", string.Empty));
            sb.Append("</Lookup>");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the dataset XML under a RowData root, followed by a ColsData block that lists
        /// each table's columns with type and region. Before writing, SYSMESSAGE rows of the
        /// result-values table are localized when they carry the $LOCALIZE$ prefix, which changes
        /// the DataSet in place.
        /// </summary>
        private string GetXmlData(DataSet dataSet, SylaVan.Core.Configuration.Documents.Services.Service serviceDoc) {
            DataTable results_table = dataSet.Tables[Constants.ReturnResultValuesTableName];
            if (results_table != null) {
                foreach (DataRow row in results_table.Rows) {
                    string outputField = row[SylaVan.Helpers.Constants.ReturnResultValuesTableParameterOutputField].ToString();
                    if (outputField == "SYSMESSAGE") {
                        string value = row[SylaVan.Helpers.Constants.ReturnResultValuesTableParameterValue].ToString();
                        string resultValue = string.Empty;
                        string prefix = "$LOCALIZE$";
                        if (value.StartsWith(prefix)) {
                            // Example: "$LOCALIZE$LCL_X" passes "LCL_X" to DefaultLocalize; values
                            // without the prefix are kept as they are.
                            resultValue = ServiceEngine.Application.Culture.DefaultLocalize(value.Substring(prefix.Length, value.Length - prefix.Length));
                        } else {
                            resultValue = value;
                        }
                        row[SylaVan.Helpers.Constants.ReturnResultValuesTableParameterValue] = resultValue;
                    }
                }
            }

            StringBuilder sb = new StringBuilder();
            // The DataSet name becomes the root element name, which the RowData XPath queries
            // below depend on.
            dataSet.DataSetName = "RowData";

            XmlWriter xmlWriter = XmlWriter.Create(sb);
            dataSet.WriteXml(xmlWriter);

            XmlDocument xmlDocument = new XmlDocument();
            // The XML is loaded into a DOM so elements for absent columns can be inserted before
            // it is written out again.
            xmlDocument.LoadXml(sb.ToString());

            //empty fields fix
            StringBuilder sb1 = new StringBuilder();
            sb1.Append("<ColsData>");

            string tableName;
            SylaVan.Core.Configuration.Documents.Services.Task task;
            string region;
            Map map;
            string type;
            foreach (DataTable dt in dataSet.Tables) {
                sb1.Append("<");
                sb1.Append(dt.TableName);
                sb1.Append(">");

                tableName = dt.TableName;
                // Tables are matched to tasks by table name. Without a task, region stays empty
                // for all of the table's columns; with a task, a column that has no map for
                // "@column" is assigned Form1.
                task = serviceDoc != null ? serviceDoc.GetTask(tableName) : null;
                region = string.Empty;
                foreach (DataColumn dc in dt.Columns) {
                    if (task != null) {
                        map = task.GetMap("@" + dc.ColumnName);
                        if (map != null) {
                            region = map.RegionID;
                        } else {
                            region = "Form1";
                        }
                    }

                    // The type is the lower-case CLR type name, such as "string" or "int32". It is
                    // replaced only when a first-view field whose ID matches the column name,
                    // ignoring case, has type geo or color.
                    type = dc.DataType.Name.ToLower();
                    if (serviceDoc != null && serviceDoc.Document != null && serviceDoc.Document.FirstView != null && serviceDoc.Document.FirstView.Fields != null) {
                        SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field field = null;
                        foreach (SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field f in serviceDoc.Document.FirstView.Fields.Values) {
                            if (f.ID.ToLower() == dc.ColumnName.ToLower()) {
                                field = f;
                                break;
                            }
                        }
                        if (field != null) {
                            switch (field.Type.ToLower()) {
                                case "geo":
                                    type = field.Type.ToLower();
                                    break;
                                case "color":
                                    type = field.Type.ToLower();
                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    sb1.Append("<Col ");
                    sb1.Append("ID='");
                    sb1.Append(dc.ColumnName);
                    sb1.Append("' Type='");
                    sb1.Append(type);

                    sb1.Append("' RegionID='");
                    sb1.Append(region);

                    sb1.Append("'/>");

                    //empty fields fix
                    try {
                        // DataSet.WriteXml writes no element for a null value, so a column that is
                        // null in every row would be absent from the XML. An empty element is then
                        // appended to the first child of RowData so the client still sees the
                        // column. The XPath searches rows of all tables, and a column name that is
                        // not a valid XML name makes this throw, which is logged and skipped.
                        if (xmlDocument.SelectSingleNode("RowData/*/" + dc.ColumnName) == null) {
                            XmlNode node = xmlDocument.CreateNode(XmlNodeType.Element, dc.ColumnName, string.Empty);
                            XmlNode rowData = xmlDocument.SelectSingleNode("RowData");
                            if (rowData != null) {
                                if (rowData.ChildNodes.Count > 0) {
                                    rowData.ChildNodes[0].AppendChild(node);
                                }
                            }
                        }
                    } catch (Exception ex) {
                        this.ServiceEngine.Application.Log("Exception in trying to fix null fields in GetXmlData.", ex);
                    }
                }

                sb1.Append("</");
                sb1.Append(dt.TableName);
                sb1.Append(">");
            }
            sb1.Append("</ColsData>");

            StringBuilder sb2 = new StringBuilder();
            // ColsData follows RowData as a second top-level element, so the string is not one XML
            // document on its own; Execute wraps it in ServiceData.
            sb2.Append(xmlDocument.OuterXml);
            sb2.Append(sb1);

            return sb2.ToString();
        }

        /// <summary>
        /// Appends to messages a clickable summary line that shows or hides the XMESSAGES block,
        /// which holds a case-opening button and the manager's HTML messages.
        /// </summary>
        private void LoadMessages(string servicePath, string serviceID, ServiceResponse serviceResponse, SylaVan.Helpers.MessageManager messageManager, string imageNotOK) {
            string subject = Constants.URLRequestSubject + "=Executing Service " + serviceID + " in " + servicePath;
            string imgCaseCreation = SystemManager.RawWebPath + "/Shared/Images/request1.gif";

            string msgTimeStart = this.ServiceEngine.Application.ModuleManager.SysModule.Localize("LCL_WEBMANAGER_LOADMESSAGES_PART1");

            if (messageManager.HasExceptions) {
                // With an exception, the summary also carries the first exception's message,
                // HTML-encoded.
                msgTimeStart = msgTimeStart + " " + this.ServiceEngine.Application.ModuleManager.SysModule.Localize("LCL_WEBMANAGER_LOADMESSAGES_PART2") + " " + System.Web.HttpUtility.HtmlEncode(messageManager.FirstException.Message);

                // Only exceptions that are not ApplicationException, such as those thrown in
                // Execute, go to support automatically, and only when this app setting is true;
                // bool.Parse needs the setting present and boolean.
                bool sendAutoSentToSupport = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Exceptions.Send.Auto"]);
                if (sendAutoSentToSupport) {
                    if (!(messageManager.FirstException is System.ApplicationException)) {
                        SystemManager.SentToSupport("WM", messageManager.Text, null);
                    }
                }
            }

            messages.Append("<TABLE class=\"CSS_T\"><TR><TD>");

            messages.Append("<A href=\"#\" onclick=\"var elem = document.getElementById('XMESSAGES'); if (elem.style.visibility=='visible') {elem.style.visibility='hidden';elem.style.display = 'none';} else {elem.style.visibility='visible';elem.style.display = 'block'};\" >" + msgTimeStart + "</A>");

            messages.Append("</TD></TR><TR><TD>");
            messages.Append("<DIV id=\"XMESSAGES\" style=\"visibility:hidden;display:none;\">");

            string urlOpenCase = System.Configuration.ConfigurationManager.AppSettings["SylaVan.Support.Url.OpenCase"];
            // A Date query parameter is added only when the configured URL has no query string
            // yet.
            if (!urlOpenCase.Contains("?")) { urlOpenCase += "?Date=" + System.Web.HttpUtility.UrlEncode(DateTime.Now.ToString()); }
            messages.Append("<input type=\"submit\" value=\" \" onclick=\"OpenCase('" + urlOpenCase + "','");
            // The subject carries the service ID, path and the application's case system info, and
            // is URL-encoded because it becomes a string argument of OpenCase.
            subject = subject + ". " + this.ServiceEngine.Application.CaseSystemInfo;
            messages.Append(System.Web.HttpUtility.UrlEncode(subject));
            messages.Append("',true, 'lblProcessingResultsMessage');return false;\" style=\"WIDTH:30px;HEIGHT:30px;background-color:Gainsboro;background-image:url('");
            messages.Append(imgCaseCreation);
            messages.Append("');background-position:center center;background-repeat:no-repeat;\" title='");
            messages.Append(this.ServiceEngine.Application.Culture.DefaultLocalize("LCL_FOOTER_REQUEST"));
            messages.Append("'/>");

            messages.Append("&nbsp;&nbsp;<B><FONT color=navy>");
            messages.Append(this.ServiceEngine.Application.Culture.DefaultLocalize("LCL_BUTTONS_REQUEST_HELP"));
            messages.Append("</FONT></B>");

            // This id matches the last argument passed to OpenCase in the button above.
            messages.Append("<DIV id='lblProcessingResultsMessage'>");
            messages.Append(messageManager.Html);
            messages.Append("</DIV>");

            messages.Append("</DIV>");
            messages.Append("</TD></TR></TABLE>");
        }
    }
}
