/*
 * Renders report regions with the Microsoft ReportViewer. Initialize sizes the viewer and picks
 * the region's report setting. ExecuteService then runs a configured service into a DataSet,
 * pushes any returned output parameters back into view controls, and hands the data to LoadData.
 * LoadData takes an RDLC definition either from a configured file, with a per-account override
 * file preferred when one exists, or generates a table layout from the data. It binds each
 * DataTable to the viewer as XDataSet0, XDataSet1 and so on, in table order. SaveAndSendEmail then
 * reads the optional ExtraConfigs XML to save, email or open a rendered copy.
 */
using System;
using System.Web.UI;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Reporting.WebForms;
using SylaVan.Core.Applications;
using SylaVan.Core.Applications.Services;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Views.Regions.Settings;
using SylaVan.Core.Configuration.Documents;
using SylaVan.Helpers;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;

namespace SylaVan.Core.Web.XViews.Reports
{
    /// <summary>
    /// Populates reports in reporting region.
    /// </summary>
    internal sealed class ReportManager
    {
        /// <summary>
        /// The region this manager serves; its RegionDoc, ReportViewer and ViewControl supply
        /// configuration, the visible viewer and the page context for every method below.
        /// </summary>
        private Region region = null;
        private Region Region
        {
            get
            {
                return this.region;
            }
        }

        /// <summary>
        /// Holds the first Report setting found by Initialize; LoadData and SaveAndSendEmail read
        /// it without a null check, so Initialize must run first.
        /// </summary>
        private SylaVan.Core.Configuration.Documents.Views.Regions.Settings.Report reportSetting = null;
        public SylaVan.Core.Configuration.Documents.Views.Regions.Settings.Report ReportSetting
        {
            get
            {
                return this.reportSetting;
            }
            set
            {
                this.reportSetting = value;
            }
        }

        internal ReportManager(Region region)
        {
            this.region = region;
        }

        /// <summary>
        /// Must be called before ExecuteService, since it is the only place here that assigns
        /// ReportSetting from the region document.
        /// </summary>
        internal void Initialize()
        {
            // Size is copied only when configured, so an unset Unit leaves the viewer's own
            // default width and height in place.
            if (this.Region.RegionDoc.Width  != Unit.Empty)
            {
                this.Region.ReportViewer.Width = this.Region.RegionDoc.Width;
            }

            if (this.Region.RegionDoc.Height  != Unit.Empty)
            {
                this.Region.ReportViewer.Height = this.Region.RegionDoc.Height;
            }

            // Only the first setting carrying a Report is used; any later ones are ignored by the
            // break. If none has one, ReportSetting stays null.
            foreach (SylaVan.Core.Configuration.Documents.Views.Regions.Settings.Setting rs in region.RegionDoc.Settings)
            {
                if (rs.Report != null)
                {
                    this.ReportSetting = rs.Report;
                    break;
                }
            }
        }

