/*
 * Wraps named SQL Server stored procedures as static calls on the Package class, one method per
 * procedure, for the packages, their versions and dependencies, a master settings record, view
 * types, modules and a cache. Each method builds a SqlCommand of type StoredProcedure on the
 * caller's connection and adds typed parameters in the order the procedure takes them. Write
 * methods open the connection, run the command through SqlHelper.ExecuteNonQuery and close it
 * again, so the connection must be closed when they are called. Read methods neither open nor
 * close the connection; they hand the command to SqlHelper.ExecuteReader or SQLManager.GetReader
 * and return the reader to the caller.
 */
using System.Data.SqlClient;
using System.Data;
using SylaVan.Helpers;

namespace SylaVan.Data.Framework
{
	/// <summary>
	/// Holds no state; every member is static and works only on the connection passed in.
	/// </summary>
	public sealed class Package
	{
		#region stored procedures

		/// <summary>
		/// Clears the cache for every application, as the overload below narrows it to one
		/// application ID.
		/// </summary>
		public static void ClearCache(SqlConnection connection)
		{
			SqlCommand cmd = new SqlCommand("spSys_Utils_ClearCache", connection);
			cmd.CommandType = CommandType.StoredProcedure;

			// Open throws if the connection is already open, and without try/finally an exception
			// from the call skips Close, so on failure the caller must close the connection.
			connection.Open();
			SqlHelper.ExecuteNonQuery(cmd);
			connection.Close();
		}

		public static void ClearCache(SqlConnection connection, int applicationID)
		{
			SqlCommand cmd = new SqlCommand("spSys_Utils_ClearCache_ByApplication", connection);
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter paramApplicationID = new SqlParameter("@ApplicationID", SqlDbType.Int);
			paramApplicationID.Value = applicationID;
			cmd.Parameters.Add(paramApplicationID);

			connection.Open();
			SqlHelper.ExecuteNonQuery(cmd);
			connection.Close();
		}

		public static int SavePackage(SqlConnection connection, int packageID, string name, bool isSystem, string description, string comments)
		{
			SqlCommand cmd = new SqlCommand("spSys_SavePackage", connection);
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param = null;
            
            SqlParameter paramPackageID = new SqlParameter("@PackageID", SqlDbType.Int);
            paramPackageID.Value = packageID;
			// InputOutput makes the procedure's final value of @PackageID readable after
			// execution; the ID passed in is sent first and then replaced by whatever the
			// procedure assigns.
			paramPackageID.Direction = ParameterDirection.InputOutput;
			cmd.Parameters.Add(paramPackageID);

			// With a size of 100, SqlClient sends at most 100 characters, so a longer name is cut
			// short; only description and comments below get the null-to-DBNull mapping, so name
			// is passed as given.
			param = new SqlParameter("@Name", SqlDbType.NVarChar, 100);
			param.Value = name;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@IsSystem", SqlDbType.Bit);
			param.Value = isSystem;
			cmd.Parameters.Add(param);

			SqlParameter paramDesc = new SqlParameter("@Desc", SqlDbType.NVarChar, 250);
			// A null description is sent as SQL NULL through DBNull.Value, while an empty string
			// is sent as an empty string.
			if (description == null)
			{
				paramDesc.Value = System.DBNull.Value;
			}
			else
			{
				paramDesc.Value = description;
			}
			cmd.Parameters.Add(paramDesc);

			SqlParameter paramComments = new SqlParameter("@Comments", SqlDbType.NVarChar, 250);
			if (comments == null)
			{
				paramComments.Value = System.DBNull.Value;
			}
			else
			{
				paramComments.Value = comments;
			}
			cmd.Parameters.Add(paramComments);

			connection.Open();
			SqlHelper.ExecuteNonQuery(cmd);
			connection.Close();

			// Reads the output only after ExecuteNonQuery has finished; if the procedure leaves
			// @PackageID as NULL, the Value is DBNull and this cast throws InvalidCastException.
			return (int)paramPackageID.Value;
		}

        /// <summary>
        /// Removes one package by ID; what also happens to its versions or dependencies is left to
        /// the procedure.
        /// </summary>
        public static void DeletePackage(SqlConnection connection, int packageID)
		{
             SqlCommand cmd = new SqlCommand("spSys_DeletePackage", connection);
			 cmd.CommandType = CommandType.StoredProcedure;

             SqlParameter paramPackageID = new SqlParameter("@PackageID", SqlDbType.Int);
             paramPackageID.Value = packageID;
             // Input is already the default direction, so setting it here changes nothing.
             paramPackageID.Direction = ParameterDirection.Input;
             cmd.Parameters.Add(paramPackageID);

			 connection.Open();
			 SqlHelper.ExecuteNonQuery(cmd);
			 connection.Close();
		}

