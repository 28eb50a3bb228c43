/*
 * Static wrappers around SQL Server stored procedures that create, confirm, cancel and change
 * reservations and read pricing plans. Each method builds a stored-procedure command on the
 * connection the caller passes in and binds typed parameters by name. It then opens the
 * connection, runs the command through SqlHelper and closes the connection. Last, it reads the
 * output parameters the procedure filled. The connection must arrive closed, because
 * SqlConnection.Open throws on an already open connection. GetPricingPlans is the exception: it
 * neither opens nor closes the connection itself and hands the reader back to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using SylaVan.Helpers;

namespace SylaVan.Packages.Pms.Data
{
    /// <summary>
    /// Holds only static members, so callers use it without creating an instance and no state is
    /// shared between calls apart from the connection each caller supplies.
    /// </summary>
    public sealed class Reservations
    {
        public static int CreateReservation(int accountID, int applicationID, int userID, int contextID, int propertyID, int roomTypeID, int roomRateID, DateTime startDate, DateTime endDate, int NumberOfRooms, int numberOfAdults, int numberOfTypeAChildren, int numberOfTypeBChildren, int numberOfNights, string guestName, string guestEmail, string guestPhoneNumber, string guestAddress, string guestCity, string guestPostCode, string guestCountry, string guestNotes, int bookingType, string creditCardType, string creditCardNumber, string creditCardHoldersName, int creditCardExpirationMonth, int creditCardExpirationYear, int creditCartCVCCode, string discountCode, decimal totalAmount, decimal reservationAmount, decimal paymentAmount, decimal commissionAmount, decimal discountAmount, string currencyCode, DataTable dayPlans, ref string message, SqlConnection connection)
        {
            //Create the command
            SqlCommand command = new
            SqlCommand("spPms_CreateReservation", connection);
            // StoredProcedure makes the command text a procedure name and binds parameters by
            // name, so the order in which they are added below does not matter.
            command.CommandType = CommandType.StoredProcedure;

            // Add the Parameters.
            SqlParameter param = new SqlParameter("@AccountID", SqlDbType.Int);
            param.Value = accountID;
            command.Parameters.Add(param);

            param = new SqlParameter("@ApplicationID", SqlDbType.Int);
            param.Value = applicationID;
            command.Parameters.Add(param);

            param = new SqlParameter("@UserID", SqlDbType.Int);
            param.Value = userID;
            command.Parameters.Add(param);

            param = new SqlParameter("@ContextID", SqlDbType.Int);
            param.Value = contextID;
            command.Parameters.Add(param);

            param = new SqlParameter("@PropertyID", SqlDbType.Int);
            param.Value = propertyID;
            command.Parameters.Add(param);

            // The stay runs from startDate (@DateIn) to endDate (@DateOut). numberOfNights is sent
            // separately further down and is not derived from these two dates here.
            param = new SqlParameter("@DateIn", SqlDbType.DateTime);
            param.Value = startDate;
            command.Parameters.Add(param);

            param = new SqlParameter("@DateOut", SqlDbType.DateTime);
            param.Value = endDate;
            command.Parameters.Add(param);

            param = new SqlParameter("@RoomTypeID", SqlDbType.Int);
            // -1 means "no room type chosen" and is sent as NULL. Any other value, including 0, is
            // sent unchanged; for example, roomTypeID 0 reaches the procedure as 0, not NULL.
            if (roomTypeID == -1)
            {
                param.Value = DBNull.Value;
            }
            else
            {
                param.Value = roomTypeID;
            }
            command.Parameters.Add(param);

            param = new SqlParameter("@RoomRateID", SqlDbType.Int);
            if (roomRateID == -1)
            {
                param.Value = DBNull.Value;
            }
            else
            {
                param.Value = roomRateID;
            }
            command.Parameters.Add(param);

            // The declared sizes (100 characters, 500 for address and notes) set each parameter's
            // maximum length. Guest fields have no null-to-DBNull step, and a C# null Value is not
            // the same as DBNull, so SqlClient treats such a parameter as not supplied.
            param = new SqlParameter("@GuestName", SqlDbType.NVarChar, 100);
            param.Value = guestName;
            command.Parameters.Add(param);

            param = new SqlParameter("@GuestEmail", SqlDbType.NVarChar, 100);
            param.Value = guestEmail;
            command.Parameters.Add(param);

            param = new SqlParameter("@GuestPhoneNumber", SqlDbType.NVarChar, 100);
            param.Value = guestPhoneNumber;
            command.Parameters.Add(param);

            param = new SqlParameter("@GuestAddress", SqlDbType.NVarChar, 500);
            param.Value = guestAddress;
            command.Parameters.Add(param);

            param = new SqlParameter("@GuestCity", SqlDbType.NVarChar, 100);
            param.Value = guestCity;
            command.Parameters.Add(param);

            param = new SqlParameter("@GuestPostCode", SqlDbType.NVarChar, 100);
            param.Value = guestPostCode;
            command.Parameters.Add(param);

            param = new SqlParameter("@GuestCountry", SqlDbType.NVarChar, 100);
            param.Value = guestCountry;
            command.Parameters.Add(param);

            param = new SqlParameter("@GuestNotes", SqlDbType.NVarChar, 500);
            param.Value = guestNotes;
            command.Parameters.Add(param);

            param = new SqlParameter("@BookingType", SqlDbType.Int);
            param.Value = bookingType;
            command.Parameters.Add(param);

            param = new SqlParameter("@CreditCardType", SqlDbType.NVarChar, 20);
            // Only a null reference maps to NULL here; an empty string is sent as an empty string,
            // so bookings without a card should pass null.
            if (creditCardType == null)
            {
                param.Value = DBNull.Value;
            }
            else
            {
                param.Value = creditCardType;
            }
            command.Parameters.Add(param);

            param = new SqlParameter("@CreditCardNumber", SqlDbType.NVarChar, 100);
            if (creditCardNumber == null)
            {
                param.Value = DBNull.Value;
            }
            else
            {
                param.Value = creditCardNumber;
            }
            command.Parameters.Add(param);

            param = new SqlParameter("@CreditCardHoldersName", SqlDbType.NVarChar, 100);
            if (creditCardHoldersName == null)
            {
                param.Value = DBNull.Value;
            }
            else
            {
                param.Value = creditCardHoldersName;
            }
            command.Parameters.Add(param);

            param = new SqlParameter("@CreditCardExpirationMonth", SqlDbType.Int);
            // Card expiry month, expiry year and CVC share the -1 sentinel for "not given"; 0
            // would be stored as a real value.
            if (creditCardExpirationMonth == -1)
            {
                param.Value = DBNull.Value;
            }
            else
            {
                param.Value = creditCardExpirationMonth;
            }
            command.Parameters.Add(param);

            param = new SqlParameter("@CreditCardExpirationYear", SqlDbType.Int);
            if (creditCardExpirationYear == -1)
            {
                param.Value = DBNull.Value;
            }
            else
            {
                param.Value = creditCardExpirationYear;
            }
            command.Parameters.Add(param);

            param = new SqlParameter("@CreditCartCVCCode", SqlDbType.Int);
            if (creditCartCVCCode == -1)
            {
                param.Value = DBNull.Value;
            }
            else
            {
                param.Value = creditCartCVCCode;
            }
            command.Parameters.Add(param);

            // No precision or scale is set on these decimal parameters, so SqlClient takes them
            // from each value it sends.
            param = new SqlParameter("@TotalAmount", SqlDbType.Decimal);
            param.Value = totalAmount;
            command.Parameters.Add(param);

            param = new SqlParameter("@ReservationAmount", SqlDbType.Decimal);
            param.Value = reservationAmount;
            command.Parameters.Add(param);

            param = new SqlParameter("@PaymentAmount", SqlDbType.Decimal);
            param.Value = paymentAmount;
            command.Parameters.Add(param);

            param = new SqlParameter("@CommissionAmount", SqlDbType.Decimal);
            param.Value = commissionAmount;
            command.Parameters.Add(param);

            param = new SqlParameter("@DiscountAmount", SqlDbType.Decimal);
            param.Value = discountAmount;
            command.Parameters.Add(param);

            // The three-character size matches codes such as EUR or USD.
            param = new SqlParameter("@CurrencyCode", SqlDbType.NVarChar, 3);
            param.Value = currencyCode;
            command.Parameters.Add(param);

            // Sent as given, with no null handling, unlike the card fields above.
            param = new SqlParameter("@DiscountCode", SqlDbType.NVarChar, 100);
            param.Value = discountCode;
            command.Parameters.Add(param);

            param = new SqlParameter("@NumberOfRooms", SqlDbType.Int);
            param.Value = NumberOfRooms;
            command.Parameters.Add(param);

            param = new SqlParameter("@NumberOfAdults", SqlDbType.Int);
            param.Value = numberOfAdults;
            command.Parameters.Add(param);

            param = new SqlParameter("@NumberOfTypeAChildren", SqlDbType.Int);
            param.Value = numberOfTypeAChildren;
            command.Parameters.Add(param);

            param = new SqlParameter("@NumberOfTypeBChildren", SqlDbType.Int);
            param.Value = numberOfTypeBChildren;
            command.Parameters.Add(param);

            param = new SqlParameter("@NumberOfNights", SqlDbType.Int);
            param.Value = numberOfNights;
            command.Parameters.Add(param);


            // Passes the whole dayPlans table as one table-valued parameter. AddWithValue creates
            // the parameter, then SqlDbType.Structured and TypeName tie it to the server table
            // type typePms_DayPlan. The DataTable's columns must match that type's columns in
            // order and compatible types.
            param = command.Parameters.AddWithValue("@DayPlans", dayPlans);
            param.SqlDbType = System.Data.SqlDbType.Structured;
            param.TypeName = "typePms_DayPlan";

            // Output only: the procedure writes the new reservation's ID here, and the value can
            // be read only after the command has run.
            SqlParameter returnParam = new SqlParameter("@ReservationID", SqlDbType.Int);
            returnParam.Direction = ParameterDirection.Output;
            command.Parameters.Add(returnParam);


            // Size -1 declares nvarchar(max), so the returned message is not cut to a fixed
            // length.
            SqlParameter messageParam = new SqlParameter("@SYSMESSAGE", SqlDbType.NVarChar, -1);
            messageParam.Direction = ParameterDirection.Output;
            command.Parameters.Add(messageParam);

            //execute the command
            connection.Open();
            // Opening just before execution and closing right after keeps the connection closed
            // between calls, which lets the same connection object be passed to the next method.
            SqlHelper.ExecuteNonQuery(command);
            connection.Close();

            // A NULL message is turned into the literal text "null", not a null reference. Callers
            // comparing message must test for that string.
            if (messageParam.Value != DBNull.Value)
                message=(string)messageParam.Value;
            else
                message="null";


            // The cast assumes the procedure returns an int in @ReservationID. For example, a new
            // reservation 1234 returns 1234, and a procedure that set nothing returns -1.
            if (returnParam.Value != DBNull.Value)
                return (int) returnParam.Value;
            else
                return -1;


        }
 

        
        public static void ConfirmReservation(int accountID, int applicationID, int userID, int contextID, int reservationID, ref string message, SqlConnection connection)
        {

                
            //Create the command
            SqlCommand command = new SqlCommand("spPms_ConfirmReservation", connection);
            command.CommandType = CommandType.StoredProcedure;

            // Add the Parameters.
            SqlParameter param = new SqlParameter("@AccountID", SqlDbType.Int);
            param.Value = accountID;
            command.Parameters.Add(param);

            param = new SqlParameter("@ApplicationID", SqlDbType.Int);
            param.Value = applicationID;
            command.Parameters.Add(param);

            param = new SqlParameter("@UserID", SqlDbType.Int);
            param.Value = userID;
            command.Parameters.Add(param);

            param = new SqlParameter("@ContextID", SqlDbType.Int);
            param.Value = contextID;
            command.Parameters.Add(param);

            param = new SqlParameter("@ReservationID", SqlDbType.Int);
            param.Value = reservationID;
            command.Parameters.Add(param);


            SqlParameter messageParam = new SqlParameter("@SYSMESSAGE", SqlDbType.NVarChar, -1);
            messageParam.Direction = ParameterDirection.Output;
            command.Parameters.Add(messageParam);


            //execute the command
            connection.Open();
            SqlHelper.ExecuteNonQuery(command);
            connection.Close();

            // Same rule as in CreateReservation: a NULL message becomes the string "null".
            if (messageParam.Value != DBNull.Value)
                message = (string)messageParam.Value;
            else
                message = "null";

        }


        /// <summary>
        /// Mirrors ConfirmReservation parameter for parameter but calls spPms_CancelReservation.
        /// Its outcome is reported only through message.
        /// </summary>
        public static void CancelReservation(int accountID, int applicationID, int userID, int contextID, int reservationID, ref string message, SqlConnection connection)
        {


            //Create the command
            SqlCommand command = new SqlCommand("spPms_CancelReservation", connection);
            command.CommandType = CommandType.StoredProcedure;

            // Add the Parameters.
            SqlParameter param = new SqlParameter("@AccountID", SqlDbType.Int);
            param.Value = accountID;
            command.Parameters.Add(param);

            param = new SqlParameter("@ApplicationID", SqlDbType.Int);
            param.Value = applicationID;
            command.Parameters.Add(param);

            param = new SqlParameter("@UserID", SqlDbType.Int);
            param.Value = userID;
            command.Parameters.Add(param);

            param = new SqlParameter("@ContextID", SqlDbType.Int);
            param.Value = contextID;
            command.Parameters.Add(param);

            param = new SqlParameter("@ReservationID", SqlDbType.Int);
            param.Value = reservationID;
            command.Parameters.Add(param);


            SqlParameter messageParam = new SqlParameter("@SYSMESSAGE", SqlDbType.NVarChar, -1);
            messageParam.Direction = ParameterDirection.Output;
            command.Parameters.Add(messageParam);

            //execute the command
            connection.Open();
            SqlHelper.ExecuteNonQuery(command);
            connection.Close();

            // As in the other methods, the literal "null" stands for a NULL message from the
            // procedure.
            if (messageParam.Value != DBNull.Value)
                message = (string)messageParam.Value;
            else
                message = "null";

        }



        /// <summary>
        /// Returns a SqlDataReader over the procedure's result rows for one property, agent and
        /// date range. The command is disposed when the using block ends, after the reader has been
        /// produced. The reader and whatever it holds open belong to the caller, who must read and
        /// close it.
        /// </summary>
        public static SqlDataReader GetPricingPlans(int contextID, int propertyID, int agentID, DateTime startDate, DateTime endDate,SqlConnection sqlConnection)
        {

            using (SqlCommand command = new SqlCommand()){
                command.Connection = sqlConnection;
                command.CommandText = "spPms_GetPricingPlans";
                command.CommandType = CommandType.StoredProcedure;
                // The long SqlParameter constructor sets type, size (4 bytes for int, 8 for
                // datetime), direction, nullability, precision 10, scale 0, source column name,
                // row version and value in one call. Only type, direction and value matter to a
                // stored-procedure call.
                command.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "ContextID", DataRowVersion.Default, contextID));
                command.Parameters.Add(new SqlParameter("@PropertyID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "PropertyID", DataRowVersion.Default, propertyID));
                command.Parameters.Add(new SqlParameter("@AgentID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "AgentID", DataRowVersion.Default, agentID));
                command.Parameters.Add(new SqlParameter("@StartDate", SqlDbType.DateTime, 8, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "StartDate", DataRowVersion.Default, startDate));
                command.Parameters.Add(new SqlParameter("@EndDate", SqlDbType.DateTime, 8, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "EndDate", DataRowVersion.Default, endDate));
                
                return SqlHelper.ExecuteReader(command);
            }
        }



        public static int ChangeReservation(int changeType, int sourceRoomID, DateTime sourceDate, int targetRoomID, DateTime targetDate, int targetDays, ref string result, SqlConnection sqlConnection)
        {
            // Starts at -1 so the method returns -1 whenever the procedure leaves @RoomStayID
            // NULL.
            int roomStayID = -1;
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = sqlConnection;
                command.CommandText = "spPms_ChangeReservation";
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add(new SqlParameter("@ChangeType", SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "ChangeType", DataRowVersion.Default, changeType));
                command.Parameters.Add(new SqlParameter("@SourceRoomID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "SourceRoomID", DataRowVersion.Default, sourceRoomID));
                command.Parameters.Add(new SqlParameter("@SourceDate", SqlDbType.DateTime, 8, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "SourceDate", DataRowVersion.Default, sourceDate));
                command.Parameters.Add(new SqlParameter("@TargetRoomID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "TargetRoomID", DataRowVersion.Default, targetRoomID));
                command.Parameters.Add(new SqlParameter("@TargetDate", SqlDbType.DateTime, 8, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "TargetDate", DataRowVersion.Default, targetDate));
                command.Parameters.Add(new SqlParameter("@TargetDays", SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "TargetDays", DataRowVersion.Default, targetDays));
                // Output parameters start with a null value and are filled by the procedure. Here
                // @SYSMESSAGE is capped at 2000 characters, whereas the other methods allow
                // nvarchar(max).
                command.Parameters.Add(new SqlParameter("@RoomStayID", SqlDbType.Int, 4, ParameterDirection.Output, false, ((byte)(0)), ((byte)(0)), "RoomStayID", DataRowVersion.Default, null));
                command.Parameters.Add(new SqlParameter("@SYSMESSAGE", SqlDbType.NVarChar, 2000, ParameterDirection.Output, false, ((byte)(0)), ((byte)(0)), "SYSMESSAGE", DataRowVersion.Default, null));

                //execute the command
                try
                {
                    // Unlike the methods above, the open and execute steps sit in try/finally, so
                    // the connection is closed even when the procedure raises an error.
                    sqlConnection.Open();
                    SqlHelper.ExecuteNonQuery(command);
                }
                finally
                {
                    sqlConnection.Close();
                }
                
                //Message
                result = command.Parameters["@SYSMESSAGE"].Value.ToString();
                
                // result is read with ToString, and DBNull.ToString() returns an empty string, so
                // a NULL message becomes "" here rather than the "null" used elsewhere. The room
                // stay ID is parsed from its text form. For example, an output of 57 gives "57"
                // and then 57, while NULL skips parsing and keeps -1.
                if (command.Parameters["@RoomStayID"].Value != DBNull.Value)
                    roomStayID = int.Parse(command.Parameters["@RoomStayID"].Value.ToString());
            }

            // Returned after the using block, so the command is already disposed; the output
            // values were copied out before that happened.
            return roomStayID;

        }





    }
}
