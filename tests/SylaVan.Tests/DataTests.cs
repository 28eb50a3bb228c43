namespace SylaVan.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Linq;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Web.UI.WebControls;
	using System.Xml;

	using SylaVan.Data.Linq;
	using SylaVan.Helpers;

	using Xunit;

	using FrameworkApplication = SylaVan.Data.Framework.Application;
	using FrameworkContext = SylaVan.Data.Framework.Context;
	using FrameworkWorkArea = SylaVan.Data.Framework.WorkArea;
	using RequestHelper = SylaVan.Data.Framework.RequestHelper;

	/// <summary>
	/// SylaVan.Data's added parts (entity mappings, SQLTypes, the Framework procedures of
	/// db/SylaVan_Sys_3_0_25/50_framework.sql) against the SQL Server stand-in.
	/// </summary>
	public class DataTests : IClassFixture<SqlServerFixture>
	{
		private static readonly Binary NoTenant = new Binary(new byte[0]);

		private static string UniqueName(string prefix)
		{
			return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
		}

		private static int SaveWorkArea(SqlConnection connection, int workAreaID, int moduleID, int parentID, int order, string name)
		{
			return FrameworkWorkArea.Save(connection, moduleID, -1, 1, workAreaID, parentID, order, parentID == -1, false, name,
				"TITLE_" + name, -1, null, null, null, null, true, 2, true, true, true, true, null, null, null);
		}

		/// <summary>
		/// The rows of the set the callers use: the first, or the second when the first is empty.
		/// </summary>
		private static List<Dictionary<string, object>> ReadFallbackSet(SqlDataReader reader)
		{
			if (!reader.HasRows)
			{
				reader.NextResult();
			}
			List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
			while (reader.Read())
			{
				Dictionary<string, object> row = new Dictionary<string, object>();
				for (int i = 0; i < reader.FieldCount; i++)
				{
					row[reader.GetName(i)] = reader.GetValue(i);
				}
				rows.Add(row);
			}
			return rows;
		}

		[Fact]
		public void TaskExecuteStoredProcedure_TypesTheXmlParametersThroughSQLTypes()
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml("<Parameters>" +
				"<Parameter ID=\"@Amount\" Type=\"numeric(18, 2)\" Value=\"2\" />" +
				"<Parameter ID=\"@Flag\" Type=\"BIT\" Value=\"1\" />" +
				"<Parameter ID=\"@Count\" Type=\"int\" Value=\"7\" />" +
				"<Parameter ID=\"@Text\" Type=\"nvarchar(max)\" Size=\"10\" Value=\"x\" />" +
				"</Parameters>");
			SqlDataSource source = new SqlDataSource();
			bool hasTables = false;
			bool hasValues = false;

			bool failed = SylaVan.Data.Task.ExecuteStoredProcedure(new SqlConnection(SqlServerFixture.ConnectionString), 1, "T", "spFoo",
				document.DocumentElement, null, source, ref hasTables, ref hasValues, new MessageManager(null, 1, "3.0.25"));

			Assert.False(failed);
			Assert.Equal(TypeCode.Decimal, source.SelectParameters["Amount"].Type);
			Assert.Equal(TypeCode.Boolean, source.SelectParameters["Flag"].Type);
			Assert.Equal(TypeCode.Int32, source.SelectParameters["Count"].Type);
			Assert.Equal(-1, source.SelectParameters["Text"].Size);
		}

		[Fact]
		public void ViewTemplate_LoadsItsWorkAreaViewsThroughTheAssociation()
		{
			using (SysDataContext context = new SysDataContext(SqlServerFixture.ConnectionString))
			{
				string name = UniqueName("Tpl");
				tSys_ViewTemplate template = new tSys_ViewTemplate { TemplateName = name, IsActive = true, TenantID = NoTenant, RecordID = Guid.NewGuid(), RecordDate = DateTime.Now };
				context.tSys_ViewTemplates.InsertOnSubmit(template);
				context.SubmitChanges();
				Assert.True(template.TemplateID > 0);

				using (SysDataContext other = new SysDataContext(SqlServerFixture.ConnectionString))
				{
					tSys_ViewTemplate stored = other.tSys_ViewTemplates.Single(t => t.TemplateName == name);
					Assert.Empty(stored.tSys_WorkAreaViews);
					Assert.Equal(0, other.tSys_WorkAreaViews.Count(v => v.tSys_ViewTemplate.TemplateName == name));
					Assert.Equal(0, other.tSys_Users.Count(u => u.tSys_Country.CountryCode == "~~~"));
				}

				context.tSys_ViewTemplates.DeleteOnSubmit(template);
				context.SubmitChanges();
			}
		}

		[Fact]
		public void WorkAreaSave_InsertsThenUpdates_AndGetWorkAreaFallsBackToTheTemplateSet()
		{
			using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
			{
				string name = UniqueName("Wa");
				int root = SaveWorkArea(connection, -1, 0, -1, 0, name);
				int child = SaveWorkArea(connection, -1, 0, root, 0, name + "c");
				Assert.True(child > root);
				Assert.Equal(child, SaveWorkArea(connection, child, 0, root, 3, name + "C"));

				// no application holds it, so the first set is empty and the template set has the row
				using (SqlDataReader reader = FrameworkWorkArea.GetWorkArea(connection, -1, child))
				{
					Dictionary<string, object> row = ReadFallbackSet(reader).Single();
					Assert.Equal(name + "C", row["Name"]);
					Assert.Equal(3, row["WorkAreaOrder"]);
					Assert.Equal(root, row["ParentWorkAreaID"]);
					Assert.Equal(1, row["NestLevel"]);
					Assert.Equal("0#1#" + root + "#" + name + "#TITLE_" + name + "##;", row["Parents"]);
				}

				FrameworkWorkArea.DeleteWorkArea(connection, child);
				FrameworkWorkArea.DeleteWorkArea(connection, root);
				using (SqlDataReader reader = FrameworkWorkArea.GetWorkArea(connection, -1, child))
				{
					Assert.Empty(ReadFallbackSet(reader));
				}
				connection.Close();
			}
		}

		[Fact]
		public void WorkAreaMoves_ReorderAndReparent_AndDeleteMovesTheChildrenUp()
		{
			using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
			{
				string name = UniqueName("Mv");
				int root = SaveWorkArea(connection, -1, 0, -1, 0, name);
				int first = SaveWorkArea(connection, -1, 0, root, 0, name + "1");
				int second = SaveWorkArea(connection, -1, 0, root, 1, name + "2");

				Func<int[]> children = () =>
				{
					using (SqlDataReader reader = FrameworkWorkArea.GetWorkAreas(connection, -1, root, "en", false, false))
					{
						return ReadFallbackSet(reader).Select(r => (int)r["WorkAreaID"]).ToArray();
					}
				};
				Assert.Equal(new[] { first, second }, children());

				FrameworkWorkArea.MoveUp(connection, second);
				Assert.Equal(new[] { second, first }, children());
				FrameworkWorkArea.MoveUp(connection, second);
				Assert.Equal(new[] { second, first }, children());

				// right: under the sibling before it; left: back after that sibling
				FrameworkWorkArea.MoveRight(connection, first);
				Assert.Equal(new[] { second }, children());
				using (SqlDataReader reader = FrameworkWorkArea.GetWorkAreas(connection, -1, root, "en", false, true))
				{
					Assert.Equal(new[] { second, first }, ReadFallbackSet(reader).Select(r => (int)r["WorkAreaID"]).ToArray());
				}
				FrameworkWorkArea.MoveLeft(connection, first);
				Assert.Equal(new[] { second, first }, children());

				FrameworkWorkArea.MoveRight(connection, first);
				FrameworkWorkArea.DeleteWorkArea(connection, second);
				Assert.Equal(new[] { first }, children());

				FrameworkWorkArea.DeleteWorkArea(connection, first);
				FrameworkWorkArea.DeleteWorkArea(connection, root);
				connection.Close();
			}
		}

		[Fact]
		public void ContextData_IsKeptPerOwner_AndDeleteLeavesDBNull()
		{
			using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
			{
				int contextID = new Random().Next(1000000, 2000000000);
				string field = Guid.NewGuid().ToString();

				FrameworkContext.UpdateData(connection, contextID, field, "owner1", "a");
				FrameworkContext.UpdateData(connection, contextID, field, "owner2", "b");
				FrameworkContext.UpdateData(connection, contextID, field, "owner1", "c");
				Assert.Equal("c", FrameworkContext.GetData(connection, contextID, field, "owner1"));
				Assert.Equal("b", FrameworkContext.GetData(connection, contextID, field, "owner2"));

				FrameworkContext.DeleteData(connection, contextID, field, "owner1");
				Assert.Equal(DBNull.Value, FrameworkContext.GetData(connection, contextID, field, "owner1"));
				Assert.Equal("b", FrameworkContext.GetData(connection, contextID, field, "owner2"));
				FrameworkContext.DeleteData(connection, contextID, field, "owner2");
			}
		}

		[Fact]
		public void RentWorkArea_ChargesOnlyWhenTheBalanceCoversTheCost()
		{
			using (SysDataContext context = new SysDataContext(SqlServerFixture.ConnectionString))
			{
				tSys_ASP_Account account = new tSys_ASP_Account { AccountGuid = Guid.NewGuid(), ProviderID = 1, AccountStatusID = 1, AccountTypeID = 1, AccountBalance = 5m, AccountBalanceCurrencyCode = "EUR", AccountBalanceLastUpdate = DateTime.Now, CreationDate = DateTime.Now, TenantID = NoTenant, RecordID = Guid.NewGuid(), RecordDate = DateTime.Now };
				context.tSys_ASP_Accounts.InsertOnSubmit(account);
				context.SubmitChanges();

				using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
				{
					bool result = false;
					decimal balance = -1;
					string message = null;
					FrameworkWorkArea.RentWorkArea(connection, account.AccountID, 1, "en", 2m, "EUR", ref result, ref balance, ref message);
					Assert.True(result);
					Assert.Equal(3m, balance);

					FrameworkWorkArea.RentWorkArea(connection, account.AccountID, 1, "en", 4m, "EUR", ref result, ref balance, ref message);
					Assert.False(result);
					Assert.Equal(3m, balance);
					Assert.False(string.IsNullOrEmpty(message));

					FrameworkWorkArea.RentWorkArea(connection, account.AccountID, 1, "en", 0m, "EUR", ref result, ref balance, ref message);
					Assert.True(result);
					Assert.Equal(3m, balance);
				}

				// the procedure changed the row, so its row version is read again before the delete
				context.Refresh(RefreshMode.OverwriteCurrentValues, account);
				Assert.Equal(3m, account.AccountBalance);
				context.tSys_ASP_Accounts.DeleteOnSubmit(account);
				context.SubmitChanges();
			}
		}

		[Fact]
		public void GetApplication_FindsTheApplicationByDomain_InSixResultSets()
		{
			using (SysDataContext context = new SysDataContext(SqlServerFixture.ConnectionString))
			{
				string code = UniqueName("App");
				tSys_Application application = new tSys_Application { SetupGuid = Guid.NewGuid(), ApplicationUniqueID = Guid.NewGuid(), ApplicationCode = code, ApplicationName = code, AccountID = 1, ContextID = 1, ApplicationTypeID = 1, ApplicationStatusID = 1, CreationDate = DateTime.Now, TenantID = NoTenant, RecordID = Guid.NewGuid(), RecordDate = DateTime.Now };
				context.tSys_Applications.InsertOnSubmit(application);
				context.SubmitChanges();
				tSys_ApplicationDomain domain = new tSys_ApplicationDomain { ApplicationID = application.ApplicationID, DomainName = code + ".example", MasterDomain = true, TenantID = NoTenant, RecordID = Guid.NewGuid(), RecordDate = DateTime.Now };
				context.tSys_ApplicationDomains.InsertOnSubmit(domain);
				context.SubmitChanges();

				using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
				{
					SqlCommand command = null;
					using (SqlDataReader reader = FrameworkApplication.GetApplication(connection, ref command, Guid.Empty, -1, code.ToUpperInvariant() + ".EXAMPLE", "en"))
					{
						Assert.NotNull(command);
						Assert.True(reader.Read());
						Assert.Equal(application.ApplicationID, (int)reader["ApplicationID"]);
						Assert.Equal(DBNull.Value, reader["SponsorName"]);
						Assert.True(reader.NextResult());
						Assert.True(reader.Read());
						Assert.NotNull(reader["MasterNextCheck"]);
						Assert.True(reader.NextResult());
						Assert.True(reader.NextResult());
						Assert.True(reader.NextResult());
						Assert.True(reader.NextResult());
						Assert.True(reader.Read());
						Assert.Equal(code + ".example", (string)reader["DomainName"]);
						Assert.False(reader.NextResult());
					}
				}

				context.tSys_ApplicationDomains.DeleteOnSubmit(domain);
				context.tSys_Applications.DeleteOnSubmit(application);
				context.SubmitChanges();
			}
		}

		[Fact]
		public void RequestHelper_AddGivesTheNewID_UpdateRewrites_DeleteRemoves()
		{
			using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
			{
				DateTime now = DateTime.Now;
				string subject = UniqueName("Req");
				int id = RequestHelper.Add(Guid.NewGuid(), Guid.Empty, 1, 1, 1, 1, 1, 1, 1, now, now, now, now, now,
					"os", "en", "4.8", "iis", "sql", "browser", "3.0.25", "APP", "en", 1, 2, 3, "referrer",
					"user", "user@example.com", "contacts", subject, "body", null, "127.0.0.1", "localhost", connection);
				Assert.True(id > 0);

				RequestHelper.Update(id, Guid.NewGuid(), Guid.Empty, 2, 1, 1, 1, 1, 1, 1, now, now, now, now, now,
					"os", "en", "4.8", "iis", "sql", "browser", "3.0.25", "APP", "en", 1, 2, 3, "referrer",
					"user", "user@example.com", "contacts", subject + "!", "body", "done", "127.0.0.1", "localhost", connection);
				using (SqlDataReader reader = RequestHelper.Get(id, connection))
				{
					Assert.True(reader.Read());
					Assert.Equal(subject + "!", (string)reader["MessageSubject"]);
					Assert.Equal(2, (int)reader["RequestTypeID"]);
					Assert.Equal("done", (string)reader["Comments"]);
				}

				RequestHelper.Delete(id, connection);
				using (SqlDataReader reader = RequestHelper.Get(id, connection))
				{
					Assert.False(reader.Read());
				}
				connection.Close();
			}
		}
	}
}
