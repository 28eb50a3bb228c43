using System;
using System.Data;
using System.Data.SqlClient;

namespace SylaVan.Helpers
{
    /// <summary>
    /// Runs commands against SQL Server on behalf of the data layer.
    /// </summary>
    public class SQLManager
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SQLManager"/> class.
        /// </summary>
        public SQLManager()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Executes the command and returns a live reader over its result. When the command's
        /// connection is closed it is opened here and is closed again together with the reader;
        /// an open connection is left to its owner.
        /// </summary>
        /// <param name="command">The command, with its connection set.</param>
        /// <returns>The reader; the caller must close it.</returns>
        public SqlDataReader GetReader(SqlCommand command)
        {
            return SqlHelper.ExecuteReader(command);
        }

        #endregion
    }
}
