using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using SylaVan.Core.Configuration.Documents;

namespace SylaVan.Core.Applications.Services.Engine
{
    /// <summary>
    /// A service with no service document: the service ID names a table of the system package's
    /// database, and the service reads the row with a given primary key value.
    /// </summary>
    public class GenericService : BaseService
    {
        #region Members

        private SylaVan.Core.Configuration.Documents.Models.Table tableDoc = null;

        #endregion

        #region Constructors

        /// <summary>
        /// serviceID is the table name. serviceData, the request data the browser sent with it, is
        /// not needed to read the row.
        /// </summary>
        public GenericService(Application application, SylaVan.Core.Contexts.Context context, string serviceID, string serviceData, SylaVan.Helpers.MessageManager messageManager)
        {
            this.Application = application;
            this.Context = context;
            this.ID = serviceID;
            this.MessageManager = messageManager;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The table (with its primary key read from the database), built on first use from a
        /// one-table model around the service ID.
        /// </summary>
        public SylaVan.Core.Configuration.Documents.Models.Table TableDoc
        {
            get
            {
                if (this.tableDoc == null)
                {
                    XmlDocument modelXml = new XmlDocument();
                    XmlElement root = modelXml.CreateElement("Application");
                    XmlElement model = modelXml.CreateElement("Model");
                    XmlElement table = modelXml.CreateElement("Table");
                    model.SetAttribute("ID", "generic");
                    model.SetAttribute("DefaultTableID", this.ID);
                    table.SetAttribute("ID", this.ID);
                    modelXml.AppendChild(root).AppendChild(modelXml.CreateElement("Models")).AppendChild(model).AppendChild(modelXml.CreateElement("Tables")).AppendChild(table);

                    Document document = new Document();
                    document.Application = this.Application;
                    document.DocBase = modelXml;
                    document.DocNavigator = new SylaVan.Core.Packages.Management.XmlNavigator(modelXml);
                    this.tableDoc = document.Models["generic"].ActiveTable;
                }
                return this.tableDoc;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads the row whose primary key is primaryKeyValue into a table named after the service.
        /// An unknown table (no primary key found) throws.
        /// </summary>
        public DataSet Execute(string primaryKeyValue)
        {
            string primaryKey = this.TableDoc.TablePrimaryKey;
            if (primaryKey == null || primaryKey == string.Empty)
            {
                throw new ApplicationException("Generic service " + this.ID + " names no table with a primary key.");
            }

            DataSet dataSet = new DataSet();
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = this.Application.PackageManager.System.DBManager.SqlConnection;
                command.CommandText = "SELECT * FROM [" + this.ID.Replace("]", "]]") + "] WHERE [" + primaryKey.Replace("]", "]]") + "] = @PrimaryKey";
                command.Parameters.AddWithValue("@PrimaryKey", primaryKeyValue);

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dataSet, this.ID);
            }

            this.HasOutputTables = dataSet.Tables.Count > 0;
            this.HasOutputValues = false;

            return dataSet;
        }

        #endregion
    }
}
