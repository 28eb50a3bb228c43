/*
 * Calls SysDomainService directly, using its query methods and Submit with hand-built ChangeSets,
 * on an Entity Framework context opened with SqlServerFixture's connection. Test rows are inserted
 * with raw SQL through Execute, using random IDs from NewID. The work-area and role tests remove
 * their rows in finally blocks; the authorization test removes its row through a delete submit.
 * Modules are inserted only when missing and are left in place.
 */
namespace SylaVan.Tests
{
	using System;
	using System.Data.SqlClient;
	using System.Linq;
	using System.ServiceModel.DomainServices.Server;

	using SylaVan.Web.DomainServices;

	using Xunit;

	/// <summary>
	/// SysDomainService (009) through its own query and change-set operations, on the SylaVan_Sys model, against the
	/// SQL Server stand-in (db/setup.sh must have made the databases, 60_domainservices.sql included).
	/// </summary>
	public class DomainServiceTests : IClassFixture<SqlServerFixture>
	{
		private const string EntityConnectionString = "metadata=res://*/SylaVan_Sys.csdl|res://*/SylaVan_Sys.ssdl|res://*/SylaVan_Sys.msl;provider=System.Data.SqlClient;provider connection string=\"" + SqlServerFixture.ConnectionString + "\"";

		private static readonly Random Random = new Random();

		/// <summary>
		/// The service as the RIA host creates it, on the stand-in's connection instead of the configured one.
		/// </summary>
		private sealed class Service : SysDomainService
		{
			/// <summary>
			/// Makes every Service instance query the test database instead of the configured
			/// connection.
			/// </summary>
			protected override SylaVan_Sys CreateObjectContext()
			{
				return new SylaVan_Sys(EntityConnectionString);
			}
		}

		private static int NewID()
		{
			// Random is not thread-safe, and xUnit may run test classes in parallel, so draws are
			// serialised.
			lock (Random)
			{
				// Gives IDs from 1,000,000 up to 1,999,999,999, since the upper bound is
				// exclusive.
				return Random.Next(1000000, 2000000000);
			}
		}

		private static void Execute(string sql, params object[] values)
		{
			using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
			using (SqlCommand command = new SqlCommand(sql, connection))
			{
				for (int i = 0; i < values.Length; i++)
				{
					// Values bind by position to @p0, @p1 and so on; null becomes DBNull.Value,
					// because a parameter whose Value is null is not sent and SqlClient then
					// reports it as missing.
					command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
				}
				connection.Open();
				command.ExecuteNonQuery();
			}
		}

		private static void AddWorkArea(int id, int? parentID, int moduleID, int? extensionApplicationID)
		{
			// Binds id to @p0, moduleID to @p1, extensionApplicationID to @p2, parentID to @p3,
			// IsRoot to @p4 (true only without a parent) and the name "Area" + id to @p5.
			Execute("INSERT INTO [dbo].[tSys_WorkAreas] ([WorkAreaID], [WorkAreaGuid], [ModuleID], [ExtensionApplicationID], [TypeID], [ParentWorkAreaID], [WorkAreaOrder], [IsRoot], [IsDefault], [Name], [ShowMenu], [MenuDepth], [ShowMenuSystem], [ShowSideBar], [ShowBreadCrumbs], [ShowTab]) VALUES (@p0, NEWID(), @p1, @p2, 1, @p3, 1, @p4, 0, @p5, 1, 1, 1, 1, 1, 1)",
				id, moduleID, extensionApplicationID, parentID, parentID == null, "Area" + id);
		}

		private static void Submit(DomainOperation operation, object entity, object original)
		{
			using (Service service = new Service())
			{
				// One entry with ID 1 and no original for inserts and deletes; the test fails
				// unless Submit reports success.
				Assert.True(service.Submit(new ChangeSet(new[] { new ChangeSetEntry(1, entity, original, operation) })));
			}
		}

		[Fact]
		public void GetWorkAreaBasicData_AdministratorSeesEveryArea_OthersOnlyPlatformAreasOfTheListedModules()
		{
			int root = NewID(), listed = NewID(), otherModule = NewID(), extension = NewID();
			// The modules stay: every site that loads its base work areas meanwhile needs the module of each.
			foreach (int module in new[] { 10, 11, 13, 31 })
			{
				// WHERE NOT EXISTS lets repeated runs insert each module only once.
				Execute("INSERT INTO [dbo].[tSys_Modules] ([ModuleID], [ModuleGuid], [PackageID], [ModuleName]) SELECT @p0, NEWID(), 1, @p1 WHERE NOT EXISTS (SELECT 1 FROM [dbo].[tSys_Modules] WHERE [ModuleID] = @p0)", module, "MODULE" + module);
			}
			// The root is in module 10, its children in modules 31 and 13, and the last child in
			// module 11 with an extension application.
			AddWorkArea(root, null, 10, null);
			AddWorkArea(listed, root, 31, null);
			AddWorkArea(otherModule, root, 13, null);
			AddWorkArea(extension, root, 11, NewID());
			try
			{
				int[] ids = { root, listed, otherModule, extension };
				using (Service service = new Service())
				{
					// With 1 as the second argument all four areas come back; the results are
					// filtered to this test's IDs because the table holds other rows.
					WorkAreaBasicData[] all = service.GetWorkAreaBasicData(7, 1).Where(w => ids.Contains(w.WorkAreaID)).ToArray();
					Assert.Equal(4, all.Length);
					WorkAreaBasicData child = all.Single(w => w.WorkAreaID == listed);
					Assert.Equal(root, child.ParentWorkAreaID);
					Assert.False(child.IsRoot);
					Assert.Equal("Area" + listed, child.WorkAreaName);
					Assert.True(all.Single(w => w.WorkAreaID == root).IsRoot);

					// With 7 only the root (module 10) and the module-31 child remain; both sides
					// are sorted because the order returned is not asserted.
					int[] seen = service.GetWorkAreaBasicData(7, 7).Where(w => ids.Contains(w.WorkAreaID)).Select(w => w.WorkAreaID).ToArray();
					Assert.Equal(new[] { root, listed }.OrderBy(i => i), seen.OrderBy(i => i));
				}
			}
			finally
			{
				Execute("DELETE FROM [dbo].[tSys_WorkAreas] WHERE [WorkAreaID] IN (@p0, @p1, @p2, @p3)", root, listed, otherModule, extension);
			}
		}

