/*
 * Hosts a Windows Forms design surface inside a docked tool window, where a view file is edited as
 * regions and fields dragged from a toolbox. The constructor builds the surface, registers
 * services, creates a fixed root form holding a RegionContainer, and hooks component-added and
 * selection-changed events. LoadView reads the XML file and deserializes it into an Application
 * object through the SelectedDocument setter, removes existing regions, and rebuilds region and
 * field components from the first view. SaveView serializes the same object back through the
 * SelectedDocument getter and writes it to ActiveDocPath. The loadingComponents flag keeps the
 * component-added handler from giving file-loaded components empty schema data.
 */
namespace SylaVan.Explorer.Designer.WorkAreas.Views
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Xml;

    using ICSharpCode.TextEditor.Document;
    using WeifenLuo.WinFormsUI.Docking;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.IO;
    using System.Xml.Xsl;
    using System.Windows.Forms.Design.Behavior;
    using SylaVan.Core.Explorer;
    using SylaVan.Explorer.Docking;
    using SylaVan.Explorer.Designer.Editor;

    using SylaVan.Explorer.Designer.WorkAreas.Schema;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Regions;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields;    
    using SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Grids;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Searchs;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Operations;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Forms;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Reports;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Texts;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Dates;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Booleans;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Ints;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Decimals;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Percentages;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Currencies;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Emails;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Htmls;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Passwords;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Lists;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Trees;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Views;
    using SylaVan.Explorer.Designer.WorkAreas.Views.Fields.ContentEditors;

    using Application = SylaVan.Explorer.Designer.WorkAreas.Schema.Application;
    using View = SylaVan.Explorer.Designer.WorkAreas.Schema.View;
    using Region = SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Region;
    using Field = SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Field;
    using FieldView = SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Views.FieldView;

    /// <summary>
    /// The tool window also looks up schema documentation and keeps the open text document's
    /// selection in step with the selected field.
    /// </summary>
    public class ViewDesigner: ToolWindow
    {
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.Design.DesignSurface designSurface = null;
        private System.Windows.Forms.Control designView = null;
        private System.ComponentModel.Design.IDesignerHost designerHost = null;
        /// <summary>
        /// Owning designer, which supplies the shared properties window, the explorer settings, the
        /// status line and access to the open text documents.
        /// </summary>
        private Designer designer = null;
        /// <summary>
        /// Object model of the loaded file; both loading and saving pass through it.
        /// </summary>
        private Application selectedObject = null;
        private XmlSchemaCompletionData schemaData = null;
        /// <summary>
        /// Holds the last document assigned or built; the getter rebuilds it on every read.
        /// </summary>
        private XmlDocument selectedDocument = null;
        private System.ComponentModel.Design.IServiceContainer serviceContainer = null;
        private System.Windows.Forms.Form designForm = null;
        private RegionContainer regionContainer = null;
        /// <summary>
        /// Path of the view file; LoadView, SaveView and the field-selection lookup in the text
        /// document all use it.
        /// </summary>
        private string activeDocPath = null;
        /// <summary>
        /// Set only while LoadComponents runs, so that componentChangeService_ComponentAdded leaves
        /// alone the components built from the file, which are initialized with their own schema
        /// data.
        /// </summary>
        private bool loadingComponents = false;

        private System.Windows.Forms.SplitContainer splitContainerMain;
        private XToolbox xtoolbox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a split container with the toolbox filling the left panel and three categories
        /// whose texts match the category names used by PopulateToolBox; the right panel receives
        /// the design view in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            IP.Components.Toolbox.Tab tab1 = new IP.Components.Toolbox.Tab();
            IP.Components.Toolbox.Tab tab2 = new IP.Components.Toolbox.Tab();
            IP.Components.Toolbox.Tab tab3 = new IP.Components.Toolbox.Tab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewDesigner));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.xtoolbox1 = new XToolbox();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(3, 3);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.xtoolbox1);
            this.splitContainerMain.Size = new System.Drawing.Size(949, 589);
            this.splitContainerMain.SplitterDistance = 219;
            this.splitContainerMain.TabIndex = 12;
            // 
            // xtoolbox1
            // 
            this.xtoolbox1.AllowDrop = true;
            tab1.AllowDelete = false;
            tab1.Opened = true;
            tab1.Tag = null;
            tab1.Text = "Regions";
            tab2.Opened = true;
            tab2.Tag = null;
            tab2.Text = "Fields";
            tab3.Opened = true;
            tab3.Tag = null;
            tab3.Text = "Operations";
            this.xtoolbox1.Categories.AddRange(new IP.Components.Toolbox.Tab[] {
            tab1,
            tab2,
            tab3});
            this.xtoolbox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtoolbox1.Location = new System.Drawing.Point(0, 0);
            this.xtoolbox1.Name = "xtoolbox1";
            this.xtoolbox1.SelectedCategory = "";
            this.xtoolbox1.Size = new System.Drawing.Size(219, 589);
            this.xtoolbox1.TabIndex = 12;
            this.xtoolbox1.Text = "ToolBox";
            // 
            // ViewDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 595);
            this.Controls.Add(this.splitContainerMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ViewDesigner";
            this.TabText = "View Designer";
            this.Text = "View Designer";
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region Properties
        public Designer Designer
        {
            get { return designer; }
        }

        public Application SelectedObject
        {
            set { selectedObject = value; }
            get { return selectedObject; }
        }

        public XmlSchemaCompletionData SchemaData
        {
            set { schemaData = value; }
            get { return schemaData; }
        }

        /// <summary>
        /// Finds the element by local name with an empty namespace, then its attribute, and returns
        /// the attribute annotation's documentation text. If either lookup fails, the result is
        /// string.Empty. SchemaData is assigned in the constructor and must not be null when this
        /// is called.
        /// </summary>
        public string GetDocumentation(string elementName, string attributeName)
        {
            string documentation = string.Empty;
            XmlSchemaElement element;
            XmlSchemaAttribute attribute;

            element = SchemaData.FindElement(new QualifiedName(elementName, string.Empty));
            if (element != null)
            {
                attribute = SchemaData.FindAttribute(element, attributeName);
                if (attribute != null)
                {
                    documentation = SchemaData.GetDocumentation(attribute.Annotation);
                }
            }

            return documentation;
        }

        public XmlDocument SelectedDocument
        {
            // Each read serializes SelectedObject to indented XML and parses that into a new
            // XmlDocument, so the result is a snapshot. Edits made to the returned document do not
            // reach SelectedObject until it is assigned back.
            get
            {
                StringWriter stringWriter = new StringWriter();
                try
                {
                    XmlSerializer serializer = new XmlSerializer(SelectedObject.GetType());
                    using (XmlTextWriter writer = new XmlTextWriter(stringWriter))
                    {
                        writer.Formatting = System.Xml.Formatting.Indented;
                        serializer.Serialize(writer, SelectedObject);
                    }
                }
                catch (System.Exception ex)
                {
                    // A serialization error is only shown to the user, and the method still goes
                    // on to parse the text written so far.
                    MessageBox.Show(ex.ToString());
                }

                selectedDocument = new XmlDocument();
                selectedDocument.LoadXml(stringWriter.ToString());
                return selectedDocument;
            }
            set
            {
                selectedDocument = value;
                if (selectedDocument == null)
                {
                    SelectedObject = null;
                }
                else
                {
                    // A placeholder Application is created only to give XmlSerializer a type. On
                    // success the deserialized object replaces it.
                    if (SelectedObject == null)
                    {
                        SelectedObject = new Application();
                    }

                    object tempApplication = null;
                    try
                    {
                        // Deserializes from the document's OuterXml. Assigning null clears the
                        // object model instead.
                        XmlSerializer serializer = new XmlSerializer(SelectedObject.GetType());
                        using (StringReader stringReader = new StringReader(selectedDocument.OuterXml))
                        {
                            tempApplication = serializer.Deserialize(stringReader);
                        }
                    }
                    catch (System.Exception)
                    {
                        SelectedObject = null;
                        throw;
                    }

                    // When the document does not deserialize, SelectedObject is cleared and the
                    // exception is passed on to the caller.
                    if (tempApplication != null)
                    {
                        // If the serializer returns null, the existing or placeholder object stays
                        // in place.
                        SelectedObject = (Application)tempApplication;
                    }
                }
            }
        }

        public DesignSurface DesignSurface
        {
            set { designSurface = value; }
            get { return designSurface; }
        }

        public System.Windows.Forms.Control DesignView
        {
            get { return designView; }
            set { designView = value; }
        }

        public IDesignerHost DesignerHost
        {
            set { designerHost = value; }
            get { return designerHost; }
        }

        public System.ComponentModel.Design.IServiceContainer ServiceContainer
        {
            get { return serviceContainer; }
            set { serviceContainer = value; }
        }

        public System.Windows.Forms.Form DesignForm
        {
            get { return designForm; }
            set { designForm = value; }
        }

        public RegionContainer RegionContainer
        {
            get { return regionContainer; }
            set { regionContainer = value; }
        }

        /// <summary>
        /// This is the grid of the designer's shared properties window, not one owned by this tool
        /// window.
        /// </summary>
        public PropertyGrid PropertyGrid
        {
            get { return Designer.WindowProperties.PropertyGrid; }
        }

        public string ActiveDocPath
        {
            get { return activeDocPath; }
            set { activeDocPath = value; }
        }

        #endregion

        #region Constructors
        public ViewDesigner(Designer designer)
        {
            this.designer = designer;
            // InitializeComponent must run first, because xtoolbox1 is used below when the toolbox
            // service is registered.
            InitializeComponent();

            this.HideOnClose = true;

            // Loads the schema used by GetDocumentation from the path in the explorer settings.
            schemaData = new XmlSchemaCompletionData(Designer.Explorer.Settings.ApplicationSchemaPhysicalPath);
            designSurface = new DesignSurface();
            // The toolbox, name-creation and option services are added before any component is
            // created, so components created through the host can use them.
            serviceContainer = designSurface.GetService(typeof(IServiceContainer)) as IServiceContainer;
            serviceContainer.AddService(typeof(IToolboxService), xtoolbox1.Service);
            serviceContainer.AddService(typeof(INameCreationService), new NameCreationService());
            serviceContainer.AddService(typeof(DesignerOptionService), new ViewDesignerOptionService());
            
            designerHost = designSurface.GetService(typeof(IDesignerHost)) as IDesignerHost;
            // The first component created through the host becomes the root component. This form
            // is the design-time canvas, with its borders, caption and control box removed.
            designForm = (System.Windows.Forms.Form)designerHost.CreateComponent(typeof(System.Windows.Forms.Form));
            designForm.Dock = DockStyle.Fill;
            designForm.MaximizeBox = false;
            designForm.MinimizeBox = false;
            designForm.ShowIcon = false;
            designForm.FormBorderStyle = FormBorderStyle.FixedSingle;
            designForm.Text = string.Empty;
            designForm.ControlBox = false;
            // The menu command service is added only after the form exists, because it takes the
            // form and the surface.
            serviceContainer.AddService(typeof(IMenuCommandService), new ViewDesignerMenuCommandService(designForm, designSurface));

            // The container is created through the host, so it is sited and designable. Regions
            // from the file are added to it in LoadComponents.
            regionContainer = (RegionContainer)designerHost.CreateComponent(typeof(RegionContainer));
            regionContainer.Dock = DockStyle.Fill;
            designForm.Controls.Add(regionContainer);

            IComponentChangeService componentChangeService = (IComponentChangeService)designSurface.GetService(typeof(IComponentChangeService));
            // These handlers are attached after the form and container exist, so creating those
            // two does not go through componentChangeService_ComponentAdded.
            componentChangeService.ComponentAdded += new ComponentEventHandler(componentChangeService_ComponentAdded);

            ISelectionService selectionService = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
            selectionService.SelectionChanged += new EventHandler(selectionService_SelectionChanged);

            // View is read only once the root form exists, because the surface needs a root
            // component to build its view. It is then placed in the right-hand panel.
            designView = designSurface.View as System.Windows.Forms.Control;
            designView.Dock = DockStyle.Fill;
            designView.Parent = splitContainerMain.Panel2;

            PopulateToolBox();
            FormKeyHandler.Insert(designSurface);

            PropertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(PropertyGrid_PropertyValueChanged);
            // Sets the sort mode on the shared grid after subscribing to its value changes.
            PropertyGrid.PropertySort = PropertySort.CategorizedAlphabetical;
        }

        void PropertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
        }

        #endregion

        #region Component designing
        protected override void OnLoad(EventArgs e)
        {            
            base.OnLoad(e);
        }

        /// <summary>
        /// Gives newly added components, such as those dropped from the toolbox, empty schema data.
        /// The case is chosen from the lowercased type name: RegionGrid becomes "regiongrid" and
        /// takes the region branch, FieldView becomes "fieldview" and takes the field branch.
        /// Operation matches neither branch and is not initialized here. RegionContainer and
        /// FieldContainer are excluded by name.
        /// </summary>
        private void componentChangeService_ComponentAdded(object sender, ComponentEventArgs e)
        {
            if (!loadingComponents)
            {
                string typeName = e.Component.GetType().Name.ToLower();

                if (typeName.StartsWith("region") && typeName != "regioncontainer")
                {
                    Region region = (Region)e.Component;
                    Schema.Region fieldData = new Schema.Region();
                    region.Initialize(this, fieldData);
                }
                else if (typeName.StartsWith("field") && typeName != "fieldcontainer")
                {
                    Field field = (Field)e.Component;
                    Schema.Field fieldData = new Schema.Field();
                    field.Initialize(this, fieldData);
                }
            }
        }

        private void selectionService_SelectionChanged(object sender, EventArgs e)
        {
            UpdatePropertyGrid((ISelectionService)sender);
        }

        /// <summary>
        /// Only the first selected component is used, and the grid shows its PropertyBag rather
        /// than the control itself. An empty selection leaves the grid's object unchanged, and any
        /// other selected type clears it.
        /// </summary>
        private void UpdatePropertyGrid(ISelectionService selectionService)
        {
            ICollection objects = selectionService.GetSelectedComponents();
            object[] components = new object[objects.Count];
            objects.CopyTo(components, 0);

            if (objects.Count > 0)
            {
                IComponent c = (IComponent)components[0];
                string typeName = c.GetType().Name.ToLower();

                if (typeName.StartsWith("region") && typeName != "regioncontainer")
                {
                    Region region = (Region)c;
                    PropertyGrid.SelectedObject = region.PropertyBag;
                }
                else if (typeName.StartsWith("field") && typeName != "fieldcontainer")
                {
                    Field field = (Field)c;                 
                    PropertyGrid.SelectedObject = field.PropertyBag;
                    // Looks up this field's tag in the open text document to select its ID there.
                    // For the ID Name, the tag is Field ID="Name" (15 characters). A match at
                    // index 120 selects from 129, just past the 9 characters of Field ID=, to 135.
                    string startTag = "Field ID=\"" + field.FieldData.ID + "\"";

                    // If the document for ActiveDocPath cannot be obtained, only the property grid
                    // is updated.
                    WindowDoc doc = Designer.LoadDoc(ActiveDocPath, false, TextType.Unknown); 
                    if (doc != null)
                    {
                        int fieldIndex = doc.EditorControl.Text.IndexOf(startTag);

                        if (fieldIndex > 0)
                        {
                            EditorControl.SelectText(doc.EditorControl, fieldIndex + 9, fieldIndex + startTag.Length);
                        }
                    }
                }
                else
                {
                    PropertyGrid.SelectedObject = null;
                }
            }
        }

        #endregion

        #region Drag & Drop
        /// <summary>
        /// Registers one toolbox item per region, field and operation type under the category texts
        /// created in InitializeComponent. The field types here are the same ones LoadComponents
        /// creates from the file's field types.
        /// </summary>
        private void PopulateToolBox()
        {

			// Regions
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(RegionSearch)), "Regions", "Search");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(RegionForm)), "Regions", "Form");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(RegionGrid)), "Regions", "Grid");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(RegionReport)), "Regions", "Report");

            // Fields
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(FieldText)), "Fields", "Text");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(FieldDate)), "Fields", "Date");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(FieldBoolean)), "Fields", "Boolean");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(FieldInt)), "Fields", "Int");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(FieldDecimal)), "Fields", "Decimal");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(FieldPercentage)), "Fields", "Percentage");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(FieldCurrency)), "Fields", "Currency");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(FieldEmail)), "Fields", "Email");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(FieldHtml)), "Fields", "Html");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(FieldPassword)), "Fields", "Password");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(FieldList)), "Fields", "List");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(FieldTree)), "Fields", "Tree");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(FieldView)), "Fields", "Sub View");
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(FieldContentEditor)), "Fields", "Editor");

            // Operations
            xtoolbox1.AddToolboxItem(new ToolboxItem(typeof(Operation)), "Operations", "Operation");      
        }
        #endregion

        /// <summary>
        /// Destroys every host component whose lowercased type name starts with "region", except
        /// the container, so that a new file can be loaded. The root form and RegionContainer
        /// remain.
        /// </summary>
        private void CleanView()
        {            
            foreach (IComponent component in DesignerHost.Container.Components)
            {
                if (component.GetType().Name.ToLower().StartsWith("region") && !component.GetType().Name.ToLower().StartsWith("regioncontainer"))
                {
                    DesignerHost.DestroyComponent(component);
                }
            }
        }

        /// <summary>
        /// ActiveDocPath is set even when the argument is null or empty, in which case nothing is
        /// loaded.
        /// </summary>
        public void LoadView(string docPath)
        {
            ActiveDocPath = docPath;
            if (ActiveDocPath != string.Empty && ActiveDocPath != null)
            {
                // Old regions are removed before parsing. If the file fails to load or
                // deserialize, the exception leaves this method with the old regions already gone
                // and LoadComponents not run.
                CleanView();
                XmlDocument viewDoc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                viewDoc.XmlResolver = null;
                viewDoc.Load(ActiveDocPath);
                SelectedDocument = viewDoc;
                LoadComponents();

                Designer.SetStatus("View designer loaded from " + ActiveDocPath);
            }
        }

        /// <summary>
        /// Writes only when a path is set and the file already exists. A missing file is reported
        /// and nothing is written.
        /// </summary>
        public void SaveView()
        {
            if (ActiveDocPath != string.Empty && ActiveDocPath != null)
            {
                if (File.Exists(ActiveDocPath))
                {
                    bool canSave = true;
                    
                    // For a read-only file, the user is asked first. Agreeing resets the
                    // attributes to Normal, which also drops any other attributes on the file.
                    if ((File.GetAttributes(ActiveDocPath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        canSave = MessageBox.Show("File is read only. Overwrite ?", string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes;
                        if (canSave)
                        {
                            File.SetAttributes(ActiveDocPath, FileAttributes.Normal);
                        }
                    }

                    if (canSave)
                    {
                        // Serializes the current object model through the getter and writes it as
                        // indented UTF-8.
                        XmlDocument xmlDoc = SelectedDocument;
                        XmlTextWriter writer = new XmlTextWriter(ActiveDocPath, System.Text.Encoding.UTF8);
                        writer.Formatting = System.Xml.Formatting.Indented;
                        xmlDoc.Save(writer);
                        writer.Close();

                        Designer.SetStatus("View designer saved to " + ActiveDocPath);
                        // Then calls Designer.LoadDoc for the same path, the same call
                        // UpdatePropertyGrid uses to reach the text document.
                        Designer.LoadDoc(ActiveDocPath, false, TextType.Unknown); 
                    }
                }
                else
                {
                    MessageBox.Show(ActiveDocPath + " does not exist. cannot save.");
                }
            }
        }

        /// <summary>
        /// Builds designer components for the first view only, and returns early when there is no
        /// object model or no views. The finally block clears loadingComponents even when creation
        /// or layout throws.
        /// </summary>
        private void LoadComponents()
        {
            if (SelectedObject == null || SelectedObject.Views == null || SelectedObject.Views.Length == 0) return;

            loadingComponents = true;
            try
            {

            View view = SelectedObject.Views[0];

            Region regionComponent;
            foreach (Schema.Region region in view.Regions)
            {
                regionComponent = null;
                // A region whose RegionID is not one of the four handled values gets no component,
                // and its fields are skipped as well.
                switch (region.RegionID)
                { 
                    case LinkTargetRegionID.Search1:
                        regionComponent = (RegionSearch)DesignerHost.CreateComponent(typeof(RegionSearch));
                        break;
                    case LinkTargetRegionID.Form1:
                        regionComponent = (RegionForm)DesignerHost.CreateComponent(typeof(RegionForm));
                        break;
                    case LinkTargetRegionID.Grid1:
                        regionComponent = (RegionGrid)DesignerHost.CreateComponent(typeof(RegionGrid));
                        break;
                    case LinkTargetRegionID.Report1:
                        regionComponent = (RegionReport)DesignerHost.CreateComponent(typeof(RegionReport));
                        break;
                    default:
                        break;
                }

                if (regionComponent != null)
                {
                    // Each region is initialized with its file data and placed in the container
                    // before its fields are added to it.
                    regionComponent.Initialize(this, region);
                    RegionContainer.Controls.Add(regionComponent);

                    List<Field> fields = new List<Field>();
                    Field fieldComponent;
                    foreach (Schema.Field field in region.Fields.Field)
                    {
                        fieldComponent = null;
                        // Any field type not listed falls back to FieldText, and shortdate and
                        // longdate both map to FieldDate.
                        switch (field.Type)
                        { 
                            case LookupColumnType.boolean:
                                fieldComponent = (FieldBoolean)DesignerHost.CreateComponent(typeof(FieldBoolean));
                                break;
                            case LookupColumnType.contenteditor:
                                fieldComponent = (FieldContentEditor)DesignerHost.CreateComponent(typeof(FieldContentEditor));
                                break;
                            case LookupColumnType.currency:
                                fieldComponent = (FieldCurrency)DesignerHost.CreateComponent(typeof(FieldCurrency));
                                break;
                            case LookupColumnType.@decimal:
                                fieldComponent = (FieldDecimal)DesignerHost.CreateComponent(typeof(FieldDecimal));
                                break;
                            case LookupColumnType.email:
                                fieldComponent = (FieldEmail)DesignerHost.CreateComponent(typeof(FieldEmail));
                                break;
                            case LookupColumnType.html:
                                fieldComponent = (FieldHtml)DesignerHost.CreateComponent(typeof(FieldHtml));
                                break;
                            case LookupColumnType.@int:
                                fieldComponent = (FieldInt)DesignerHost.CreateComponent(typeof(FieldInt));
                                break;
                            case LookupColumnType.list:
                                fieldComponent = (FieldList)DesignerHost.CreateComponent(typeof(FieldList));
                                break;
                            case LookupColumnType.shortdate:
                            case LookupColumnType.longdate:
                                fieldComponent = (FieldDate)DesignerHost.CreateComponent(typeof(FieldDate));
                                break;
                            case LookupColumnType.password:
                                fieldComponent = (FieldPassword)DesignerHost.CreateComponent(typeof(FieldPassword));
                                break;
                            case LookupColumnType.percentage:
                                fieldComponent = (FieldPercentage)DesignerHost.CreateComponent(typeof(FieldPercentage));
                                break;
                            case LookupColumnType.tree:
                                fieldComponent = (FieldTree)DesignerHost.CreateComponent(typeof(FieldTree));
                                break;
                            case LookupColumnType.view:
                                fieldComponent = (FieldView)DesignerHost.CreateComponent(typeof(FieldView));
                                break;
                            default:
                                fieldComponent = (FieldText)DesignerHost.CreateComponent(typeof(FieldText));
                                break;
                        }

                        if (fieldComponent != null)
                        {
                            fieldComponent.Initialize(this, field);
                            regionComponent.Controls.Add(fieldComponent);
                            fields.Add(fieldComponent);
                        }
                    }

                    // The fields are placed in Order order, not in file order.
                    fields.Sort(new FieldComparer());

                    // i counts the fields already placed, y is the offset within a row (+100 per
                    // field), and position is the row offset (+40 per row). With the default 6
                    // columns, fields one to six get y values 10, 110 and so on up to 510 at
                    // position 10. After the sixth, i is 6 and 6 % 6 is 0, so the seventh field
                    // starts at y 10 with position 50.
                    int i = 0;
                    int y = 10;
                    int position = 10;
                    foreach (Field obj in fields)
                    {
                        fieldComponent = obj;

                        fieldComponent.SetScreenPositions(i, y, position);
                        i++;
                        bool newLine = false;

                        // NewLine is honored only when NewLineSpecified is set. It ends the row
                        // after this field, not before it.
                        if (fieldComponent.FieldData.Style != null && fieldComponent.FieldData.Style.Table != null && fieldComponent.FieldData.Style.Table.NewLineSpecified)
                        {
                            newLine = fieldComponent.FieldData.Style.Table.NewLine;
                        }

                        // Each field's own Columns value decides whether the row breaks after it.
                        // Text that is not an integer makes int.Parse throw a FormatException, and
                        // "0" makes the decimal modulo throw a DivideByZeroException.
                        int columns = 6;
                        if (fieldComponent.FieldData.Style != null && fieldComponent.FieldData.Style.Table != null && fieldComponent.FieldData.Style.Table.Columns != null)
                        {
                            columns = int.Parse(fieldComponent.FieldData.Style.Table.Columns);
                        }

                        if ((Convert.ToDecimal(i) % columns == 0 && i > 0) || newLine)
                        {
                            y = 10;
                            position += 40;
                        }
                        else
                        {
                            y += 100;
                        }
                    }
                }
            }

            }
            finally
            {
                loadingComponents = false;
            }
        }

        /// <summary>
        /// Orders fields by their Order text parsed as an integer. An Order that is missing or not
        /// integer text counts as 0. Equal orders compare as equal, and List.Sort does not keep the
        /// file order of equal items.
        /// </summary>
        private class FieldComparer : IComparer<Field>
        {
            /// <summary>
            /// The parsed values are compared numerically, so Orders "2" and "10" put "2" first,
            /// where a text comparison would put "10" first.
            /// </summary>
            int IComparer<Field>.Compare(Field fieldDataX, Field fieldDataY)
            {
                int x;
                int y;
                int.TryParse(fieldDataX.FieldData.Order, out x);
                int.TryParse(fieldDataY.FieldData.Order, out y);
                if (x == y) 
                    return 0; 
                else if (x < y) 
                    return -1; 
                else 
                    return 1;
            }
        }
    }
}

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Grids
{
    using System.Windows.Forms;
    using System.Windows.Forms.Design.Behavior;

    #region Classes
    /// <summary>
    /// Both overrides only pass the drag events to the base Behavior, so drops and drag
    /// continuation over a grid region's glyphs keep the default handling.
    /// </summary>
    public class RegionGridBehavior: Behavior
    {
		public override void OnDragDrop(Glyph g, DragEventArgs e)
        {
            base.OnDragDrop(g, e);
        }

        public override void OnQueryContinueDrag(Glyph g, QueryContinueDragEventArgs e)
        {
            base.OnQueryContinueDrag(g, e);
        }
    }

	#endregion
}
