/*
 * Runs a SQL Server stored procedure whose parameters are described by an XML node, either
 * executing it at once into a DataSet or configuring an ASP.NET SqlDataSource to run it later.
 * ExecuteStoredProcedure walks the XML child nodes and passes each to AddParameter, which builds a
 * SqlParameter through SetParameterAttributes (type, size, direction) and SetParameterValue
 * (culture-aware parsing of the Value attribute). When a SqlDataSource is given, AddParameter also
 * mirrors each SqlParameter as a data-source Parameter. In the DataSet path the procedure runs
 * through SqlHelper.Fill, and output values are then written as rows of a results table by
 * PopulateTableWithResultValues, using FieldOut and RegionID arrays indexed like the parameters.
 * GetInfo renders an HTML summary of inputs and outputs for the MessageManager.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Xml;
using System.Web.UI.WebControls;
using System.Threading;
using SylaVan.Helpers;
using SylaVan.Data.SQL;

namespace SylaVan.Data
{
    /// <summary>
    /// Static methods only; all state passes through arguments, the ref flags and the
    /// MessageManager, so calls share nothing between them.
    /// </summary>
    public sealed class Task
    {        
        /// <summary>
        /// Executes the stored procedure, fills the dataset.
        /// </summary>
        /// <param name="hasOutputTables">This value.has to be set to false.</param>
        /// <returns>If the specified procedure contains select statements, the Tables property of the specified 
        /// DataSet is filled with the first select statement de SQL. Additional resultsets create new tables names "Table1", "Table2", etc..</returns>
        static public bool ExecuteStoredProcedure(
			SqlConnection connection, int contextID, string taskName, string storedProcedureName, XmlNode parameters, 
            DataSet outputDataSet, SqlDataSource outputDataSource, 
            ref bool hasOutputTables, ref bool hasOutputValues,
            MessageManager messageManager)
        {
            #region Conventions
            // 1) An output parameter has to be the last parameter in the stored procedure parameter collection in order to be able to correctly mapped from xml to sqlparameter
            #endregion

            #region Variable definition and initialization
            int i = 0;
            // Set in both catch blocks; it suppresses the success detail logged after the try.
            bool hasDbErrors = false;
            // The method's return value; only the SqlException handler sets it, so other
            // exceptions are reported to the MessageManager but the caller still gets false.
            bool hasErrors = false;
            // A null parameters node throws here, before the try, so that case reaches the caller
            // instead of the MessageManager.
            int parameterCount = parameters.ChildNodes.Count;

            // These three arrays are parallel: slot i holds the SqlParameter, FieldOut attribute
            // and RegionID attribute of the i-th XML child, which PopulateTableWithResultValues
            // later reads by the same index.
            SqlParameter[] sqlParameters = new SqlParameter[parameterCount];
            // added for populating the parameters and results table
            string[] outputFields = new string[parameterCount];
            // Holds each parameter's RegionID attribute, copied into the Region column of the
            // results table.
            string[] fieldContainers = new string[parameterCount];
            #endregion Variable definition and initialization

			// Clearing first keeps parameters from an earlier call on the same data source from
			// piling up, since AddParameter appends to SelectParameters.
			if(outputDataSource != null)
			{
                outputDataSource.SelectParameters.Clear();
			}
			
			// Both the parameter build (parsing can throw) and the execution sit inside this try,
			// so bad values are reported the same way as database errors.
			try
			{
			    #region Create parameters
                // Create parameters and adds to sqlCommand collection
                foreach (XmlNode parameterNode in parameters)
                {
                    // AddParameter writes into slot i of each array and may set hasOutputValues
                    // when the XML marks a parameter as output, input-output or return value.
                    AddParameter(contextID, outputDataSource, ref hasOutputValues, i, sqlParameters, outputFields, fieldContainers, parameterNode);
                    // increment counter
                    i += 1;
                }
                #endregion Create parameters

                // A single name is supplied, so the first result set returned by the procedure is
                // given the task name.
                string[] tableNames = new string[1];
                tableNames[0] = taskName;

                // With a data source nothing is executed here; the data source runs the procedure
                // itself when its Select is triggered, with the parameters added by AddParameter.
                if (outputDataSource != null)
                {
                    // Only the connection string is copied; the data source opens its own
                    // connection, so the SqlConnection passed in is not used on this path.
                    outputDataSource.ConnectionString = connection.ConnectionString;
                    // Lets the select run even when some parameters are null (DBNull values from
                    // empty XML attributes).
                    outputDataSource.CancelSelectOnNullParameter = false;
                    outputDataSource.SelectCommand = storedProcedureName;
                    outputDataSource.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
                    // Removing before adding keeps exactly one handler attached when the same data
                    // source is configured on several calls.
                    outputDataSource.Selecting -= GiveMaxSizeToOutputStrings;
                    outputDataSource.Selecting += GiveMaxSizeToOutputStrings;
                }
                else
                {
                    // The only place the procedure is executed directly; output parameter values
                    // are read back from sqlParameters after this call.
                    SqlHelper.Fill(connection, CommandType.StoredProcedure, storedProcedureName, outputDataSet, tableNames, sqlParameters);

                    // hasOutputTables is only ever raised here; when no result set comes back it
                    // keeps whatever value the caller passed.
                    if (outputDataSet.Tables.Count > 0)
                    {
                        hasOutputTables = true;
                    }

                    // The results table gets rows only for Output and InputOutput parameters; a
                    // ReturnValue parameter sets this flag but adds no row.
                    if (hasOutputValues)
                    {
                        // false keeps the leading "@" on parameter names written to the results
                        // table.
                        PopulateTableWithResultValues(outputDataSet, sqlParameters, outputFields, fieldContainers, false);
                    }
                }
			}
			catch(SqlException exc)
			{
				// A database error both marks the call failed for the caller and blocks the
				// success log below.
				hasErrors = true; 
				hasDbErrors = true;
				// Only the exception text is logged here, without the GetInfo summary used for
				// other exceptions.
				messageManager.AddDetail(exc.ToString());
			}
			catch (Exception ex)
			{
				// The summary is built with isException true, so it carries the red error header
				// plus the XML, SQL parameters and any outputs gathered so far.
				messageManager.AddException(ex, GetInfo(storedProcedureName, outputDataSet, outputDataSource, parameters, sqlParameters, true), false);
				// hasErrors stays false on this path; only the success detail is suppressed.
				hasDbErrors = true;	
			}

			// The success summary is produced only when detail logging is on, since GetInfo
			// serializes the whole dataset.
			if (!hasDbErrors && messageManager.LogDetail)
				messageManager.AddDetail(GetInfo(storedProcedureName, outputDataSet, outputDataSource, parameters, sqlParameters, false));
			
			// The connection is closed whether or not this method opened it, so callers cannot
			// rely on it staying open afterwards.
			if(connection.State == ConnectionState.Open)
			{
				connection.Close();
			}
			
			// True only when a SqlException was caught.
			return hasErrors; 
        }

        #region Functions
        /// <summary>
        /// Mono's SqlDataSource leaves the size -1 (nvarchar(max)) of a parameter off its command,
        /// which SqlClient refuses for an output string; such a parameter is sent as max.
        /// </summary>
        private static void GiveMaxSizeToOutputStrings(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The event is raised by the data source's view (Mono) or by the data source.
            SqlDataSourceView view = sender as SqlDataSourceView;
            // One of view or source is non-null depending on which object raised the event;
            // anything else makes parameters null and the handler returns.
            SqlDataSource source = sender as SqlDataSource;
            // The declared parameters of the data source decide which command parameters need the
            // max size.
            ParameterCollection parameters = view != null ? view.SelectParameters : source != null ? source.SelectParameters : null;
            // Nothing to adjust when there are no declared parameters or no command yet.
            if (parameters == null || e.Command == null)
                return;
            // Only non-input parameters declared with Size -1 are handled; input parameters and
            // sized outputs keep what the command already has.
            foreach (Parameter parameter in parameters)
            {
                // Size -1 is what SetParameterAttributes gives an nvarchar(max) parameter, which
                // AddParameter copies into the data-source Parameter.
                if (parameter.Size != -1 || parameter.Direction == ParameterDirection.Input)
                    continue;
                // Data-source names have their "@" removed in AddParameter, so the name is tried
                // both with and without the prefix against the command's parameters.
                string name = "@" + parameter.Name;
                // Every command parameter with a matching name, ignoring case, gets the -1 size
                // back.
                foreach (System.Data.Common.DbParameter command in e.Command.Parameters)
                {
                    // The comparison is ordinal and case-insensitive, so "@Total" and "total" both
                    // match a declared "Total".
                    if (String.Equals(command.ParameterName, name, StringComparison.OrdinalIgnoreCase)
                        || String.Equals(command.ParameterName, parameter.Name, StringComparison.OrdinalIgnoreCase))
                        command.Size = -1;
                }
            }
        }

        /// <summary>
        /// Builds one SqlParameter from an XML element and stores it in slot index of
        /// sqlParameters; index must be below the array length set from the child count.
        /// </summary>
        private static void AddParameter(
            int contextID, SqlDataSource outputDataSource, ref bool hasOutputValues,
            int index, SqlParameter[] sqlParameters, string[] outputFields, string[] fieldContainers, XmlNode parameter)
        {
            // The ID becomes the SqlParameter name as written, so it is expected to carry the "@"
            // prefix that the data-source branch strips.
            string id = XMLHelper.GetAttributeTypeStringEmpty(parameter, "ID");
            string type = XMLHelper.GetAttributeTypeStringEmpty(parameter, "Type");
            // Size, Scale and Precision are nullable; a missing attribute leaves the SqlParameter
            // default untouched.
            int? size = XMLHelper.GetAttributeTypeInt(parameter, "Size");
            int? scale = XMLHelper.GetAttributeTypeInt(parameter, "Scale");
            int? precision = XMLHelper.GetAttributeTypeInt(parameter, "Precision");
            string direction = XMLHelper.GetAttributeTypeStringEmpty(parameter, "Direction");
            
            // Attributes are set before the value because SetParameterValue picks its parsing from
            // the SqlDbType chosen here.
            SqlParameter sqlParameter = new SqlParameter();
            sqlParameter.ParameterName = id;

            // May raise the caller's hasOutputValues through the ref argument.
            SetParameterAttributes(ref hasOutputValues, sqlParameter, type, size, scale, precision, direction);
            // The last argument tells SetParameterValue to produce bool rather than 0 or 1 for bit
            // values when a data source will run the command.
            SetParameterValue(contextID, parameter, sqlParameter, outputDataSource != null);
			
			// Stored at the same index as its FieldOut and RegionID values so the parallel arrays
			// stay aligned.
			sqlParameters[index] = sqlParameter;

			// added for populating the results tables
			outputFields[index] = XMLHelper.GetAttributeTypeStringEmpty(parameter, "FieldOut");
			// Read for every parameter, though only output rows use it later.
			fieldContainers[index] = XMLHelper.GetAttributeTypeStringEmpty(parameter, "RegionID");

            // Each SqlParameter is mirrored as a data-source Parameter because the data source
            // builds its own command from SelectParameters.
            if (outputDataSource != null)
            {
                // Set in the order name, direction, value, size, type; the size copy is what
                // GiveMaxSizeToOutputStrings later checks for -1.
                Parameter ds = new Parameter();
                // Drops the first character, normally the "@"; an empty ID makes Remove throw
                // ArgumentOutOfRangeException, which the generic catch reports.
                ds.Name = sqlParameter.ParameterName.Remove(0, 1);
                ds.Direction = sqlParameter.Direction;
                // Value is always assigned by SetParameterValue, and DBNull turns into an empty
                // string here; bit values become "True" or "False".
                ds.DefaultValue = sqlParameter.Value.ToString();
                ds.Size = sqlParameter.Size;
                // Types outside the short list in ConvertSQLTypeToTypeCode, such as NVarChar, are
                // declared as String.
                ds.Type = ConvertSQLTypeToTypeCode(sqlParameter.SqlDbType);
                outputDataSource.SelectParameters.Add(ds);
            }
        }

        /// <summary>
        /// Applies type, size, scale, precision and direction from the XML attributes; only the
        /// direction can change hasOutputValues.
        /// </summary>
        private static void SetParameterAttributes(
            ref bool hasOutputValues, SqlParameter sqlParameter,
            string type, int? size, int? scale, int? precision, string direction)
        {
            // The SQLTypes lookup maps the XML Type text to a SqlDbType.
            SQLTypes sqlTypes = new SQLTypes(false);
            sqlParameter.SqlDbType = sqlTypes.GetDbType(type);

            // Matched case-insensitively; this spelling forces Size -1, the SqlClient marker for
            // max, and any Size attribute is then ignored.
            if (type.ToLower() == "nvarchar(max)")
            {
                sqlParameter.Size = -1;
            }
            else
            {
                // Without a Size attribute the SqlParameter keeps its default size.
                if (size.HasValue)
                {
                    sqlParameter.Size = size.Value;
                }
            }

            if (scale.HasValue)
            {
                // Convert.ToByte throws OverflowException for values outside 0 to 255, which the
                // caller's generic catch reports.
                sqlParameter.Scale = Convert.ToByte(scale.Value);
            }

            if (precision.HasValue)
            {
                // Same byte range rule as Scale.
                sqlParameter.Precision = Convert.ToByte(precision.Value);
            }

            // An empty direction leaves the SqlParameter default, which is Input.
            if (direction != null && direction != string.Empty)
            {
                // The match is case-insensitive, so "Output" and "OUTPUT" are the same.
                switch (direction.ToLower())
                {
                    case "input":
                        sqlParameter.Direction = ParameterDirection.Input;
                        break;
                    case "output":
                        sqlParameter.Direction = ParameterDirection.Output;
                        // Tells the caller to collect output values after execution.
                        hasOutputValues = true;
                        break;
                    case "inputoutput":
                        sqlParameter.Direction = ParameterDirection.InputOutput;
                        hasOutputValues = true;
                        break;
                    case "returnvalue":
                        sqlParameter.Direction = ParameterDirection.ReturnValue;
                        hasOutputValues = true;
                        break;
                    // Any unrecognized text falls back to Input rather than failing.
                    default:
                        sqlParameter.Direction = ParameterDirection.Input;
                        break;
                }
            }
        }

        /// <summary>
        /// Assigns the SqlParameter value from the XML, converted according to the SqlDbType
        /// already set.
        /// </summary>
        private static void SetParameterValue(int contextID, 
            XmlNode parameter, SqlParameter sqlParameter, bool isSqlDataSource)
        {
            // The comparison is exact and case-sensitive; only a parameter named "@ContextID"
            // takes the contextID argument, and its XML Value is ignored.
            if (sqlParameter.ParameterName != "@ContextID")
            {
                string value = XMLHelper.GetAttributeTypeStringEmpty(parameter, "Value");
                // An empty or missing Value falls through to DefaultValue, then to DBNull.
                if (value != null && value != string.Empty)
                {
                    // The switch uses the lower-cased enum name, so "bit" matches SqlDbType.Bit
                    // and so on.
                    switch (sqlParameter.SqlDbType.ToString().ToLower())
                    {
                        case "bit":
                            // "on" in any case or exactly "1" means true; every other text,
                            // including "true", means false.
                            if (value.ToLower() == "on" || value == "1")
                            {
                                // The data-source Parameter is typed Boolean, so it gets a bool;
                                // the direct SqlClient path gets an int.
                                if (isSqlDataSource)
                                {
                                    sqlParameter.Value = true;
                                }
                                else
                                {
                                    sqlParameter.Value = 1;
                                }
                            }
                            else
                            {
                                if (isSqlDataSource)
                                {
                                    sqlParameter.Value = false;
                                }
                                else
                                {
                                    sqlParameter.Value = 0;
                                }
                            }
                            break;
                        case "datetime":
                        case "smalldatetime":
                            try
                            {
                                // Parsed first with the current thread culture; only when that
                                // throws is the manual split below tried.
                                sqlParameter.Value = DateTime.Parse(value, Thread.CurrentThread.CurrentCulture);
                            }
                            catch (Exception ex)
                            {
                                // Only the first separator found is used, checked in the order
                                // hyphen, backslash, slash.
                                string[] dataValues = null;
                                if (value.Contains("-"))
                                {
                                    dataValues = value.Split("-".ToCharArray());
                                }
                                else
                                {
                                    if (value.Contains("\\"))
                                    {
                                        dataValues = value.Split("\\".ToCharArray());
                                    }
                                    else
                                    {
                                        if (value.Contains("/"))
                                        {
                                            dataValues = value.Split("/".ToCharArray());
                                        }
                                    }
                                }

                                // Exactly three parts are needed; any other count rethrows as
                                // ApplicationException with the parse error as inner exception.
                                if (dataValues != null && dataValues.Length == 3)
                                {
                                    int year = -1;
                                    int day = -1;
                                    int month = -1;

                                    // int.Parse throws FormatException for a non-numeric part, and
                                    // that exception leaves this method without the
                                    // ApplicationException wrapper.
                                    int data1 = int.Parse(dataValues[0]);
                                    int data2 = int.Parse(dataValues[1]);
                                    int data3 = int.Parse(dataValues[2]);

                                    // A first part above 1900 is taken as the year; otherwise the
                                    // last part is.
                                    if (data1 > 1900)
                                    {
                                        year = data1;
                                        // In the year-first form, a middle part above 12 goes to
                                        // month and the last part to day; a middle part of 12 or
                                        // less is taken as day, with the last part as month.
                                        if (data2 > 12)
                                        {
                                            month = data2;
                                            day = data3;
                                        }
                                        else
                                        {
                                            month = data3;
                                            day = data2;
                                        }
                                    }
                                    else
                                    {
                                        year = data3;
                                        // In the year-last form, a middle part above 12 goes to
                                        // month and the first part to day; a middle part of 12 or
                                        // less is taken as day, with the first part as month.
                                        if (data2 > 12)
                                        {
                                            month = data2;
                                            day = data1;
                                        }
                                        else
                                        {
                                            month = data1;
                                            day = data2;
                                        }
                                    }

                                    // The parts are rejoined as year, day and month with hyphens
                                    // and parsed again with the current culture.
                                    sqlParameter.Value = DateTime.Parse(year + "-" + day + "-" + month);
                                }
                                else
                                {
                                    throw new ApplicationException("'" + value + "' is an invalid date", ex);
                                }
                            }
                            break;
                        case "decimal":
                            // Both "." and "," are turned into the culture's decimal separator, so
                            // "1.5" and "1,5" parse alike; a value holding both marks ends up with
                            // two separators and decimal.Parse throws.
                            value = value.Replace(".", Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                            value = value.Replace(",", Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                            sqlParameter.Value = decimal.Parse(value, Thread.CurrentThread.CurrentCulture);
                            break;
                        case "float":
                            // Unlike decimal, no separator is rewritten, so the value must already
                            // use the current culture's format.
                            sqlParameter.Value = float.Parse(value, Thread.CurrentThread.CurrentCulture);
                            break;
                        case "uniqueidentifier":
                            // The Guid constructor throws FormatException for text that is not a
                            // GUID.
                            sqlParameter.Value = new Guid(value);
                            break;
                        default:
                            // All other types take the raw string and leave conversion to
                            // SqlClient.
                            sqlParameter.Value = value;
                            break;
                    }
                }
                else
                {
                    // The default is stored as a string whatever the parameter type.
                    string defaultValue = XMLHelper.GetAttributeTypeStringEmpty(parameter, "DefaultValue");
                    if (defaultValue != string.Empty)
                    {
                        sqlParameter.Value = defaultValue;
                    }
                    else
                    {
                        // No Value and no DefaultValue sends SQL NULL.
                        sqlParameter.Value = DBNull.Value;
                    }
                }
            }
            else
            {
                sqlParameter.Value = contextID;
            }
        }

        /// <summary>
        /// Builds an HTML fragment for the MessageManager: a header with the procedure name, a
        /// success or error line, the input XML, the SQL parameters, the dataset XML with row
        /// counts, and the data-source commands with their parameters.
        /// </summary>
        private static string GetInfo(
            string storedProcedureName, DataSet outputDataSet, SqlDataSource outputDataSource,
            XmlNode parameters, SqlParameter[] sqlParameters, bool isException)
        {
            StringBuilder info = new StringBuilder();
            info.Append("********************************");
            info.Append(storedProcedureName);
            info.Append("********************************<BR><BR>");

            // isException picks the red error header or the blue success header.
            if (isException)
            {
                info.Append("<FONT color=red><B>ERRORS FOUND AT ");
            }
            else
            {
                info.Append("<FONT color=blue><B>TASK ");
            }

            info.Append(storedProcedureName);

            if (isException)
            {
                info.Append("</B></FONT>");
            }
            else
            {
                info.Append(" EXECUTED WITH SUCCESS </B></FONT>");
            }

            info.Append("<BR><BR><FONT color=blue>IN XML:</FONT><BR>");
            if (parameters != null)
            {
                // The input XML is pretty-printed with indentation of 4 tab characters before
                // being appended.
                info.Append(XMLHelper.PrettyPrint(parameters.OuterXml, 4, Char.Parse("\t"), true));
            }
            else
            {
                info.Append("Empty");
            }

            info.Append("<BR><BR><FONT color=blue>IN SQL:</FONT><BR>");
            if (sqlParameters != null)
            {
                // Utils formats the SqlParameter array, including values set so far.
                info.Append(Utils.FormatParameterMessage(sqlParameters));
            }
            else
            {
                info.Append("Empty");
            }
            
            info.Append("<BR><BR><FONT color=blue>OUT - DATASET : </FONT><BR>");
            if (outputDataSet != null)
            {
                // Serializes the whole output dataset, so the text grows with every row returned.
                info.Append(XMLHelper.PrettyPrint(outputDataSet.GetXml(), 4, Char.Parse("\t"), true));
            }
            else
            {
                info.Append("Empty");
            }

            if (outputDataSet != null)
            {
                // Adds one line per table with its name and row count, including the results table
                // when it exists.
                if (outputDataSet.Tables.Count > 0)
                {
                    info.Append("<BR><BR>");
                    foreach (DataTable dt in outputDataSet.Tables)
                    {
                        info.Append("<BR>Loaded ");
                        info.Append(dt.TableName);
                        info.Append(" With ");
                        info.Append(dt.Rows.Count);
                        info.Append(" Records.");
                    }                    
                }
            }

            info.Append("<BR><BR><FONT color=blue>OUT - SQLDATASOURCE : </FONT><BR>");
            if (outputDataSource != null)
            {
                info.Append("Parent.ClientID:");
                // Parent must be set on the data source, since its ClientID is read without a null
                // check.
                info.Append(outputDataSource.Parent.ClientID);

                info.Append("<BR><BR>SelectCommand:");
                info.Append(outputDataSource.SelectCommand);

                // DefaultValue holds the value text that AddParameter copied from each
                // SqlParameter.
                foreach (Parameter parameter in outputDataSource.SelectParameters) 
                {
                    info.Append("<BR>");
                    info.Append(parameter.Name);
                    info.Append("=");
                    info.Append(parameter.DefaultValue);
                }

                // Insert, update and delete commands are listed too, though this class only fills
                // the select side.
                info.Append("<BR><BR>InsertCommand:");
                info.Append(outputDataSource.InsertCommand);

                foreach (Parameter parameter in outputDataSource.InsertParameters)
                {
                    info.Append("<BR>");
                    info.Append(parameter.Name);
                    info.Append("=");
                    info.Append(parameter.DefaultValue);
                }

                info.Append("<BR><BR>UpdateCommand:");
                info.Append(outputDataSource.UpdateCommand);

                foreach (Parameter parameter in outputDataSource.UpdateParameters)
                {
                    info.Append("<BR>");
                    info.Append(parameter.Name);
                    info.Append("=");
                    info.Append(parameter.DefaultValue);
                }

                info.Append("<BR><BR>DeleteCommand:");
                info.Append(outputDataSource.DeleteCommand);

                foreach (Parameter parameter in outputDataSource.DeleteParameters)
                {
                    info.Append("<BR>");
                    info.Append(parameter.Name);
                    info.Append("=");
                    info.Append(parameter.DefaultValue);
                }
            }
            else
            {
                info.Append("Empty");
            }

            info.Append("<BR><BR>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;******************************** ++++ ********************************");

            // Returned as a single string for AddDetail or AddException.
            return info.ToString();
        }

        /// <summary>
        /// Maps a SqlDbType to the TypeCode used for data-source Parameters; only the listed types
        /// differ from String.
        /// </summary>
        private static TypeCode ConvertSQLTypeToTypeCode(SqlDbType sqlType)
        {
            switch (sqlType)
            {
                case SqlDbType.Bit:
                    return TypeCode.Boolean;
                case SqlDbType.Binary:
                    // Binary maps to a single Byte type code.
                    return TypeCode.Byte;
                case SqlDbType.Char:
                    return TypeCode.Char;
                case SqlDbType.DateTime:
                    return TypeCode.DateTime;
                case SqlDbType.Decimal:
                    return TypeCode.Decimal;
                case SqlDbType.Float:
                    // SQL float is double precision, hence Double.
                    return TypeCode.Double;
                case SqlDbType.Int:
                    return TypeCode.Int32;
                case SqlDbType.NText:
                case SqlDbType.Text:
                case SqlDbType.VarChar:
                case SqlDbType.Xml:
                    return TypeCode.String;
            }

            // Every type not listed, such as NVarChar, BigInt or UniqueIdentifier, is declared as
            // String.
            return TypeCode.String; // default
        }
        #endregion Functions

        #region PopulateTableWithResultValues
        /// <summary>
        /// Populates the result values container dataset
        /// </summary>
        /// <param name="container"></param>
        /// <param name="sqlParameters"></param>
        /// <param name="outputFields"></param>
        /// <param name="fieldContainers"></param>
        /// <param name="parameterNameIsPrefixed"></param>
        public static void PopulateTableWithResultValues(
            DataSet container, SqlParameterCollection sqlParameters,
            string[] outputFields, string[] fieldContainers, bool parameterNameIsPrefixed)
        {
            // Copies the collection into an array in its original order so the array overload can
            // index outputFields and fieldContainers by position.
            SqlParameter[] sqlParametersArray = new SqlParameter[sqlParameters.Count];
            int i = 0;

            foreach (SqlParameter sqlParameter in sqlParameters)
            {
                sqlParametersArray[i] = sqlParameter;
                i += 1;
            }

            // All the work is done by the array overload.
            Task.PopulateTableWithResultValues(container, sqlParametersArray, outputFields, fieldContainers, parameterNameIsPrefixed);

        }

        /// <summary>
        /// Populates the result values container dataset
        /// </summary>
        /// <param name="container"></param>
        /// <param name="sqlParameters"></param>
        /// <param name="outputFields"></param>
        /// <param name="fieldContainers"></param>
        /// <param name="parameterNameIsPrefixed"></param>
        public static void PopulateTableWithResultValues(
            DataSet container, SqlParameter[] sqlParameters, 
            string[] outputFields, string[] fieldContainers, bool parameterNameIsPrefixed)
        {
            #region Variables
            // The results table is created on the first call and reused afterwards, so rows from
            // several calls on the same container accumulate.
            DataTable valuesTable;
            DataRow valuesRow;
            // Records whether the table must be added to the container at the end.
            bool creatingTable = true;
            #endregion Variables

            #region Create Table
            // Looks up the table by its constant name; a null lookup means none exists yet.
            if (container.Tables[Constants.ReturnResultValuesTableName] == null)
            {
                // All five columns are strings: name, DbType, value, output field and region.
                valuesTable = new DataTable();
                valuesTable.TableName = Constants.ReturnResultValuesTableName;

                DataColumn valuesColumn;

                valuesColumn = new DataColumn();
                valuesColumn.ColumnName = Constants.ReturnResultValuesTableParameterName;
                valuesColumn.DataType = System.Type.GetType("System.String");
                valuesTable.Columns.Add(valuesColumn);

                valuesColumn = new DataColumn();
                valuesColumn.ColumnName = Constants.ReturnResultValuesTableParameterDbType; ;
                valuesColumn.DataType = System.Type.GetType("System.String");
                valuesTable.Columns.Add(valuesColumn);

                valuesColumn = new DataColumn();
                valuesColumn.ColumnName = Constants.ReturnResultValuesTableParameterValue; ;
                valuesColumn.DataType = System.Type.GetType("System.String");
                valuesTable.Columns.Add(valuesColumn);

                valuesColumn = new DataColumn();
                valuesColumn.ColumnName = Constants.ReturnResultValuesTableParameterOutputField; ;
                valuesColumn.DataType = System.Type.GetType("System.String");
                valuesTable.Columns.Add(valuesColumn);

                valuesColumn = new DataColumn();
                valuesColumn.ColumnName = Constants.ReturnResultValuesTableParameterRegion; ;
                valuesColumn.DataType = System.Type.GetType("System.String");
                valuesTable.Columns.Add(valuesColumn);
            }
            else
            {
                // An existing table is filled in place and not added again.
                creatingTable = false;
                valuesTable = container.Tables[Constants.ReturnResultValuesTableName];
            }
            #endregion Create Table

            // index used to look up the associated output field and region of each parameter
            int i = 0;
            // i advances for every parameter, not only output ones, so outputFields[i] and
            // fieldContainers[i] belong to the same position as the parameter.
            foreach (SqlParameter sqlParameter in sqlParameters)
            {
                // ReturnValue and Input parameters are skipped.
                if (sqlParameter.Direction == ParameterDirection.Output || sqlParameter.Direction == ParameterDirection.InputOutput)
                {
                    valuesRow = valuesTable.NewRow();

                    string parameterName = string.Empty;
                    if (parameterNameIsPrefixed)
                    {
                        // Drops the first character, normally "@"; ExecuteStoredProcedure passes
                        // false, so its rows keep the prefix.
                        parameterName = sqlParameter.ParameterName.ToString().Remove(0, 1);
                    }
                    else
                    {
                        parameterName = sqlParameter.ParameterName.ToString();
                    }
                    valuesRow[Constants.ReturnResultValuesTableParameterName] = parameterName;
                    valuesRow[Constants.ReturnResultValuesTableParameterDbType] = sqlParameter.DbType.ToString();
                    // Output values are stored as text; DBNull becomes an empty string.
                    valuesRow[Constants.ReturnResultValuesTableParameterValue] = sqlParameter.Value.ToString();

                    // With arrays supplied they must be at least as long as sqlParameters; without
                    // outputFields the parameter name itself is used as the output field.
                    if (outputFields != null)
                    {
                        valuesRow[Constants.ReturnResultValuesTableParameterOutputField] = outputFields[i];
                    }
                    else
                    {
                        valuesRow[Constants.ReturnResultValuesTableParameterOutputField] = parameterName;
                    }

                    // Without fieldContainers the region is left empty.
                    if (fieldContainers != null)
                    {
                        valuesRow[Constants.ReturnResultValuesTableParameterRegion] = fieldContainers[i];
                    }
                    else
                    {
                        valuesRow[Constants.ReturnResultValuesTableParameterRegion] = string.Empty;
                    }

                    valuesTable.Rows.Add(valuesRow);
                }
                i += 1;
            }

            // A new table is added only after all rows are in, so a failure while filling leaves
            // no half-built table in the container.
            if (creatingTable)
            {
                container.Tables.Add(valuesTable);
            }
        }
        #endregion PopulateTableWithResultValues
    }
}