		/// <summary>
		/// Stores one version of a package as major, minor and build numbers with an active flag;
		/// unlike SavePackage, nothing is read back.
		/// </summary>
		public static void SavePackageVersion(SqlConnection connection, int packageID, int majorVersion, int minorVersion, int buildNumber, bool isActive, string description)
		{
			SqlCommand cmd = new SqlCommand("spSys_SavePackageVersion", connection);
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param = null;

			param = new SqlParameter("@PackageID", SqlDbType.Int);
			param.Value = packageID;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@MajorVersion", SqlDbType.Int);
			param.Value = majorVersion;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@MinorVersion", SqlDbType.Int);
			param.Value = minorVersion;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@BuildNumber", SqlDbType.Int);
			param.Value = buildNumber;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@IsActive", SqlDbType.Bit);
			param.Value = isActive;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@Description", SqlDbType.NVarChar, 250);
			// Same null-to-DBNull mapping as in SavePackage, with a 250-character limit.
			if (description == null)
			{
				param.Value = System.DBNull.Value;
			}
			else
			{
				param.Value = description;
			}
			cmd.Parameters.Add(param);

			connection.Open();
			SqlHelper.ExecuteNonQuery(cmd);
			connection.Close();
		}

		/// <summary>
		/// Records that one package version depends on another version, naming both packages by
		/// name rather than by ID, so the names must match the stored package names for the
		/// procedure to resolve them.
		/// </summary>
		public static void SavePackageDependency(SqlConnection connection, string packageName, int majorVersion, int minorVersion, int buildNumber, 
			string dependencyPackageName, int dependencyMajorVersion, int dependencyMinorVersion, int dependencyBuildNumber)
		{
			SqlCommand cmd = new SqlCommand("spSys_SavePackageDependency", connection);
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param = null;

			param = new SqlParameter("@PackageName", SqlDbType.NVarChar, 100);
			param.Value = packageName;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@MajorVersion", SqlDbType.Int);
			param.Value = majorVersion;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@MinorVersion", SqlDbType.Int);
			param.Value = minorVersion;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@BuildNumber", SqlDbType.Int);
			param.Value = buildNumber;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@DependencyPackageName", SqlDbType.NVarChar, 100);
			param.Value = dependencyPackageName;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@DependencyMajorVersion", SqlDbType.Int);
			param.Value = dependencyMajorVersion;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@DependencyMinorVersion", SqlDbType.Int);
			param.Value = dependencyMinorVersion;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@DependencyBuildNumber", SqlDbType.Int);
			param.Value = dependencyBuildNumber;
			cmd.Parameters.Add(param);

			connection.Open();
			SqlHelper.ExecuteNonQuery(cmd);
			connection.Close();
		}

		/// <summary>
		/// Get the specified the package header from the database.
		/// </summary>
		public static SqlDataReader GetPackage(SqlConnection connection, string packageName)
		{
			// The reader is returned while still bound to the command and connection, so the
			// caller owns it and must close it; this method does not open the connection itself.
			SqlCommand cmd = new SqlCommand("spSys_GetPackageByName", connection);
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param = null;

			param = new SqlParameter("@PackageName", SqlDbType.NVarChar, 100);
			param.Value = packageName;
			cmd.Parameters.Add(param);
            
            return SqlHelper.ExecuteReader(cmd);
		}

		/// <summary>
		/// Retrieves all packages from the database.
		/// </summary>
		public static SqlDataReader GetPackages(SqlConnection connection)
		{
			// Uses a new SQLManager instance and its GetReader instead of SqlHelper.ExecuteReader,
			// so connection handling follows that helper for this method and GetPackageVersions.
			SqlCommand cmd = new SqlCommand("spSys_GetPackages", connection);
			cmd.CommandType = CommandType.StoredProcedure;

            SylaVan.Helpers.SQLManager sqlObject = new SylaVan.Helpers.SQLManager();
            return sqlObject.GetReader(cmd);
		}

		/// <summary>
		/// Get the dependencies of the specified package from the database.
		/// </summary>
		public static SqlDataReader GetPackageDependencies(SqlConnection connection, string packageName)
		{
			SqlCommand cmd = new SqlCommand("spSys_GetPackageDependencies", connection);
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param = null;

			param = new SqlParameter("@PackageName", SqlDbType.NVarChar, 100);
			param.Value = packageName;
			cmd.Parameters.Add(param);
            
            return SqlHelper.ExecuteReader(cmd);
		}

