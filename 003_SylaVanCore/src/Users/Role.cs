/*
 * Holds one role row (ID, account, name, creation date and description), filled from a
 * SqlDataReader by LoadData or set through the properties.
 */
using System;
using System.Data.SqlClient;

namespace SylaVan.Core.Users
{
    [Serializable()]
    public class Role
    {
        private int id = -1;
        private bool isMaster = false;

        private int accountID = -1;

        private string name = string.Empty;
        private DateTime creationDate;
        private string description = string.Empty;

        public Role() { }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// The getter derives the value from ID alone: IDs below 100 count as master. So ID 5 gives
        /// true, ID 100 gives false, and the default ID of -1 gives true.
        /// </summary>
        public bool IsMaster
        {
            get { return ID < 100; }
            set { isMaster = value; }
        }

        public int AccountID
        {
            get { return accountID; }
            set { accountID = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public DateTime CreationDate
        {
            get { return creationDate; }
            set { creationDate = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// RoleID, AccountID and RoleName are cast directly and throw on NULL; CreationDate and
        /// RoleDescription keep their defaults when NULL.
        /// </summary>
        public void LoadData(SqlDataReader reader)
        {
            object obj = null;

            ID = (Int32)reader["RoleID"];
            AccountID = (Int32)reader["AccountID"];
            Name = (string)reader["RoleName"];

            obj = reader["CreationDate"];
            if (obj != null && obj != System.DBNull.Value)
            {
                CreationDate = (DateTime)obj;
            }

            obj = reader["RoleDescription"];
            if (obj != null && obj != System.DBNull.Value)
            {
                Description = (string)obj;
            }
        }


    }
}
