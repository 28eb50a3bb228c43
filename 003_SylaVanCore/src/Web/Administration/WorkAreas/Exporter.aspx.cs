/*
 * An administrator page that lists a package's exportable database objects in a grid and exports
 * them. It can export the checked objects as CSV, SQL text, XML, configuration XML or table
 * scripts, or export all data or full database scripts for a package. OnInit rejects
 * non-administrators and wires every handler, and Page_Load fills the package, separator,
 * output-type and selection lists only on the first request. Each export handler builds a fresh
 * ExportManager from the selected package and shows the exporter's returned text in lblMessage.
 * Because of this, no manager state carries over from one request to the next.
 */
using System;
using System.Data.Odbc;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Web.XGrids;
using SylaVan.Core.Exports;
using SylaVan.Core.Packages;
using SylaVan.Core.Applications;

namespace SylaVan.Core.Web.Administration.WorkAreas
{
    public class Exporter : WorkPage
    {
        protected XGrid Grid1;
        protected SqlDataSource SqlDataSource1;
        protected DropDownList ddlSelection;
        protected RadioButtonList rblPackages;
        protected RadioButtonList rblExportDataType;
        protected RadioButtonList rblCSVSeparator;
        protected TextBox tbFileSplitSize;
        protected Label lblExportFileTypes;
        protected Label lblExportDataType;
        protected Label lblCSVSeparator;
        protected Label lblLastSelection;
        protected Label lblSelection;
        protected Label lblLastSelectionTitle;
        protected Label lblMessage;
        protected Label lblTableOwner;
        protected Label lblViewOwner;
        protected Label lblStoredProcedureOwner;
        protected TextBox tbTableOwner;
        protected TextBox tbViewOwner;
        protected TextBox tbStoredProcedureOwner;
        protected Button btnExportScript;
        protected Button btnExportData;
        protected Button btnExportPackage;
        protected Button btnExport;
        protected CheckBox cbScriptDrops;
        protected CheckBox cbDropData;
        protected CheckBox cbGenerateInserts;
        protected CheckBox cbGenerateForSQL2000;

        /// <summary>
        /// Only the first-request branch of Page_Load and the handlers assign this, so on a
        /// postback it stays null until a handler runs, unless the ExportManager property was set
        /// first.
        /// </summary>
        private ExportManager exportManager;

        public ExportManager ExportManager
        {
            get { return exportManager; }
            set { exportManager = value; }
        }

        /// <summary>
        /// Runs through the Load handler wired in OnInit. The message and last-selection labels are
        /// reset on every request so earlier results do not linger. The lists are filled only on
        /// the first request and are not rebuilt on postbacks.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
            lblMessage.Text = string.Empty;
            btnExport.Text = WorkArea.Localize("LCL_BUTTONS_EXPORT"); 
            lblExportDataType.Text = WorkArea.Localize("LCL_WAV_DATABASE_EXPORT_OUTPUTTYPE");
            lblCSVSeparator.Text = WorkArea.Localize("LCL_WAV_DATABASE_EXPORT_CSVSEPARATOR");
            lblExportFileTypes.Text = WorkArea.Localize("LCL_WAV_DATABASE_EXPORT_TO");
            
            lblLastSelection.Text = string.Empty;
            lblLastSelectionTitle.Visible = false;
            if (!IsPostBack)
            {
                tbTableOwner.Text = string.Empty;
                tbViewOwner.Text =string.Empty;
                tbStoredProcedureOwner.Text = string.Empty;
            }

