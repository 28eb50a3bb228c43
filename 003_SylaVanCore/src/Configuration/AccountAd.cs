/*
 * Holds one account entry as plain properties. Only Data changes its input: it substitutes the
 * system web path when assigned.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;
using SylaVan.Data.Framework;
using SylaVan.Helpers;
using SylaVan.Core.Applications;
using System.Security.Cryptography;

namespace SylaVan.Core.Configuration
{
	public sealed class AccountAd
	{
		public string ID
		{
			get{return id;}
			set{id = value;}
		}
		public bool Enabled
		{
			get{return enabled;}
			set{enabled = value;}
		}
		public string Data
		{
			get{return data;}
			set
			{
				if(value != null)
				{
					// The substitution happens once, on set, so Data later returns the expanded
					// text. For example, "@SYSFULLWEBPATH/a.js" is stored as RawFullWebPath
					// followed by "/a.js".
					data = value.Replace("@SYSFULLWEBPATH", SystemManager.RawFullWebPath);
				}
				else
				{
					data = value;
				}
			}
		}
		public string Desc
		{
			get{return desc;}
			set{desc = value;}
		}
		public string Location
		{
			get{return location;}
			set{location = value;}
		}

		private string id=null;
		private bool enabled=false;
		private string data=null;
		private string desc=null;
		private string location = string.Empty;
	}
}
