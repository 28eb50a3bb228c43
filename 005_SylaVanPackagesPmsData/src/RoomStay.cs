/*
 * Wraps stored procedure calls for room stays and product service categories in static methods,
 * each of which builds a SqlCommand on a SqlConnection supplied by the caller. The night audit and
 * create/update methods open that connection themselves, run the procedure through
 * SqlHelper.ExecuteNonQuery and close it in a finally block, so they need to be handed a
 * connection that is not already open. The read methods neither open nor close the connection and
 * return the reader from SqlHelper.ExecuteReader, which can only be read while the caller keeps
 * that connection open. CreateUpdateRoomStay sends -1 IDs and null strings as database NULL, and
 * reads back the room stay ID and a message from output parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SylaVan.Helpers;

namespace SylaVan.Packages.Pms.Data
{
    /// <summary>
    /// Class that ports the database logic into Object Oriented patterns.
    /// </summary>    
    public sealed class RoomStay
	{
        /// <summary>
        ///  Execute the Night Audit Batch process.
        /// </summary>
        /// <param name="selectedPropertyID">A integer value that indicates the ID of the property on which to execute Night Audit process.</param>
        /// <param name="selectedRoomStayID">A integer value that indicates the ID of the roomsStay on which to execute Night Audit process.</param>
        /// <param name="connection">A SqlConnection var.</param>
        public static void ExecuteNightAudit(int selectedPropertyID, int selectedRoomStayID, SqlConnection connection)
        {
            // Calls the batch night audit procedure for one property and room stay. Nothing is
            // read back, so the caller learns of success only because no exception is thrown.
            SqlCommand cmd = new SqlCommand("spPms_BatchNightAuditByPropertyID", connection);
            cmd.CommandType = CommandType.StoredProcedure;

            SqlParameter param = new SqlParameter("@SelectedPropertyID", SqlDbType.Int);
            param.Value = selectedPropertyID;
            cmd.Parameters.Add(param);

            // Assigning param again creates a new SqlParameter object, so the property ID
            // parameter already added stays in the collection and the command carries both
            // parameters.
            param = new SqlParameter("@SelectedRoomStayID", SqlDbType.Int);
            param.Value = selectedRoomStayID;
            cmd.Parameters.Add(param);

            // The connection is closed even when ExecuteNonQuery throws.
            connection.Open();
            // Open runs before the try, so if Open throws, the finally is never reached. A
            // connection that is already open makes Open throw InvalidOperationException before
            // the procedure runs.
            try
            {
                // Any exception from the procedure passes through to the caller once the finally
                // has closed the connection.
                SqlHelper.ExecuteNonQuery(cmd);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        ///  Gets the roomStay by id.
        /// </summary>
        /// <param name="contextID">A integer value that indicates the ID of the context to which the task manager belongs and this property is linked.</param>
        /// <param name="roomStayID">A integer value that indicates the ID of the roomStay.</param>
        /// <param name="sqlConnection">A SqlConnection var.</param>
        /// <returns>A SqlDataReader with the roomStay.</returns>
        public static SqlDataReader GetRoomStay(int contextID, int roomStayID, SqlConnection sqlConnection)
        { 
			// The using block disposes the command after the reader has been created. This method
			// does not open sqlConnection, so the reader is usable only while the caller keeps
			// that connection open, and closing the reader is left to the caller.
			using(SqlCommand cmd = new SqlCommand())
			{
				cmd.Connection = sqlConnection;
				cmd.CommandText = "spPms_GetRoomStay";
				cmd.CommandType = CommandType.StoredProcedure;
			
				//	Input Parameters
				cmd.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "ContextID", DataRowVersion.Default, contextID));

				// The positional constructor sets size 4, isNullable false, precision 10, scale 0,
				// a source column and a row version. Source column and row version only matter
				// when a DataAdapter uses the parameter, so on this direct call only the name,
				// type, direction and value take effect.
				cmd.Parameters.Add(new SqlParameter("@RoomStayID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "RoomStayID", DataRowVersion.Default, roomStayID));
				
				return SqlHelper.ExecuteReader(cmd); 
			}
        }

        /// <summary>
        ///  Gets the roomStay detail by room.
        /// </summary>
        /// <param name="contextID">A integer value that indicates the ID of the context to which the task manager belongs and this property is linked.</param>
        /// <param name="roomID">A integer value that indicates the ID of the room.</param>
        /// <param name="dateIn">A DateTime value that indicates the checkin date.</param>
        /// <param name="dateOut">A DateTime value that indicates the checkout date.</param>
        /// <param name="sqlConnection">A SqlConnection var.</param>
        /// <returns>A SqlDataReader with the roomStay detail.</returns>
        public static SqlDataReader GetRoomStayDetailByRoomID(int contextID, int roomID,DateTime dateIn,DateTime dateOut, SqlConnection sqlConnection)
        {
            // Follows the same pattern as GetRoomStay but narrows the query by room and by a
            // check-in/check-out range.
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConnection;
                cmd.CommandText = "spPms_GetRoomStayDetailByRoomID";
                cmd.CommandType = CommandType.StoredProcedure;

                //	Input Parameters
                cmd.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "ContextID", DataRowVersion.Default, contextID));

                cmd.Parameters.Add(new SqlParameter("@RoomID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "RoomID", DataRowVersion.Default, roomID));

                // Both dates are sent as SqlDbType.DateTime with size 8, exactly as passed in.
                // Nothing here checks that dateIn comes before dateOut, so any such rule must be
                // enforced by the procedure or the caller.
                cmd.Parameters.Add(new SqlParameter("@DateIn", SqlDbType.DateTime, 8, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "DateIn", DataRowVersion.Default, dateIn));

                cmd.Parameters.Add(new SqlParameter("@DateOut", SqlDbType.DateTime, 8, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "DateOut", DataRowVersion.Default, dateOut));

                return SqlHelper.ExecuteReader(cmd);
            }
        }

        /// <summary>
        ///  Gets the roomStays that are checked in.
        /// </summary>
        /// <param name="contextID">A integer value that indicates the ID of the context to which the task manager belongs and this property is linked.</param>
        /// <param name="sqlConnection">A SqlConnection var.</param>
        /// <returns>A SqlDataReader with the checked in roomStays.</returns>
        public static SqlDataReader GetRoomStaysCheckedIn(int contextID, SqlConnection sqlConnection)
        {
            // Only the context ID narrows this query. Which stays count as checked in is decided
            // inside the stored procedure.
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConnection;
                cmd.CommandText = "spPms_GetRoomStaysCheckedIn";
                cmd.CommandType = CommandType.StoredProcedure;

                //	Input Parameters
                cmd.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "ContextID", DataRowVersion.Default, contextID));

                // As with the other readers, the connection must still be open when the caller
                // reads the result.
                return SqlHelper.ExecuteReader(cmd);
            }
        }

        /// <summary>
        /// Create a new entity (typically called in the RoomStay Module): creates the new account for the RoomStay if necessary.
        /// </summary>
        /// <returns>The ID of the roomStay, or -1 when none is returned.</returns>
        public static int CreateUpdateRoomStay(
				int contextID, 
				int userID,
				DateTime APPDATENOW,
				
				bool updateRoomstay,
				bool updateRates,

				int entityID, 
				int accountID, 
				int accountEntityID,
				int payerEntityID, 

				int roomRateID, 

				DateTime dateIn, 
				DateTime dateOut, 
				int numberOfNights, 
				string roomNumber, 
				int agentID, 
				decimal dayRate, 
				decimal totalAmount, 
				string currencyCode, 
				int reservationID, 
				int numberOfAdults,
				int numberOfTypeAChildren,
				int numberOfTypeBChildren,

				string entityName, 
				string entityLastName, 
				string entityCountryCode, 
				string entityEmail, 
				string entityContact1, 
				string entityDocID, 
				string description, 
				string comments, 

				int voucherID, 
				string voucherCode, 
				string voucherDescription,
				
				string documentImagePath1, 
				string documentImagePath2, 
				string documentImagePath3,

				int roomStayStatusID,
				
				ref string result,

                string sqlStoredProcedurePrefix,
				SqlConnection sqlConnection)
		{
            // The command is created outside a using block. The outer finally disposes it whether
            // execution succeeds or throws, including after the return statements further down.
            SqlCommand cmd = new SqlCommand();
            
			try
            {
                cmd.Connection = sqlConnection;
				// The procedure name is built by concatenation. For example, the prefix "spPms_"
				// gives "spPms_CreateUpdateRoomStay", so the caller picks which variant of the
				// procedure runs.
				cmd.CommandText = sqlStoredProcedurePrefix + "CreateUpdateRoomStay";
				cmd.CommandType = CommandType.StoredProcedure;
			
				#region Parameters

				//	Input Parameters
				#region contextID
				cmd.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "ContextID", DataRowVersion.Default, contextID));
				#endregion

				#region userID
				cmd.Parameters.Add(new SqlParameter("@UserID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "UserID", DataRowVersion.Default, userID));
				#endregion

				#region APPDATENOW
				// The current application date is taken from the caller rather than from a clock
				// read here, so the procedure works with whatever date the application supplies.
				cmd.Parameters.Add(new SqlParameter("@APPDATENOW", SqlDbType.DateTime, 8, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "APPDATENOW", DataRowVersion.Default, APPDATENOW));
				#endregion

				#region updateRoomstay
				// This flag and @UpdateRates further down are sent as bits. How they change what
				// the procedure does is decided inside the procedure.
				cmd.Parameters.Add(new SqlParameter("@UpdateRoomstay", SqlDbType.Bit, 1, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "UpdateRoomstay", DataRowVersion.Default, updateRoomstay));
				#endregion
				
				//	Output Parameters
				#region roomStayID
				cmd.Parameters.Add(new SqlParameter("@RoomStayID", SqlDbType.Int, 4, ParameterDirection.Output, true, ((System.Byte)(10)), ((System.Byte)(0)), "RoomStayID", DataRowVersion.Default, System.DBNull.Value));
				#endregion
	
				#region entityID
				// For ID arguments, -1 means "no value". entityID -1 is sent as NULL, while 0 or
				// any other number is sent unchanged. The same mapping applies to accountEntityID,
				// payerEntityID, accountID, roomRateID, agentID, roomStayStatusID, reservationID,
				// numberOfNights and voucherID.
				cmd.Parameters.Add(new SqlParameter("@EntityID", SqlDbType.Int, 4, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "EntityID", DataRowVersion.Default, entityID == -1 ? System.DBNull.Value : (object)entityID ));
				#endregion
				#region accountEntityID
				cmd.Parameters.Add(new SqlParameter("@AccountEntityID", SqlDbType.Int, 4, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "AccountEntityID", DataRowVersion.Default, accountEntityID == -1 ? System.DBNull.Value : (object)accountEntityID ));
                #endregion
                #region payerEntityID
                cmd.Parameters.Add(new SqlParameter("@PayerEntityID", SqlDbType.Int, 4, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "PayerEntityID", DataRowVersion.Default, payerEntityID == -1 ? System.DBNull.Value : (object)payerEntityID));
				#endregion
				#region accountID
				cmd.Parameters.Add(new SqlParameter("@AccountID", SqlDbType.Int, 4, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "AccountID", DataRowVersion.Default, accountID == -1 ? System.DBNull.Value : (object)accountID ));
				#endregion

				#region dateIn
				// DateTime arguments cannot be null, and no sentinel is mapped for them, so both
				// dates always reach the procedure as real values.
				cmd.Parameters.Add(new SqlParameter("@DateIn", SqlDbType.DateTime, 8, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "DateIn", DataRowVersion.Default, dateIn));			
				#endregion
				#region dateOut
				cmd.Parameters.Add(new SqlParameter("@DateOut", SqlDbType.DateTime, 8, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "DateOut", DataRowVersion.Default, dateOut));			
				#endregion

				#region roomNumber
				// A null string is sent as DBNull.Value. An empty string is not treated as null
				// and is sent as an empty string.
				cmd.Parameters.Add(new SqlParameter("@RoomNumber", System.Data.SqlDbType.NVarChar, 100, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "RoomNumber", System.Data.DataRowVersion.Current, roomNumber != null ? (object)roomNumber : System.DBNull.Value));			
				#endregion

				#region roomRateID
				cmd.Parameters.Add(new SqlParameter("@RoomRateID", SqlDbType.Int, 4, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "RoomRateID", DataRowVersion.Default, roomRateID == -1 ? System.DBNull.Value : (object)roomRateID ));
				#endregion
				#region agentID
				cmd.Parameters.Add(new SqlParameter("@AgentID", SqlDbType.Int, 4, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "AgentID", DataRowVersion.Default, agentID == -1 ? System.DBNull.Value : (object)agentID ));
                #endregion
                #region roomStayStatusID
                cmd.Parameters.Add(new SqlParameter("@RoomStayStatusID", SqlDbType.Int, 4, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "RoomStayStatusID", DataRowVersion.Default, roomStayStatusID == -1 ? System.DBNull.Value : (object)roomStayStatusID ));
				#endregion
				#region dayRate
				// Money values are declared as decimal(18,2). dayRate and totalAmount have no
				// sentinel mapping, so 0 reaches the procedure as 0 rather than NULL.
				cmd.Parameters.Add(new SqlParameter("@DayRate", SqlDbType.Decimal, 9, ParameterDirection.Input, true, ((System.Byte)(18)), ((System.Byte)(2)), "DayRate", DataRowVersion.Default, dayRate));
				#endregion
                #region reservationID
                cmd.Parameters.Add(new SqlParameter("@ReservationID", SqlDbType.Int, 4, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "ReservationID", DataRowVersion.Default, reservationID == -1 ? System.DBNull.Value : (object)reservationID ));
				#endregion
				#region numberOfNights
				// numberOfNights uses the -1 sentinel like the IDs do. It is passed as given and
				// not derived here from dateIn and dateOut, so the two can disagree unless the
				// caller keeps them consistent.
				cmd.Parameters.Add(new SqlParameter("@NumberOfNights", SqlDbType.Int, 4, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "NumberOfNights", DataRowVersion.Default, numberOfNights == -1 ? System.DBNull.Value : (object)numberOfNights ));
                #endregion
                #region totalAmount
                cmd.Parameters.Add(new SqlParameter("@TotalAmount", SqlDbType.Decimal, 9, ParameterDirection.Input, true, ((System.Byte)(18)), ((System.Byte)(2)), "TotalAmount", DataRowVersion.Default, totalAmount));
                #endregion
				#region currencyCode
				// The roomstay currency is declared as NVarChar(100), while the reservation
				// currency code below is declared as NVarChar(3).
				cmd.Parameters.Add(new SqlParameter("@CurrencyCode", System.Data.SqlDbType.NVarChar, 100, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "CurencyCode", System.Data.DataRowVersion.Current, currencyCode != null ? (object)currencyCode : System.DBNull.Value));
				#endregion

				#region documentImagePath1
				cmd.Parameters.Add(new SqlParameter("@DocumentImagePath1",  System.Data.SqlDbType.NVarChar, 500, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "DocumentImagePath1", System.Data.DataRowVersion.Current, documentImagePath1 != null ? (object)documentImagePath1 : System.DBNull.Value));
				#endregion
				#region documentImagePath2
				cmd.Parameters.Add(new SqlParameter("@DocumentImagePath2",  System.Data.SqlDbType.NVarChar, 500, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "DocumentImagePath2", System.Data.DataRowVersion.Current, documentImagePath2 != null ? (object)documentImagePath2 : System.DBNull.Value));
				#endregion
				#region documentImagePath3
				cmd.Parameters.Add(new SqlParameter("@DocumentImagePath3",  System.Data.SqlDbType.NVarChar, 500, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "DocumentImagePath3", System.Data.DataRowVersion.Current, documentImagePath3 != null ? (object)documentImagePath3 : System.DBNull.Value));

				#endregion

                /* Reservation convertions - INI */
                #region Reservation convertions

                #region resExchangeRateToRoomstayCurrency
                cmd.Parameters.Add(new SqlParameter("@ResExchangeRateToRoomstayCurrency", SqlDbType.Decimal, 9, ParameterDirection.Input, true, ((System.Byte)(18)), ((System.Byte)(2)), "ResExchangeRateToRoomstayCurrency", DataRowVersion.Default, System.DBNull.Value));
                #endregion
                #region resTotalAmount
                // This method always sends NULL for every reservation conversion parameter,
                // whatever arguments it receives.
                cmd.Parameters.Add(new SqlParameter("@ResTotalAmount", SqlDbType.Decimal, 9, ParameterDirection.Input, true, ((System.Byte)(18)), ((System.Byte)(2)), "ResTotalAmount", DataRowVersion.Default, System.DBNull.Value));
                #endregion
                #region resNetAmount
                cmd.Parameters.Add(new SqlParameter("@ResNetAmount", SqlDbType.Decimal, 9, ParameterDirection.Input, true, ((System.Byte)(18)), ((System.Byte)(2)), "ResNetAmount", DataRowVersion.Default, System.DBNull.Value));
                #endregion
                #region resComissionAmount
                cmd.Parameters.Add(new SqlParameter("@ResComissionAmount", SqlDbType.Decimal, 9, ParameterDirection.Input, true, ((System.Byte)(18)), ((System.Byte)(2)), "ResComissionAmount", DataRowVersion.Default, System.DBNull.Value));
                #endregion
                #region resReservationAmount
                cmd.Parameters.Add(new SqlParameter("@ResReservationAmount", SqlDbType.Decimal, 9, ParameterDirection.Input, true, ((System.Byte)(18)), ((System.Byte)(2)), "ResReservationAmount", DataRowVersion.Default, System.DBNull.Value));
                #endregion
                #region resCurrencyCode
                cmd.Parameters.Add(new SqlParameter("@ResCurrencyCode", SqlDbType.NVarChar, 3, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "ResCurrencyCode", DataRowVersion.Default, System.DBNull.Value));
                #endregion

                #endregion //Reservation convertions
                /* Reservation convertions - FIM */

                #region ResSimulationID
                cmd.Parameters.Add(new SqlParameter("@ResSimulationID", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "ResSimulationID", DataRowVersion.Default, System.DBNull.Value));
                #endregion

                #region NumberOfExtraBeds
                // ResSimulationID and NumberOfExtraBeds are likewise always sent as NULL by this
                // method.
                cmd.Parameters.Add(new SqlParameter("@NumberOfExtraBeds", SqlDbType.Int, 4, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "NumberOfExtraBeds", DataRowVersion.Default, System.DBNull.Value));
                #endregion

                #region numberOfAdults
                // The guest counts have no -1 mapping. A caller passing -1 here sends -1 to the
                // procedure, not NULL.
                cmd.Parameters.Add(new SqlParameter("@NumberOfAdults", SqlDbType.Int, 4, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "NumberOfAdults", DataRowVersion.Default, numberOfAdults));
                #endregion
                #region numberOfTypeAChildren
                cmd.Parameters.Add(new SqlParameter("@NumberOfTypeAChildren", SqlDbType.Int, 4, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "NumberOfTypeAChildren", DataRowVersion.Default, numberOfTypeAChildren));
                #endregion
                #region numberOfTypeBChildren
                cmd.Parameters.Add(new SqlParameter("@NumberOfTypeBChildren", SqlDbType.Int, 4, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "NumberOfTypeBChildren", DataRowVersion.Default, numberOfTypeBChildren));
				#endregion
				#region entityName
				// The entity fields, such as name, last name, country code, email, contact and
				// document ID, follow the null-string-to-NULL rule. The country code is declared
				// three characters wide.
				cmd.Parameters.Add(new SqlParameter("@EntityName", System.Data.SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "EntityName", System.Data.DataRowVersion.Current, entityName != null ? (object)entityName : System.DBNull.Value));
                #endregion
                #region entityLastName
                cmd.Parameters.Add(new SqlParameter("@EntityLastName", System.Data.SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "EntityLastName", System.Data.DataRowVersion.Current, entityLastName != null ? (object)entityLastName : System.DBNull.Value));
                #endregion
                #region entityCountryCode
                cmd.Parameters.Add(new SqlParameter("@EntityCountryCode", System.Data.SqlDbType.NVarChar, 3, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "EntityCountryCode", System.Data.DataRowVersion.Current, entityCountryCode != null ? (object)entityCountryCode : System.DBNull.Value));
                #endregion
                #region entityEmail
                cmd.Parameters.Add(new SqlParameter("@EntityEmail", System.Data.SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "EntityEmail", System.Data.DataRowVersion.Current, entityEmail != null ? (object)entityEmail : System.DBNull.Value));
                #endregion
                #region entityContact1
                cmd.Parameters.Add(new SqlParameter("@EntityContact1", System.Data.SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "EntityContact1", System.Data.DataRowVersion.Current, entityContact1 != null ? (object)entityContact1 : System.DBNull.Value));
                #endregion
                #region entityDocID
                cmd.Parameters.Add(new SqlParameter("@EntityDocID", System.Data.SqlDbType.NVarChar, 250, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "EntityDocID", System.Data.DataRowVersion.Current, entityDocID != null ? (object)entityDocID : System.DBNull.Value));
                #endregion
                #region comments
                cmd.Parameters.Add(new SqlParameter("@Comments", System.Data.SqlDbType.NVarChar, 250, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "Comments", System.Data.DataRowVersion.Current, comments != null ? (object)comments : System.DBNull.Value));
                #endregion
                #region description
                cmd.Parameters.Add(new SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 250, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "Description", System.Data.DataRowVersion.Current, description != null ? (object)description : System.DBNull.Value));
                #endregion

                #region voucherID
                // voucherID uses the -1 sentinel, while voucherCode and voucherDescription use the
                // null-string rule.
                cmd.Parameters.Add(new SqlParameter("@VoucherID", SqlDbType.Int, 4, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "VoucherID", DataRowVersion.Default, voucherID == -1 ? System.DBNull.Value : (object)voucherID ));
				#endregion
				#region voucherCode
				cmd.Parameters.Add(new SqlParameter("@VoucherCode", System.Data.SqlDbType.NVarChar, 250, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "VoucherCode", System.Data.DataRowVersion.Current, voucherCode != null ? (object)voucherCode : System.DBNull.Value));
                #endregion
                #region voucherDescription
                cmd.Parameters.Add(new SqlParameter("@VoucherDescription", System.Data.SqlDbType.NVarChar, 250, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "VoucherDescription", System.Data.DataRowVersion.Current, voucherDescription != null ? (object)voucherDescription : System.DBNull.Value));
				#endregion

                #region updateRates
                cmd.Parameters.Add(new SqlParameter("@UpdateRates", SqlDbType.Bit, 1, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "UpdateRates", DataRowVersion.Default, updateRates));
                #endregion

                #region result
                // @SYSMESSAGE is an output parameter up to 2000 characters wide. Its initial null
                // value is not sent for the Output direction. The procedure fills it, and it is
                // copied into the result argument below.
                cmd.Parameters.Add(new SqlParameter("@SYSMESSAGE", SqlDbType.NVarChar, 2000,ParameterDirection.Output, true, ((System.Byte)(0)), ((System.Byte)(0)), "SYSMESSAGE", DataRowVersion.Default, null));
                #endregion

                #endregion

                try
				{
                    // Unlike ExecuteNightAudit, Open sits inside the try, so even a failed Open
                    // reaches the finally. Close does nothing on a connection that is not open.
                    sqlConnection.Open();         
					SqlHelper.ExecuteNonQuery (cmd);
				}
				finally
				{
                    sqlConnection.Close();
				}
                // The output values are read after Close because SqlClient copies them into the
                // parameters once ExecuteNonQuery returns. If the procedure leaves the message
                // NULL, Value is DBNull and ToString yields an empty string.
                result = cmd.Parameters["@SYSMESSAGE"].Value.ToString();
                // A NULL room stay ID becomes -1, the same "no value" marker this method accepts
                // for IDs on input. Callers can therefore test for -1 and then read result for the
                // reason.
                if (cmd.Parameters["@RoomStayID"].Value == System.DBNull.Value)
                {
                    return -1;
                }
                else
                {
                    // The Int output goes through a string and back. For example, a value of 1234
                    // becomes "1234" and then 1234. Any exception thrown before this point skips
                    // both assignments, and result keeps the caller's value.
                    return int.Parse(cmd.Parameters["@RoomStayID"].Value.ToString());
                }
				
			}
			finally
			{
				// The command is disposed only after the output values have been read, because
				// reading them depends on cmd.Parameters.
				if(cmd != null) cmd.Dispose();
			}        
		}

	}

    ///<summary>
    /// Class that ports the database logic into Object Oriented patterns.
    /// </summary>
    public sealed class ProductServiceCategory
    {
        #region Constructors

        /// <summary>
        /// With a private constructor, no instance can be created, and the class is used only
        /// through its static method.
        /// </summary>
        private ProductServiceCategory()
        {
        }

        #endregion

        #region GetActiveCategories
        /// <summary>
        /// Returns the reader through the IDataReader interface. Like the RoomStay readers, it does
        /// not open sqlConnection and depends on the caller keeping it open while reading.
        /// </summary>
        public static IDataReader GetActiveCategories(int contextID, SqlConnection sqlConnection)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConnection;
                cmd.CommandText = "spPms_GetActiveProductServiceCategories";
                cmd.CommandType = CommandType.StoredProcedure;

                //	Input Parameters
                cmd.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "ContextID", DataRowVersion.Default, contextID));

                // The using block disposes the command after the reader is created, and closing
                // the returned reader is left to the caller.
                return SqlHelper.ExecuteReader(cmd);
            }
        }
        #endregion 
    }
}