            if (!IsPostBack)
            {
                // With several databases, each package becomes one radio option keyed by its name.
                // In single-database mode, one option with an empty value is used, and the SQL
                // branch of btnExport_Click checks for that empty value.
                if (!DBManager.IsSingleDatabase)
                {
                    rblPackages.Items.Clear();
                    foreach (Packages.Package package in Application.PackageManager.Packages.Values)
                    {
                        ListItem item = new ListItem();
                        item.Text = package.Name;
                        item.Value = package.Name;
                        rblPackages.Items.Add(item);
                    }
                }
                else
                {
                    rblPackages.Items.Clear();
                    ListItem item = new ListItem();
                    item.Text = "Single Database";
                    item.Value = string.Empty;
                    rblPackages.Items.Add(item);
                }

                // Selects the first option; if no packages are loaded the list is empty and this
                // indexing throws.
                rblPackages.Items[0].Selected = true;

                // Built from the option just selected so that the PopulateGrid call at the end of
                // Page_Load has data objects to bind.
                exportManager = new ExportManager(this.Application, this.Application.PackageManager.GetPackage(this.rblPackages.SelectedValue));
                this.LoadCSVSeparatorList(rblCSVSeparator);
                PopulateSelections();
                PopulateOutputTypes();
            }
            // On postbacks the manager is normally still null here, so this binds only on the
            // first load; rblPackages_SelectedIndexChanged rebinds after a package change.
            PopulateGrid();
        }

        /// <summary>
        /// Appends four options, the last taking its value from the SylaVan.Exporter.CSV.Separator
        /// app setting and starting selected. It never clears the list, which is why it is called
        /// only on the first load.
        /// </summary>
        public void LoadCSVSeparatorList(RadioButtonList list)
        { 
            ListItem item = new ListItem();
            item.Text = WorkArea.Localize("LCL_CSV_SEPARATOR_COMMA");
            item.Value = ","; 
            list.Items.Add(item);
            item = new ListItem();
            item.Text = WorkArea.Localize("LCL_CSV_SEPARATOR_SEMICOMMA");
            item.Value = ";";
            list.Items.Add(item);
            item = new ListItem();
            item.Text = WorkArea.Localize("LCL_CSV_SEPARATOR_TAB");
            item.Value = "\t";
            list.Items.Add(item); 
            item = new ListItem();
            item.Text = WorkArea.Localize("LCL_CSV_SEPARATOR_DEFAULT");
            item.Value = ConfigurationManager.AppSettings["SylaVan.Exporter.CSV.Separator"];
            item.Selected = true;
            list.Items.Add(item);
        }
 
