/*
 * Holds the master scheduling and compilation settings record, which Package reads and writes
 * through a SqlConnection. Load pulls rows from Package.GetMaster and maps each one through
 * LoadData into the private fields. Save hands those fields back to Package.SaveMaster. A separate
 * static helper reads a named attribute from a configuration section's raw XML.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;
using System.Xml;
using SylaVan.Data.Framework;
using SylaVan.Helpers;
using SylaVan.Core.Applications;
using System.Security.Cryptography;

namespace SylaVan.Core.Configuration
{
	[Serializable()]
	public sealed class Master
	{
		public Master()
		{
		}
		public void Load(SqlConnection connection)
		{
			SqlDataReader reader = Package.GetMaster(connection);
			// Each row is mapped in turn, so if several rows come back the last one wins. If no
			// rows come back, the fields keep their defaults.
			while(reader.Read())
				LoadData(reader);
			reader.Close();
		}
		public void Save(SqlConnection connection)
		{
			// ID is not passed here, so this call only writes the two check times and the four
			// flags.
			Package.SaveMaster(connection, masterNextCheck, batchNextCheck, compileAll, validateAll, disableValidation, disableCompilation);
		}
		public int ID
		{
			get{return id;}
			set{id = value;}
		}
		public DateTime MasterNextCheck
		{
			get{return masterNextCheck;}
			set{masterNextCheck = value;}
		}
		public DateTime BatchNextCheck
		{
			get{return batchNextCheck;}
			set{batchNextCheck = value;}
		}
		public bool CompileAll
		{
			get{return compileAll;}
			set{compileAll = value;}
		}
		public bool ValidateAll
		{
			get{return validateAll;}
			set{validateAll = value;}
		}
		public bool DisableValidation
		{
			get{return disableValidation;}
			set{disableValidation = value;}
		}
		public bool DisableCompilation
		{
			get{return disableCompilation;}
			set{disableCompilation = value;}
		}
		public void LoadData(SqlDataReader reader)
		{
			// The direct casts need each column present, non-null and of the matching type; a
			// DBNull value throws InvalidCastException.
			ID = (int)reader["MasterID"];
			MasterNextCheck = (DateTime)reader["MasterNextCheck"];
			BatchNextCheck = (DateTime)reader["BatchNextCheck"];
			CompileAll = (bool)reader["CompileAll"];
			ValidateAll = (bool)reader["ValidateAll"];
			DisableValidation = (bool)reader["DisableValidation"];
			DisableCompilation = (bool)reader["DisableCompilation"];
		}

		#region Section parsing

		public static string GetValueFromSection(ConfigurationSection section, string key)
		{
			string val = null;
			if (section == null)
				return val;

			// Scans the raw XML in document order and returns the first attribute named key on any
			// element, not just the root. Returns null when the section, its raw XML or the
			// attribute is missing.
			string k = section.SectionInformation.GetRawXml();
			if (k != null)
			{
				using (XmlReader reader = XmlReader.Create(new System.IO.StringReader(k)))
				{
	                if (reader != null)
	                {
	                    while (reader.Read())
	                    {
	                        string attr = reader.GetAttribute(key);
	                        if (attr != null)
	                        {
	                            val = attr;
	                            break;
	                        }
	                    }
	                    reader.Close();
	                }
				}
			}

			return val;
		}

		#endregion

		private int id = -1;
		private DateTime masterNextCheck;
		private DateTime batchNextCheck;
		private bool compileAll = false;
		private bool validateAll = false;
		private bool disableValidation = false;
		private bool disableCompilation = false;
	}
}
