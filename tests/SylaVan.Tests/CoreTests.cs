namespace SylaVan.Tests
{
	using System;
	using System.Configuration;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Xml;

	using SylaVan.Core.Applications;

	using Xunit;

	/// <summary>
	/// The web/ folder above the test's output, and a configuration file with its appSettings.
	/// </summary>
	internal static class WebFolder
	{
		public static string Find()
		{
			string directory = AppDomain.CurrentDomain.BaseDirectory;
			while (directory != null && !File.Exists(Path.Combine(directory, "web", "web.config")))
			{
				directory = Path.GetDirectoryName(directory);
			}
			Assert.True(directory != null, "web/web.config not found above " + AppDomain.CurrentDomain.BaseDirectory);
			return Path.Combine(directory, "web");
		}

		public static void SaveAppSettings(string file)
		{
			XmlDocument web = new XmlDocument();
			web.Load(Path.Combine(Find(), "web.config"));
			XmlDocument config = new XmlDocument();
			config.AppendChild(config.CreateElement("configuration")).AppendChild(config.ImportNode(web.SelectSingleNode("/configuration/appSettings"), true));
			config.Save(file);
		}
	}

	/// <summary>
	/// Runs SylaVan.Core in an application domain whose configuration file holds the appSettings
	/// of web/web.config (what the web platform runs with): SylaVan.Core reads its settings
	/// through ConfigurationManager, which the test process can't change once loaded.
	/// </summary>
	public sealed class WebSettingsFixture : IDisposable
	{
		private readonly string configurationFile;

		public WebSettingsFixture()
		{
			this.configurationFile = Path.Combine(Path.GetTempPath(), "sylavan-core-tests-" + Guid.NewGuid().ToString("N") + ".config");
			WebFolder.SaveAppSettings(this.configurationFile);

			AppDomainSetup setup = new AppDomainSetup();
			setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
			setup.ConfigurationFile = this.configurationFile;
			lock (WebSiteFixture.DomainLock)
			{
				this.Domain = AppDomain.CreateDomain("SylaVan.Core.Tests", null, setup);
			}
		}

		public AppDomain Domain { get; private set; }

		public T Create<T>() where T : MarshalByRefObject
		{
			return (T)this.Domain.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName);
		}

		public void Dispose()
		{
			AppDomain.Unload(this.Domain);
			File.Delete(this.configurationFile);
		}
	}

	/// <summary>
	/// Loads an application in the settings domain and answers with what the tests check.
	/// </summary>
	public sealed class ApplicationProbe : MarshalByRefObject
	{
		/// <summary>
		/// Under Mono, loading System.Web installs its own configuration system, which outside a web
		/// host finds no web.config; give ConfigurationManager back the client one that reads the
		/// domain's configuration file.
		/// </summary>
		public ApplicationProbe()
		{
			string unused = System.Web.HttpRuntime.AppDomainAppPath;
			FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
			Type clientSystem = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
			if (system != null && clientSystem != null && system.GetValue(null).GetType() != clientSystem)
			{
				system.SetValue(null, Activator.CreateInstance(clientSystem, true));
			}
		}

		public string[] LoadByDomain(string domain)
		{
			Application application = Application.GetApplication(Guid.Empty, -1, domain);
			return new string[]
			{
				application.ID.ToString(),
				string.Join(",", application.Domains.Select(d => d.DomainName)),
				application.PackageManager.System == null ? string.Empty : application.PackageManager.System.WebPath,
				application.ModuleManager.Modules.Count.ToString(),
			};
		}
	}

	/// <summary>
	/// SylaVan.Core's start path (Application, Loader and its managers) against the seeded system
	/// database through the SQL Server stand-in.
	/// </summary>
	public class CoreTests : IClassFixture<SqlServerFixture>, IClassFixture<WebSettingsFixture>
	{
		private readonly WebSettingsFixture settings;

		public CoreTests(WebSettingsFixture settings)
		{
			this.settings = settings;
		}

		[Fact]
		public void ApplicationIsLoadedByItsDomain()
		{
			string[] loaded = this.settings.Create<ApplicationProbe>().LoadByDomain("localhost");

			Assert.Equal("1", loaded[0]);
			Assert.Contains("localhost", loaded[1].Split(','));
			Assert.NotEqual(string.Empty, loaded[2]);
			Assert.NotEqual("0", loaded[3]);
		}

		[Fact]
		public void AnUnknownDomainLoadsTheDefaultApplication()
		{
			string[] loaded = this.settings.Create<ApplicationProbe>().LoadByDomain("nosuch.localhost");

			Assert.Equal("1", loaded[0]);
			Assert.Contains("localhost", loaded[1].Split(','));
		}

		[Fact]
		public void RegisteringATenantWhoseIDIsTakenFails()
		{
			SylaVan.Core.Tenants.TenantManager manager = new SylaVan.Core.Tenants.TenantManager();
			manager.Tenants.Add(new SylaVan.Core.Tenants.Tenant { ID = "t1" });

			Assert.False(manager.Register(new SylaVan.Core.Tenants.Tenant { ID = "t1" }));
			Assert.Single(manager.Tenants);
		}
	}
}
