/*
 * Holds one customer address read from a database row. LoadData copies the reader's current row
 * into the properties: the two key columns are cast directly, and each optional column is assigned
 * only when it holds a value, so a null column leaves its field at the initial value. Integer
 * fields start at -1 and strings at null, which lets a caller tell an unset column from a loaded
 * one. The internal constructor limits creation to code in the same assembly.
 */
namespace SylaVan.Core.Accounts
{
	using System.Data.SqlClient;
	using System;

    /// <summary>
    /// An address of a customer (row of tSys_ASP_Addresses joined with its CustomerID).
    /// </summary>
    [Serializable] public sealed class Address {
		/// <summary>
		/// Has no initializer, so it stays DateTime.MinValue when the CreationDate column is null.
		/// </summary>
		DateTime creationDate;
		int id	= -1;
		int customerID	= -1;
		int typeID	= -1;
		int statusID	= -1;
		string addressData	= null;
		string street	= null;
		string city	= null;
		string state	= null;
		string zipCode	= null;
		string countryCode	= null;
		string comments	= null;

		internal Address()
		{
		}

		public int ID { get {return id;} set {id = value;} }
        public int CustomerID { get { return customerID; } set { customerID = value; } }
        public int TypeID { get { return typeID; } set { typeID = value; } }
        public int StatusID { get { return statusID; } set { statusID = value; } }
        public string AddressData { get { return addressData; } set { addressData = value; } }
        public string Street { get { return street; } set { street = value; } }
        public string City { get { return city; } set { city = value; } }
        public string State { get { return state; } set { state = value; } }
        public string ZipCode { get { return zipCode; } set { zipCode = value; } }
        public string CountryCode { get { return countryCode; } set { countryCode = value; } }
        public DateTime CreationDate { get { return creationDate; } set { creationDate = value; } }
        public string Comments { get { return comments; } set { comments = value; } }

        /// <summary>
        /// The reader must already be on a row. AddressID and CustomerID must hold values.
        /// </summary>
        public void LoadData(SqlDataReader reader) {
            Object valTemp = null;
            // AddressID and CustomerID are cast without a DBNull check. A null in either throws
            // InvalidCastException; if only CustomerID is null, ID has already been set when the
            // exception is thrown.
            ID = (int)reader["AddressID"];
            CustomerID = (int)reader["CustomerID"];
            // Each optional column is read once into valTemp and cast only when it is not DBNull.
            // For example, a NULL AddressTypeID leaves TypeID at -1. The cast still needs the
            // exact column type, so a bigint column would throw.
            valTemp = reader["AddressTypeID"];
            if (valTemp != null && valTemp != DBNull.Value) TypeID = (int)valTemp;
            valTemp = reader["AddressStatusID"];
            if (valTemp != null && valTemp != DBNull.Value) StatusID = (int)valTemp;
            valTemp = reader["Address"];
            if (valTemp != null && valTemp != DBNull.Value) AddressData = (string)valTemp;
            valTemp = reader["Street"];
            if (valTemp != null && valTemp != DBNull.Value) Street = (string)valTemp;
            valTemp = reader["City"];
            if (valTemp != null && valTemp != DBNull.Value) City = (string)valTemp;
            valTemp = reader["State"];
            if (valTemp != null && valTemp != DBNull.Value) State = (string)valTemp;
            valTemp = reader["ZipCode"];
            if (valTemp != null && valTemp != DBNull.Value) ZipCode = (string)valTemp;
            valTemp = reader["CountryCode"];
            if (valTemp != null && valTemp != DBNull.Value) CountryCode = (string)valTemp;
            valTemp = reader["CreationDate"];
            if (valTemp != null && valTemp != DBNull.Value) CreationDate = (DateTime)valTemp;
            valTemp = reader["Comments"];
            if (valTemp != null && valTemp != DBNull.Value) Comments = (string)valTemp;
        }
    }
}