		/// <summary>
		/// Get the versions of the specified package from the database.
		/// </summary>
		public static SqlDataReader GetPackageVersions(SqlConnection connection, int packageID)
		{
			// Versions are looked up by package ID, whereas GetPackage and GetPackageDependencies
			// take a name; callers holding only a name would read the ID from GetPackage first.
			SqlCommand cmd = new SqlCommand("spSys_GetPackageVersions", connection);
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param = null;

			param = new SqlParameter("@PackageID", SqlDbType.Int);
			param.Value = packageID;
			cmd.Parameters.Add(param);

            SylaVan.Helpers.SQLManager sqlObject = new SylaVan.Helpers.SQLManager();
            return sqlObject.GetReader(cmd);
		}

        /// <summary>
        /// Reads the master record that SaveMaster writes; no parameter is sent, so the procedure
        /// alone decides which row or rows come back.
        /// </summary>
        public static SqlDataReader GetMaster(SqlConnection connection)
		{
			SqlCommand cmd = new SqlCommand("spSys_GetMaster", connection);
			cmd.CommandType = CommandType.StoredProcedure;
            
            return SqlHelper.ExecuteReader(cmd);
		}

		/// <summary>
		/// Writes the master settings, two next-check times and four flags, in one call; every
		/// value is sent on each save, so changing one flag means passing the current values of the
		/// others.
		/// </summary>
		public static void SaveMaster(SqlConnection connection, System.DateTime masterNextCheck, System.DateTime batchNextCheck, bool compileAll, bool validateAll, bool disableValidation, bool disableCompilation)
		{
			SqlCommand cmd = new SqlCommand("spSys_SaveMaster", connection);
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param = null;

			// SqlDbType.DateTime covers a narrower range than System.DateTime, so a value outside
			// it, such as DateTime.MinValue, fails when the command runs rather than when the
			// parameter is set.
			param = new SqlParameter("@MasterNextCheck", SqlDbType.DateTime);
			param.Value = masterNextCheck;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@BatchNextCheck", SqlDbType.DateTime);
			param.Value = batchNextCheck;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@CompileAll", SqlDbType.Bit);
			param.Value = compileAll;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@ValidateAll", SqlDbType.Bit);
			param.Value = validateAll;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@DisableValidation", SqlDbType.Bit);
			param.Value = disableValidation;
			cmd.Parameters.Add(param);

			param = new SqlParameter("@DisableCompilation", SqlDbType.Bit);
			param.Value = disableCompilation;
			cmd.Parameters.Add(param);

			connection.Open();
			SqlHelper.ExecuteNonQuery(cmd);
			connection.Close();
		}

		/// <summary>
		/// Retrieves the package's view type settings from the database.
		/// </summary>
		public static SqlDataReader GetPackageViewTypeSettings(SqlConnection connection, int packageID)
		{
			// Returns the settings rows for the package's view types, which GetPackageViewTypes
			// below reads through a separate procedure.
			SqlCommand cmd = new SqlCommand("spSys_GetPackageViewTypeSettings", connection);
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param = null;

			param = new SqlParameter("@PackageID", SqlDbType.Int);
			param.Value = packageID;
			cmd.Parameters.Add(param);

            return SqlHelper.ExecuteReader(cmd);
        }

        /// <summary>
        /// Same shape as GetPackageViewTypeSettings, with the package ID as its only parameter and
        /// the reader returned open to the caller.
        /// </summary>
        public static SqlDataReader GetPackageViewTypes(SqlConnection connection, int packageID)
        {
            SqlCommand cmd = new SqlCommand("spSys_GetPackageViewTypes", connection);
            cmd.CommandType = CommandType.StoredProcedure;

            SqlParameter param = null;

            param = new SqlParameter("@PackageID", SqlDbType.Int);
            param.Value = packageID;
            cmd.Parameters.Add(param);

            return SqlHelper.ExecuteReader(cmd);
        }


        /// <summary>
        /// Returns a set of ModuleInfo rows that belong to the specified package
        /// </summary>
        /// <param name="packageID">Package ID</param>
        /// <returns>Database Reader</returns>
        public static SqlDataReader GetPackageModules(SqlConnection connection, int packageID)
        {
            // An unknown package ID is passed through unchanged; whether that yields an empty
            // reader or an error is decided by the procedure.
            SqlCommand cmd = new SqlCommand("spSys_GetPackageModules", connection);
            cmd.CommandType = CommandType.StoredProcedure;

            SqlParameter param = null;

            param = new SqlParameter("@PackageID", SqlDbType.Int);
            param.Value = packageID;
            cmd.Parameters.Add(param);

            return SqlHelper.ExecuteReader(cmd);
        }

		#endregion
	}
}
