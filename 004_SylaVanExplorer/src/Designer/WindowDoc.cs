/*
 * Hosts one editable text document as a dockable tab inside the designer. The constructor wires
 * the editor to the explorer and document type, and LoadDoc then reads a file, sets folding and
 * the tab icon, and can also hand view documents to the view designer. Saving validates Task, View
 * and Workflow text against a schema path taken from the explorer settings. It then asks before
 * overwriting or clearing read-only files, and for task documents it warns when the engine
 * settings loaded from the default connection have compilation or validation turned off. The
 * context-menu handlers map to these operations, and closing the window removes its entry from the
 * designer's document list, keyed by file name.
 */
#region Using directives

using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ICSharpCode.TextEditor.Document;
using SylaVan.Core.Configuration;
using SylaVan.Core.Explorer;
using SylaVan.Data;
using SylaVan.Helpers;
using SylaVan.Explorer.Designer.Editor;
using SylaVan.Explorer.Engines;
using SylaVan.Explorer.Properties;

#endregion

namespace SylaVan.Explorer.Designer
{
    public partial class WindowDoc : DockContent
    {
        /// <summary>
        /// Owning designer, used for settings, status text, the view designer, the document list
        /// and the dock panel; every handler below assumes it is set.
        /// </summary>
        Designer designer = null;
        bool loadViewDesigner = false;
        /// <summary>
        /// Decides folding, the tab icon, which schema validates the text and whether the task
        /// engine checks run on save.
        /// </summary>
        TextType docType = TextType.None;

        public Designer Designer
        {
            get { return designer; }
            set { designer = value; }
        }

        public bool LoadViewDesigner
        {
            get { return loadViewDesigner; }
            set { loadViewDesigner = value; }
        }

        public TextType DocType
        {
            get { return docType; }
            set { docType = value; }
        }

        /// <summary>
        /// Takes the document type before InitializeComponent, so the field is ready before any
        /// editor setup.
        /// </summary>
        public WindowDoc(Designer designer, TextType docType)
        {
            this.docType = docType;

            InitializeComponent();

            // This must follow InitializeComponent, because editorControl only exists after it; it
            // reads the Explorer from the parameter because the designer field is assigned just
            // after.
            EditorControl.Initialize(designer.Explorer, docType);
            
            this.designer = designer;

            // The close handler keeps the designer's document list in step with the open tabs.
            this.FormClosed += new FormClosedEventHandler(WindowDoc_FormClosed);
        }

        /// <summary>
        /// Loads the document to the editor control
        /// </summary>
        public void LoadDoc(string docPath, bool loadViewDesigner)
        {
            // With an empty path nothing is loaded and the icon and tab text from the designer
            // stay in place.
            if (docPath != string.Empty)
            {

                              
                this.EditorControl.LoadFile(docPath, false, true);

                //update foldings on document load
                if (this.DocType == TextType.XmlDoc || this.DocType == TextType.ViewDoc || this.DocType == TextType.WorkflowDoc || this.DocType == TextType.TaskDoc)
                {
                    // Foldings are recomputed only for XML-based document types once the text is
                    // in the buffer; other types get none.
                    this.EditorControl.Document.FoldingManager.UpdateFoldings(string.Empty, null);

                    if (loadViewDesigner)
                    {
                        //Load view in view Designer
                        if (this.DocType == TextType.ViewDoc)
                        {
                            // A view is sent to the view designer only when the caller asks for
                            // it, the document is a ViewDoc and that panel is not hidden; it is
                            // activated only if it is not already active.
                            if (!this.Designer.ViewDesigner.IsHidden)
                            {
                                //load doc in view designer
                                this.Designer.ViewDesigner.LoadView(docPath);

                                //activate the first tab in the view designer
                                if (!this.Designer.ViewDesigner.IsActivated)
                                {
                                    this.Designer.ViewDesigner.Activate();
                                }
                            }
                        }
                    }
                }


                //file icon
                switch (this.DocType)
                {
                    // Any type not listed here, including None, falls to the generic document
                    // icon.
                    case TextType.XmlDoc:
                        this.Icon = Resources.XmlDocIcon;
                        break;
                    case TextType.ViewDoc:
                        this.Icon = Resources.ViewTextIcon;
                        break;
                    case TextType.WorkflowDoc:
                        this.Icon = Resources.WorkFlowIcon;
                        break;
                    case TextType.TaskDoc:
                        this.Icon = Resources.TaskIcon;
                        break;
                    default:
                        this.Icon = Resources.DocIcon;
                        break;
                }
      
            }
        }

        /// <summary>
        /// Runs after the window has closed; a document without a file name was never added under a
        /// key, so nothing is removed.
        /// </summary>
        void WindowDoc_FormClosed(object sender, FormClosedEventArgs e)
        {
            //remove document from lists
            if (this.EditorControl.FileName != null)
            {               
                // The designer's list is keyed by the editor's current file name.
                this.Designer.WindowDocs.Remove(this.EditorControl.FileName);
            }            
        }


