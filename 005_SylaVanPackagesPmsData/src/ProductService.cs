/*
 * Reads product-service rows through two stored procedures, each filtered by a context ID plus
 * either a category ID or a type ID. Each call builds a new stored-procedure command on the
 * caller's connection, adds named Int input parameters and returns the reader from
 * SqlHelper.ExecuteReader.
 */
namespace SylaVan.Packages.Pms.Data
{
    using System.Data;
    using System.Data.SqlClient;
    using SylaVan.Helpers;

    public sealed class ProductService
    {
        /// <summary>
        /// Private so that the class, which has only static methods, cannot be instantiated.
        /// </summary>
        private ProductService()
        {
        }
        
        public static SqlDataReader GetAllByProductServiceCategoryID(int contextID, int productServiceCategoryID, SqlConnection sqlConnection)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = sqlConnection;
                command.CommandText = "spPms_GetProductServiceByProductServiceCategoryID";
                command.CommandType = CommandType.StoredProcedure;
                // Each ID is sent as a non-nullable Int of size 4 (its byte width), precision 10
                // and scale 0. The name must match the procedure's own parameter, because
                // SqlClient binds stored-procedure parameters by name.
                command.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "ContextID", DataRowVersion.Default, contextID));
                command.Parameters.Add(new SqlParameter("@ProductServiceCategoryID", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "ProductServiceCategoryID", DataRowVersion.Default, productServiceCategoryID));

                // The using block disposes the command as the method returns, and the reader goes
                // to the caller; nothing here closes the reader or the connection.
                return SqlHelper.ExecuteReader(command);
            }
        }

        public static SqlDataReader GetAllByProductServiceTypeID(int contextID, int productServiceTypeID, SqlConnection sqlConnection)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = sqlConnection;
                command.CommandText = "spPms_GetProductServiceByProductServiceTypeID";
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "ContextID", DataRowVersion.Default, contextID));
                command.Parameters.Add(new SqlParameter("@ProductServiceTypeID", SqlDbType.Int, 0x4, ParameterDirection.Input, false, 10, 0, "ProductServiceTypeID", DataRowVersion.Default, productServiceTypeID));

                return SqlHelper.ExecuteReader(command);
            }
        }
    }
}