		[Fact]
		public void GetRoles_OthersSeeTheirAccountsRolesAndTheSharedRange_GetAccountRolesOnlyOwnRolesAbove3020()
		{
			int account = NewID(), own = NewID(), foreign = NewID();
			const string Insert = "INSERT INTO [dbo].[tSys_Roles] ([RoleID], [AccountID], [RoleName], [CreationDate], [RoleDescription], [TenantID], [RecordID], [RecordDate]) VALUES (@p0, @p1, 'R', GETDATE(), 'D', @p2, NEWID(), GETDATE())";
			// Both roles use the same insert: own belongs to account, foreign to account + 1.
			Execute(Insert, own, account, new byte[0]);
			Execute(Insert, foreign, account + 1, new byte[0]);
			try
			{
				using (Service service = new Service())
				{
					tSys_Roles[] mine = service.GetRoles(account, 5).ToArray();
					// Each role returned either belongs to the account or has an ID within 10 to
					// 3020.
					Assert.All(mine, r => Assert.True(r.AccountID == account || (r.RoleID >= 10 && r.RoleID <= 3020)));
					Assert.Contains(own, mine.Select(r => r.RoleID));
					Assert.DoesNotContain(foreign, mine.Select(r => r.RoleID));
					// With account 1 the other account's role is listed as well.
					Assert.Contains(foreign, service.GetRoles(1, 5).Select(r => r.RoleID).ToArray());
					// Only the account's own role comes back, and its ID from NewID is always
					// above 3020.
					Assert.Equal(new[] { own }, service.GetAccountRoles(account).Select(r => r.RoleID).ToArray());
				}
			}
			finally
			{
				Execute("DELETE FROM [dbo].[tSys_Roles] WHERE [RoleID] IN (@p0, @p1)", own, foreign);
			}
		}

		[Fact]
		public void SubmitChanges_InsertsAnAuthorization_UpdatesOnlyWhatChanged_AndDeletesIt()
		{
			int user = NewID();
			// AuthorizationID and RecordTimeStamp are left unset; the insert fills them back, as
			// an ID above 0 and an 8-byte row version.
			tSys_Authorizations inserted = new tSys_Authorizations { UserID = user, ApplicationID = 3, RoleID = 10, RecordID = Guid.NewGuid(), RecordDate = DateTime.Now, HasExtensions = false };
			Submit(DomainOperation.Insert, inserted, null);
			Assert.True(inserted.AuthorizationID > 0);
			Assert.Equal(8, inserted.RecordTimeStamp.Length);

			using (Service service = new Service())
			{
				tSys_Authorizations stored = service.GetAuthorizations(user).Single();
				Assert.Equal(inserted.AuthorizationID, stored.AuthorizationID);
				Assert.Equal(3, stored.ApplicationID);
			}

			// The client sends the entity and the values it first read; another writer changed the application meanwhile.
			Execute("UPDATE [dbo].[tSys_Authorizations] SET [ApplicationID] = 4 WHERE [AuthorizationID] = @p0", inserted.AuthorizationID);
			tSys_Authorizations original = new tSys_Authorizations { AuthorizationID = inserted.AuthorizationID, UserID = user, ApplicationID = 3, RoleID = 10, RecordID = inserted.RecordID, RecordDate = inserted.RecordDate, HasExtensions = false };
			// Only RoleID differs from the original, changing from 10 to 11; the original still
			// shows ApplicationID 3, although the row now holds 4.
			tSys_Authorizations current = new tSys_Authorizations { AuthorizationID = inserted.AuthorizationID, UserID = user, ApplicationID = 3, RoleID = 11, RecordID = inserted.RecordID, RecordDate = inserted.RecordDate, HasExtensions = false };
			Submit(DomainOperation.Update, current, original);
			using (Service service = new Service())
			{
				tSys_Authorizations stored = service.GetAuthorizations(user).Single();
				Assert.Equal(11, stored.RoleID);
				// The submit succeeded despite the changed ApplicationID and did not write it
				// back, so only the changed RoleID was updated.
				Assert.Equal(4, stored.ApplicationID);
			}

			// The delete carries the key and a few values but no original.
			Submit(DomainOperation.Delete, new tSys_Authorizations { AuthorizationID = inserted.AuthorizationID, UserID = user, ApplicationID = 4, RoleID = 11 }, null);
			using (Service service = new Service())
			{
				Assert.Empty(service.GetAuthorizations(user));
			}
		}
	}
}
