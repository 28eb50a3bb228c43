/*
 * Holds one domain row of an application: its ID, owning application ID, name and three flags,
 * filled from the current row of a SqlDataReader by LoadData. Until LoadData runs, both IDs stay
 * -1, the name null and the flags false.
 */
using System;
using System.Data.SqlClient;

namespace SylaVan.Core.Applications
{
	/// <summary>
	/// Represents a domain or Sub domain of a Saas Application.
	/// </summary>
	/// <remarks>
	/// Objects of this type are read only
	/// </remarks>
	[Serializable]
	public sealed class Domain
	{
		/// <summary>
		/// Being internal, only code in this assembly can create instances.
		/// </summary>
		internal Domain() { }

		#region Private Fields

		private int id = -1;
		private int applicationID = -1;
		private string domainName = null;
		private bool masterDomain = false;
		private bool ignoreSubDomain = false;
		private bool ignoreDomainSuffix = false;
		#endregion

		#region Public Properties

		public int ID
		{
			get { return id; }
			set { id = value; }
		}

		public int ApplicationID
		{
			get { return applicationID; }
			set { applicationID = value; }
		}

		public string DomainName
		{
			get { return domainName; }
			set { domainName = value; }
		}

		public bool MasterDomain
		{
			get { return masterDomain; }
			set { masterDomain = value; }
		}
		public bool IgnoreSubDomain
		{
			get { return ignoreSubDomain; }
			set { ignoreSubDomain = value; }
		}

		public bool IgnoreDomainSuffix
		{
			get { return ignoreDomainSuffix; }
			set { ignoreDomainSuffix = value; }
		}         
		#endregion


		/// <summary>
		/// The reader must already be on a row. The two ID columns are cast directly, so a DBNull
		/// there throws InvalidCastException.
		/// </summary>
		public void LoadData(SqlDataReader reader)
		{
			object obj = null;

			ID = (int)reader["ApplicationDomainID"];
			ApplicationID = (int)reader["ApplicationID"];

			// Each nullable column is read once and checked against DBNull. A DBNull leaves the
			// property at its current or default value.
			obj = reader["DomainName"];
			if (obj != null && obj != System.DBNull.Value)
			{
				DomainName = (string)obj;
			}

			obj = reader["MasterDomain"];
			if (obj != null && obj != System.DBNull.Value)
			{
				MasterDomain = (bool)obj;
			}

			obj = reader["IgnoreSubDomain"];
			if (obj != null && obj != System.DBNull.Value)
			{
				IgnoreSubDomain = (bool)obj;
			}

			obj = reader["IgnoreDomainSuffix"];
			if (obj != null && obj != System.DBNull.Value)
			{
				IgnoreDomainSuffix = (bool)obj;
			}
		}
	}
}
