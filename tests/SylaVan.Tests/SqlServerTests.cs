/*
 * Runs the project's data classes against a local SQL Server. SqlServerFixture makes sure
 * something listens on port 1433 before any test runs, and starts a script if nothing does. Each
 * test inserts rows under unique names, either through the Module and Package helpers or through a
 * SysDataContext. It then reads them back through a separate context or reader and deletes them,
 * so runs do not collide.
 */
namespace SylaVan.Tests
{
	using System;
	using System.Data;
	using System.Data.Linq;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Net.Sockets;

	using SylaVan.Data.Framework;
	using SylaVan.Data.Linq;

	using Xunit;

	/// <summary>
	/// Starts the SQL Server stand-in (stubs/SqlServer/start.sh) when nothing answers on 127.0.0.1:1433.
	/// PostgreSQL and its databases must have been made by db/setup.sh.
	/// </summary>
	public sealed class SqlServerFixture
	{
		/// <summary>
		/// Every connection and context in the tests uses this address. Its host and port match the
		/// ones PortAnswers probes.
		/// </summary>
		public const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=SylaVan_Sys_3_0_25;User ID=sa;Password=sa;";

		public SqlServerFixture()
		{
			// If a server already answers, the script is skipped and the fixture does nothing.
			if (PortAnswers())
			{
				return;
			}
			string directory = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the test binaries' folder one parent at a time. Path.GetDirectoryName
			// returns null past the root, which ends the loop when the script is never found.
			while (directory != null && !File.Exists(Path.Combine(directory, "stubs", "SqlServer", "start.sh")))
			{
				directory = Path.GetDirectoryName(directory);
			}
			Assert.True(directory != null, "stubs/SqlServer/start.sh not found above " + AppDomain.CurrentDomain.BaseDirectory);
			// The path is quoted so that folders with spaces reach bash as one argument.
			using (Process start = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(directory, "stubs", "SqlServer", "start.sh") + "\"") { UseShellExecute = false }))
			{
				// Waits at most 300000 ms. If the script is still running, reading ExitCode
				// throws, so the test fails either way.
				start.WaitForExit(300000);
				Assert.Equal(0, start.ExitCode);
			}
		}

		private static bool PortAnswers()
		{
			try
			{
				using (TcpClient client = new TcpClient())
				{
					client.Connect("127.0.0.1", 1433);
					return true;
				}
			}
			catch (SocketException)
			{
				return false;
			}
		}
	}

	/// <summary>
	/// The project's own data code (SylaVan.Data's Framework classes and SysDataContext) against the stand-in.
	/// </summary>
	public class SqlServerTests : IClassFixture<SqlServerFixture>
	{
		/// <summary>
		/// For example, "Module" plus the first 12 hex digits of a GUID gives an 18-character name,
		/// unique enough to find and delete this test's row only.
		/// </summary>
		private static string UniqueName(string prefix)
		{
			return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
		}

		/// <summary>
		/// Inserts through LINQ to SQL and returns the identity that SubmitChanges writes back into
		/// ModuleID. It relies on a package row with ID 1.
		/// </summary>
		private static int AddModule(SysDataContext context, string name)
		{
			tSys_Module module = new tSys_Module { ModuleGuid = Guid.NewGuid(), PackageID = 1, ModuleName = name, TenantID = new Binary(new byte[0]), RecordID = Guid.NewGuid(), RecordDate = DateTime.Now };
			context.tSys_Modules.InsertOnSubmit(module);
			context.SubmitChanges();
			return module.ModuleID;
		}

		/// <summary>
		/// Uses its own context, so cleanup does not depend on what the caller's context tracks. If
		/// no row matches, nothing is deleted.
		/// </summary>
		private static void DeleteModule(int id)
		{
			using (SysDataContext context = new SysDataContext(SqlServerFixture.ConnectionString))
			{
				context.tSys_Modules.DeleteAllOnSubmit(context.tSys_Modules.Where(m => m.ModuleID == id));
				context.SubmitChanges();
			}
		}

		[Fact]
		public void ModuleGetModule_ReadsTheRowThroughTheStoredProcedure()
		{
			using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
			using (SysDataContext context = new SysDataContext(connection))
			{
				string name = UniqueName("Module");
				int id = AddModule(context, name);
				// GetModule reads through the same connection the context was built on.
				using (SqlDataReader reader = Module.GetModule(connection, id))
				{
					Assert.True(reader.Read());
					Assert.Equal(id, (int)reader["ModuleID"]);
					Assert.Equal(name, (string)reader["ModuleName"]);
					// Exactly one row must come back for the ID.
					Assert.False(reader.Read());
				}
				DeleteModule(id);
			}
		}

		[Fact]
		public void SubmitChanges_InsertsWithIdentity_UpdatesWithNewRowVersion_Deletes()
		{
			using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
			using (SysDataContext context = new SysDataContext(connection))
			{
				int id = AddModule(context, UniqueName("Insert"));
				tSys_Module module = context.tSys_Modules.Single(m => m.ModuleID == id);
				Assert.True(id > 0);
				Binary inserted = module.RecordTimeStamp;
				// A SQL Server rowversion is 8 bytes.
				Assert.Equal(8, inserted.Length);

				module.Description = "changed";
				module.ShowSignUp = true;
				context.SubmitChanges();
				// Passes only if the update writes the new rowversion back into the tracked
				// entity.
				Assert.NotEqual(inserted, module.RecordTimeStamp);

				// A fresh context reads from the database rather than from the first context's
				// identity cache.
				using (SysDataContext other = new SysDataContext(SqlServerFixture.ConnectionString))
				{
					tSys_Module stored = other.tSys_Modules.Single(m => m.ModuleID == id);
					Assert.Equal("changed", stored.Description);
					Assert.True(stored.ShowSignUp);
					// StartsWith becomes a LIKE on the server. Matching "changed" with "CHA"
					// expects a comparison that ignores case.
					Assert.Equal(1, other.tSys_Modules.Count(m => m.ModuleID == id && m.ShowSignUp == true && m.Description.StartsWith("CHA")));
				}

				context.tSys_Modules.DeleteOnSubmit(module);
				context.SubmitChanges();
				Assert.False(context.tSys_Modules.Any(m => m.ModuleID == id));
			}
		}

		[Fact]
		public void SubmitChanges_StaleRowVersion_RaisesChangeConflict()
		{
			using (SysDataContext first = new SysDataContext(SqlServerFixture.ConnectionString))
			using (SysDataContext second = new SysDataContext(SqlServerFixture.ConnectionString))
			{
				int id = AddModule(first, UniqueName("Conflict"));
				// The second context loads the row before the first one updates it, so its
				// rowversion is stale.
				tSys_Module stale = second.tSys_Modules.Single(m => m.ModuleID == id);
				first.tSys_Modules.Single(m => m.ModuleID == id).Comments = "first";
				first.SubmitChanges();

				stale.Comments = "second";
				// The update's WHERE clause carries the old rowversion, so no row is affected and
				// LINQ to SQL raises the conflict.
				Assert.Throws<ChangeConflictException>(() => second.SubmitChanges());
				DeleteModule(id);
			}
		}

		[Fact]
		public void SavePackage_ReturnsTheNewIdThroughTheOutputParameter_AndUpdatesByIt()
		{
			using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
			{
				// SavePackage opens and closes the connection itself
				string name = UniqueName("Package");
				// An ID of 0 inserts and returns the new ID through the output parameter.
				int id = Package.SavePackage(connection, 0, name, false, null, "made by a test");
				Assert.True(id > 0);
				// Passing the ID back updates that row and returns the same ID.
				Assert.Equal(id, Package.SavePackage(connection, id, name + "x", true, "description", null));
				// GetPackage is given an open connection here, unlike SavePackage.
				connection.Open();
				// The name is looked up with "X" while it was saved with "x", so the lookup
				// expects case-insensitive matching.
				using (SqlDataReader reader = Package.GetPackage(connection, name + "X"))
				{
					Assert.True(reader.Read());
					Assert.Equal(id, (int)reader["PackageID"]);
					Assert.True((bool)reader["IsSystem"]);
					// The null comments passed on update come back as DBNull.
					Assert.Equal(DBNull.Value, reader["Comments"]);
				}
				connection.Close();
				// The connection is closed first, as SavePackage expects.
				Package.DeletePackage(connection, id);
				connection.Open();
				using (SqlDataReader reader = Package.GetPackage(connection, name + "X"))
				{
					Assert.False(reader.Read());
				}
			}
		}
	}
}
