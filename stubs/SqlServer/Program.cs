// Stands in for Microsoft SQL Server: listens for TDS clients on 127.0.0.1 and runs their statements on PostgreSQL.
namespace SylaVan.Stubs.SqlServer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    /// <summary>
    /// Reads the settings (sqlserver.conf beside the program, then --port=N and --postgres=...) and accepts clients.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Dictionary<string, string> settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                ["port"] = "1433",
                ["postgres"] = "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres"
            };
            string file = Path.Combine(AppContext.BaseDirectory, "sqlserver.conf");
            foreach (string arg in args)
            {
                if (arg.StartsWith("--config=", StringComparison.Ordinal))
                {
                    file = arg.Substring(9);
                }
            }
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    int equals = line.IndexOf('=');
                    if (line.TrimStart().StartsWith("#") || equals < 0)
                    {
                        continue;
                    }
                    settings[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                }
            }
            foreach (string arg in args)
            {
                int equals = arg.IndexOf('=');
                if (arg.StartsWith("--", StringComparison.Ordinal) && equals > 2)
                {
                    settings[arg.Substring(2, equals - 2)] = arg.Substring(equals + 1);
                }
            }

            int port = int.Parse(settings["port"]);
            // Only the loopback address is bound, so clients on other machines cannot connect. SQL
            // Server listens on the addresses its network configuration enables.
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", running on PostgreSQL " + settings["postgres"].Split(";Password")[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                TdsSession session = new TdsSession(client, settings["postgres"]);
                Thread thread = new Thread(session.Run) { IsBackground = true };
                thread.Start();
            }
        }
    }
}
