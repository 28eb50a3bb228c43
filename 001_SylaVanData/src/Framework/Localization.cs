/*
 * Writes and reads localization strings and translation pairs through three stored procedures on a
 * SqlConnection that the caller supplies. Each method builds a stored-procedure SqlCommand with
 * typed parameters, opens the connection, runs the command through SqlHelper.ExecuteNonQuery and
 * closes the connection again. SqlConnection.Open throws on a connection that is already open, so
 * the connection must be closed when it is passed in. GetTranslation returns its result through a
 * ref argument filled from an output parameter. The other two methods only write.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using SylaVan.Helpers;

namespace SylaVan.Data.Framework
{
    public sealed class Localization
    {
		
		

        /// <summary>
        /// Sends one localized value for a key and culture, scoped by module, system module and
        /// work area, to spSys_UpdateLocalization.
        /// </summary>
        public static void UpdateLocalization(SqlConnection connection, int moduleID, int sysModuleID, int workAreaID, string key, string culture, string value)
        {
			// The Contains check is ordinal and case-sensitive, so a key such as "X_WA_EMPTY_1"
			// returns before any command is built, while "wa_empty_1" is still written. A null key
			// throws here.
			if ( key.Contains("WA_EMPTY_") ) return; 
            SqlCommand scmd = new SqlCommand("spSys_UpdateLocalization",connection);
            scmd.CommandType = CommandType.StoredProcedure;

            // par0 is pointed at a new SqlParameter for each value. The collection keeps every
            // earlier object, so reusing the variable only changes which parameter it names.
            SqlParameter par0 = null;

            par0 = new SqlParameter("@ModuleID", SqlDbType.Int);
            par0.Value = moduleID;
            scmd.Parameters.Add(par0);

             par0 = new SqlParameter("@SysModuleID", SqlDbType.Int);
             par0.Value = sysModuleID;
             scmd.Parameters.Add(par0);

            

            

            SqlParameter par1 = new SqlParameter("@WorkAreaID", SqlDbType.Int);
            par1.Value = workAreaID;
            scmd.Parameters.Add(par1);

            par0 = new SqlParameter("@Culture", SqlDbType.NVarChar, 5);
            // Lowercasing first makes "zh-CHS", "ZH-CHS" and "zh-chs" all become "zh-CN", and any
            // other culture passes through unchanged. "zh-CN" fits the 5-character size declared
            // on @Culture, and a null culture throws at ToLower.
            if (culture.ToLower() == "zh-chs")
            {
                culture = "zh-CN";
            }

            par0.Value = culture;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@Key", SqlDbType.NVarChar,150);
            par0.Value = key;
            scmd.Parameters.Add(par0);

            // Size -1 declares nvarchar(max), so the value has no length limit, unlike @Key's 150.
            par0 = new SqlParameter("@Value", SqlDbType.NVarChar,-1);
            par0.Value = value;
            scmd.Parameters.Add(par0);

            connection.Open();

            SqlHelper.ExecuteNonQuery(scmd);

            connection.Close();
        }		

        /// <summary>
        /// Looks up the stored translation of textSource between the two language codes. Each
        /// completed call overwrites textDest.
        /// </summary>
        public static void GetTranslation(SqlConnection connection, string languageSource, string languageDest, string textSource, ref string textDest)
        {
            SqlCommand scmd = new SqlCommand("spSys_GetTranslation",connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = null;

            par0 = new SqlParameter("@LanguageSource", SqlDbType.NVarChar,5);
            par0.Value = languageSource;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@LanguageDest", SqlDbType.NVarChar,5);
            par0.Value = languageDest;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@TextSource", SqlDbType.NVarChar,-1);
            par0.Value = textSource;
            scmd.Parameters.Add(par0);

            SqlParameter par1 = new SqlParameter("@TextDest", SqlDbType.NVarChar, -1); ;
            // As an Output parameter its Value is filled only by execution, which is why it is
            // read after ExecuteNonQuery and Close.
            par1.Direction = ParameterDirection.Output;
            scmd.Parameters.Add(par1);

            connection.Open();

            SqlHelper.ExecuteNonQuery(scmd);

            connection.Close();

            // An output that comes back as SQL NULL appears as DBNull.Value, not null. That case
            // sets textDest to null, and any other value is converted with ToString.
            if (par1.Value != DBNull.Value)
            {
                textDest = par1.Value.ToString();
            }
            else
            {
                textDest = null;
            }
        }

        public static void SaveTranslation(SqlConnection connection, string languageSource, string languageDest, string textSource, string textDest)
        {
            SqlCommand scmd = new SqlCommand("spSys_SaveTranslation", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = null;

            par0 = new SqlParameter("@LanguageSource", SqlDbType.NVarChar, 5);

            // Both codes get the same mapping as UpdateLocalization's culture. For example,
            // "ZH-CHS" to "en" is saved as "zh-CN" to "en", and a null code throws at ToLower.
            if (languageSource.ToLower() == "zh-chs")
            {
                languageSource = "zh-CN";
            }

            par0.Value = languageSource;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@LanguageDest", SqlDbType.NVarChar, 5);

            if (languageDest.ToLower() == "zh-chs")
            {
                languageDest = "zh-CN";
            }
            par0.Value = languageDest;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@TextSource", SqlDbType.NVarChar, -1);
            par0.Value = textSource;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@TextDest", SqlDbType.NVarChar, -1);
            par0.Value = textDest;
            scmd.Parameters.Add(par0);

            connection.Open();

            SqlHelper.ExecuteNonQuery(scmd);

            connection.Close();
        }
    }
}
