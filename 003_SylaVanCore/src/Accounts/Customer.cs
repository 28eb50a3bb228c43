/*
 * Holds one customer read from a database row, together with two lists, Addresses and Contacts.
 * LoadData fills only the scalar properties from the reader's current row, and assigns each
 * optional column only when it holds a value. The two lists start null and LoadData never touches
 * them, so they stay null until something assigns them through their properties. Integer fields
 * start at -1, strings at null and ReceiveNewsLetter at false. The internal constructor limits
 * creation to code in the same assembly.
 */
namespace SylaVan.Core.Accounts
{
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System;

    /// <summary>
    /// A customer of a provider (row of tSys_ASP_Customers), with the addresses and contacts the
    /// provider graph links to it.
    /// </summary>
    [Serializable] public sealed class Customer {
		DateTime creationDate;
		int id	= -1;
		int providerID	= -1;
		string company	= null;
		string firstName	= null;
		string lastName	= null;
		int statusID	= -1;
		int typeID	= -1;
		string countryCode	= null;
		string city	= null;
		bool receiveNewsLetter	= false;
		string comments	= null;
		/// <summary>
		/// Both lists start null, not empty, so code that walks Addresses or Contacts has to check
		/// for null first.
		/// </summary>
		List<Address> addresses	= null;
		List<Contact> contacts	= null;

		internal Customer()
		{
		}

		public int ID { get {return id;} set {id = value;} }
        public int ProviderID { get { return providerID; } set { providerID = value; } }
        public string Company { get { return company; } set { company = value; } }
        public string FirstName { get { return firstName; } set { firstName = value; } }
        public string LastName { get { return lastName; } set { lastName = value; } }
        public int StatusID { get { return statusID; } set { statusID = value; } }
        public int TypeID { get { return typeID; } set { typeID = value; } }
        public string CountryCode { get { return countryCode; } set { countryCode = value; } }
        public string City { get { return city; } set { city = value; } }
        public bool ReceiveNewsLetter { get { return receiveNewsLetter; } set { receiveNewsLetter = value; } }
        public DateTime CreationDate { get { return creationDate; } set { creationDate = value; } }
        public string Comments { get { return comments; } set { comments = value; } }
        public List<Address> Addresses { get { return addresses; } set { addresses = value; } }
        public List<Contact> Contacts { get { return contacts; } set { contacts = value; } }

        /// <summary>
        /// The reader must already be on a row. CustomerID must hold a value; null optional
        /// columns keep the field defaults.
        /// </summary>
        public void LoadData(SqlDataReader reader) {
            Object valTemp = null;
            // Only CustomerID is cast without a DBNull check, so a null key throws
            // InvalidCastException. ProviderID is optional and stays -1 when its column is null.
            ID = (int)reader["CustomerID"];
            valTemp = reader["ProviderID"];
            if (valTemp != null && valTemp != DBNull.Value) ProviderID = (int)valTemp;
            valTemp = reader["Company"];
            if (valTemp != null && valTemp != DBNull.Value) Company = (string)valTemp;
            valTemp = reader["FirstName"];
            if (valTemp != null && valTemp != DBNull.Value) FirstName = (string)valTemp;
            valTemp = reader["LastName"];
            if (valTemp != null && valTemp != DBNull.Value) LastName = (string)valTemp;
            // The columns are prefixed here (CustomerStatusID, CustomerTypeID) but fill the plain
            // StatusID and TypeID properties.
            valTemp = reader["CustomerStatusID"];
            if (valTemp != null && valTemp != DBNull.Value) StatusID = (int)valTemp;
            valTemp = reader["CustomerTypeID"];
            if (valTemp != null && valTemp != DBNull.Value) TypeID = (int)valTemp;
            valTemp = reader["CountryCode"];
            if (valTemp != null && valTemp != DBNull.Value) CountryCode = (string)valTemp;
            valTemp = reader["City"];
            if (valTemp != null && valTemp != DBNull.Value) City = (string)valTemp;
            // The cast to bool needs a bit column. A NULL leaves the flag false, the same as an
            // explicit false, so the two cannot be told apart afterwards.
            valTemp = reader["ReceiveNewsLetter"];
            if (valTemp != null && valTemp != DBNull.Value) ReceiveNewsLetter = (bool)valTemp;
            valTemp = reader["CreationDate"];
            if (valTemp != null && valTemp != DBNull.Value) CreationDate = (DateTime)valTemp;
            valTemp = reader["Comments"];
            if (valTemp != null && valTemp != DBNull.Value) Comments = (string)valTemp;
        }
    }
}
