/*
 * Wraps the stored procedures for users: lookups, per-user messages, favorites, events, profile
 * flags, application role assignments, connection status, login and authentication. Every method
 * builds a stored-procedure SqlCommand on the caller's SqlConnection and binds typed parameters.
 * Void methods open the connection, run SqlHelper.ExecuteNonQuery and close it, so the connection
 * must be closed on entry. Methods that return a SqlDataReader neither open nor close the
 * connection here. They pass the reader from SqlHelper.ExecuteReader to the caller, who then owns
 * it. Nothing is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SylaVan.Helpers;

namespace SylaVan.Data.Framework
{
	/// <summary>
	/// Every member is static and holds no fields, so callers use it without creating an instance.
	/// </summary>
	public sealed class User 
    {
        /// <summary>
        /// Takes (accountID, connection), the reverse order of most methods here. Because the types
        /// differ, swapping the arguments at a call site fails to compile instead of sending a
        /// wrong value.
        /// </summary>
        public static SqlDataReader GetUsersByAccount(int accountID, SqlConnection connection)
        {
            SqlCommand scmd = new SqlCommand("spSys_GetUsersByAccount", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@AccountID", SqlDbType.Int);
            par0.Value = accountID;
            scmd.Parameters.Add(par0);

            // The reader is returned unread. Reading its rows and disposing it are left to the
            // caller.
            return SqlHelper.ExecuteReader(scmd);
        }

        /// <summary>
        /// Adds a message for one user through spSys_AddUserMessage.
        /// </summary>
        public static void AddMessage(SqlConnection connection, int userID, string message)
        {
            SqlCommand scmd = new SqlCommand("spSys_AddUserMessage", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@UserID", SqlDbType.Int);
            par0.Value = userID;
            scmd.Parameters.Add(par0);

            // With Size 500 declared, a longer input string is cut to 500 characters by the
            // parameter before it reaches the procedure.
            par0 = new SqlParameter("@Message", SqlDbType.NVarChar, 500);
            par0.Value = message;
            scmd.Parameters.Add(par0);

            // Open throws InvalidOperationException if the connection is already open. That
            // happens, for example, while a reader from GetMessages on the same connection is
            // still in use.
            connection.Open();

            SqlHelper.ExecuteNonQuery(scmd);

            connection.Close();
        }

        /// <summary>
        /// Sends the owning userID along with the message id, so the procedure receives both keys
        /// for the row.
        /// </summary>
        public static void DeleteMessage(SqlConnection connection, int userID, int id)
        {
            SqlCommand scmd = new SqlCommand("spSys_DeleteUserMessage", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@UserID", SqlDbType.Int);
            par0.Value = userID;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@ID", SqlDbType.Int);
            par0.Value = id;
            scmd.Parameters.Add(par0);

            connection.Open();

            SqlHelper.ExecuteNonQuery(scmd);

            connection.Close();
        }

        public static SqlDataReader GetMessages(SqlConnection connection, int userID)
        {
            SqlCommand scmd = new SqlCommand("spSys_GetUserMessages", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@UserID", SqlDbType.Int);
            par0.Value = userID;
            scmd.Parameters.Add(par0);

            return SqlHelper.ExecuteReader(scmd);
        }

        public static SqlDataReader GetUser(SqlConnection connection, int userID)
        {
            SqlCommand scmd = new SqlCommand("spSys_GetUser", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@UserID", SqlDbType.Int);
            par0.Value = userID;
            scmd.Parameters.Add(par0);

            return SqlHelper.ExecuteReader(scmd);
        }       

        /// <summary>
        /// Writes all six display flags in one call. Every flag is sent each time, so changing one
        /// setting means passing the current values of the other five as well.
        /// </summary>
        public static void SaveProfile(SqlConnection connection, int userID, bool showSideBar, bool showSideBarPanel1, bool showSideBarPanel2, bool showSideBarPanel3, bool showSideBarPanel4, bool showWebTasks)
        {
            SqlCommand scmd = new SqlCommand("spSys_SaveUserProfile", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@UserID", SqlDbType.Int);
            par0.Value = userID;
            scmd.Parameters.Add(par0);

            // A bool bound to SqlDbType.Bit is sent as 1 for true and 0 for false.
            par0 = new SqlParameter("@ShowSideBar", SqlDbType.Bit);
            par0.Value = showSideBar;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@ShowSideBarPanel1", SqlDbType.Bit);
            par0.Value = showSideBarPanel1;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@ShowSideBarPanel2", SqlDbType.Bit);
            par0.Value = showSideBarPanel2;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@ShowSideBarPanel3", SqlDbType.Bit);
            par0.Value = showSideBarPanel3;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@ShowSideBarPanel4", SqlDbType.Bit);
            par0.Value = showSideBarPanel4;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@ShowWebTasks", SqlDbType.Bit);
            par0.Value = showWebTasks;
            scmd.Parameters.Add(par0);

            connection.Open();

            SqlHelper.ExecuteNonQuery(scmd);

            connection.Close();
        }

        public static SqlDataReader GetFavorites(SqlConnection connection, int userID)
        {
            SqlCommand scmd = new SqlCommand("spSys_GetUserFavorites", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@UserID", SqlDbType.Int);
            par0.Value = userID;
            scmd.Parameters.Add(par0);

            return SqlHelper.ExecuteReader(scmd);
        }

        public static SqlDataReader GetEvents(SqlConnection connection, int userID)
        {
            SqlCommand scmd = new SqlCommand("spSys_GetUserEvents", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@UserID", SqlDbType.Int);
            par0.Value = userID;
            scmd.Parameters.Add(par0);

            return SqlHelper.ExecuteReader(scmd);
        }

        public static void DeleteFavorite(SqlConnection connection, int userID, int id)
        {
            SqlCommand scmd = new SqlCommand("spSys_DeleteUserFavorite", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@UserID", SqlDbType.Int);
            par0.Value = userID;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@ID", SqlDbType.Int);
            par0.Value = id;
            scmd.Parameters.Add(par0);

            connection.Open();

            SqlHelper.ExecuteNonQuery(scmd);

            connection.Close();
        }

        /// <summary>
        /// Adds a favorite link for the user. The name parameter is sized to 100 characters and the
        /// url to 500, so longer input strings are cut to those lengths.
        /// </summary>
        public static void AddFavorite(SqlConnection connection, int userID, string name, string url)
        {
            SqlCommand scmd = new SqlCommand("spSys_AddUserFavorite", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@UserID", SqlDbType.Int);
            par0.Value = userID;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@Name", SqlDbType.NVarChar, 100);
            par0.Value = name;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@Url", SqlDbType.NVarChar, 500);
            par0.Value = url;
            scmd.Parameters.Add(par0);

            connection.Open();

            SqlHelper.ExecuteNonQuery(scmd);

            connection.Close();
        }

        public static void UpdateFavorite(SqlConnection connection, int userID, int id, string name)
        {
            SqlCommand scmd = new SqlCommand("spSys_UpdateUserFavorite", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@UserID", SqlDbType.Int);
            par0.Value = userID;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@UserFavoriteID", SqlDbType.Int);
            par0.Value = id;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@Name", SqlDbType.NVarChar, 100);
            par0.Value = name;
            scmd.Parameters.Add(par0);

            connection.Open();

            SqlHelper.ExecuteNonQuery(scmd);

            connection.Close();
        }

        public static void DeleteApplicationUserRoles(int applicationID, int userID, SqlConnection connection)
        {
            SqlCommand scmd = new SqlCommand("spSys_DeleteApplicationUserRoles", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@ApplicationID", SqlDbType.Int);
            par0.Value = applicationID;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@UserID", SqlDbType.Int);
            par0.Value = userID;
            scmd.Parameters.Add(par0);

            connection.Open();

            SqlHelper.ExecuteNonQuery(scmd);

            connection.Close();
        }

        /// <summary>
        /// Sends application, user and role ids to spSys_DeleteApplicationUserRole.
        /// AddApplicationUserRole binds the same three parameters for the add procedure.
        /// </summary>
        public static void DeleteApplicationUserRole(int applicationID, int userID, int roleID, SqlConnection connection)
        {
            SqlCommand scmd = new SqlCommand("spSys_DeleteApplicationUserRole", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@ApplicationID", SqlDbType.Int);
            par0.Value = applicationID;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@UserID", SqlDbType.Int);
            par0.Value = userID;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@RoleID", SqlDbType.Int);
            par0.Value = roleID;
            scmd.Parameters.Add(par0);

            connection.Open();

            SqlHelper.ExecuteNonQuery(scmd);

            connection.Close();
        }

        public static void AddApplicationUserRole(int applicationID, int userID, int roleID, SqlConnection connection)
        {
            SqlCommand scmd = new SqlCommand("spSys_AddApplicationUserRole", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@ApplicationID", SqlDbType.Int);
            par0.Value = applicationID;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@UserID", SqlDbType.Int);
            par0.Value = userID;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@RoleID", SqlDbType.Int);
            par0.Value = roleID;
            scmd.Parameters.Add(par0);

            connection.Open();

            SqlHelper.ExecuteNonQuery(scmd);

            connection.Close();
        }

        /// <summary>
        /// Records a status for a connection. Either the connection GUID or the user may be absent.
        /// </summary>
        public static void UpdateConnectionStatus(Guid? connectionGuid, int statusID, int userID, SqlConnection connection)
        {
            SqlCommand scmd = new SqlCommand("spSys_UserConnectStatus", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@ConnectionGuid", SqlDbType.UniqueIdentifier);
            // A null Guid? is sent as DBNull.Value, so the procedure receives SQL NULL instead of
            // the parameter going without a value.
            if (connectionGuid != null)
            {
                par0.Value = connectionGuid;
            }
            else
            {
                par0.Value = DBNull.Value;
            }
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@StatusID", SqlDbType.Int);
            par0.Value = statusID;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@UserID", SqlDbType.Int);
            // -1 is the marker for no user and is sent as SQL NULL. Any other value, including 0,
            // is sent as is. For example, userID -1 with statusID 2 sends @UserID NULL and
            // @StatusID 2.
            if (userID != -1)
            {
                par0.Value = userID;
            }
            else
            {
                par0.Value = DBNull.Value;
            }
            scmd.Parameters.Add(par0);

        connection.Open();

                SqlHelper.ExecuteNonQuery(scmd);

                connection.Close();

        }

        /// <summary>
        /// Sends credentials and client details to spSys_UserLogin and returns its reader without
        /// opening the connection here.
        /// </summary>
        public static SqlDataReader Login(SqlConnection connection, int applicationID, string id,string password,
            ref string defaultCulture, string lastUserAddress, string lastUserAgent, string comments,string fullWebPath, int applicationIDReferrer, Guid? connectionGuid)
        {
			
			
			
            SqlCommand scmd = new SqlCommand("spSys_UserLogin", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@ApplicationID", SqlDbType.Int);
            par0.Value = applicationID;
            scmd.Parameters.Add(par0);            

            // @ID and @Password are declared without a size, so their length comes from the value
            // that is assigned.
            SqlParameter par1 = new SqlParameter("@ID", SqlDbType.NVarChar);
            par1.Value = id;
            scmd.Parameters.Add(par1);

            SqlParameter par3 = new SqlParameter("@Password", SqlDbType.NVarChar);
            par3.Value = password;
            scmd.Parameters.Add(par3);

            par1 = new SqlParameter("@ConnectionGuid", SqlDbType.UniqueIdentifier);
            if (connectionGuid != null)
            {
                par1.Value = connectionGuid;
            }
            else
            {
                par1.Value = DBNull.Value;
            }
            scmd.Parameters.Add(par1);

            // Address, agent and comments are optional. Each null becomes DBNull.Value, and the
            // declared sizes of 100, 250 and 250 bound their lengths.
            par1 = new SqlParameter("@LastUserAddress", SqlDbType.NVarChar, 100);
            if (lastUserAddress != null)
            {
                par1.Value = lastUserAddress;
            }
            else
            {
                par1.Value = DBNull.Value;
            }
            scmd.Parameters.Add(par1);

            par1 = new SqlParameter("@LastUserAgent", SqlDbType.NVarChar, 250);
            if (lastUserAgent != null)
            {
                par1.Value = lastUserAgent;
            }
            else
            {
                par1.Value = DBNull.Value;
            }
            scmd.Parameters.Add(par1);

            par1 = new SqlParameter("@Comments", SqlDbType.NVarChar, 250);
            if (comments != null)
            {
                par1.Value = comments;
            }
            else
            {
                par1.Value = DBNull.Value;
            }
            scmd.Parameters.Add(par1);

            // fullWebPath and applicationIDReferrer are sent as given, with no null substitution.
            par1 = new SqlParameter("@SYSFULLWEBPATH", SqlDbType.NVarChar, 250);
            par1.Value = fullWebPath;
            scmd.Parameters.Add(par1);
            
            par1 = new SqlParameter("@ApplicationIDReferrer", SqlDbType.Int);
            par1.Value = applicationIDReferrer;
            scmd.Parameters.Add(par1);

            return SqlHelper.ExecuteReader(scmd);
        }

        public static SqlDataReader Authenticate(SqlConnection connection, string id, 
            string password, ref string defaultCulture, string lastUserAddress, string lastUserAgent, string comments,string  fullWebPath, int applicationIDReferrer, Guid? connectionGuid)
        {
            SqlCommand scmd = new SqlCommand("spSys_UserAuthenticate", connection);
            scmd.CommandType = CommandType.StoredProcedure;

            SqlParameter par0 = new SqlParameter("@ID", SqlDbType.NVarChar);
            par0.Value = id;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@ConnectionGuid", SqlDbType.UniqueIdentifier);
            if (connectionGuid != null)
            {
                par0.Value = connectionGuid;
            }
            else
            {
                par0.Value = DBNull.Value;
            }
            scmd.Parameters.Add(par0);

            SqlParameter par1 = new SqlParameter("@Password", SqlDbType.NVarChar);
            // A null password is accepted and reaches the procedure as SQL NULL.
            if (password == null)
            {
                par1.Value = DBNull.Value;
            }
            else
            {
                par1.Value = password;
            }
            scmd.Parameters.Add(par1);

            SqlParameter par2 = new SqlParameter("@LastUserAddress", SqlDbType.NVarChar,100);
            if (lastUserAddress != null)
            {
                par2.Value = lastUserAddress;
            }
            else
            {
                par2.Value = DBNull.Value;
            }
            scmd.Parameters.Add(par2);

            SqlParameter par3 = new SqlParameter("@LastUserAgent", SqlDbType.NVarChar, 250);
            if (lastUserAgent != null)
            {
                par3.Value = lastUserAgent;
            }
            else
            {
                par3.Value = DBNull.Value;
            }
            scmd.Parameters.Add(par3);

            SqlParameter par4 = new SqlParameter("@Comments", SqlDbType.NVarChar, 250);
            if (comments != null)
            {
                par4.Value = comments;
            }
            else
            {
                par4.Value = DBNull.Value;
            }
            scmd.Parameters.Add(par4);

            // par0 was added to the collection earlier. Rebinding it to a new SqlParameter leaves
            // @ID and @ConnectionGuid in place and adds two more parameters.
            par0 = new SqlParameter("@SYSFULLWEBPATH", SqlDbType.NVarChar, 250);
            par0.Value = fullWebPath;
            scmd.Parameters.Add(par0);

            par0 = new SqlParameter("@ApplicationIDReferrer", SqlDbType.Int);
            par0.Value = applicationIDReferrer;
            scmd.Parameters.Add(par0);

            return SqlHelper.ExecuteReader(scmd);
        }
	}
}
