/*
 * Lets a user load an XML schema, pick one of the objects derived from it, edit it in an
 * XmlGridControl and load or save an XML document. LoadSchema reads and compiles the schema, hands
 * it to the grid and binds the grid's object list to the combo box. Choosing an entry from that
 * list sets the grid's selected object. The grid also supplies the generated code shown in
 * CodeForm and creates instances from the context menu.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;

namespace SylaVan.Explorer.Designer.WorkAreas.XmlDataControl
{
	public partial class MainForm : Form
	{
		private XmlSchema m_schema;
		private string m_workingFolder;
		private string m_schemaPath;

        public MainForm()
		{
			InitializeComponent();
            mySchemaFileTextBox.Text = m_schemaPath;
		}

		private void myLoadSchemaButton_Click( object sender, EventArgs e )
		{
			if( myOpenSchemaFileDialog.ShowDialog( this ) != DialogResult.OK ) { return; }

			// The path must be stored before LoadSchema, which reads it. If loading throws, the
			// working folder and the text box are left as they were.
			m_schemaPath = myOpenSchemaFileDialog.FileName;

			LoadSchema();
			m_workingFolder = System.IO.Path.GetDirectoryName( m_schemaPath );
			mySchemaFileTextBox.Text = m_schemaPath;
		}

		private void LoadSchema()
		{
			using( XmlTextReader reader = new XmlTextReader( m_schemaPath ) ) {
				// With no resolver, external references in the schema are not fetched.
				reader.XmlResolver = null;
				m_schema = XmlSchema.Read( reader, null );

				XmlSchemaSet schemaSet = new XmlSchemaSet();
				schemaSet.Add( m_schema );
				// With a handler attached, compile errors go to the trace output instead of
				// throwing, so a schema that does not compile is still passed to the grid.
				schemaSet.ValidationEventHandler += new ValidationEventHandler( schemaSet_ValidationEventHandler );
				schemaSet.Compile();
			}

			myXmlGridControl.Schema = m_schema;
            // Binding the list can raise SelectedIndexChanged; that handler returns when the
            // selection is null or not an ObjectItem.
            myObjectComboBox.DataSource = myXmlGridControl.Objects;
			myObjectComboBox.DisplayMember = "Name";
		}

		private void schemaSet_ValidationEventHandler( object sender, ValidationEventArgs e )
		{
			System.Diagnostics.Trace.WriteLine( e.Exception.ToString() );
		}

		private void MainForm_FormClosing( object sender, FormClosingEventArgs e )
		{
		}

		private void myCloseButton_Click( object sender, EventArgs e )
		{
			this.Close();
		}

		private void MainForm_Load( object sender, EventArgs e )
		{
			if( !String.IsNullOrEmpty( m_schemaPath ) ) { LoadSchema(); }
		}

		private void myLoadXmlButton_Click( object sender, EventArgs e )
		{
			if( myOpenXmlFileDialog.ShowDialog( this ) != DialogResult.OK ) { return; }

			XmlDocument xmlDocument = new XmlDocument();
			// External resources referenced by the document are not resolved while it is loaded.
			xmlDocument.XmlResolver = null;
			xmlDocument.Load( myOpenXmlFileDialog.FileName );
            myXmlGridControl.Document = xmlDocument;
		}

		private void mySaveXmlButton_Click( object sender, EventArgs e )
		{
			if( mySaveXmlFileDialog.ShowDialog( this ) != DialogResult.OK ) { return; }

            XmlDocument xmlDocument = myXmlGridControl.Document;
			using( XmlTextWriter xmlWriter = new XmlTextWriter( mySaveXmlFileDialog.FileName, System.Text.Encoding.UTF8 ) ) {
				// The grid's current document is written as indented UTF-8 to the chosen file.
				xmlWriter.Formatting = Formatting.Indented;
				xmlDocument.Save( xmlWriter );
			}
		}

		private void myObjectComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			ObjectItem item = myObjectComboBox.SelectedItem as ObjectItem;
			if( item == null ) { return; }
			myXmlGridControl.SelectedObject = item.Object;
		}

		private void myShowCodeButton_Click( object sender, EventArgs e )
		{
			CodeForm frm = new CodeForm();
			frm.Code = myXmlGridControl.CodeString;
			// The code form is modal, so the grid cannot change while the code is shown.
			frm.ShowDialog( this );
		}

		private void createToolStripMenuItem_Click( object sender, EventArgs e )
		{
			myXmlGridControl.CreateInstanceOfSelectedItem();
		}
		
	}
}
