// Stands in for Microsoft.SqlServer.Management.Smo.StoredProcedure (SMO): a stored procedure of a
// database (a function of its PostgreSQL database behind the SQL Server stand-in).
using System;

namespace Microsoft.SqlServer.Management.Smo
{
    public class StoredProcedure
    {
        private readonly Database parent;

        internal StoredProcedure(Database parent, string name)
        {
            this.parent = parent;
            this.Name = name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// The procedures listed are the database's own (schema dbo), never the system's.
        /// </summary>
        public bool IsSystemObject
        {
            get { return false; }
        }

        public bool IsEncrypted { get; set; }

        public bool TextMode { get; set; }

        /// <summary>
        /// Encrypting a procedure's text is a SQL Server feature: an encrypted procedure is refused.
        /// </summary>
        public void Alter()
        {
            if (this.IsEncrypted)
            {
                throw new NotSupportedException("Cannot encrypt procedure '" + this.Name + "': the server keeps procedures as plain text.");
            }
        }

        public void Drop()
        {
            this.parent.ExecuteNonQuery("DROP PROCEDURE [dbo].[" + this.Name.Replace("]", "]]") + "]");
        }
    }
}
