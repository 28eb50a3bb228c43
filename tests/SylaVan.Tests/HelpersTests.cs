/*
 * Checks that Task.PopulateTableWithResultValues writes an output parameter as a row of the
 * result-values table named in Constants. The row holds the parameter's name without its "@", its
 * value as text, and the output field and region from the arrays at that parameter's index.
 */
using System.Data;
using System.Data.SqlClient;
using SylaVan.Helpers;
using Xunit;

namespace SylaVan.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void TaskResultValuesTableUsesTheHelperColumnNames()
        {
            SqlParameter output = new SqlParameter("@Total", SqlDbType.Int);
            output.Direction = ParameterDirection.Output;
            output.Value = 42;
            DataSet container = new DataSet();

            // The input parameter at index 0 gets empty field and region entries, and the
            // assertions expect the output parameter in row 0.
            SylaVan.Data.Task.PopulateTableWithResultValues(container, new[] { new SqlParameter("@In", 1), output },
                new[] { "", "TotalField" }, new[] { "", "R1" }, true);

            DataRow row = container.Tables[Constants.ReturnResultValuesTableName].Rows[0];
            Assert.Equal("Total", row[Constants.ReturnResultValuesTableParameterName]);
            Assert.Equal("42", row[Constants.ReturnResultValuesTableParameterValue]);
            Assert.Equal("TotalField", row[Constants.ReturnResultValuesTableParameterOutputField]);
            Assert.Equal("R1", row[Constants.ReturnResultValuesTableParameterRegion]);
        }
    }
}
