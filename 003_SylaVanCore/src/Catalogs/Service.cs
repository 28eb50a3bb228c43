using System;
using System.Collections.Generic;

namespace SylaVan.Core.Catalogs
{
    [Serializable]
    public sealed class Service
    {
        /// <summary>
        /// The int fields start at -1, which stays their value until LoadData assigns them, so -1
        /// reads as "not loaded" for ID, ProviderID and StatusID.
        /// </summary>
        private int id = -1;
        private int providerID = -1;
        /// <summary>
        /// The dates default to DateTime.MinValue, which is what remains when LoadData finds the
        /// matching column null.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        private DateTime creationDate;
        private int statusID = -1;
        private string name = null;
        private string localID = null;
        private string description = null;
        /// <summary>
        /// Stays null until LoadComponents runs or a caller assigns the Components property.
        /// </summary>
        private List<ComponentDetail> components = null;

        /// <summary>
        /// Internal, so code outside this assembly cannot construct a Service directly.
        /// </summary>
        internal Service()
        {

        }

        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public int ProviderID
        {
            get { return this.providerID; }
            set { this.providerID = value; }
        }

        public DateTime StartDate
        {
            get { return this.startDate; }
            set { this.startDate = value; }
        }

        public DateTime EndDate
        {
            get { return this.endDate; }
            set { this.endDate = value; }
        }

        public DateTime CreationDate
        {
            get { return this.creationDate; }
            set { this.creationDate = value; }
        }

        public int StatusID
        {
            get { return this.statusID; }
            set { this.statusID = value; }
        }
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string LocalID
        {
            get { return this.localID; }
            set { this.localID = value; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public List<ComponentDetail> Components
        {
            set { this.components = value; }
            get { return this.components; }
        }

        /// <summary>
        /// Fills Components from the reader that GetServiceComponents returns for this ID, so ID
        /// must already be set, normally by LoadData, before this is called.
        /// </summary>
        public void LoadComponents(System.Data.SqlClient.SqlConnection connection)
        {
            // Each call replaces the list rather than appending, so calling it twice does not
            // duplicate components.
            this.components = new List<ComponentDetail>();
            System.Data.SqlClient.SqlDataReader reader = SylaVan.Data.Framework.Catalog.GetServiceComponents(connection, this.ID);

            while (reader.Read())
            {
                ComponentDetail component = new ComponentDetail();
                // Each ComponentDetail reads the reader's current row.
                component.LoadData(reader);
                this.components.Add(component);
            }
            // The reader is closed after the last row.
            reader.Close();
        }

        /// <summary>
        /// Copies the reader's current row into the properties, so the caller must already have
        /// called Read on it.
        /// </summary>
        public void LoadData(System.Data.SqlClient.SqlDataReader reader)
        {
            object obj = null;

            // ServiceID and ProviderID are cast without a null check, so a DBNull value in either
            // column throws InvalidCastException.
            this.ID = (int)reader["ServiceID"];
            this.ProviderID = (int)reader["ProviderID"];

            // Each nullable column is assigned only when it holds a value, so a null column leaves
            // the field as it was, for example StatusID stays -1.
            obj = reader["StartDate"];
            if ((obj != null) && (obj != System.DBNull.Value))
            {
                this.StartDate = (DateTime)obj;
            }

            obj = reader["EndDate"];
            if ((obj != null) && (obj != System.DBNull.Value))
            {
                this.EndDate = (DateTime)obj;
            }

            obj = reader["CreationDate"];
            if ((obj != null) && (obj != System.DBNull.Value))
            {
                this.CreationDate = (DateTime)obj;
            }

            obj = reader["StatusID"];
            if ((obj != null) && (obj != System.DBNull.Value))
            {
                this.StatusID = (int)obj;
            }

            obj = reader["Name"];
            if ((obj != null) && (obj != System.DBNull.Value))
            {
                // The text columns go through ToString rather than a cast, so a non-string column
                // value is stored as its string form.
                this.Name = obj.ToString();
            }

            obj = reader["LocalID"];
            if ((obj != null) && (obj != System.DBNull.Value))
            {
                this.LocalID = obj.ToString();
            }

            obj = reader["Description"];
            if ((obj != null) && (obj != System.DBNull.Value))
            {
                this.Description = obj.ToString();
            }
        }
    }
}