        /// <summary>
        /// Binds the grid to the manager's data objects and does nothing while no manager exists.
        /// </summary>
        public void PopulateGrid()
        {
            if(ExportManager != null)
            {
                Grid1.DataSource = ExportManager.GetDataObjects();
                Grid1.DataBind();
            }  
        }
        /// <summary>
        /// The administrator check runs before any handler is wired and before base.OnInit, so a
        /// non-administrator gets an exception and none of this page's events are hooked.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            if (!this.Application.UserManager.CurrentUser.IsAdministrator)
                throw new ApplicationException("Access denied. Only master administrator can load database export view");
            this.ddlSelection.SelectedIndexChanged += new System.EventHandler(this.ddlSelection_SelectedIndexChanged);
            this.rblPackages.SelectedIndexChanged += new System.EventHandler(this.rblPackages_SelectedIndexChanged);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnExportScript.Click += new EventHandler(btnExportScript_Click);
            this.btnExportData.Click +=new EventHandler(btnExportData_Click);
            this.btnExportPackage.Click +=new EventHandler(btnExportPackage_Click);
            this.btnExport.Click +=new EventHandler(btnExport_Click);
            base.OnInit(e);
        }

        void btnExportPackage_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Exports all data for the selected package, passing the SQL 2000 checkbox inverted as the
        /// first argument and tbTableOwner as the owner.
        /// </summary>
        void btnExportData_Click(object sender, EventArgs e)
        {
            this.exportManager = new ExportManager(this.Application, this.Application.PackageManager.GetPackage(this.rblPackages.SelectedValue));
            this.lblMessage.Text = this.ExportManager.DataExporter.ExportAllSQLData(!cbGenerateForSQL2000.Checked, cbDropData.Checked, cbGenerateInserts.Checked, tbTableOwner.Text);
        }

        /// <summary>
        /// Generates full database scripts with the same inverted flag, the drop option and the
        /// three owner text boxes.
        /// </summary>
        void btnExportScript_Click(object sender, EventArgs e)
        {
            this.exportManager = new ExportManager(this.Application, this.Application.PackageManager.GetPackage(this.rblPackages.SelectedValue));
            this.lblMessage.Text = this.ExportManager.ScriptExporter.GenerateDataBaseScripts(!cbGenerateForSQL2000.Checked, cbScriptDrops.Checked, tbTableOwner.Text, tbViewOwner.Text, tbStoredProcedureOwner.Text);
        }

        /// <summary>
        /// Rebuilds the manager for the newly chosen package and rebinds the grid to that package's
        /// objects.
        /// </summary>
        private void rblPackages_SelectedIndexChanged(object sender, EventArgs e)
        {
             
            exportManager = new ExportManager(this.Application, this.Application.PackageManager.GetPackage(this.rblPackages.SelectedValue));
            PopulateGrid();
        }

        /// <summary>
        /// Works only on the rows checked in Grid1, where cell 1 holds each object's name and cell
        /// 2 its type. The plain name list feeds the CSV, SQL and XML exporters, while the
        /// DataObject list feeds the configuration and script exporters.
        /// </summary>
        protected void btnExport_Click(object sender, System.EventArgs e)
        {
            exportManager = new ExportManager(this.Application, this.Application.PackageManager.GetPackage(this.rblPackages.SelectedValue));
            string separator = this.rblCSVSeparator.SelectedValue;
            string dataType = this.rblExportDataType.SelectedValue;
            List<string> exportList = new List<string>();
            foreach (GridViewRow row in Grid1.SelectedRows)
            {
                exportList.Add(row.Cells[1].Text);
            }
         
            List<DataObject> dataObjects = new List<DataObject>();
            foreach (GridViewRow row in Grid1.SelectedRows)
            {

                DataObject dataObject = new DataObject(ExportManager);
                dataObject.Name = row.Cells[1].Text;
                dataObject.Type =row.Cells[2].Text;
                dataObjects.Add(dataObject);
            }

            string markupLanguage = string.Empty;

            // The case labels must match the option values set in PopulateOutputTypes; an
            // unmatched value leaves lblMessage empty, since Page_Load cleared it.
            switch(dataType)
            {
                case "0":
                    this.lblMessage.Text = this.ExportManager.DataExporter.SaveTableToCSV(exportList, separator, false, false, true, null);
                    break;
                case "1":
                    int fileSplitSize;
                    // The split size must parse as an integer; text such as "abc" only sets the
                    // error message and nothing is exported. An empty package value marks
                    // single-database mode, so the system connection is used there.
                    if (!Int32.TryParse(this.tbFileSplitSize.Text, out fileSplitSize))
                        this.lblMessage.Text = "The file split size is not a number.";
                    else if (this.rblPackages.SelectedValue == string.Empty)
                        this.lblMessage.Text = this.ExportManager.DataExporter.SaveTableToSQLText(Application.PackageManager.System.DBManager.SqlConnection, exportList, separator, true, fileSplitSize);
                    else
                        this.lblMessage.Text = this.ExportManager.DataExporter.SaveTableToSQLText(Application.PackageManager.GetPackage(this.rblPackages.SelectedValue).DBManager.SqlConnection, exportList, separator, true, fileSplitSize);
                    break;
                case "2":
                    this.lblMessage.Text = this.ExportManager.DataExporter.SaveTableToXML(exportList);
                    break;
                case "3":
                    this.lblMessage.Text = "Successfully exported configurations to the following files:<BR>" + this.ExportManager.ConfigurationExporter.GenerateConfigurations(dataObjects, string.Empty);
                    break;
                case "4":
                    // Cases 4 and 5 differ only in the second argument: false for the SQL 2000
                    // option, true for SQL 2005.
                    this.lblMessage.Text = this.ExportManager.ScriptExporter.GenerateTableScripts(dataObjects, false, this.cbScriptDrops.Checked);
                    break;
                case "5":
                    this.lblMessage.Text = this.ExportManager.ScriptExporter.GenerateTableScripts(dataObjects, true, this.cbScriptDrops.Checked);
                    break;
                default:
                    break;

            }
           
            lblLastSelectionTitle.Visible = false;
            lblLastSelection.Text = string.Empty;
        }
       
        
        /// <summary>
        /// Option values "0" to "5" are the case labels btnExport_Click switches on, and CSV starts
        /// selected. Each Localize call also passes a fallback text.
        /// </summary>
        private void PopulateOutputTypes()
        { 
            ListItem item = new ListItem(); 
            item.Text = WorkArea.Localize("LCL_WAV_DATABASE_EXPORT_CSV","CSV");
            item.Value = "0";
            item.Selected = true;
            rblExportDataType.Items.Add(item);

            item = new ListItem();
            item.Text = WorkArea.Localize("LCL_WAV_DATABASE_EXPORT_SQL","SQL");
            item.Value = "1";
            item.Selected = false;
            rblExportDataType.Items.Add(item);

            item = new ListItem();
            item.Text = WorkArea.Localize("LCL_WAV_DATABASE_EXPORT_XML","XML");
            item.Value = "2";
            item.Selected = false;
            rblExportDataType.Items.Add(item);

            item = new ListItem();
            item.Text = WorkArea.Localize("LCL_WAV_DATABASE_EXPORT_CONFIGXML","Configuration XML");
            item.Value = "3";
            item.Selected = false;
            rblExportDataType.Items.Add(item);

            item = new ListItem();
            item.Text = WorkArea.Localize("LCL_WAV_DATABASE_EXPORT_SCRIPT_SQL2000", "Script to SQL 2000");
            item.Value = "4";
            item.Selected = false;
            rblExportDataType.Items.Add(item);

            item = new ListItem();
            item.Text = WorkArea.Localize("LCL_WAV_DATABASE_EXPORT_SCRIPT_SQL2005", "Script to SQL 2005");
            item.Value = "5";
            item.Selected = false;
            rblExportDataType.Items.Add(item);

            rblExportDataType.DataBind();
        }

       
        /// <summary>
        /// Option values "0" and "10" are the only ones MakeSelections acts on; the unselect-all
        /// item starts selected.
        /// </summary>
        private void PopulateSelections()
        {    
            ListItem item = new ListItem(WorkArea.Localize("LCL_BUTTONS_UNSELECTALL"));
            item.Value = "0";
            item.Selected = true;
            ddlSelection.Items.Add(item);
            item = new ListItem(WorkArea.Localize("LCL_BUTTONS_SELECTALL"));
            item.Value = "10";
            ddlSelection.Items.Add(item);
            ddlSelection.DataBind();
        }

        /// <summary>
        /// Any value other than "0" or "10" is ignored.
        /// </summary>
        private void MakeSelections(string selectedValue)
        {
            string value = selectedValue;
            switch (value)
            {
                case "0":
                    this.UnSelectAll();
                    break;
                case "10":
                    this.SelectAll();
                    break;
                
            }
        }

        private void UnSelectAll()
        { 
            Grid1.UnSelectedRows();
        }

        /// <summary>
        /// Checks rows by the name in cell 1. Any tSys name also starts with "t", so every name
        /// starting with "t" passes the first test. Among those, names starting with tSys_Errors,
        /// tSys_Logs or tSys_ApplicationUsageDetail are unchecked and the rest are checked. For
        /// example, tOrders is checked, tSys_LogsArchive is unchecked, and Orders is left as it
        /// was. Rows without a CheckRow checkbox also keep their state.
        /// </summary>
        private void SelectAll()
        {
            foreach (GridViewRow row in Grid1.Rows)
            {
                string tableName = row.Cells[1].Text;
                if (tableName.StartsWith("tSys") || tableName.StartsWith("t"))
                {
                    CheckBox check = (CheckBox)row.FindControl("CheckRow");
                    if (check != null)
                    {
                        if (tableName.StartsWith("tSys_Errors") ||
                            tableName.StartsWith("tSys_Logs") ||
                            tableName.StartsWith("tSys_ApplicationUsageDetail")
                            )
                        {
                            check.Checked = false;
                        }

                        else
                        {
                            check.Checked = true;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Shows the dropdown's current item text followed by the count, for example the text plus
        /// " (12)" for 12 records.
        /// </summary>
        private void ShowSelection(int numberOfRecords)
        {  
            lblLastSelectionTitle.Visible = true;
            lblLastSelection.Text = ddlSelection.SelectedItem.Text + " (" + numberOfRecords.ToString() + ")";        
        }

        private void ddlSelection_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            MakeSelections(((DropDownList)sender).SelectedValue);
        }
    }
}
