/*
 * Administrators use this page to read the database objects of a package and turn them into
 * configuration XML files and menu work areas. OnInit rejects users who are not administrators and
 * wires the handlers. Page_Load fills the package list on the first request, and Populate binds
 * the grid and dropdowns from the shared exportManager field. The export button writes
 * configurations for the checked grid rows. The generate button validates the form and calls
 * CreatePackageSearchManageWorkAreas, which generates files, copies them into the package folders,
 * then saves work areas, views, authorizations and en-US/pt-PT texts. lblMessage carries status
 * between these steps: Page_Load clears it, and any text set during generation marks a failure.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SylaVan.Core;
using SylaVan.Core.Exports;
using SylaVan.Core.Packages;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Web.XGrids;
using SylaVan.Data;
using SylaVan.Helpers;
using System.IO;
using System.Collections.Generic;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Packages.Modules;

namespace SylaVan.Core.Web.Administration.WorkAreas
{
    public class GenerateConfigurations : WorkPage
    {
        /// <summary>
        /// Grid of the data objects returned by ExportManager.GetDataObjects. The export handler
        /// reads the object name from cell 1 and its type from cell 2 of each selected row, so the
        /// column order must keep those positions.
        /// </summary>
        protected XGrid Grid1;
        protected SqlDataSource SqlDataSource1;
        protected RadioButtonList rblPackages;
        protected Label lblMessage;
        protected Label lblObjectName;
        protected Label lblModuleID;
        protected Label lblParentID;
        protected Label lblWorkAreaName;
        protected Label lblMenuDescription1;
        protected Label lblDescription1;
        protected Label lblMenuDescription2;
        protected Label lblDescription2;
        protected Label lblGenerateBaseWorkArea;
        protected Label lblGenerateSearchWorkArea;
        protected Label lblGenerateManageWorkArea;
        protected Label lblGenerateReportWorkArea;
        protected Label lblSetButtonStyleLink;
        protected Label lblPosition;
        protected Label lblConfigPath;
        protected DropDownList ddlObjectName;
        protected DropDownList ddlModuleID;
        protected DropDownList ddlParentID;
        protected TextBox tbWorkAreaName;
        protected TextBox tbMenuDescription1;
        protected TextBox tbDescription1;
        protected TextBox tbMenuDescription2;
        protected TextBox tbDescription2;
        /// <summary>
        /// These checkboxes are not passed as parameters. CreatePackageSearchManageWorkAreas reads
        /// them directly, both to pick which view files to copy and to pick which work areas to
        /// create.
        /// </summary>
        protected CheckBox cbGenerateBaseWorkArea;
        protected CheckBox cbGenerateSearchWorkArea;
        protected CheckBox cbGenerateManageWorkArea;
        protected CheckBox cbGenerateReportWorkArea;
        protected CheckBox cbSetButtonStyleLink;
        /// <summary>
        /// Parsed with int.Parse into the base work area's Order when not empty. Non-numeric text
        /// throws a FormatException, which the generate handler's catch block reports.
        /// </summary>
        protected TextBox tbPosition;
        /// <summary>
        /// Optional folder name. When filled, it replaces the folder derived from the object name
        /// for both the Tasks and the Views copy targets.
        /// </summary>
        protected TextBox tbConfigPath;
        protected Button btnExport;
        protected Button btnGenerateWorkAreas;

        /// <summary>
        /// On each request the page is a new instance, and this class assigns the field only in the
        /// first-load branch and in the event handlers. So the field can be unset when Populate
        /// runs during Load on a postback.
        /// </summary>
        private ExportManager exportManager;
        public ExportManager ExportManager
        {
            get { return exportManager; }
            set { exportManager = value; }
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Cleared on every request so the label shows only the current action's result. The
            // generate handler depends on this: a label still empty after generation means no
            // error text was written.
            lblMessage.Text = string.Empty;
            btnExport.Text = WorkArea.Localize("LCL_BUTTONS_CONFIGURE");
            if (!IsPostBack)
            {
                // With several databases, each package is offered by name. With a single database,
                // one entry with an empty value is shown and that empty string is passed to
                // GetPackage.
                if (!DBManager.IsSingleDatabase)
                {
                    rblPackages.Items.Clear();
                    foreach (Package package in Application.PackageManager.Packages.Values)
                    {
                        System.Web.UI.WebControls.ListItem li = new System.Web.UI.WebControls.ListItem();
                        li.Text = package.Name;
                        li.Value = package.Name;
                        rblPackages.Items.Add(li);
                    }
                }
                else
                {
                    rblPackages.Items.Clear();
                    System.Web.UI.WebControls.ListItem li = new System.Web.UI.WebControls.ListItem();
                    li.Text = "Single Database";
                    li.Value = string.Empty;
                    rblPackages.Items.Add(li);
                }
                // Selects the first entry by index, so the list needs at least one item; an empty
                // package collection makes this indexer throw.
                rblPackages.Items[0].Selected = true;
                // Builds the manager for the package just selected so that Populate below has data
                // to bind on the first request.
                exportManager = new ExportManager(Application, Application.PackageManager.GetPackage(rblPackages.SelectedValue));
            }

            // Runs on every request, postbacks included; Populate does nothing while ExportManager
            // is null.
            Populate();
        }

        /// <summary>
        /// Binds one object list to both the grid and the object dropdown, so both offer the same
        /// names. It then fills the parent dropdown with a flat list of work areas and the module
        /// dropdown with the available modules. Finally it preselects default values when they are
        /// present. Every binding is skipped while ExportManager is null.
        /// </summary>
        public void Populate()
        {
            if (ExportManager != null)
            {
                var list = ExportManager.GetDataObjects();
                Grid1.DataSource = list;
                ddlObjectName.DataSource = list;
                Grid1.DataBind();
                ddlObjectName.DataBind();

                List<WorkArea> flattenedDescriptions = new List<WorkArea>();
                // The list is passed in empty and bound right after, so its items come from this
                // call.
                Application.ModuleManager.GetFlatWorkAreaDescriptions(Application.ID, -1, 0, string.Empty, flattenedDescriptions);
                ddlParentID.DataSource = flattenedDescriptions;
                ddlParentID.DataBind();

                ddlModuleID.DataSource = Application.ModuleManager.AvailableModules;
                ddlModuleID.DataBind();


                // FindByValue returns null when no item has the value, so each default is applied
                // only when that value is in the bound list; otherwise the dropdown keeps its own
                // first selection.
                if (ddlModuleID.Items.FindByValue("0") != null)
                    ddlModuleID.Items.FindByValue("0").Selected = true;
                if (ddlParentID.Items.FindByValue("22457") != null)
                    ddlParentID.Items.FindByValue("22457").Selected = true;
            }
        }

        /// <summary>
        /// The administrator check runs before any handler is attached and before base.OnInit. A
        /// non-administrator gets an exception and the page never reaches Load or any button event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            if (!Application.UserManager.CurrentUser.IsAdministrator)
            {
                throw new ApplicationException("Access denied. Only master administrator can load database export view");
            }

            rblPackages.SelectedIndexChanged += new System.EventHandler(this.rblPackages_SelectedIndexChanged);
            // Page_Load is private and attached here by hand, so removing this line would stop the
            // package list and bindings from loading.
            this.Load += new EventHandler(this.Page_Load);
            btnExport.Click += new System.EventHandler(this.btnExport_Click);
            btnGenerateWorkAreas.Click += new System.EventHandler(this.btnGenerateWorkAreas_Click);
            base.OnInit(e);
        }

        /// <summary>
        /// Work area name, first menu description and first description are required. The
        /// second-language fields fall back to the first-language text, and the handler writes that
        /// fallback into the textboxes before generating.
        /// </summary>
        private void btnGenerateWorkAreas_Click(object sender, EventArgs e)
        {
            if (tbWorkAreaName.Text != string.Empty 
                && tbMenuDescription1.Text != string.Empty && tbDescription1.Text != string.Empty)
            {
                // The name check runs before anything is written, so a name that is already taken
                // creates no files and no records.
                bool exists = ExistsWorkAreaName(tbWorkAreaName.Text, true);
                if (exists)
                {
                    lblMessage.Text = "Workarea name already exists please choose another name.";
                }
                else
                {
                    try
                    {
                        if (tbMenuDescription2.Text == string.Empty)
                        {
                            tbMenuDescription2.Text = tbMenuDescription1.Text;
                        }

                        if (tbDescription2.Text == string.Empty)
                        {
                            tbDescription2.Text = tbDescription1.Text;
                        }


                        // Both dropdown values go through int.Parse. An empty or non-numeric
                        // selection throws here and is reported by the catch block below, before
                        // any file is touched.
                        CreatePackageSearchManageWorkAreas(
                            rblPackages.SelectedValue, ddlObjectName.SelectedValue, int.Parse(ddlModuleID.SelectedValue), int.Parse(ddlParentID.SelectedValue),
                            tbWorkAreaName.Text, tbMenuDescription1.Text, tbDescription1.Text, tbMenuDescription2.Text, tbDescription2.Text, cbSetButtonStyleLink.Checked);

                        // CreatePackageSearchManageWorkAreas reports an invalid package or object
                        // name by setting lblMessage and returning. Because Load cleared the
                        // label, an empty label here means generation ran to the end.
                        if (lblMessage.Text == string.Empty)
                        {
                            lblMessage.Text = "Successfully generated search and manage workareas. <STRONG><B>*** Please clean cache and refresh ***</B></STRONG> to view the new workareas attached to the parent workarea id " + ddlParentID.SelectedValue + ".";
                        }
                    }
                    catch (Exception ex)
                    {
                        // Every failure is logged and the full exception text is shown, so files
                        // already copied or work areas already saved before the failure stay in
                        // place.
                        LogHelper.SaveException("generate workareas", ex);
                        lblMessage.Text = "Error in generating workareas.<BR>" + ex.ToString();
                    }
                }
            }
            else
            {
                lblMessage.Text = "Cannot generate workareas. All fields must be filled.";
            }
        }

        /// <summary>
        /// Switching packages rebuilds the manager for the new package and rebinds, so the grid and
        /// object dropdown list that package's objects.
        /// </summary>
        private void rblPackages_SelectedIndexChanged(object sender, EventArgs e)
        {
            exportManager = new ExportManager(Application, Application.PackageManager.GetPackage(rblPackages.SelectedValue));
            Populate();
        }

        protected void btnExport_Click(object sender, EventArgs e)
        {
            // Rebuilt from the current radio selection, because the field may be unset on this
            // postback.
            exportManager = new ExportManager(Application, Application.PackageManager.GetPackage(rblPackages.SelectedValue));

            List<string> ids = new List<string>();
            foreach (var entry in Grid1.SelectedRows)
            {
                GridViewRow row = (GridViewRow)entry;
                ids.Add(row.Cells[1].Text);
            }

            // Each checked row becomes a DataObject bound to the current manager, named from cell
            // 1 and typed from cell 2 as the grid shows them.
            List<DataObject> selectedObjects = new List<DataObject>();

            foreach (var entry in Grid1.SelectedRows)
            {
                GridViewRow row = (GridViewRow)entry;
                DataObject dataObject = new DataObject(ExportManager);
                
                dataObject.Name = row.Cells[1].Text;
                dataObject.Type = row.Cells[2].Text;

                selectedObjects.Add(dataObject);
            }

            // The exporter's returned string is appended to the success text. Here the second
            // argument is empty, while generation passes a work area name such as ORDERS_MANAGE.
            lblMessage.Text = "Successfully exported configurations to the following files:<BR>" +
                ExportManager.ConfigurationExporter.GenerateConfigurations(selectedObjects, string.Empty);
        }

        /// <summary>
        /// Runs in two stages. First it generates configurations for one object and copies the
        /// resulting XML into the package's Tasks and Views folders, keeping the copied search,
        /// manage and report paths. Then it saves an optional base work area and up to three child
        /// work areas, each with its view and texts. An invalid package or object name sets
        /// lblMessage and returns before anything is written.
        /// </summary>
        public void CreatePackageSearchManageWorkAreas(
            string packageName, string objectName, int moduleID, int parentID, string workAreaName,
            string menuDescription1, string description1, string menuDescription2, string description2, bool setButtonStyleToLink)
        {
            Package package = Application.PackageManager.GetPackage(packageName);
            string searchConfigPath = string.Empty;
            string manageConfigPath = string.Empty;
            string reportConfigPath = string.Empty;
            // IndexOf greater than zero requires an underscore that is not the first character.
            // For example, "tbl_Order_Lines" passes, while "Orders" and "_Orders" fail. The text
            // after the first underscore, here "Order_Lines", names the folders used below.
            if (objectName.IndexOf("_") > 0 && package != null) 
            {
                exportManager = new ExportManager(Application, package);

                List<DataObject> selectedObjects = new List<DataObject>();
                DataObject dataObject = new DataObject(ExportManager);

                dataObject.Name = objectName;
                // determine view or table
                if (objectName.StartsWith("vw"))
                {
                    dataObject.Type = "view";
                }
                else
                {
                    dataObject.Type = "table";
                }
                selectedObjects.Add(dataObject);


                // manage
                string res = workAreaName.ToUpper() + "_MANAGE";

                // Set before GenerateConfigurations so the exporter applies the button style while
                // writing this run's files.
                ExportManager.ConfigurationExporter.SetButtonStyleToLink = setButtonStyleToLink;

                ExportManager.ConfigurationExporter.GenerateConfigurations(selectedObjects, res);

                // generate generic view configurations

                string filePath = ExportManager.ConfigurationPath;
                // No separator is added here, so ConfigurationPath must end with one for the
                // object folder to sit inside it. The Tasks and Views subfolders of this folder
                // are the copy sources.
                filePath += objectName.Substring(objectName.IndexOf("_") + 1); 

                string fileTasksPath = filePath + @"\Tasks";
                string fileViewsPath = filePath + @"\Views";

                string physicalTasksFilePath = string.Empty;
                // The target folder is tbConfigPath when filled, otherwise the object-name suffix.
                // The Views target below follows the same rule, so both end up under the same
                // folder name.
                if (tbConfigPath.Text != string.Empty)
                {
                    physicalTasksFilePath = package.TasksPhysicalPath + "\\" + tbConfigPath.Text;
                }
                else
                {
                    physicalTasksFilePath = package.TasksPhysicalPath + "\\" + objectName.Substring(objectName.IndexOf("_") + 1);
                }
                // Directory.CreateDirectory also creates any missing parent folders.
                if (!Directory.Exists(physicalTasksFilePath))
                {
                    Directory.CreateDirectory(physicalTasksFilePath);
                }
                // GetFiles throws DirectoryNotFoundException when the source folder is missing;
                // the caller's catch reports it. Files from all subfolders are copied flat by file
                // name, so same-named files overwrite each other, and the last one listed wins.
                // Overwrite is true, so existing target files are replaced.
                string[] fileTasksEntries = Directory.GetFiles(fileTasksPath, "*.xml", SearchOption.AllDirectories);
                foreach (string fileName in fileTasksEntries)
                {
                    FileInfo fileInfo = new FileInfo(fileName);
                    
                    string copyFileName = physicalTasksFilePath + "\\" + fileInfo.Name;
                    File.Copy(fileName, copyFileName, true);
                }

                string physicalViewsFilePath = string.Empty;
                if (tbConfigPath.Text != string.Empty)
                {
                    physicalViewsFilePath = package.ViewsPhysicalPath + "\\" +  tbConfigPath.Text;
                }
                else
                {
                    physicalViewsFilePath = package.ViewsPhysicalPath + "\\" + objectName.Substring(objectName.IndexOf("_") + 1);
                }
                if (!Directory.Exists(physicalViewsFilePath))
                {
                    Directory.CreateDirectory(physicalViewsFilePath);
                }
                // Of the view files, only search.xml, manage.xml and report.xml are copied,
                // matched case-insensitively through ToLower, and each only when its checkbox is
                // ticked. The recorded target path later becomes the view's ConfigPath; an
                // unticked or missing file leaves its path empty.
                string[] fileViewsEntries = Directory.GetFiles(fileViewsPath, "*.xml", SearchOption.AllDirectories);
                foreach (string fileName in fileViewsEntries)
                {
                    FileInfo fileInfo = new FileInfo(fileName);

                    string copyFileName = physicalViewsFilePath + "\\" + fileInfo.Name;

                    if (cbGenerateSearchWorkArea.Checked
                    && fileInfo.Name.ToLower() == "search.xml")
                    {
                        File.Copy(fileName, copyFileName, true);

                        searchConfigPath = copyFileName;
                    }

                    if (cbGenerateManageWorkArea.Checked
                        && fileInfo.Name.ToLower() == "manage.xml")
                    {
                        File.Copy(fileName, copyFileName, true);

                        manageConfigPath = copyFileName;
                    }

                    if (cbGenerateReportWorkArea.Checked
                        && fileInfo.Name.ToLower() == "report.xml")
                    {
                        File.Copy(fileName, copyFileName, true);

                        reportConfigPath = copyFileName;
                    }
                }
            }
            else
            {
                // Returns before any module lookup or save, so no work area is created. The caller
                // sees this text and does not overwrite it with its success message.
                lblMessage.Text = "Cannot generate workareas. Package or object name is invalid.";
                return;
            }

            Module module = Application.ModuleManager.GetModule(moduleID);
            // Upper-cased once, so every derived name shares the form. For example, "orders"
            // yields ORDERS, ORDERS_SEARCH, ORDERS_MANAGE and ORDERS_REPORT.
            workAreaName = workAreaName.ToUpper();
            WorkArea workArea = null;

            // The base work area hangs under the chosen parent, and its Order is taken from the
            // position box or defaults to 9999. Its title, menu and description keys are the name
            // prefixed with $, @ and #, and the same pattern is repeated for each child below.
            if (cbGenerateBaseWorkArea.Checked) 
            {
                WorkArea wa = new WorkArea(module);
                wa.ModuleID = moduleID;
                wa.TypeID = (int)WorkAreaType.WorkArea;
                wa.ParentID = parentID;
                wa.Name = workAreaName;
                if (tbPosition.Text != string.Empty)
                {
                    wa.Order = int.Parse(tbPosition.Text);
                }
                else
                {
                    wa.Order = 9999;
                }
                wa.Template.ID = -1;
                wa.TitleLocalizationKey = "$" + workAreaName;
                wa.MenuLocalizationKey = "@" + workAreaName;
                wa.DescriptionLocalizationKey = "#" + workAreaName;

                // After saving, the work area is fetched again by application ID, module name and
                // name, and later steps use only that fetched copy. Its ID becomes the parent of
                // the child work areas when the base box is ticked.
                wa.Save();

                workArea = GetWorkArea(Application.ID, module.Name, wa.Name, true);
                if (workArea != null)
                {
                    List<SylaVan.Core.Users.Authorization> auths = new List<SylaVan.Core.Users.Authorization>();
                    SylaVan.Core.Users.Role role = new SylaVan.Core.Users.Role();
                    role.ID = 0;
                    // The authorization list is replaced with a single entry for the role with ID
                    // 0, using the string "*"; each view below gets "V*" instead. The work area is
                    // then saved again to store it.
                    auths.Add(new SylaVan.Core.Users.Authorization(role, "*"));
                    workArea.Authorizations = auths;
                    workArea.Template.ID = -1;
                    workArea.Save();

                    // EN-US
                    workArea.UpdateLocalization(workArea.TitleLocalizationKey, new System.Globalization.CultureInfo("en-US"), description1);
                    workArea.UpdateLocalization(workArea.MenuLocalizationKey, new System.Globalization.CultureInfo("en-US"), menuDescription1);
                    workArea.UpdateLocalization(workArea.DescriptionLocalizationKey, new System.Globalization.CultureInfo("en-US"), description1);

                    // PT-PT
                    workArea.UpdateLocalization(workArea.TitleLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), description2);
                    workArea.UpdateLocalization(workArea.MenuLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), menuDescription2);
                    workArea.UpdateLocalization(workArea.DescriptionLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), description2);
                }
            }


            // The search work area is placed under the base work area's ID when that box is
            // ticked, and otherwise under the parent chosen in the dropdown. The manage and report
            // blocks below repeat this structure with Orders 20 and 30.
            if (cbGenerateSearchWorkArea.Checked) 
            {
                // generate search workarea and attach to base workarea we just created
                String res = workAreaName + "_SEARCH";

                WorkArea wa = new WorkArea(module);
                wa.ModuleID = moduleID;
                wa.TypeID = (int)WorkAreaType.WorkArea;
                wa.Name = res;
                if (cbGenerateBaseWorkArea.Checked)
                {
                    wa.ParentID = workArea.ID;
                }
                else
                {
                    wa.ParentID = parentID;
                }
                wa.Order = 10;
                wa.Template.ID = -1;
                wa.TitleLocalizationKey = "$" + res;
                wa.MenuLocalizationKey = "@" + res;
                wa.DescriptionLocalizationKey = "#" + res;

                wa.Save();
                WorkArea workArea2 = GetWorkArea(Application.ID, module.Name, wa.Name, true);
                if (workArea2 != null)
                {
                    List<SylaVan.Core.Users.Authorization> auths = new List<SylaVan.Core.Users.Authorization>();
                    SylaVan.Core.Users.Role role = new SylaVan.Core.Users.Role();
                    role.ID = 0;
                    auths.Add(new SylaVan.Core.Users.Authorization(role, "*"));
                    workArea2.Authorizations = auths;
                    workArea2.Template.ID = -1;
                    workArea2.Save();

                    // view

                    SylaVan.Core.Packages.Modules.Views.View v = new SylaVan.Core.Packages.Modules.Views.View(workArea2);
                    v.ViewID = 400;
                    v.WorkAreaID = workArea2.ID;
                    v.Section = WorkAreaSection.Middle;
                    v.Order = 999;
                    v.ViewTemplate = ViewTemplate.Normal;
                    v.ShowPrint = false;
                    v.ShowRequest = false;
                    v.ShowHelp = false;
                    v.ShowHelpDoc = false;
                    v.ShowConfig = false;
                    v.ShowMove = false;
                    v.ShowFooter = false;
                    List<SylaVan.Core.Users.Authorization> auths2 = new List<SylaVan.Core.Users.Authorization>();
                    SylaVan.Core.Users.Role role2 = new SylaVan.Core.Users.Role();
                    role2.ID = 0;
                    auths2.Add(new SylaVan.Core.Users.Authorization(role2, "V*"));
                    v.Authorizations = auths2;
                    v.Name = workArea2.Name;
                    v.TitleLocalizationKey = "$_" + workArea2.Name;
                    if (searchConfigPath != string.Empty)
                    {
                        v.ConfigPath = @"\" + package.Name.ToLower() + searchConfigPath.Substring(searchConfigPath.ToLower().IndexOf(@"\ui\views\")).ToLower();
                    }
                    else
                    {
                        v.ConfigPath = @"\" + package.Name.ToLower() + @"\ui\views\XXXXXXX\search.xml";
                    }
                    v.Save();

                    // EN-US
                    workArea2.UpdateLocalization(workArea2.TitleLocalizationKey, new System.Globalization.CultureInfo("en-US"), "Search " + description1);
                    workArea2.UpdateLocalization(workArea2.MenuLocalizationKey, new System.Globalization.CultureInfo("en-US"), "Search");
                    workArea2.UpdateLocalization(workArea2.DescriptionLocalizationKey, new System.Globalization.CultureInfo("en-US"), "Search " + description1);

                    // PT-PT
                    workArea2.UpdateLocalization(workArea2.TitleLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), "Search " + description2);
                    workArea2.UpdateLocalization(workArea2.MenuLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), "Procurar");
                    workArea2.UpdateLocalization(workArea2.DescriptionLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), "Search " + description2);


                    // The view's "$_" title key is localized through the work area, with a
                    // Portuguese "Procurar" prefix that differs from the work area's own
                    // Portuguese title.
                    workArea2.UpdateLocalization(v.TitleLocalizationKey, new System.Globalization.CultureInfo("en-US"), "Search " + description1);
                    workArea2.UpdateLocalization(v.TitleLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), "Procurar " + description2);

                }
            }

            // Same structure as the search block, with Order 20. Its name, NAME_MANAGE, matches
            // the name passed to GenerateConfigurations at the start of this method.
            if (cbGenerateManageWorkArea.Checked) 
            {
                // generate manage workarea and attach to base workarea we just created
                String res = workAreaName + "_MANAGE";

                WorkArea wa = new WorkArea(module);
                wa.ModuleID = moduleID;
                wa.TypeID = (int)WorkAreaType.WorkArea;
                wa.Name = res;
                if (cbGenerateBaseWorkArea.Checked)
                {
                    wa.ParentID = workArea.ID;
                }
                else
                {
                    wa.ParentID = parentID;
                }
                wa.Order = 20;
                wa.Template.ID = -1;
                wa.TitleLocalizationKey = "$" + res;
                wa.MenuLocalizationKey = "@" + res;
                wa.DescriptionLocalizationKey = "#" + res;

                wa.Save();
                WorkArea workArea2 = GetWorkArea(Application.ID, module.Name, wa.Name, true);
                if (workArea2 != null)
                {
                    List<SylaVan.Core.Users.Authorization> auths = new List<SylaVan.Core.Users.Authorization>();
                    SylaVan.Core.Users.Role role = new SylaVan.Core.Users.Role();
                    role.ID = 0;
                    auths.Add(new SylaVan.Core.Users.Authorization(role, "*"));
                    workArea2.Authorizations = auths;
                    workArea2.Template.ID = -1;
                    workArea2.Save();

                    // view

                    SylaVan.Core.Packages.Modules.Views.View v = new SylaVan.Core.Packages.Modules.Views.View(workArea2);
                    v.ViewID = 400;
                    v.WorkAreaID = workArea2.ID;
                    v.Section = WorkAreaSection.Middle;
                    v.Order = 999;
                    v.ViewTemplate = ViewTemplate.Normal;
                    v.ShowPrint = false;
                    v.ShowRequest = false;
                    v.ShowHelp = false;
                    v.ShowHelpDoc = false;
                    v.ShowConfig = false;
                    v.ShowMove = false;
                    v.ShowFooter = false;
                    List<SylaVan.Core.Users.Authorization> auths2 = new List<SylaVan.Core.Users.Authorization>();
                    SylaVan.Core.Users.Role role2 = new SylaVan.Core.Users.Role();
                    role2.ID = 0;
                    auths2.Add(new SylaVan.Core.Users.Authorization(role2, "V*"));
                    v.Authorizations = auths2;
                    v.Name = workArea2.Name;
                    v.TitleLocalizationKey = "$_" + workArea2.Name;
                    if (manageConfigPath != string.Empty)
                    {
                        v.ConfigPath = @"\" + package.Name.ToLower() + manageConfigPath.Substring(manageConfigPath.ToLower().IndexOf(@"\ui\views\")).ToLower();
                    }
                    else
                    {
                        v.ConfigPath = @"\" + package.Name.ToLower() + @"\ui\views\XXXXXXX\manage.xml";
                    }
                    v.Save();


                    // EN-US
                    workArea2.UpdateLocalization(workArea2.TitleLocalizationKey, new System.Globalization.CultureInfo("en-US"), "Manage " + description1);
                    workArea2.UpdateLocalization(workArea2.MenuLocalizationKey, new System.Globalization.CultureInfo("en-US"), "Manage");
                    workArea2.UpdateLocalization(workArea2.DescriptionLocalizationKey, new System.Globalization.CultureInfo("en-US"), "Manage " + description1);

                    // PT-PT
                    workArea2.UpdateLocalization(workArea2.TitleLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), description2);
                    workArea2.UpdateLocalization(workArea2.MenuLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), "Gerir");
                    workArea2.UpdateLocalization(workArea2.DescriptionLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), description2);

                    // The view title is "Manage " or "Gerir " followed by the matching
                    // description, stored under the view's own "$_" key.
                    workArea2.UpdateLocalization(v.TitleLocalizationKey, new System.Globalization.CultureInfo("en-US"), "Manage " + description1);
                    workArea2.UpdateLocalization(v.TitleLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), "Gerir " + description2);
                }
            }


            // Same structure again, with Order 30 and the name suffix _REPORT.
            if (cbGenerateReportWorkArea.Checked) 
            {
                // generate report workarea and attach to base workarea we just created
                String res = workAreaName + "_REPORT";

                WorkArea wa = new WorkArea(module);
                wa.ModuleID = moduleID;
                wa.TypeID = (int)WorkAreaType.WorkArea;
                wa.Name = res;
                if (cbGenerateBaseWorkArea.Checked)
                {
                    wa.ParentID = workArea.ID;
                }
                else
                {
                    wa.ParentID = parentID;
                }
                wa.Order = 30;
                wa.Template.ID = -1;
                wa.TitleLocalizationKey = "$" + res;
                wa.MenuLocalizationKey = "@" + res;
                wa.DescriptionLocalizationKey = "#" + res;

                wa.Save();
                WorkArea workArea2 = GetWorkArea(Application.ID, module.Name, wa.Name, true);
                if (workArea2 != null)
                {
                    List<SylaVan.Core.Users.Authorization> auths = new List<SylaVan.Core.Users.Authorization>();
                    SylaVan.Core.Users.Role role = new SylaVan.Core.Users.Role();
                    role.ID = 0;
                    auths.Add(new SylaVan.Core.Users.Authorization(role, "*"));
                    workArea2.Authorizations = auths;
                    workArea2.Template.ID = -1;
                    workArea2.Save();

                    // view

                    SylaVan.Core.Packages.Modules.Views.View v = new SylaVan.Core.Packages.Modules.Views.View(workArea2);
                    v.ViewID = 400;
                    v.WorkAreaID = workArea2.ID;
                    v.Section = WorkAreaSection.Middle;
                    v.Order = 999;
                    v.ViewTemplate = ViewTemplate.Normal;
                    v.ShowPrint = false;
                    v.ShowRequest = false;
                    v.ShowHelp = false;
                    v.ShowHelpDoc = false;
                    v.ShowConfig = false;
                    v.ShowMove = false;
                    v.ShowFooter = false;
                    List<SylaVan.Core.Users.Authorization> auths2 = new List<SylaVan.Core.Users.Authorization>();
                    SylaVan.Core.Users.Role role2 = new SylaVan.Core.Users.Role();
                    role2.ID = 0;
                    auths2.Add(new SylaVan.Core.Users.Authorization(role2, "V*"));
                    v.Authorizations = auths2;
                    v.Name = workArea2.Name;
                    v.TitleLocalizationKey = "$_" + workArea2.Name;
                    if (reportConfigPath != string.Empty)
                    {
                        // Built from the copied report.xml path by the same rule as the search and
                        // manage paths.
                        v.ConfigPath = @"\" + package.Name.ToLower() + reportConfigPath.Substring(reportConfigPath.ToLower().IndexOf(@"\ui\views\")).ToLower();
                    }
                    else
                    {
                        v.ConfigPath = @"\" + package.Name.ToLower() + @"\ui\views\XXXXXXX\report.xml";
                    }
                    v.Save();


                    // EN-US
                    workArea2.UpdateLocalization(workArea2.TitleLocalizationKey, new System.Globalization.CultureInfo("en-US"), "Report " + description1);
                    workArea2.UpdateLocalization(workArea2.MenuLocalizationKey, new System.Globalization.CultureInfo("en-US"), "Report");
                    workArea2.UpdateLocalization(workArea2.DescriptionLocalizationKey, new System.Globalization.CultureInfo("en-US"), "Report " + description1);

                    // PT-PT
                    workArea2.UpdateLocalization(workArea2.TitleLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), description2);
                    workArea2.UpdateLocalization(workArea2.MenuLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), "Relatório");
                    workArea2.UpdateLocalization(workArea2.DescriptionLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), description2);

                    // The view title is "Report " or "Relatório " followed by the matching
                    // description, stored under the view's "$_" key.
                    workArea2.UpdateLocalization(v.TitleLocalizationKey, new System.Globalization.CultureInfo("en-US"), "Report " + description1);
                    workArea2.UpdateLocalization(v.TitleLocalizationKey, new System.Globalization.CultureInfo("pt-PT"), "Relatório " + description2);

                }
            }
        }

    }
}
