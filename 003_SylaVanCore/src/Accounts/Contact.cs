/*
 * Holds one contact record tied to a customer, with plain get/set properties over private fields.
 * LoadData copies one row from a SqlDataReader into the object, leaving fields at their defaults
 * where optional columns are NULL.
 */
namespace SylaVan.Core.Accounts
{
	using System.Data.SqlClient;
	using System;

    [Serializable] public sealed class Contact {
		/// <summary>
		/// Stays at DateTime.MinValue when the CreationDate column is NULL.
		/// </summary>
		DateTime creationDate;
		/// <summary>
		/// The integer fields use -1 to mean not loaded, or NULL in the row.
		/// </summary>
		int id	= -1;
		int customerID	= -1;
		int typeID	= -1;
		string contactData	= null;
		int statusID	= -1;
		string comments	= null;

		/// <summary>
		/// Internal, so only code in this assembly can create instances.
		/// </summary>
		internal Contact()
		{
		}

		public int ID { get {return id;} set {id = value;} }
        public int CustomerID { get { return customerID; } set { customerID = value; } }
        public int TypeID { get { return typeID; } set { typeID = value; } }
        public string ContactData { get { return contactData; } set { contactData = value; } }
        public DateTime CreationDate { get { return creationDate; } set { creationDate = value; } }
        public int StatusID { get { return statusID; } set { statusID = value; } }
        public string Comments { get { return comments; } set { comments = value; } }

        public void LoadData(SqlDataReader reader) {
            Object valTemp = null;

            // These two columns are cast without a DBNull check, so a NULL here throws
            // InvalidCastException.
            ID = (int)reader["ContactID"];
            CustomerID = (int)reader["CustomerID"];
            valTemp = reader["TypeID"];
            if (valTemp != null && valTemp != DBNull.Value) TypeID = (int)valTemp;
            valTemp = reader["StatusID"];
            if (valTemp != null && valTemp != DBNull.Value) StatusID = (int)valTemp;
            // The "Contact" column fills ContactData.
            valTemp = reader["Contact"];
            if (valTemp != null && valTemp != DBNull.Value) ContactData = (string)valTemp;
            valTemp = reader["CreationDate"];
            if (valTemp != null && valTemp != DBNull.Value) CreationDate = (DateTime)valTemp;
            valTemp = reader["Comments"];
            if (valTemp != null && valTemp != DBNull.Value) Comments = (string)valTemp;
        }
    }
}
