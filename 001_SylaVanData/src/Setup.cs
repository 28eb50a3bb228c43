/*
 * Reads the SQL Server version and runs setup scripts. ExecuteScript takes script text directly,
 * or from a file through GetScript, then fills placeholders and rewrites the dbo owner prefix from
 * app settings. It splits the text on GO lines and runs each batch on the caller's connection,
 * optionally inside one transaction. Once it reaches the connection step, it reports failures
 * through the SetupResult value and the two ref arguments instead of throwing. GetSQLServerInfo
 * stands apart and swallows every error.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using System.Configuration;
using System.Text;
using SylaVan.Helpers;
using System.Text.RegularExpressions;

namespace SylaVan.Data
{
	public sealed class Setup
	{
		#region Public Methods

		/// <summary>
		/// Runs xp_msver against master and returns the Character_Value of the ProductVersion row.
		/// Any exception, or a missing row, gives an empty string. USE Master also changes the
		/// session's current database for later commands on this connection.
		/// </summary>
		public static string GetSQLServerInfo(SqlConnection connection)
		{
			string assemblyVersion = string.Empty;

			try
			{
				string infoQuery = "USE Master execute xp_msver";
				SqlDataReader infoReader = SqlHelper.ExecuteReader(connection, infoQuery);
				if(infoReader != null && infoReader.HasRows)
				{
					while(infoReader.Read())
					{
						string infoName = infoReader["Name"].ToString().Trim();
						string infoValue = infoReader["Character_Value"].ToString().Trim();
						if(infoName == "ProductVersion")
						{
							infoReader.Close();
							return infoValue;
						}
					}
				}
				
				if(infoReader !=null)
					infoReader.Close();
			}
			catch{}

			return assemblyVersion;
		}

		public static SylaVan.Helpers.Setup.SetupResult ExecuteScript(SqlConnection connection, string scriptPath, string scriptSQL, bool useTransaction, ref string exceptionMessage, ref Exception exceptionData)
		{
			string setupScript = string.Empty;

			if(scriptSQL != string.Empty)
				setupScript = scriptSQL;
			else
				setupScript = GetScript(scriptPath);

			SqlTransaction trans = null;
			string strTransactionName = "SylaVan";

			// A setting that is missing gives null, and string.Replace with a null replacement
			// removes the placeholder.
			setupScript = setupScript.Replace("{DatabaseID}", ConfigurationManager.AppSettings["SylaVan.Database.Name"]);
			setupScript = setupScript.Replace("{DatabaseUser}", ConfigurationManager.AppSettings["SylaVan.Database.User.ID"]);
			setupScript = setupScript.Replace("{DatabasePassword}", ConfigurationManager.AppSettings["SylaVan.Database.User.Password"]);

			// Names starting with dbo.sys are hidden behind a token so the owner rewrite below
			// leaves them unchanged; the token is put back afterwards.
			setupScript = setupScript.Replace("dbo.sys", "##TOKEN1##");

			string owner = string.Empty;
			string pattern;
			Regex regex;
			if(!string.IsNullOrEmpty(ConfigurationManager.AppSettings["SylaVan.Database.Owner"]))
			{
				owner = ConfigurationManager.AppSettings["SylaVan.Database.Owner"];
				// dbo is replaced when a non-word character precedes it and a dot follows, or when
				// it sits inside brackets. With owner app, " dbo.Users" becomes " app.Users" and
				// "[dbo].[X]" becomes "[app].[X]". A dbo at the very start of the script has no
				// character before it and stays as it is.
				pattern = @"(?<=[\W])dbo(?=\.)|(?<=\[)dbo(?=\])";
				regex = new Regex(pattern, RegexOptions.IgnoreCase);
				setupScript = regex.Replace(setupScript, owner);
			}
			else
			{
				// Without an owner the prefix is dropped instead, so "FROM dbo.Users" becomes
				// "FROM Users" and "[dbo].[X]" becomes "[X]".
				pattern = @"(?<=[\W])dbo\.";
				regex = new Regex(pattern, RegexOptions.IgnoreCase);
				setupScript = regex.Replace(setupScript, string.Empty);
				pattern = @"\[dbo\]\.";
				regex = new Regex(pattern, RegexOptions.IgnoreCase);
				setupScript = regex.Replace(setupScript, string.Empty);
			}

			setupScript = setupScript.Replace("##TOKEN1##", "dbo.sys");
						
			if(!string.IsNullOrEmpty(ConfigurationManager.AppSettings["SylaVan.Database.Owner"]))
			{
				owner = ConfigurationManager.AppSettings["SylaVan.Database.Owner"];
				setupScript = setupScript.Replace("%DATABASE_OWNER%", owner);
			}
			else
				setupScript = setupScript.Replace("%DATABASE_OWNER%", "dbo");

			setupScript = setupScript.Replace("N'System.Byte[]'", "null");
			// A GO ends a batch only when a line break follows it directly. GetScript appends a
			// newline so that a GO on the last line still counts.
			string CommandSplitter = "###.GO###.";
			string systemNewLineGo = "GO" + Environment.NewLine;
			const string lowerCaseGo = "GO\n";
			const string upperCaseGo = "GO\r\n";
			setupScript = setupScript.Replace(systemNewLineGo, CommandSplitter);
			setupScript = setupScript.Replace(lowerCaseGo, CommandSplitter);
			setupScript = setupScript.Replace(upperCaseGo, CommandSplitter);

			String[] commandSplit = Regex.Split(setupScript, CommandSplitter);
			

			Exception exc;
			try
			{
				connection.Open();
			}
			catch(Exception ex)
			{
				exc = ex;
				exceptionData = exc;
				return SylaVan.Helpers.Setup.SetupResult.ConnectionError;
			}

			if(useTransaction)
				trans = connection.BeginTransaction(System.Data.IsolationLevel.RepeatableRead, strTransactionName);

			string command = string.Empty;
			try
			{
				// Batches that are empty after trimming, such as the text after the final GO, are
				// skipped.
				for(int i = 0; i <= commandSplit.GetUpperBound(0); i++)
				{
					command = commandSplit[i].Trim();
					try
					{
						if(command.Length > 0)
						{
							SqlCommand sqlCommand = new SqlCommand();
							sqlCommand.Connection = connection;
							sqlCommand.CommandType = System.Data.CommandType.Text;
							sqlCommand.CommandText = command;
							// The timeout is read in seconds from Setup.SQL.Timeout, or defaults
							// to 180. A non-numeric setting makes int.Parse throw, and that is
							// reported as CommandError.
							if(!string.IsNullOrEmpty(ConfigurationManager.AppSettings["Setup.SQL.Timeout"]))
								sqlCommand.CommandTimeout = int.Parse(ConfigurationManager.AppSettings["Setup.SQL.Timeout"]);
							else
								sqlCommand.CommandTimeout = 180;
							if(useTransaction)
								sqlCommand.Transaction = trans;
							SqlHelper.ExecuteNonQuery(sqlCommand);
						}
					}
					catch(Exception ex)
					{
						exc = ex;
						if(useTransaction)
							trans.Rollback();
						string displayCommand = command;
						// Only the first 10000 characters of the failing batch go into the
						// message.
						if(displayCommand.Length > 10000)
							displayCommand = displayCommand.Substring(0, 10000);
						exceptionMessage = exc.Message + " ==> " + displayCommand + "...";
						exceptionData = exc;
						connection.Close();
						return SylaVan.Helpers.Setup.SetupResult.CommandError;
					}
				}

				if(useTransaction)
					trans.Commit();
			}
			catch(Exception ex)
			{
				// Reached when Commit fails or when the rollback in the inner handler throws; both
				// are reported as FileError.
				exc = ex;
				string displayCommand = command;
				if(displayCommand.Length > 10000)
					displayCommand = displayCommand.Substring(0, 10000);
				exceptionMessage = exc.Message + " ==> " + displayCommand + "...";
				exceptionData = exc;
				connection.Close();
				return SylaVan.Helpers.Setup.SetupResult.FileError;
			}

			connection.Close();
			return SylaVan.Helpers.Setup.SetupResult.Successful;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Reads the whole script file. When Setup.ReadFrom.DefaultEncoding is "true" in any letter
		/// case, it uses Encoding.Default with byte-order-mark detection; otherwise it uses
		/// File.OpenText, which reads UTF-8.
		/// </summary>
		private static string GetScript(string scriptPath)
		{
			FileStream fss = null;
			StreamReader sr = null;
			if(string.Equals((ConfigurationManager.AppSettings["Setup.ReadFrom.DefaultEncoding"] ?? string.Empty).ToLower(), "true"))
			{
				Encoding encoding = Encoding.Default;
				fss = new FileStream(scriptPath, FileMode.Open, FileAccess.Read, FileShare.Read);
				sr = new StreamReader(fss, encoding, true);
			}
			else{
				sr = File.OpenText(scriptPath);
			}
			string script = sr.ReadToEnd();

			if(string.Equals((ConfigurationManager.AppSettings["Setup.ReadFrom.DefaultEncoding"] ?? string.Empty).ToLower(), "true")){
				if (fss != null)
					fss.Close();
			}

			if (sr != null)
				sr.Close();
			
			return script + "\n";
		}

		#endregion
	}
}