        /// <summary>
        /// Executes the service, loads the report and reports failures through the view's
        /// MessageManager instead of throwing. batchReport selects a hidden throwaway viewer over
        /// the region's visible one.
        /// </summary>
        internal void ExecuteService(string serviceID, bool batchReport)
        {
            try
            {
                DataSet dataSet = null;
                Service service = null;

                // On postback the engine also gets the view ID and a control name prefix, so it
                // can read posted values; the first request uses the shorter overload without
                // them.
                if (this.Region.ViewControl.IsPostBack)
                {
                    string viewID = Region.ViewControl.ViewDoc.ID.ToUpper();
                    // Turns the client ID into the '$'-separated form of posted control names,
                    // e.g. ClientID "ctl00_Main_View1" gives "ctl00$Main$View1$".
                    string controlIDPrefix = this.Region.ViewControl.ClientID.Replace("_", "$") + "$";
                    service = this.Region.ViewControl.Application.ServiceEngine.Execute(this.Region, serviceID, false, ref dataSet, controlIDPrefix, viewID, true, this.Region.ViewControl.MessageManager);
                }
                else
                {
                    service = this.Region.ViewControl.Application.ServiceEngine.Execute(this.Region, serviceID, ref dataSet, true, this.Region.ViewControl.MessageManager);
                }

                // A null DataSet or one without tables leaves the viewer untouched, so nothing is
                // rendered or emailed.
                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    try
                    {
                        // The return-values table lists output parameters with the region and
                        // field that should display them; each row is written into that field's
                        // control.
                        if (dataSet.Tables[SylaVan.Helpers.Constants.ReturnResultValuesTableName] != null)
                        {
                            #region Populate Params Results
                            // Populate to UI (in case of execution conditions).
                            try
                            {
                                foreach (DataRow dataRow in dataSet.Tables[SylaVan.Helpers.Constants.ReturnResultValuesTableName].Rows)
                                {
                                    string paramID = dataRow[SylaVan.Helpers.Constants.ReturnResultValuesTableParameterName].ToString();
                                    string paramDbType = dataRow[SylaVan.Helpers.Constants.ReturnResultValuesTableParameterDbType].ToString();
                                    string paramValue = dataRow[SylaVan.Helpers.Constants.ReturnResultValuesTableParameterValue].ToString();
                                    string outputField = dataRow[SylaVan.Helpers.Constants.ReturnResultValuesTableParameterOutputField].ToString();
                                    string outputRegion = dataRow[SylaVan.Helpers.Constants.ReturnResultValuesTableParameterRegion].ToString();


                                    // The comparison is case-insensitive on the type name; an
                                    // empty value is skipped because DateTime.Parse would throw on
                                    // it.
                                    if (paramDbType.ToLower() == "datetime" && paramValue != string.Empty)
                                    {
                                        // Convert ' 2/4/2009 12:00:00 AM ' to ' 2/4/2009 '
                                        // because Gridview control auto converts only date time values from its localized format.
                                        DateTime dtOutput = DateTime.Parse(paramValue);
                                        paramValue = dtOutput.ToShortDateString();
                                    }

                                    // Builds the same view/region/field key used by the view's
                                    // field dictionary, so SetControlValue can locate the target
                                    // control.
                                    string primaryUniqueKey = SylaVan.Helpers.XView.GetFieldUniqueID(this.Region.RegionDoc.View.ID, outputRegion, outputField);
                                    Control cntRegion = XView.SetControlValue(this.Region.ViewControl, primaryUniqueKey, paramValue, this.Region.ViewControl.Application);
                                }
                            }
                            catch (Exception ex)
                            {
                                this.Region.ViewControl.Application.Log("Report execute service exception when loading parameter results", ex);
                            }

                            #endregion
                        }


                        // Called even when populating parameter results failed, because that block
                        // logs its own exceptions and does not rethrow.
                        LoadData(dataSet, batchReport);

                        if (this.Region.ViewControl.MessageManager.LogDetail)
                        {
                            this.Region.ViewControl.MessageManager.AddDetail("Populating reporting with service " + serviceID);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // A SQL failure while loading is logged, earlier messages are cleared, and
                        // the service is compiled and executed again; the ref DataSet is refilled
                        // before LoadData is retried. A second failure falls through to the outer
                        // catch.
                        SylaVan.Helpers.LogHelper.SaveException("executeservice", ex);
                        this.Region.ViewControl.MessageManager.CleanExceptions();
                        this.Region.ViewControl.Application.ServiceEngine.CompileAndExecute(this.Region, serviceID, ref dataSet, this.Region.ViewControl.MessageManager);
                        LoadData(dataSet, batchReport);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure, including one from the retry, becomes a user-visible message
                // rather than an unhandled page error.
                this.Region.ViewControl.MessageManager.AddException(ex,"Error in loading report with service " + serviceID, true);
            }
        }

        /// <summary>
        /// Picks the RDLC source, binds every DataTable as a data source, then triggers the save,
        /// email and PDF handling. The field lists declared below are not passed on by this method.
        /// </summary>
        private void LoadData(DataSet dataSet, bool batchReport)
        {
            List<string> allFields = new List<string>();
            List<string> rowFields = new List<string>();
            List<string> columnFields = new List<string>();
            List<string> summarizedFields = new List<string>();

            MemoryStream rdlStream = null;
            bool rdlStreamGenerate = true;

            // FileLoad takes the definition from disk; a FilePath in the setting wins over a path
            // read from a field. If neither yields a path, control drops through to the generated
            // layout.
            if (this.ReportSetting.FileLoad)
            {
                if (this.ReportSetting.FilePath != string.Empty)
                {
                    string fullPath = string.Empty;
                    // Resolves the configured path to a physical path; fullPath stays empty if
                    // nothing is resolved.
                    this.Region.ViewControl.Application.PackageManager.NormalizePathFromPhysicalPath(this.ReportSetting.FilePath, ref fullPath);

                    // Check if account file exist: if yes, than load account file
                    #region Account File
                    if (SylaVan.Core.Configuration.Core.EnableAccountViewCustomizations)
                    {
                        // Strips the web root to get a relative path, e.g. "c:\web\reports\a.rdlc"
                        // with root "c:\web\" gives "reports\a.rdlc", which is then looked up
                        // under the account's CONFIGS folder. Both sides are lowercased so the
                        // root matches whatever its case.
                        string relativePath = fullPath.ToLower().Replace(SystemManager.RawPhysicalWebPath.ToLower(), string.Empty);
                        string accountPath = this.Region.ViewControl.Application.Account.GetAccountPhysicalPath(-1, "CONFIGS", @"\" + relativePath);
                        string accountPathFile = accountPath;
                        if (System.IO.File.Exists(accountPathFile))
                        {
                            fullPath = accountPathFile;
                        }
                    }
                    #endregion

                    // Only a resolved path switches off generation; otherwise a table layout is
                    // built from the data.
                    if (fullPath != string.Empty && fullPath != null)
                    {
                        rdlStream = GetRdl(fullPath);
                        rdlStreamGenerate = false;
                    }
                }
                else
                {
                    // Without a fixed FilePath, the RDLC path is read from another region's field
                    // at run time.
                    if (this.ReportSetting.FilePathSourceFieldID != string.Empty)
                    {
                        #region From FilePath FileID Combination
                        string filePathSourceFilesourceFieldID = this.ReportSetting.FilePathSourceFieldID;
                        string filePathSourceRegionID = this.ReportSetting.FilePathSourceRegionID;

                        string fullPath = string.Empty;

                        string path = string.Empty;
                        // An unknown field leaves path empty, so no file is loaded and the layout
                        // is generated instead.
                        string domainViewFieldID = SylaVan.Helpers.XView.GetFieldUniqueID(this.Region.RegionDoc.View.ID, filePathSourceRegionID, filePathSourceFilesourceFieldID);
                        Field field = null;
                        if (this.Region.RegionDoc.View.Fields.TryGetValue(domainViewFieldID, out field))
                        {
                            path = XView.GetValueFromControl(this.Region.ViewControl.Regions[filePathSourceRegionID], field.UniqueID, this.Region.ViewControl.MessageManager);
                        }

                        fullPath = string.Empty;
                        // Same resolution and account-override lookup as the fixed-path branch
                        // above, applied to the value taken from the field.
                        if (path != string.Empty)
                        {
                            #region FullPath

                            this.Region.ViewControl.Application.PackageManager.NormalizePathFromPhysicalPath(path, ref fullPath);
                            // Check if account file exist: if yes, than load account file

                            #region Account File
                            if (SylaVan.Core.Configuration.Core.EnableAccountViewCustomizations)
                            {
                                string relativePath = fullPath.ToLower().Replace(SystemManager.RawPhysicalWebPath.ToLower(), string.Empty);
                                string accountPath = this.Region.ViewControl.Application.Account.GetAccountPhysicalPath(-1, "CONFIGS", @"\" + relativePath);
                                string accountPathFile = accountPath;
                                if (System.IO.File.Exists(accountPathFile))
                                {
                                    fullPath = accountPathFile;
                                }
                            }
                            #endregion
                            #endregion
                        }

                        if (fullPath != string.Empty && fullPath != null)
                        {
                            rdlStream = GetRdl(fullPath);
                            rdlStreamGenerate = false;
                        }

                        #endregion
                    }
                }
            }

            // Reached when FileLoad is off or no file path resolved.
            if (rdlStreamGenerate)
            {
                if (this.ReportSetting.ReportStyle != null)
                {
                    // Both branches of this switch generate the table layout and, when Export is
                    // set, write it to disk; only a missing ReportStyle skips the export.
                    switch (this.ReportSetting.ReportStyle.Type)
                    {
                        case "table":
                            rdlStream = GenerateTableRdl(dataSet);

                            // Save file, so that in case of older then 3.5, developers can download main rdlc files and then customise it.
                            #region Save File
                            if (this.ReportSetting.Export)
                            {
                                // Export goes under the web root in Shared\Exports\Reports, named
                                // after the lowercased view name, so each view keeps one exported
                                // file that is overwritten each time.
                                string fullPath = SystemManager.RawPhysicalWebPath + "Shared\\Exports\\Reports\\" + this.Region.ViewControl.View.Name.ToLower() + ".rdlc";

                                FileInfo fi = new System.IO.FileInfo(fullPath);
                                if (!fi.Directory.Exists)
                                {
                                    fi.Directory.Create();
                                }

                                // An existing export is deleted before FileMode.Create writes the
                                // new definition. WriteTo copies the whole buffer regardless of
                                // the stream position.
                                if (fi.Exists == true)
                                {
                                    File.Delete(fullPath);
                                }
                                using (System.IO.FileStream outstr = new System.IO.FileStream(fullPath, System.IO.FileMode.Create))
                                {
                                    rdlStream.WriteTo(outstr);
                                }
                            }
                            #endregion
                            break;

                        default:
                            rdlStream = GenerateTableRdl(dataSet);

                            // Save file, so that in case of older then 3.5, developers can download main rdlc files and then customise it.
                            #region Save File
                            if (this.ReportSetting.Export)
                            {
                                // Same export location and overwrite rule as the "table" case.
                                string fullPath = SystemManager.RawPhysicalWebPath + "Shared\\Exports\\Reports\\" + this.Region.ViewControl.View.Name.ToLower() + ".rdlc";

                                FileInfo fi = new System.IO.FileInfo(fullPath);
                                if (!fi.Directory.Exists)
                                {
                                    fi.Directory.Create();
                                }

                                if (fi.Exists == true)
                                {
                                    File.Delete(fullPath);
                                }
                                using (System.IO.FileStream outstr = new System.IO.FileStream(fullPath, System.IO.FileMode.Create))
                                {
                                    rdlStream.WriteTo(outstr);
                                }
                            }
                            #endregion
                            break;
                    }
                }
                else
                {
                    // Default table.
                    rdlStream = GenerateTableRdl(dataSet);
                }
            }


            // The interactive path reuses the region's viewer. Reset clears the previous
            // definition and data sources, so repeated postbacks do not stack sources.
            if (!batchReport)
            {
                this.Region.ReportViewer.Reset();
                this.Region.ReportViewer.ExportContentDisposition = ContentDisposition.OnlyHtmlInline;
                this.Region.ReportViewer.LocalReport.EnableExternalImages = true;
                this.Region.ReportViewer.LocalReport.EnableHyperlinks = true;
                // The stream must be positioned at its start; both GetRdl and GenerateTableRdl
                // return it at position zero.
                this.Region.ReportViewer.LocalReport.LoadReportDefinition(rdlStream);

                int n = 0;
                // Data source names follow table order, so the RDLC must reference XDataSet0 for
                // the first table, XDataSet1 for the second, and so on.
                foreach (DataTable dataTable in dataSet.Tables)// XDataSet0
                {
                    #region Check Decode Fields
                    // HTML-decodes every row of each listed column that exists in the table; this
                    // changes the DataSet itself, not a copy. Columns not present are skipped.
                    if (this.ReportSetting.DecodeFields.Count > 0)
                    {
                        foreach (string decodeField in this.ReportSetting.DecodeFields)
                        {
                            string columnName = decodeField;
                            if (dataTable.Columns.Contains(columnName))
                            {
                                foreach (DataRow dr in dataTable.Rows)
                                {
                                    dr[columnName] = System.Web.HttpUtility.HtmlDecode(dr[columnName].ToString());
                                }
                            }
                        }
                    }
                    #endregion

                    this.Region.ReportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WebForms.ReportDataSource("XDataSet" + n.ToString(), dataTable));
                    n++;
                }

                // Runs after the data is bound, since saving, emailing and opening the PDF all
                // render the report.
                SaveAndSendEmail(this.Region.ReportViewer.LocalReport);
            }
            else
            {
                // Batch mode builds a viewer that is never added to the page, used only so
                // SaveAndSendEmail can render output without touching the visible one.
                Microsoft.Reporting.WebForms.ReportViewer rv = new Microsoft.Reporting.WebForms.ReportViewer();
                rv.ExportContentDisposition = ContentDisposition.OnlyHtmlInline;
                rv.LocalReport.EnableExternalImages = true;
                rv.LocalReport.EnableHyperlinks = true;
                rv.LocalReport.LoadReportDefinition(rdlStream);

                int n = 0;
                foreach (DataTable dataTable in dataSet.Tables)// XDataSet0
                {
                    #region Check Decode Fields
                    // Same in-place decoding as the interactive branch.
                    if (this.ReportSetting.DecodeFields.Count > 0)
                    {
                        foreach (string decodeField in this.ReportSetting.DecodeFields)
                        {
                            string columnName = decodeField;
                            if (dataTable.Columns.Contains(columnName))
                            {
                                foreach (DataRow dr in dataTable.Rows)
                                {
                                    dr[columnName] = System.Web.HttpUtility.HtmlDecode(dr[columnName].ToString());
                                }
                            }
                        }
                    }
                    #endregion                    

                    rv.LocalReport.DataSources.Add(new Microsoft.Reporting.WebForms.ReportDataSource("XDataSet" + n.ToString(), dataTable));
                    n++;
                }

                SaveAndSendEmail(rv.LocalReport);
            }
        }


        /// <summary>
        /// Does nothing unless the setting has ExtraConfigs XML. Each option keeps its default
        /// (false or empty) when its value comes back empty, and flags count as true only for the
        /// exact value "1".
        /// </summary>
        private void SaveAndSendEmail(Microsoft.Reporting.WebForms.LocalReport localReport)
        {
            bool openPDF = false;
            bool saveFile = false;
            bool replaceFileDoc = false;
            string filePath = string.Empty;
            string fileType = string.Empty;
            string fileDocName = string.Empty;
            bool sendEmail = false;
            string emailFrom = string.Empty;
            string emailTo = string.Empty;
            string emailCC = string.Empty;
            string emailBCC = string.Empty;
            string emailSubject = string.Empty;
            string emailBody = string.Empty;
            string emailAttachmentFileName = string.Empty;


            string temp = string.Empty;

            try
            {
                string extraConfigs = this.ReportSetting.ExtraConfigs;
                if (extraConfigs != null && extraConfigs != string.Empty)
                {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    // With no resolver, loading the XML does not fetch external resources it
                    // references.
                    doc.XmlResolver = null;
                    doc.LoadXml(extraConfigs);

                    // Each value is looked up through a referenced view field, not the XML text,
                    // so options can change with what the user entered on the page.
                    temp = GetExtraConfigData(doc, "OpenPDF");
                    if (temp != string.Empty)
                        openPDF = (temp == "1");

                    temp = GetExtraConfigData(doc, "SaveFileDoc");
                    if (temp != string.Empty)
                        saveFile = (temp == "1");

                    temp = GetExtraConfigData(doc, "ReplaceFileDoc");
                    if (temp != string.Empty)
                        replaceFileDoc = (temp == "1");

                    temp = GetExtraConfigData(doc, "FileDocPath");
                    if (temp != string.Empty)
                        filePath = temp;

                    temp = GetExtraConfigData(doc, "FileDocName");
                    if (temp != string.Empty)
                        fileDocName = temp;

                    temp = GetExtraConfigData(doc, "FileDocType");
                    if (temp != string.Empty)
                        fileType = temp;

                    temp = GetExtraConfigData(doc, "SendEmail");
                    if (temp != string.Empty)
                        sendEmail = (temp == "1");

                    temp = GetExtraConfigData(doc, "EmailFrom");
                    if (temp != string.Empty)
                        emailFrom = temp;

                    temp = GetExtraConfigData(doc, "EmailTo");
                    if (temp != string.Empty)
                        emailTo = temp;

                    temp = GetExtraConfigData(doc, "EmailCC");
                    if (temp != string.Empty)
                        emailCC = temp;

                    temp = GetExtraConfigData(doc, "EmailBCC");
                    if (temp != string.Empty)
                        emailBCC = temp;

                    temp = GetExtraConfigData(doc, "EmailSubject");
                    if (temp != string.Empty)
                        emailSubject = temp;

                    temp = GetExtraConfigData(doc, "EmailBody");
                    if (temp != string.Empty)
                        emailBody = temp;

                    temp = GetExtraConfigData(doc, "EmailAttachmentFileName");
                    if (temp != string.Empty)
                        emailAttachmentFileName = temp;

                    // All options are gathered first and passed in one call; any parse or lookup
                    // error above is logged and skips the whole save, email and PDF step.
                    SaveAndSendEmailHelper(localReport, openPDF, saveFile, replaceFileDoc, filePath, fileType, fileDocName, sendEmail, emailFrom, emailTo, emailCC, emailBCC, emailSubject, emailBody, emailAttachmentFileName);
                }
            }
            catch (Exception ex)
            {
                this.Region.ViewControl.Application.Log("Report Save File and Send Email Exception", ex);
            }
        }

        /// <summary>
        /// Returns the current value of the field that an ExtraConfigs child element points to, or
        /// an empty string.
        /// </summary>
        private string GetExtraConfigData(System.Xml.XmlDocument doc, string configID)
        {
            string data = string.Empty;
            // Looks for a direct child of the ExtraConfigs root named after the option, e.g.
            // <ExtraConfigs><SendEmail RefRegionID="R1" RefFieldID="F1"/></ExtraConfigs>.
            System.Xml.XmlNode node = doc.SelectSingleNode("/ExtraConfigs/" + configID);
            if (node != null)
            {
                string refRegionID = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(node, "RefRegionID");
                string refFieldID = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(node, "RefFieldID");
                // Both attributes are required; the element's own text is never read, so an option
                // given only as text stays empty.
                if (refRegionID != string.Empty && refFieldID != string.Empty)
                {
                    string domainViewFieldID = SylaVan.Helpers.XView.GetFieldUniqueID(this.Region.RegionDoc.View.ID, refRegionID, refFieldID);
                    Field field = null;
                    if (this.Region.RegionDoc.View.Fields.TryGetValue(domainViewFieldID, out field))
                    {
                        data = XView.GetValueFromControl(this.Region.ViewControl.Regions[refRegionID], field.UniqueID, this.Region.ViewControl.MessageManager);
                    }
                }
            }

            // Null from the control read is turned into empty, so callers can compare against
            // string.Empty only.
            if (data == null)
                return string.Empty;

            return data;
        }

        /// <summary>
        /// Performs up to three independent actions in order: save to a file, send an email, open a
        /// PDF. Each renders the report again, and an exception in one stops the rest and is
        /// logged.
        /// </summary>
        private void SaveAndSendEmailHelper(Microsoft.Reporting.WebForms.LocalReport localReport, bool openPDF, bool saveFile, bool replaceFileDoc,
            string filePath, string fileType, string fileDocName, bool sendEmail, string emailFrom, string emailTo, string emailCC, string emailBCC, string emailSubject, string emailBody,
            string emailAttachmentFileName)
        {
            try
            {
                Microsoft.Reporting.WebForms.Warning[] warnings;
                String[] streamids;
                string mimeType;
                string encoding;
                string extension;

                // fileType is passed straight to Render as the output format name.
                if (saveFile && filePath != string.Empty)
                {
                    FileInfo fi = new FileInfo(filePath);
                    // An existing file is kept unless replaceFileDoc is set; File.Create then
                    // overwrites it.
                    if (fi.Exists == false || replaceFileDoc)// In case already exist then delete then save again.
                    {
                        if (System.IO.Directory.Exists(fi.DirectoryName) == false)
                        {
                            System.IO.Directory.CreateDirectory(fi.DirectoryName);
                        }

                        byte[] bytes = localReport.Render(
                            fileType, null, out mimeType, out encoding, out extension, out streamids, out warnings);
                        using (FileStream fs = System.IO.File.Create(filePath))
                        {
                            fs.Write(bytes, 0, bytes.Length);
                        }
                    }
                }


                // Mail is sent only when sender, recipient, subject and body are all non-empty;
                // CC, BCC and attachment name may be empty.
                if (sendEmail && emailFrom != string.Empty && emailTo != string.Empty && emailSubject != string.Empty && emailBody != string.Empty)
                {
                    byte[] bytes = localReport.Render(
                            fileType, null, out mimeType, out encoding, out extension, out streamids, out warnings);

                    // A "$ENCODED$" marker means the text is HTML-encoded; the marker is removed,
                    // then the rest is decoded.
                    if (emailSubject.Contains("$ENCODED$"))
                    {
                        emailSubject = emailSubject.Replace("$ENCODED$", string.Empty);
                        emailSubject = System.Web.HttpUtility.HtmlDecode(emailSubject);
                    }
                    if (emailBody.Contains("$ENCODED$"))
                    {
                        emailBody = emailBody.Replace("$ENCODED$", string.Empty);
                        emailBody = System.Web.HttpUtility.HtmlDecode(emailBody);
                    }

                    // The attachment carries the MIME type reported by Render for fileType.
                    SystemManager.SendMail(emailFrom, emailTo, emailCC, emailBCC, emailSubject, emailBody, true, bytes, emailAttachmentFileName, mimeType);
                }

                // PDF opening always renders "pdf", regardless of fileType.
                if (openPDF)
                {
                    byte[] bytes = localReport.Render(
                            "pdf", null, out mimeType, out encoding, out extension, out streamids, out warnings);

                    DateTime dtNow = DateTime.Now;
                    // The key joins the current year, month, day, hour, minute, second and
                    // millisecond with underscores, prefixed by fileDocName or "rpt"; e.g.
                    // fileDocName "inv" gives "inv_" followed by those numbers.
                    string sessionKey = dtNow.Year + "_" + dtNow.Month + "_" + dtNow.Day + "_" + dtNow.Hour + "_" + dtNow.Minute + "_" + dtNow.Second + "_" + dtNow.Millisecond;
                    if (fileDocName != string.Empty)
                    {
                        sessionKey = fileDocName + "_" + sessionKey;
                    }
                    else
                    {
                        sessionKey = "rpt_" + sessionKey;
                    }

                    // The rendered bytes are stored in session under that key, and the report page
                    // is handed only the key through rptID.
                    this.Region.ViewControl.Page.Session[sessionKey] = bytes;
                    string target = SystemManager.RawFullWebPath + "/packages/sys/v3.0.25/ui/web/workareas/report.aspx" + "?rptID=" + sessionKey;

                    // Passing false does not end the response immediately, so the redirect raises
                    // no ThreadAbortException inside this try and the rest of the page still runs.
                    System.Web.HttpContext.Current.Response.Redirect(target, false);
                }
            }
            catch (Exception ex)
            {
                this.Region.ViewControl.Application.Log("Report Manager Exception cannot save report to file or send email", ex);
            }
        }


        /// <summary>
        /// Loads an RDLC file fully into memory so the viewer can read it after the file is closed.
        /// </summary>
        private MemoryStream GetRdl(string filePath)
        {
            string embeddedResourceFullName = filePath;

            MemoryStream memoryStream = new MemoryStream();
            System.IO.FileStream fileStream = System.IO.File.OpenRead(embeddedResourceFullName);
            // SetLength sizes the buffer and the file is read straight into GetBuffer(), so the
            // memory stream's position stays zero and no rewind is needed.
            memoryStream.SetLength(fileStream.Length);
            fileStream.Read(memoryStream.GetBuffer(), 0, (int)fileStream.Length);
            memoryStream.Flush();
            fileStream.Close();

            return memoryStream;
        }


        /// <summary>
        /// Builds a table definition from the region and the DataSet's columns and returns it ready
        /// for LoadReportDefinition.
        /// </summary>
        private MemoryStream GenerateTableRdl(DataSet dataSet)
        {
            MemoryStream memoryStream = new MemoryStream();

            SylaVan.Core.Web.Reports.Generator gen = new SylaVan.Core.Web.Reports.Generator(this.Region, dataSet);
            gen.WriteXml(memoryStream);

            // Rewind is needed because WriteXml leaves the position at the end of the written XML.
            memoryStream.Position = 0;

            return memoryStream;
        }

        /// <summary>
        /// Builds a matrix definition from field lists naming the row groups, column groups and
        /// summarized values.
        /// </summary>
        private MemoryStream GenerateMatrixRdl(List<string> allFields, List<string> rowFields, List<string> columnFields, List<string> summarizedFields)
        {
            MemoryStream memoryStream = new MemoryStream();

            SylaVan.Core.Web.Reports.Matrix.RdlGenerator gen = new SylaVan.Core.Web.Reports.Matrix.RdlGenerator();
            
            gen.AllFields = allFields;
            gen.RowFields = rowFields;
            gen.ColumnFields = columnFields;
            gen.SummarizedFields = summarizedFields;

            // Fixes the generated report width at ten inches.
            gen.WidthInches = 10;

            gen.WriteXml(memoryStream);


            memoryStream.Position = 0;

            return memoryStream;
        }

    }
}