        // EDITOR ACTIONS

        public EditorControl EditorControl
        {
            get { return editorControl; }
        }

        #region EDITOR

        void btnPrint_Click(object sender, EventArgs e)
        {
            // When the editor offers no print document, the click does nothing.
            System.Drawing.Printing.PrintDocument printDocument = EditorControl.PrintDocument;
            if (printDocument != null)
            {
                using (PrintDialog dialog = new PrintDialog())
                {
                    dialog.Document = printDocument;
                    // Lets the user print a page range rather than only the whole document.
                    dialog.AllowSomePages = true;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        printDocument.Print();
                    }
                }
            }
        }

        void btnSave_Click(object sender, System.EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Saves to the editor's current file without the overwrite prompt; if the file name is
        /// null or empty, the guard in Save(string, bool) skips the save.
        /// </summary>
        public void Save()
        {
            Save(this.editorControl.FileName, false);
        }
        #endregion EDITOR

        #region XML DOC

        /// <summary>
        /// Picks the task schema or the application schema path from the explorer settings and
        /// passes the text to the XML helper. Callers treat an empty result as valid and any other
        /// text as the error message.
        /// </summary>
        string ValidateSchema(string configPath, string xml, bool isTaskSchema)
        {
            string returnValue = string.Empty;

            //user settings
            string schemaPhysicalPath = string.Empty;

            if (isTaskSchema)
            {
                schemaPhysicalPath = this.Designer.Explorer.Settings.TaskSchemaPhysicalPath;
            }
            else
            {
                schemaPhysicalPath = this.Designer.Explorer.Settings.ApplicationSchemaPhysicalPath;
            }

            //validate package
            returnValue = XMLHelper.SchemaValidation(configPath, xml, schemaPhysicalPath);


            return returnValue;
        }

        /// <summary>
        /// Shows a result window on the XML document structure (Tags,Attributes)
        /// </summary>
        private void Validate(string fileName)
        {
            // Only Task, View and Workflow documents are checked; XmlDoc and other types show no
            // message at all. The editor text is validated, so unsaved edits are included.
            if (this.DocType == TextType.TaskDoc || this.DocType == TextType.ViewDoc || this.DocType == TextType.WorkflowDoc)
            {
                string result = string.Empty;

                //validate
                if (this.DocType == TextType.TaskDoc)
                {
                    result = ValidateSchema(string.Empty, this.editorControl.Text, true);
                }
                else
                {
                    result = ValidateSchema(string.Empty, this.editorControl.Text, false);
                }

                //show results
                if (result != string.Empty)
                {
                    MessageBox.Show("File is not valid.\n\n" + result, "Validation");

                }
                else
                {
                    MessageBox.Show("File is valid.", "Validation");
                }
            }
        }

        /// <summary>
        /// Saves xml document from the editor control.
        /// Do validation on Task, View and Workflow docs and save only if validation is successful or the user chooses to continue.
        /// </summary>
        private void Save(string fileName, bool checkFileExists)
        {
            
            // Steps run in a fixed order: schema check, overwrite prompt, read-only prompt, task
            // engine warnings, then the write. Answering No at the schema prompt returns at once;
            // a No at a later prompt only clears validChoice.
            if (fileName != string.Empty && fileName != null)
            {

                bool validChoice = true;


                #region schema validation

                if (this.DocType == TextType.TaskDoc || this.DocType == TextType.ViewDoc || this.DocType == TextType.WorkflowDoc)
                {
                    string result = string.Empty;

                    //validate
                    if (this.DocType == TextType.TaskDoc)
                    {
                        result = ValidateSchema(string.Empty, this.editorControl.Text, true);
                    }
                    else
                    {
                        result = ValidateSchema(string.Empty, this.editorControl.Text, false);
                    }

                    //show results
                    if (result != string.Empty)
                    {
                        validChoice = MessageBox.Show("File is not valid.\n\n" + result + "\n\nDo you want to continue?", "Validation", MessageBoxButtons.YesNo) == DialogResult.Yes;


                        if (!validChoice) return;

                    }
                }

                #endregion schema validation
                #region file alteration checks
                // Only Save As passes true here; for an existing target the user's answer replaces
                // validChoice.
                if (checkFileExists)
                {
                    if (File.Exists(fileName))
                    {
                        validChoice = MessageBox.Show("File already exists. Overwrite ?", string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes;
                    }
                }

                // Also runs on plain Save. It is skipped when the overwrite was declined, so a
                // declined file keeps its attributes.
                if (validChoice && File.Exists(fileName))
                {
                    //check readonly mode
                    if ((File.GetAttributes(fileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        validChoice = MessageBox.Show("File is read only. Overwrite ?", string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes;

                        if (validChoice)
                        {
                            // Setting Normal clears every attribute, not just ReadOnly. Example:
                            // Save As onto an existing read-only file gives Yes to overwrite, then
                            // Yes to read-only, then the attributes are reset and the file is
                            // written.
                            File.SetAttributes(fileName, FileAttributes.Normal);
                        }
                    }
                }
                #endregion file alteration checks

                #region Enable compilations for tasks

                //show a warning if compilations are disabled
                if (this.DocType == TextType.TaskDoc)
                {
                    // Engine settings are loaded fresh from the default connection on each task
                    // save.
                    Master settings = new Master();
                    settings.Load(this.EditorControl.Explorer.ExplorerManager.SysDefaultConnection);

                    bool showSettings = false;

                    // Compilation counts as off when CompileAll is false or DisableCompilation is
                    // true; validation is tested the same way below, and each gives its own
                    // prompt.
                    if ((!settings.CompileAll || settings.DisableCompilation))
                    {
                        DialogResult dlg = MessageBox.Show("Compilations are not enabled.\n Compilation should be enabled when designing and turned off in production.\n Tasks will not be compiled.\n Do you want to change compilation settings ?", "XEngine Configurations", MessageBoxButtons.YesNo);
                        if (dlg == DialogResult.Yes)
                        {
                            showSettings = true;
                        }
                    }

                    if (!settings.ValidateAll || settings.DisableValidation)
                    {
                        DialogResult dlg = MessageBox.Show("Schema validations are not enabled.\n Validations should be enabled when designing and turned off in production.\n Do you want to change validation settings ?", "XEngine Configurations", MessageBoxButtons.YesNo);
                        if (dlg == DialogResult.Yes)
                        {
                            showSettings = true;
                        }
                    }

                    // A Yes to either prompt opens the configuration form once, and it stays
                    // non-modal, so the save goes on without waiting for it. These warnings appear
                    // even when a file prompt was declined.
                    if (showSettings)
                    {
                        EngineForm dlgEngineConfig = new EngineForm(this.Designer.Explorer);
                        dlgEngineConfig.MdiParent = this.Designer.Explorer;
                        dlgEngineConfig.Show();
                    }
                }
                #endregion Enable compilations for tasks

                if (validChoice)
                {
                    // The file is written only when no prompt was declined; the status line then
                    // names the target path.
                    this.editorControl.SaveFile(fileName);

                    //update status
                    this.Designer.SetStatus("Document saved to " + fileName);
                }
            }
        }


        void btnSaveAs_Click(object sender, System.EventArgs e)
        {
            // The dialog opens in the package folder and allows new file names; the overwrite and
            // read-only questions come from Save because true is passed.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.CheckPathExists = true;
                saveFileDialog.CheckFileExists = false;
                saveFileDialog.InitialDirectory = this.Designer.Explorer.Settings.PackagePhysicalPath;


                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    Save(saveFileDialog.FileName, true);
                }
            }
        }
        #endregion XML DOC

        private void btnFind_Click(object sender, EventArgs e)
        {
            // The find window gets this document and is shown non-modal, owned by this tab.
            WindowFindAndReplace windowFind = new WindowFindAndReplace(this);
            windowFind.StartPosition = FormStartPosition.CenterScreen;
            windowFind.Show(this);
        }

       
        void btnCloseDoc_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which removes the document from the designer's list.
            this.Close();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// The designer closes every open document, this one included.
        /// </summary>
        void btnCloseAll_Click(object sender, EventArgs e)
        {
            this.Designer.CloseAllDocuments();
        }

        /// <summary>
        /// Closes every document in the dock panel that is not activated; this menu item starts
        /// hidden.
        /// </summary>
        void btnCloseAllButThis_Click(object sender, EventArgs e)
        {
            foreach (IDockContent doc in this.Designer.DockPanel.DocumentsToArray())
            {
                if (doc.DockHandler.IsActivated == false) doc.DockHandler.Close();
            }
        }

        void menuSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        void menuValidate_Click(object sender, EventArgs e)
        {
            Validate(this.EditorControl.FileName);

        }

        /// <summary>
        /// Same validation as the tab menu entry, reached from the editor context menu or
        /// Ctrl+Shift+V.
        /// </summary>
        private void menuValidate2_Click(object sender, EventArgs e)
        {
            Validate(this.EditorControl.FileName);
        }

        /// <summary>
        /// Opens the application schema as a plain XmlDoc without the view designer and relabels
        /// its tab.
        /// </summary>
        private void menuLoadSchemaApplication_Click(object sender, EventArgs e)
        {
            WindowDoc doc = this.Designer.LoadDoc(this.Designer.Explorer.Settings.ApplicationSchemaPhysicalPath, false, TextType.XmlDoc);
            doc.TabText = "Main Schema";
        }

        /// <summary>
        /// Same as above for the task schema path.
        /// </summary>
        private void menuLoadTaskSchema_Click(object sender, EventArgs e)
        {
            WindowDoc doc = this.Designer.LoadDoc(this.Designer.Explorer.Settings.TaskSchemaPhysicalPath, false, TextType.XmlDoc);
            doc.TabText = "Task Schema";
        }


       

    }
}
