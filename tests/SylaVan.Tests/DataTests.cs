/*
 * Tests SylaVan.Data against the SQL Server database at SqlServerFixture.ConnectionString. It
 * checks three things: how Task.ExecuteStoredProcedure types the parameters declared in XML, how
 * the LINQ to SQL associations load from a second context, and how WorkArea.RentWorkArea charges
 * an account's balance. Each database test inserts its own row with a unique name or key and
 * deletes it again once its asserts have passed.
 */
namespace SylaVan.Tests
{
	using System;
	using System.Data;
	using System.Data.Linq;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Web.UI.WebControls;
	using System.Xml;

	using SylaVan.Data.Linq;
	using SylaVan.Helpers;

	using Xunit;

	using FrameworkWorkArea = SylaVan.Data.Framework.WorkArea;

	/// <summary>
	/// SylaVan.Data (Task with SQLTypes, entity associations, WorkArea.RentWorkArea) against the
	/// SQL Server stand-in.
	/// </summary>
	public class DataTests : IClassFixture<SqlServerFixture>
	{
		/// <summary>
		/// TenantID given to every row these tests insert through SysDataContext.
		/// </summary>
		private static readonly Binary NoTenant = new Binary(new byte[0]);

		/// <summary>
		/// Appends the first 12 of the 32 hex digits of a new GUID in "N" format, so "Tpl" becomes
		/// a 15-character name that only this run's lookup matches.
		/// </summary>
		private static string UniqueName(string prefix)
		{
			return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
		}

		[Fact]
		public void TaskExecuteStoredProcedure_TypesTheXmlParametersThroughSQLTypes()
		{
			XmlDocument document = new XmlDocument();
			// BIT is written in upper case while the other type names are lower case, and
			// nvarchar(max) carries an explicit Size of 10; the asserts below check the TypeCode
			// or Size each one yields.
			document.LoadXml("<Parameters>" +
				"<Parameter ID=\"@Amount\" Type=\"numeric(18, 2)\" Value=\"2\" />" +
				"<Parameter ID=\"@Flag\" Type=\"BIT\" Value=\"1\" />" +
				"<Parameter ID=\"@Count\" Type=\"int\" Value=\"7\" />" +
				"<Parameter ID=\"@Text\" Type=\"nvarchar(max)\" Size=\"10\" Value=\"x\" />" +
				"</Parameters>");
			SqlDataSource source = new SqlDataSource();
			bool hasTables = false;
			bool hasValues = false;

			// The return value reports failure, so false is the expected outcome; hasTables and
			// hasValues go by ref and may be changed by the call.
			bool failed = SylaVan.Data.Task.ExecuteStoredProcedure(new SqlConnection(SqlServerFixture.ConnectionString), 1, "T", "spFoo",
				document.DocumentElement, null, source, ref hasTables, ref hasValues, new MessageManager(null, 1, "3.0.25"));

			Assert.False(failed);
			// The typed parameters are read back from the data source's SelectParameters under
			// their IDs without the leading @.
			Assert.Equal(TypeCode.Decimal, source.SelectParameters["Amount"].Type);
			Assert.Equal(TypeCode.Boolean, source.SelectParameters["Flag"].Type);
			Assert.Equal(TypeCode.Int32, source.SelectParameters["Count"].Type);
			// The max length wins over the declared Size of 10, giving -1, which is how SqlClient
			// marks a max-length parameter.
			Assert.Equal(-1, source.SelectParameters["Text"].Size);
		}

		[Fact]
		public void ViewTemplate_LoadsItsWorkAreaViewsThroughTheAssociation()
		{
			using (SysDataContext context = new SysDataContext(SqlServerFixture.ConnectionString))
			{
				string name = UniqueName("Tpl");
				// TemplateID is left unset; the database assigns it on SubmitChanges, which the
				// next assert checks.
				tSys_ViewTemplate template = new tSys_ViewTemplate { TemplateName = name, IsActive = true, TenantID = NoTenant, RecordID = Guid.NewGuid(), RecordDate = DateTime.Now };
				context.tSys_ViewTemplates.InsertOnSubmit(template);
				context.SubmitChanges();
				Assert.True(template.TemplateID > 0);

				// A second context reads the template from the database instead of returning the
				// first context's tracked object from its identity cache.
				using (SysDataContext other = new SysDataContext(SqlServerFixture.ConnectionString))
				{
					tSys_ViewTemplate stored = other.tSys_ViewTemplates.Single(t => t.TemplateName == name);
					// A new template has no work-area views, so the association loads empty; the
					// two queries after it navigate associations inside the where clause and are
					// expected to match no rows.
					Assert.Empty(stored.tSys_WorkAreaViews);
					Assert.Equal(0, other.tSys_WorkAreaViews.Count(v => v.tSys_ViewTemplate.TemplateName == name));
					Assert.Equal(0, other.tSys_Users.Count(u => u.tSys_Country.CountryCode == "~~~"));
				}

				context.tSys_ViewTemplates.DeleteOnSubmit(template);
				context.SubmitChanges();
			}
		}

		[Fact]
		public void RentWorkArea_ChargesOnlyWhenTheBalanceCoversTheCost()
		{
			using (SysDataContext context = new SysDataContext(SqlServerFixture.ConnectionString))
			{
				// The account starts with a balance of 5 EUR.
				tSys_ASP_Account account = new tSys_ASP_Account { AccountGuid = Guid.NewGuid(), ProviderID = 1, AccountStatusID = 1, AccountTypeID = 1, AccountBalance = 5m, AccountBalanceCurrencyCode = "EUR", AccountBalanceLastUpdate = DateTime.Now, CreationDate = DateTime.Now, TenantID = NoTenant, RecordID = Guid.NewGuid(), RecordDate = DateTime.Now };
				context.tSys_ASP_Accounts.InsertOnSubmit(account);
				context.SubmitChanges();

				using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
				{
					bool result = false;
					decimal balance = -1;
					string message = null;
					// A cost of 2 fits in the balance of 5, so the charge succeeds and the balance
					// drops to 3.
					FrameworkWorkArea.RentWorkArea(connection, account.AccountID, 1, "en", 2m, "EUR", ref result, ref balance, ref message);
					Assert.True(result);
					Assert.Equal(3m, balance);

					// A cost of 4 exceeds the remaining 3, so the charge is refused, the balance
					// stays 3 and a message explains why.
					FrameworkWorkArea.RentWorkArea(connection, account.AccountID, 1, "en", 4m, "EUR", ref result, ref balance, ref message);
					Assert.False(result);
					Assert.Equal(3m, balance);
					Assert.False(string.IsNullOrEmpty(message));

					// A zero cost is covered by any balance, so it succeeds and leaves the balance
					// at 3.
					FrameworkWorkArea.RentWorkArea(connection, account.AccountID, 1, "en", 0m, "EUR", ref result, ref balance, ref message);
					Assert.True(result);
					Assert.Equal(3m, balance);
				}

				// the procedure changed the row, so its row version is read again before the delete
				context.Refresh(RefreshMode.OverwriteCurrentValues, account);
				// The refreshed row confirms that the stored balance matches what the procedure
				// reported through the ref argument.
				Assert.Equal(3m, account.AccountBalance);
				context.tSys_ASP_Accounts.DeleteOnSubmit(account);
				context.SubmitChanges();
			}
		}
	}
}
