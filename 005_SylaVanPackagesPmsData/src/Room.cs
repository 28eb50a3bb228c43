/*
 * Reads building, floor and room lists through four stored procedures, each scoped by a context
 * ID. GetFloorsByBuilding and GetRoomsByFloor narrow the result by one more ID, while GetBuildings
 * and GetRooms pass only the context. Each method builds a stored-procedure command on the
 * caller's connection, adds Int input parameters and returns the reader from
 * SqlHelper.ExecuteReader.
 */
namespace SylaVan.Packages.Pms.Data
{
    using System.Data;
    using System.Data.SqlClient;
    using SylaVan.Helpers;

    /// <summary>
    /// No private constructor is declared, so the class can be instantiated, although all its
    /// members are static.
    /// </summary>
    public sealed class Room
    {
        public static SqlDataReader GetBuildings(int contextID, SqlConnection sqlConnection)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = sqlConnection;
                command.CommandText = "spPms_GetBuildings";
                command.CommandType = CommandType.StoredProcedure;
                // The context ID is sent as a non-nullable 4-byte Int with precision 10, like
                // every ID in these methods.
                command.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "ContextID", DataRowVersion.Default, contextID));
                return SqlHelper.ExecuteReader(command);
            }
        }

        public static SqlDataReader GetFloorsByBuilding(int contextID, int buildingID, SqlConnection sqlConnection)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = sqlConnection;
                command.CommandText = "spPms_GetFloorsByBuilding";
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "ContextID", DataRowVersion.Default, contextID));
                // The building ID is not checked against the context here; any pairing is sent
                // unchanged, and the procedure decides which rows match.
                command.Parameters.Add(new SqlParameter("@BuildingID", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "BuildingID", DataRowVersion.Default, buildingID));
                return SqlHelper.ExecuteReader(command);
            }
        }

        public static SqlDataReader GetRoomsByFloor(int contextID, int floorID, SqlConnection sqlConnection)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = sqlConnection;
                command.CommandText = "spPms_GetRoomsByFloor";
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "ContextID", DataRowVersion.Default, contextID));
                command.Parameters.Add(new SqlParameter("@FloorID", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "FloorID", DataRowVersion.Default, floorID));
                return SqlHelper.ExecuteReader(command);
            }
        }

        public static SqlDataReader GetRooms(int contextID, SqlConnection sqlConnection)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = sqlConnection;
                command.CommandText = "spPms_GetRooms";
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "ContextID", DataRowVersion.Default, contextID));
                // The returned reader depends on the caller's connection, which must stay open
                // until the reader has been read.
                return SqlHelper.ExecuteReader(command);
            }
        }
    }
}
