using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using SylaVan.Explorer;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// The Explorer installed in a copy of web/ (its bin holds the program's settings, SylaVan.Explorer.exe.config,
    /// with a free port for its web server and no licence dialog at the start), running on an X display (an Xvfb
    /// of its own when DISPLAY is not set) in an application domain based in that bin folder that reads those
    /// settings.
    /// </summary>
    public sealed class ExplorerFixture : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "sylavan-explorer-" + Guid.NewGuid().ToString("N"));
        private AppDomain domain;
        private Process xvfb;

        public ExplorerFixture()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
            {
                this.StartXvfb();
            }

            try
            {
                string web = WebFolder.Find();
                foreach (string file in Directory.GetFiles(web, "*", SearchOption.AllDirectories))
                {
                    string target = Path.Combine(this.root, file.Substring(web.Length + 1));
                    if (!target.StartsWith(Path.Combine(this.root, "node_modules")))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        File.Copy(file, target);
                    }
                }
                this.Bin = Path.Combine(this.root, "bin");
                this.ConfigFile = Path.Combine(this.Bin, "SylaVan.Explorer.exe.config");
                this.WebConfigFile = Path.Combine(this.root, "web.config");
                XmlDocument config = new XmlDocument();
                config.Load(Path.Combine(Path.GetDirectoryName(web), "004_SylaVanExplorer", "App.config"));
                ((XmlElement)config.SelectSingleNode("/configuration/SylaVan/WebServer")).SetAttribute("Port", FreePort().ToString());
                ((XmlElement)config.SelectSingleNode("/configuration/SylaVan/Explorer")).SetAttribute("ShowLicenseCheck", "false");
                config.Save(this.ConfigFile);
                // The Explorer runs from its site's bin folder, which also gets the tests' own assemblies.
                foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                {
                    string target = Path.Combine(this.Bin, Path.GetFileName(file));
                    if (!File.Exists(target))
                    {
                        File.Copy(file, target);
                    }
                }

                AppDomainSetup setup = new AppDomainSetup();
                setup.ApplicationBase = this.Bin;
                setup.ConfigurationFile = this.ConfigFile;
                lock (WebSiteFixture.DomainLock)
                {
                    this.domain = AppDomain.CreateDomain("SylaVan.Explorer.Tests", null, setup);
                }
                this.Driver = (ExplorerDriver)this.domain.CreateInstanceAndUnwrap(typeof(ExplorerDriver).Assembly.FullName, typeof(ExplorerDriver).FullName);
                this.Driver.Start(this.Bin);
            }
            catch
            {
                this.Dispose();
                throw;
            }
        }

        public ExplorerDriver Driver { get; private set; }

        /// <summary>An object of the type made in the Explorer's application domain (a driver of its windows).</summary>
        public T Create<T>() where T : MarshalByRefObject
        {
            return (T)this.domain.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName);
        }

        /// <summary>The bin folder of the installed Explorer (where it keeps its settings and peer file).</summary>
        public string Bin { get; private set; }

        public string ConfigFile { get; private set; }

        public string WebConfigFile { get; private set; }

        private void StartXvfb()
        {
            this.xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -screen 0 1280x1024x24 -nolisten tcp")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            string display = this.xvfb.StandardOutput.ReadLine();
            Assert.False(string.IsNullOrEmpty(display), "Xvfb did not start");
            Environment.SetEnvironmentVariable("DISPLAY", ":" + display.Trim());
        }

        /// <summary>Where this test run's ports begin: a block of its own for each process (by its id).</summary>
        private static int lastPort = 10000 + Process.GetCurrentProcess().Id % 400 * 50;

        /// <summary>
        /// A port that no server of this run was given before and that is free now, below the range that the system
        /// hands out to outgoing connections, which would otherwise take it before the server that is given it binds it.
        /// </summary>
        internal static int FreePort()
        {
            while (true)
            {
                int port = Interlocked.Increment(ref lastPort);
                try
                {
                    TcpListener listener = new TcpListener(IPAddress.Loopback, port);
                    listener.Start();
                    listener.Stop();
                    return port;
                }
                catch (SocketException)
                {
                }
            }
        }

        public void Dispose()
        {
            if (this.Driver != null)
            {
                this.Driver.Stop();
            }
            if (this.domain != null)
            {
                AppDomain.Unload(this.domain);
            }
            if (this.xvfb != null)
            {
                this.xvfb.Kill();
                this.xvfb.Dispose();
                // The next Explorer's fixture starts an Xvfb of its own.
                Environment.SetEnvironmentVariable("DISPLAY", null);
            }
            if (Directory.Exists(this.root))
            {
                Directory.Delete(this.root, true);
            }
        }
    }

    /// <summary>
    /// Runs the Explorer (SylaVan.Explorer.Program's main window) on a thread of its own and uses it as a user
    /// does: menu items and toolbar buttons are clicked, and each dialog or message box that opens is
    /// answered by the next step given.
    /// </summary>
    public sealed class ExplorerDriver : MarshalByRefObject
    {
        private Explorer.Explorer explorer;
        private readonly Queue<Func<Form, bool>> steps = new Queue<Func<Form, bool>>();
        private readonly List<string> messages = new List<string>();

        /// <summary>
        /// Starts the main window; the program takes its folder from the path it was started from, so the
        /// folder of the installed copy is given to its settings before it starts.
        /// </summary>
        public void Start(string bin)
        {
            ManualResetEvent created = new ManualResetEvent(false);
            Thread thread = new Thread(delegate()
            {
                this.explorer = new Explorer.Explorer();
                object settings = typeof(Explorer.Explorer).GetProperty("Settings", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.explorer, null);
                settings.GetType().GetField("explorerPhysicalPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(settings, bin);
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 200;
                timer.Tick += delegate { this.Answer(); };
                timer.Start();
                this.explorer.Load += delegate { created.Set(); };
                Application.Run(this.explorer);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            DateTime end = DateTime.Now.AddSeconds(120);
            while (!created.WaitOne(200) || this.OnUi(() => this.explorer.MdiChildren.Length) == 0)
            {
                if (DateTime.Now > end)
                {
                    throw new InvalidOperationException("the Explorer opened no browser window");
                }
            }
        }

        public string RootUrl
        {
            get { return this.OnUi(() => SylaVan.Explorer.Explorer.WebServer.RootUrl); }
        }

        public string[] Messages
        {
            get { return this.messages.ToArray(); }
        }

        /// <summary>
        /// Clicks an item of the browser window's toolbar (a drop-down item when dropDown is given).
        /// </summary>
        public void ClickBrowserButton(string button, string dropDown)
        {
            this.Click(() =>
            {
                Form window = this.explorer.MdiChildren[0];
                foreach (Control control in window.Controls.Find("toolStrip1", true))
                {
                    foreach (ToolStripItem item in ((ToolStrip)control).Items)
                    {
                        if (item.Text == button)
                        {
                            ToolStripItem target = item;
                            if (dropDown != null)
                            {
                                foreach (ToolStripItem sub in ((ToolStripDropDownItem)item).DropDownItems)
                                {
                                    if (sub.Text == dropDown)
                                    {
                                        target = sub;
                                    }
                                }
                            }
                            return target;
                        }
                    }
                }
                return null;
            });
        }

        /// <summary>
        /// Clicks an item of a menu of the main window.
        /// </summary>
        public void ClickMenu(string menu, string item)
        {
            this.Click(() =>
            {
                foreach (ToolStripMenuItem top in this.explorer.MainMenuStrip.Items)
                {
                    if (top.Text == menu)
                    {
                        foreach (ToolStripItem sub in top.DropDownItems)
                        {
                            if (sub.Text == item)
                            {
                                return sub;
                            }
                        }
                    }
                }
                return null;
            });
        }

        /// <summary>
        /// Answers the dialog that opens next: sets the text boxes named in fields ("name=text"), reads the
        /// labels named ("name?"; their text goes to Messages), and clicks the button named last ("name!").
        /// </summary>
        public void WhenDialog(string type, params string[] actions)
        {
            this.steps.Enqueue(form =>
            {
                if (form.GetType().Name != type || !form.Visible)
                {
                    return false;
                }
                form.BeginInvoke((MethodInvoker)delegate
                {
                    foreach (string action in actions)
                    {
                        string name = action.Split('=', '?', '!')[0];
                        Control control = form.Controls.Find(name, true)[0];
                        if (action.EndsWith("!"))
                        {
                            ((Button)control).PerformClick();
                        }
                        else if (action.EndsWith("?"))
                        {
                            this.messages.Add(control.Text);
                        }
                        else
                        {
                            control.Text = action.Substring(name.Length + 1);
                        }
                    }
                });
                return true;
            });
        }

        /// <summary>
        /// Answers the message box that opens next with the given button (its text goes to Messages).
        /// </summary>
        public void WhenMessage(string answer)
        {
            DialogResult result = (DialogResult)Enum.Parse(typeof(DialogResult), answer);
            this.steps.Enqueue(form =>
            {
                if (form.GetType().Name != "MessageBoxForm" || !form.Visible)
                {
                    return false;
                }
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                this.messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                form.BeginInvoke((MethodInvoker)delegate { form.DialogResult = result; });
                return true;
            });
        }

        /// <summary>
        /// Clicks the item found on the window's thread; the dialogs it opens are answered by the steps
        /// given before, which must all be used.
        /// </summary>
        private void Click(Func<ToolStripItem> find)
        {
            IAsyncResult clicked = this.explorer.BeginInvoke((MethodInvoker)delegate
            {
                ToolStripItem item = find();
                if (item == null)
                {
                    throw new InvalidOperationException("no such item");
                }
                item.PerformClick();
            });
            if (!clicked.AsyncWaitHandle.WaitOne(60000) || this.steps.Count > 0)
            {
                throw new InvalidOperationException("the click did not end, or a dialog did not open; steps left: " + this.steps.Count);
            }
            this.explorer.EndInvoke(clicked);
        }

        private void Answer()
        {
            if (this.steps.Count == 0)
            {
                return;
            }
            List<Form> forms = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                forms.Add(form);
            }
            foreach (Form form in forms)
            {
                if (this.steps.Peek()(form))
                {
                    this.steps.Dequeue();
                    return;
                }
            }
        }

        private T OnUi<T>(Func<T> func)
        {
            return (T)this.explorer.Invoke(func);
        }

        public void Stop()
        {
            if (this.explorer == null || !this.explorer.IsHandleCreated)
            {
                return;
            }
            this.explorer.BeginInvoke((MethodInvoker)delegate { this.explorer.Close(); });
            DateTime end = DateTime.Now.AddSeconds(60);
            while (SylaVan.Explorer.Explorer.WebServer != null && DateTime.Now < end)
            {
                Thread.Sleep(200);
            }
        }
    }

    /// <summary>
    /// The Explorer's jobs as a user does them: its web server serves the site's start page, the browser window
    /// saves a favorite to the peer file, the licence dialog refuses a wrong key and the configuration dialog
    /// saves a setting.
    /// </summary>
    [Collection(ExplorerDesignerTests.Windows)]
    public class ExplorerTests : IClassFixture<SqlServerFixture>, IClassFixture<ExplorerFixture>
    {
        private readonly ExplorerFixture explorer;

        public ExplorerTests(SqlServerFixture sqlServer, ExplorerFixture explorer)
        {
            this.explorer = explorer;
        }

        [Fact]
        public void WebServerServesTheStartPage()
        {
            using (WebClient client = new WebClient())
            {
                string html = client.DownloadString(this.explorer.Driver.RootUrl + "saas.aspx");
                Assert.Contains("<h1>Welcome to SylaVan</h1>", html);
            }
        }

        [Fact]
        public void AddToFavoritesSavesThePeerFile()
        {
            this.explorer.Driver.WhenMessage("Yes");
            this.explorer.Driver.ClickBrowserButton("Favorites", "Add to Favorites");

            XmlDocument peer = new XmlDocument();
            peer.Load(Path.Combine(this.explorer.Bin, "peerdata.xml"));
            Assert.Equal(this.explorer.Driver.RootUrl + "saas.aspx", peer.SelectSingleNode("/Peer/Favorites/Favorite[last()]/Url").InnerText);
        }

        [Fact]
        public void LicenseCheckRefusesAWrongKey()
        {
            this.explorer.Driver.WhenDialog("LicenseCheck", "tbLicenseCode=AB123-CD456-EF789-GH012", "btnUpdateKey1!");
            this.explorer.Driver.WhenMessage("OK");
            this.explorer.Driver.WhenDialog("LicenseCheck", "lblKeyStatus?", "btnContinueTrial!");
            this.explorer.Driver.ClickMenu("&Tools", "&License...");

            Assert.Contains("Your license key is invalid. Please contact sales@sylavan.example for a valid license.", this.explorer.Driver.Messages);
            Assert.Contains("This is an invalid key.", this.explorer.Driver.Messages);
            Assert.DoesNotContain("AB123", File.ReadAllText(this.explorer.WebConfigFile));
        }

        [Fact]
        public void LicenseCheckCountsTheTrialDaysOfAFreshInstall()
        {
            this.explorer.Driver.WhenDialog("LicenseCheck", "lblHeader?", "btnContinueTrial!");
            this.explorer.Driver.ClickMenu("&Tools", "&License...");

            string[] messages = this.explorer.Driver.Messages;
            Assert.Matches("^GalbeVio Services Only - You have [0-9]+ trial days$", messages[messages.Length - 1]);
        }

        [Fact]
        public void ConfigurationSavesASetting()
        {
            this.explorer.Driver.WhenDialog("ExplorerConfiguration", "tbSupportUrl=http://localhost/support-test", "tbDefaultStartPage=saas.aspx?aid=1", "okButton!");
            this.explorer.Driver.WhenMessage("OK");
            this.explorer.Driver.ClickMenu("&Tools", "&Configuration...");

            XmlDocument config = new XmlDocument();
            config.Load(this.explorer.ConfigFile);
            Assert.Equal("http://localhost/support-test", ((XmlElement)config.SelectSingleNode("/configuration/appSettings/add[@key='SylaVan.Support.Url']")).GetAttribute("value"));
            Assert.Equal("saas.aspx?aid=1", ((XmlElement)config.SelectSingleNode("/configuration/SylaVan/Browser")).GetAttribute("DefaultStartPage"));
        }
    }
}
