/*
 * Queries revenue through two stored procedures, one for rooms and one for totals. Both take a
 * context ID, a year range, a month range, a date range and a detail flag, and the room query also
 * takes an agent ID. Each method creates a stored-procedure command on the caller's connection,
 * attaches every argument as a typed input parameter and returns the reader from
 * SqlHelper.ExecuteReader. No argument is checked here, so how the year, month and date ranges
 * combine or conflict is left to the procedures.
 */
namespace SylaVan.Packages.Pms.Data
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using SylaVan.Helpers;

    /// <summary>
    /// Unlike ProductService, this class declares no private constructor, so it can be instantiated
    /// even though every member is static.
    /// </summary>
    public sealed class Revenue
    {
        /// <summary>
        /// The agent ID is passed as it is; this method gives zero or negative values no special
        /// handling, so their meaning rests with spPms_GetRoomRevenue.
        /// </summary>
        public static SqlDataReader GetRoomRevenue(int contextID, int agentID, int yearStart, int yearEnd, int monthStart, int monthEnd, DateTime dateStart, DateTime dateEnd, bool enableDetail, SqlConnection sqlConnection)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = sqlConnection;
                command.CommandText = "spPms_GetRoomRevenue";
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "ContextID", DataRowVersion.Default, contextID));
                command.Parameters.Add(new SqlParameter("@AgentID", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "AgentID", DataRowVersion.Default, agentID));
                command.Parameters.Add(new SqlParameter("@YearStart", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "YearStart", DataRowVersion.Default, yearStart));
                command.Parameters.Add(new SqlParameter("@YearEnd", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "YearEnd", DataRowVersion.Default, yearEnd));
                command.Parameters.Add(new SqlParameter("@MonthStart", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "MonthStart", DataRowVersion.Default, monthStart));
                command.Parameters.Add(new SqlParameter("@MonthEnd", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "MonthEnd", DataRowVersion.Default, monthEnd));
                // Dates are sent as SQL datetime with size 8. A DateTime outside that type's
                // range, such as default(DateTime) in year 1, fails when the command executes, not
                // when the parameter is added.
                command.Parameters.Add(new SqlParameter("@DateStart", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 10, 0, "DateStart", DataRowVersion.Default, dateStart));
                command.Parameters.Add(new SqlParameter("@DateEnd", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 10, 0, "DateEnd", DataRowVersion.Default, dateEnd));
                // The flag is sent as a one-byte Bit parameter, so true reaches the server as 1
                // and false as 0.
                command.Parameters.Add(new SqlParameter("@EnableDetail", SqlDbType.Bit, 1, ParameterDirection.Input, false, 10, 0, "EnableDetail", DataRowVersion.Default, enableDetail));
                return SqlHelper.ExecuteReader(command);
            }
        }

        /// <summary>
        /// Takes the same arguments as GetRoomRevenue except the agent ID, so a change to the
        /// shared parameters must be made in both methods.
        /// </summary>
        public static SqlDataReader GetTotalRevenue(int contextID, int yearStart, int yearEnd, int monthStart, int monthEnd, DateTime dateStart, DateTime dateEnd, bool enableDetail, SqlConnection sqlConnection)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = sqlConnection;
                command.CommandText = "spPms_GetTotalRevenue";
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "ContextID", DataRowVersion.Default, contextID));
                command.Parameters.Add(new SqlParameter("@YearStart", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "YearStart", DataRowVersion.Default, yearStart));
                command.Parameters.Add(new SqlParameter("@YearEnd", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "YearEnd", DataRowVersion.Default, yearEnd));
                command.Parameters.Add(new SqlParameter("@MonthStart", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "MonthStart", DataRowVersion.Default, monthStart));
                command.Parameters.Add(new SqlParameter("@MonthEnd", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "MonthEnd", DataRowVersion.Default, monthEnd));
                command.Parameters.Add(new SqlParameter("@DateStart", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 10, 0, "DateStart", DataRowVersion.Default, dateStart));
                command.Parameters.Add(new SqlParameter("@DateEnd", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 10, 0, "DateEnd", DataRowVersion.Default, dateEnd));
                command.Parameters.Add(new SqlParameter("@EnableDetail", SqlDbType.Bit, 1, ParameterDirection.Input, false, 10, 0, "EnableDetail", DataRowVersion.Default, enableDetail));
                // The command is disposed when the using block exits, while the reader it produced
                // goes back to the caller to read and close.
                return SqlHelper.ExecuteReader(command);
            }
        }
    }
}
