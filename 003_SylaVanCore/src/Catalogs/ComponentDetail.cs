/*
 * Copies one row of a SqlDataReader into a serializable holder of a catalog component's ID,
 * service ID, name, description and status. LoadData reads ComponentID without a check and reads
 * the other four columns only when they are not DBNull. So a NULL column leaves its field
 * unchanged: -1 or null on a fresh instance, or the earlier value when an instance is loaded
 * again.
 */
using System;

namespace SylaVan.Core.Catalogs
{
    /// <summary>
    /// A component of a catalog service (row of spSys_GetServiceComponents).
    /// </summary>
    [Serializable]
    public sealed class ComponentDetail
    {
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public int ServiceID
        {
            get { return this.serviceID; }
            set { this.serviceID = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public int StatusID
        {
            get { return this.statusID; }
            set { this.statusID = value; }
        }

        /// <summary>
        /// NULL columns are skipped, so the matching field keeps its value. ComponentID must hold
        /// a value.
        /// </summary>
        public void LoadData(System.Data.SqlClient.SqlDataReader reader)
        {
            object obj = null;

            // The column is unboxed straight to int, so a DBNull or non-int value throws
            // InvalidCastException, and a missing column makes the reader's indexer throw
            // IndexOutOfRangeException.
            this.ID = (int)reader["ComponentID"];

            obj = reader["ServiceID"];
            if ((obj != null) && (obj != System.DBNull.Value))
            {
                this.ServiceID = (int)obj;
            }

            obj = reader["Name"];
            if ((obj != null) && (obj != System.DBNull.Value))
            {
                this.Name = obj.ToString();
            }

            obj = reader["Description"];
            if ((obj != null) && (obj != System.DBNull.Value))
            {
                this.Description = obj.ToString();
            }

            obj = reader["StatusID"];
            if ((obj != null) && (obj != System.DBNull.Value))
            {
                this.StatusID = (int)obj;
            }
        }

        /// <summary>
        /// -1 here, and for serviceID and statusID, is what a fresh instance reports when its
        /// column was NULL.
        /// </summary>
        private int id = -1;
        private int serviceID = -1;
        private string name = null;
        private string description = null;
        private int statusID = -1;
    }
}
