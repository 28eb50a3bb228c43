// Stands in for SQL Server: one client connection speaking TDS (pre-login, login, SQL batches, RPC, transactions,
// bulk loads), whose statements run on PostgreSQL (one PostgreSQL database per SQL Server database name) through Npgsql.
namespace SylaVan.Stubs.SqlServer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net.Sockets;
    using System.Text;
    using Npgsql;
    using NpgsqlTypes;

    /// <summary>
    /// Serves one TDS connection.
    /// </summary>
    public sealed class TdsSession
    {
        #region Constants

        private const int DoneMore = 0x01;
        private const int DoneError = 0x02;
        private const int DoneCount = 0x10;
        private const int DoneAttention = 0x20;
        private const int TokenDone = 0xFD;
        private const int TokenDoneProc = 0xFE;
        private const int TokenDoneInProc = 0xFF;

        #endregion

        #region Fields

        private static long transactionCounter;

        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly string postgres;
        private readonly TdsWriter writer = new TdsWriter();

        private NpgsqlConnection connection;
        private CatalogNames catalog;
        private string database;
        private uint tdsVersion = 0x74000004;
        private int packetSize = 4096;
        private byte packetId;

        private byte[] transaction;
        private long lastRowCount;
        private bool noCount;
        private bool inProcedure;
        private string lastSql;
        private bool formatOnly;
        private string bulkTable;

        #endregion

        #region Constructors

        public TdsSession(TcpClient client, string postgres)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.postgres = postgres;
        }

        #endregion

        #region Connection

        /// <summary>Serves requests until the client goes away.</summary>
        public void Run()
        {
            try
            {
                while (true)
                {
                    int type;
                    int status;
                    byte[] payload = this.ReadMessage(out type, out status);
                    if (payload == null)
                    {
                        break;
                    }
                    this.writer.Clear();
                    if ((status & 0x08) != 0 || (status & 0x10) != 0)
                    {
                        this.ResetConnection();
                    }
                    switch (type)
                    {
                        case 0x12:
                            this.PreLogin();
                            break;
                        case 0x10:
                            if (!this.Login(new TdsReader(payload)))
                            {
                                this.Send();
                                return;
                            }
                            break;
                        case 0x01:
                            this.SqlBatch(payload);
                            break;
                        case 0x03:
                            this.Rpc(payload);
                            break;
                        case 0x0E:
                            this.TransactionRequest(payload);
                            break;
                        case 0x07:
                            this.BulkLoad(payload);
                            break;
                        case 0x06:
                            // An attention is answered at once with an acknowledging DONE. Each
                            // request runs to completion before the next message is read, so
                            // nothing is cancelled, whereas SQL Server stops the batch that is
                            // running.
                            this.writer.Done(TokenDone, DoneAttention, 0, 0);
                            break;
                        default:
                            // Any other message type, such as an SSPI or federated authentication
                            // token, gets an error reply, while SQL Server handles those as steps
                            // of the login.
                            this.Error(new TSqlException(40000, "Packet type 0x" + type.ToString("X2") + " is not supported by the stand-in.", 20));
                            this.writer.Done(TokenDone, DoneError, 0, 0);
                            break;
                    }
                    this.Send();
                }
            }
            catch (IOException)
            {
            }
            catch (SocketException)
            {
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("session failed: " + e);
            }
            finally
            {
                this.connection?.Dispose();
                this.client.Dispose();
            }
        }

        private byte[] ReadMessage(out int type, out int status)
        {
            MemoryStream payload = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            status = 0;
            bool first = true;
            while (true)
            {
                if (!this.ReadExactly(header, 8))
                {
                    return null;
                }
                if (first)
                {
                    type = header[0];
                    status = header[1];
                    first = false;
                }
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!this.ReadExactly(body, body.Length))
                {
                    return null;
                }
                payload.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                {
                    return payload.ToArray();
                }
            }
        }

        private bool ReadExactly(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = this.stream.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    return false;
                }
                read += n;
            }
            return true;
        }

        /// <summary>Sends the written tokens as one tabular-result message.</summary>
        private void Send()
        {
            byte[] data = this.writer.ToArray();
            int offset = 0;
            int max = this.packetSize - 8;
            do
            {
                int chunk = Math.Min(max, data.Length - offset);
                bool last = offset + chunk >= data.Length;
                byte[] packet = new byte[chunk + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                packet[4] = 0;
                // The process id field holds the same value on every connection, whereas SQL
                // Server puts each connection's own session id there.
                packet[5] = 0x33;
                packet[6] = ++this.packetId;
                Array.Copy(data, offset, packet, 8, chunk);
                this.stream.Write(packet, 0, packet.Length);
                offset += chunk;
            }
            while (offset < data.Length);
            this.stream.Flush();
            this.writer.Clear();
        }

        private void PreLogin()
        {
            // VERSION (6 bytes), ENCRYPTION = not supported, INSTOPT = 0, THREADID (4), MARS = off
            byte[][] options = { new byte[] { 10, 50, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0, 0, 0, 0 }, new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                this.writer.Byte(i);
                this.writer.Byte(offset >> 8);
                this.writer.Byte(offset);
                this.writer.Byte(0);
                this.writer.Byte(options[i].Length);
                offset += options[i].Length;
            }
            this.writer.Byte(0xFF);
            foreach (byte[] option in options)
            {
                this.writer.Bytes(option);
            }
        }

        private bool Login(TdsReader reader)
        {
            // Only the TDS version, the packet size and the database name are read from LOGIN7.
            // The user name and password are never checked, so any login succeeds once the
            // database opens, whereas SQL Server rejects unknown logins and wrong passwords.
            reader.Position = 4;
            uint requested = reader.UInt();
            this.tdsVersion = requested >= 0x74000004u ? 0x74000004u : requested >= 0x730B0003u ? 0x730B0003u : requested >= 0x730A0003u ? 0x730A0003u : 0x72090002u;
            int size = reader.Int();
            reader.Position = 68;
            int databaseOffset = reader.UShort();
            int databaseLength = reader.UShort();
            string name = reader.UnicodeAt(databaseOffset, databaseLength);
            // An empty name or master opens the PostgreSQL database named postgres, while SQL
            // Server opens the login's default database for an empty name and its own master
            // database for master.
            if (string.IsNullOrEmpty(name) || name.Equals("master", StringComparison.OrdinalIgnoreCase))
            {
                name = "postgres";
            }
            try
            {
                this.OpenDatabase(name);
            }
            catch (Exception e)
            {
                this.writer.Message(true, 4060, 1, 11, "Cannot open database \"" + name + "\" requested by the login. The login failed. (" + e.Message + ")", string.Empty, 1);
                this.writer.Done(TokenDone, DoneError, 0, 0);
                return false;
            }
            this.writer.EnvChange(1, this.database, "master");
            this.writer.Message(false, 5701, 2, 0, "Changed database context to '" + this.database + "'.", string.Empty, 1);
            this.writer.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
            this.writer.EnvChange(2, "us_english", string.Empty);
            this.writer.LoginAck(this.tdsVersion);
            if (size >= 512 && size <= 32767)
            {
                this.packetSize = size;
            }
            this.writer.EnvChange(4, this.packetSize.ToString(), "4096");
            this.writer.Done(TokenDone, 0, 0, 0);
            return true;
        }

        private void OpenDatabase(string name)
        {
            NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(this.postgres)
            {
                Database = name,
                SearchPath = "dbo,public",
                Pooling = false,
                IncludeErrorDetail = true,
                Enlist = false
            };
            NpgsqlConnection opened = new NpgsqlConnection(builder.ConnectionString);
            try
            {
                opened.Open();
            }
            catch (PostgresException e) when (e.SqlState == "3D000")
            {
                // SQL Server's database names have no case: look the name up without it
                builder.Database = "postgres";
                using (NpgsqlConnection server = new NpgsqlConnection(builder.ConnectionString))
                using (NpgsqlCommand command = new NpgsqlCommand("SELECT datname FROM pg_database WHERE lower(datname) = lower($1)", server))
                {
                    server.Open();
                    command.Parameters.Add(new NpgsqlParameter { Value = name });
                    name = command.ExecuteScalar() as string;
                }
                if (name == null)
                {
                    throw;
                }
                builder.Database = name;
                opened = new NpgsqlConnection(builder.ConnectionString);
                opened.Open();
            }
            CatalogNames names = CatalogNames.Load(opened);
            this.connection?.Dispose();
            this.connection = opened;
            this.catalog = names;
            this.database = name;
            this.transaction = null;
        }

        /// <summary>A pooled connection taken again: its transaction and SET options go back to the start.</summary>
        private void ResetConnection()
        {
            if (this.transaction != null)
            {
                this.Execute("ROLLBACK");
                this.transaction = null;
            }
            // Only the open transaction and NOCOUNT return to the start; the database picked by
            // USE and SET FMTONLY stay as they were. SQL Server's connection reset also returns
            // SET options such as FMTONLY to their defaults.
            this.noCount = false;
        }

        #endregion

        #region Requests

        private void SqlBatch(byte[] payload)
        {
            TdsReader reader = new TdsReader(payload);
            if (this.tdsVersion >= 0x72090002)
            {
                reader.SkipAllHeaders();
            }
            string sql = reader.RestAsUnicode();
            this.inProcedure = false;
            this.RunBatch(sql, new Dictionary<string, TdsParameter>(StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>Runs each statement of a batch; stops at the first error. Writes the last DONE as final.</summary>
        private bool RunBatch(string sql, Dictionary<string, TdsParameter> parameters)
        {
            int doneToken = this.inProcedure ? TokenDoneInProc : TokenDone;
            List<List<SqlToken>> statements;
            try
            {
                List<SqlToken> tokens = SqlRewriter.Tokenize(sql);
                if (tokens.Count > 1 && (tokens[0].Is("CREATE") || tokens[0].Is("ALTER")) && tokens.Take(4).Any(t => t.Is("PROC") || t.Is("PROCEDURE")))
                {
                    // CREATE [OR ALTER] PROCEDURE is the whole batch
                    this.StoreProcedure(sql);
                    this.writer.Done(doneToken, 0, 0, 0);
                    return true;
                }
                statements = SqlRewriter.Split(tokens);
            }
            catch (TSqlException e)
            {
                this.Error(e);
                this.writer.Done(doneToken, DoneError, 0, 0);
                return false;
            }
            if (statements.Count == 0)
            {
                this.writer.Done(doneToken, 0, 0, 0);
            }
            for (int i = 0; i < statements.Count; i++)
            {
                bool last = i == statements.Count - 1 && !this.inProcedure;
                try
                {
                    this.RunStatement(statements[i], parameters, doneToken, last ? 0 : DoneMore);
                }
                catch (Exception e)
                {
                    this.Error(e);
                    this.writer.Done(doneToken, DoneError | (this.inProcedure ? DoneMore : 0), 0, 0);
                    return false;
                }
            }
            return true;
        }

        private void Rpc(byte[] payload)
        {
            TdsReader reader = new TdsReader(payload);
            if (this.tdsVersion >= 0x72090002)
            {
                reader.SkipAllHeaders();
            }
            while (!reader.AtEnd)
            {
                string procedure;
                int nameLength = reader.UShort();
                if (nameLength == 0xFFFF)
                {
                    int id = reader.UShort();
                    // sp_execute and sp_unprepare get their names here, but no prepared statements
                    // are kept, so they are looked up as ordinary procedures. SQL Server instead
                    // runs or frees a statement prepared earlier.
                    procedure = id == 10 ? "sp_executesql" : id == 13 ? "sp_prepexec" : id == 12 ? "sp_execute" : id == 15 ? "sp_unprepare" : "#" + id;
                }
                else
                {
                    procedure = reader.Unicode(nameLength);
                }
                // The RPC option flags are read and dropped. A request to recompile or to leave
                // out metadata therefore gets the same answer as a plain call, whereas SQL Server
                // honors those flags.
                reader.UShort();
                List<TdsParameter> parameters = new List<TdsParameter>();
                while (!reader.AtEnd)
                {
                    int next = reader.Byte();
                    if (next == 0x80 || next == 0xFF || next == 0xFE)
                    {
                        break;
                    }
                    reader.Position--;
                    TdsParameter parameter = new TdsParameter();
                    parameter.Name = reader.BVarChar();
                    parameter.IsOutput = (reader.Byte() & 0x01) != 0;
                    parameter.Type = reader.TypeInfo();
                    parameter.Value = reader.Value(parameter.Type);
                    parameters.Add(parameter);
                }
                this.inProcedure = true;
                try
                {
                    this.RunRpc(procedure, parameters);
                }
                finally
                {
                    this.inProcedure = false;
                }
            }
        }

        private void RunRpc(string procedure, List<TdsParameter> parameters)
        {
            int status = 0;
            bool failed = false;
            Dictionary<string, object> outputs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            string bare = procedure.Split('.').Last().Trim('[', ']', '"');
            try
            {
                if (bare.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || bare.Equals("sp_prepexec", StringComparison.OrdinalIgnoreCase))
                {
                    int skip = bare.Equals("sp_prepexec", StringComparison.OrdinalIgnoreCase) ? 1 : 0;
                    string sql = parameters.Count > skip ? Convert.ToString(parameters[skip].Value) : string.Empty;
                    Dictionary<string, TdsParameter> named = new Dictionary<string, TdsParameter>(StringComparer.OrdinalIgnoreCase);
                    foreach (TdsParameter parameter in parameters.Skip(skip + 2))
                    {
                        named[parameter.Name] = parameter;
                    }
                    failed = !this.RunBatch(sql, named);
                }
                else if (bare.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
                {
                    this.ResetConnection();
                }
                else
                {
                    status = this.CallProcedure(bare, parameters, outputs);
                }
            }
            catch (Exception e)
            {
                this.Error(e);
                this.writer.Done(TokenDoneInProc, DoneError | DoneMore, 0, 0);
                failed = true;
            }
            this.writer.ReturnStatus(failed && status == 0 ? -6 : status);
            for (int i = 0; i < parameters.Count; i++)
            {
                TdsParameter parameter = parameters[i];
                if (!parameter.IsOutput || failed)
                {
                    continue;
                }
                object value;
                if (!outputs.TryGetValue(parameter.Name.TrimStart('@'), out value))
                {
                    value = parameter.Value;
                }
                TdsColumn type = ResultSets.OutputType(parameter.Type);
                this.writer.ReturnValue(i, parameter.Name, type, ResultSets.Fit(type, value));
            }
            this.writer.Done(TokenDoneProc, failed ? DoneError : 0, 0xE0, 0);
        }

        private void TransactionRequest(byte[] payload)
        {
            TdsReader reader = new TdsReader(payload);
            reader.SkipAllHeaders();
            int request = reader.UShort();
            try
            {
                switch (request)
                {
                    case 5:
                        // The isolation level sent with the begin request is read and dropped, so
                        // the transaction runs at the connection's default level, whereas SQL
                        // Server switches the session to the requested level.
                        reader.Byte();
                        this.Begin();
                        break;
                    case 7:
                    case 8:
                        string name = reader.BVarChar();
                        bool beginAgain = !reader.AtEnd && (reader.Byte() & 0x01) != 0;
                        if (request == 8 && name.Length > 0 && this.transaction != null)
                        {
                            this.Execute("ROLLBACK TO SAVEPOINT " + QuoteName(name));
                        }
                        else
                        {
                            this.End(request == 7);
                        }
                        if (beginAgain)
                        {
                            this.Begin();
                        }
                        break;
                    case 9:
                        this.Execute("SAVEPOINT " + QuoteName(reader.BVarChar()));
                        break;
                    default:
                        // Requests for distributed transactions or for promoting a transaction end
                        // up here with an error, while SQL Server serves them.
                        throw new TSqlException(40000, "Transaction request " + request + " is not supported by the stand-in.");
                }
                this.writer.Done(TokenDone, 0, 0, 0);
            }
            catch (Exception e)
            {
                this.Error(e);
                this.writer.Done(TokenDone, DoneError, 0, 0);
            }
        }

        private void Begin()
        {
            if (this.transaction != null)
            {
                return;
            }
            this.Execute("BEGIN");
            this.transaction = BitConverter.GetBytes(System.Threading.Interlocked.Increment(ref transactionCounter));
            this.writer.EnvChangeBytes(8, this.transaction, new byte[0]);
        }

        private void End(bool commit)
        {
            byte[] old = this.transaction ?? new byte[8];
            if (this.transaction != null)
            {
                this.transaction = null;
                this.Execute(commit ? "COMMIT" : "ROLLBACK");
            }
            this.writer.EnvChangeBytes(commit ? 9 : 10, new byte[0], old);
        }

        private static string QuoteName(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private void Execute(string sql)
        {
            using (NpgsqlCommand command = new NpgsqlCommand(sql, this.connection))
            {
                command.ExecuteNonQuery();
            }
        }

        private void Error(Exception e)
        {
            int number = 50000;
            int severity = 16;
            string message = e.Message;
            PostgresException postgres = e as PostgresException;
            TSqlException tsql = e as TSqlException;
            if (postgres != null)
            {
                message = postgres.MessageText + (postgres.Detail != null ? " " + postgres.Detail : string.Empty);
                switch (postgres.SqlState)
                {
                    // Only these PostgreSQL states get SQL Server error numbers. Every other
                    // PostgreSQL error, and any exception that is not a TSqlException, goes out as
                    // error 50000 with severity 16 and the exception's own text, where SQL Server
                    // would send its own number and message.
                    case "23505": number = 2627; message = "Violation of PRIMARY KEY or UNIQUE KEY constraint '" + postgres.ConstraintName + "'. " + message; break;
                    case "23503": number = 547; message = "The statement conflicted with the FOREIGN KEY constraint \"" + postgres.ConstraintName + "\". " + message; break;
                    case "23502": number = 515; message = "Cannot insert the value NULL into column '" + postgres.ColumnName + "'. " + message; break;
                    case "42P01": number = 208; message = "Invalid object name. " + message; break;
                    case "42703": number = 207; message = "Invalid column name. " + message; break;
                    case "42883": number = 2812; message = "Could not find stored procedure or function. " + message; break;
                    case "22012": number = 8134; message = "Divide by zero error encountered."; break;
                    case "40P01": number = 1205; break;
                    case "P0001": number = 50000; break;
                }
            }
            else if (tsql != null)
            {
                number = tsql.Number;
                severity = tsql.Severity;
            }
            else if (!(e is NotSupportedException))
            {
                Console.Error.WriteLine(e);
            }
            // The state and line number sent are 1 every time and the procedure name is empty,
            // whereas SQL Server reports the failing procedure and its line.
            this.writer.Message(true, number, 1, severity, message, string.Empty, 1);
        }

        #endregion

        #region Statements

        private void RunStatement(List<SqlToken> tokens, Dictionary<string, TdsParameter> parameters, int doneToken, int more)
        {
            SqlToken first = tokens[0];
            SqlToken second = tokens.Count > 1 ? tokens[1] : null;
            string word = first.Kind == SqlTokenKind.Word ? first.Text.ToUpperInvariant() : string.Empty;
            switch (word)
            {
                case "SET":
                    if (second != null && second.Kind == SqlTokenKind.Variable)
                    {
                        // These statements and the DECLARE, IF, WHILE and RETURN cases below throw
                        // whenever they reach RunStatement, while SQL Server runs them in any
                        // batch.
                        throw new TSqlException(40000, "Variables are not supported by the SQL Server stand-in.");
                    }
                    if (second != null && second.Is("NOCOUNT"))
                    {
                        this.noCount = tokens.Count > 2 && tokens[2].Is("ON");
                    }
                    if (second != null && second.Is("FMTONLY"))
                    {
                        // SET FMTONLY ON: the SELECTs that follow answer with their columns only
                        this.formatOnly = tokens.Count > 2 && tokens[2].Is("ON");
                        if (tokens.Count > 3)
                        {
                            this.writer.Done(doneToken, DoneMore, 0, 0);
                            this.RunStatement(tokens.Skip(3).ToList(), parameters, doneToken, more);
                            return;
                        }
                    }
                    this.writer.Done(doneToken, more, 0, 0);
                    return;
                case "BEGIN":
                    if (second != null && (second.Is("TRAN") || second.Is("TRANSACTION")))
                    {
                        // BEGIN TRAN inside an open transaction does nothing, and @@TRANCOUNT
                        // never goes past 1, so one COMMIT or ROLLBACK ends every level. SQL
                        // Server instead counts nested BEGIN TRAN and commits only at the
                        // outermost COMMIT.
                        this.Begin();
                    }
                    this.writer.Done(doneToken, more, 0, 0);
                    return;
                case "COMMIT":
                case "ROLLBACK":
                    // ROLLBACK TRAN with a name rolls back to a savepoint of that name whenever a
                    // transaction is open. SQL Server, given the name of the outer transaction,
                    // rolls back the whole transaction instead.
                    if (word == "ROLLBACK" && tokens.Count > 2 && this.transaction != null)
                    {
                        this.Execute("ROLLBACK TO SAVEPOINT " + QuoteName(tokens[2].Text));
                    }
                    else
                    {
                        this.End(word == "COMMIT");
                    }
                    this.writer.Done(doneToken, more, 0, 0);
                    return;
                case "SAVE":
                    this.Execute("SAVEPOINT " + QuoteName(tokens[tokens.Count - 1].Text));
                    this.writer.Done(doneToken, more, 0, 0);
                    return;
                case "USE":
                    string name = second == null ? string.Empty : second.Text;
                    string old = this.database;
                    this.OpenDatabase(name);
                    // USE reports the change of database but sends no "Changed database context"
                    // message, which SQL Server sends along with it. The name is also passed on
                    // without the mapping of master to postgres that Login applies.
                    this.writer.EnvChange(1, name, old);
                    this.writer.Done(doneToken, more, 0, 0);
                    return;
                case "PRINT":
                    // PRINT sends back only the DONE, whereas SQL Server returns the printed text
                    // as an informational message.
                    this.writer.Done(doneToken, more, 0, 0);
                    return;
                case "EXEC":
                case "EXECUTE":
                    this.ExecStatement(tokens, parameters, doneToken, more);
                    return;
                case "DECLARE":
                case "IF":
                case "WHILE":
                case "RETURN":
                    throw new TSqlException(40000, word + " is not supported by the SQL Server stand-in.");
                case "INSERT":
                    if (second != null && second.Is("BULK"))
                    {
                        // insert bulk <table> (<columns>) [with (...)]: the rows follow in a bulk load message
                        this.bulkTable = this.Rewriter(parameters, new List<NpgsqlParameter>()).Rewrite(tokens.Skip(2).TakeWhile(t => !t.Is("(")).ToList());
                        this.writer.Done(doneToken, more, 0, 0);
                        return;
                    }
                    break;
                case "ALTER":
                    if (this.AlterTable(tokens, parameters))
                    {
                        this.writer.Done(doneToken, more, 0, 0);
                        return;
                    }
                    break;
            }
            List<NpgsqlParameter> bound = new List<NpgsqlParameter>();
            string sql = this.Rewriter(parameters, bound).Rewrite(tokens);
            // Under FMTONLY only SELECT statements are held back to their columns; INSERT, UPDATE,
            // DELETE and other statements still run and change data. SQL Server under FMTONLY ON
            // returns metadata without carrying out any statement.
            if (this.formatOnly && word == "SELECT")
            {
                sql = "SELECT * FROM (" + sql + ") AS sylavan_fmtonly LIMIT 0";
            }
            int command = word == "INSERT" ? 0xC3 : word == "UPDATE" ? 0xC5 : word == "DELETE" ? 0xC4 : 0xC1;
            this.RunSql(sql, bound, doneToken, more, command);
        }

        private SqlRewriter Rewriter(Dictionary<string, TdsParameter> parameters, List<NpgsqlParameter> bound)
        {
            Dictionary<string, string> placeholders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            return new SqlRewriter(
                this.catalog,
                name =>
                {
                    string placeholder;
                    if (placeholders.TryGetValue(name, out placeholder))
                    {
                        return placeholder;
                    }
                    TdsParameter parameter;
                    if (!parameters.TryGetValue(name, out parameter))
                    {
                        throw new TSqlException(137, "Must declare the scalar variable \"" + name + "\".", 15);
                    }
                    bound.Add(ToNpgsql(parameter));
                    placeholder = "$" + bound.Count;
                    placeholders[name] = placeholder;
                    return placeholder;
                },
                name =>
                {
                    switch (name.ToUpperInvariant())
                    {
                        case "@@ROWCOUNT": return this.lastRowCount.ToString();
                        case "@@IDENTITY": return "scope_identity()";
                        case "@@TRANCOUNT": return this.transaction != null ? "1" : "0";
                        default: throw new TSqlException(137, "Must declare the scalar variable \"" + name + "\".", 15);
                    }
                });
        }

        /// <summary>EXEC name [@p =] value, ...: calls the procedure's function.</summary>
        private void ExecStatement(List<SqlToken> tokens, Dictionary<string, TdsParameter> parameters, int doneToken, int more)
        {
            int index = 1;
            StringBuilder name = new StringBuilder();
            while (index < tokens.Count && (tokens[index].Kind == SqlTokenKind.Word || tokens[index].Kind == SqlTokenKind.QuotedName || tokens[index].Is(".")))
            {
                name.Append(tokens[index].Kind == SqlTokenKind.QuotedName ? tokens[index].Text : tokens[index].Text);
                index++;
            }
            string procedure = name.ToString().Split('.').Last();
            if (this.SystemProcedure(procedure, tokens.Skip(index).ToList(), parameters, doneToken, more))
            {
                return;
            }
            List<TdsParameter> arguments = new List<TdsParameter>();
            List<SqlToken> rest = tokens.Skip(index).ToList();
            List<List<SqlToken>> parts = new List<List<SqlToken>> { new List<SqlToken>() };
            int depth = 0;
            foreach (SqlToken token in rest)
            {
                if (token.Is("(")) { depth++; }
                if (token.Is(")")) { depth--; }
                if (depth == 0 && token.Is(",")) { parts.Add(new List<SqlToken>()); continue; }
                parts[parts.Count - 1].Add(token);
            }
            List<NpgsqlParameter> bound = new List<NpgsqlParameter>();
            SqlRewriter rewriter = this.Rewriter(parameters, bound);
            List<string> call = new List<string>();
            foreach (List<SqlToken> part in parts.Where(p => p.Count > 0))
            {
                List<SqlToken> value = part;
                string argument = null;
                if (part.Count > 2 && part[0].Kind == SqlTokenKind.Variable && part[1].Is("="))
                {
                    argument = part[0].Text.Substring(1);
                    value = part.Skip(2).ToList();
                }
                if (value.Count > 0 && (value[value.Count - 1].Is("OUTPUT") || value[value.Count - 1].Is("OUT")))
                {
                    // The OUTPUT marker is dropped, and the outputs gathered by RunFunction are
                    // thrown away. No value flows back into the variable, whereas SQL Server
                    // assigns the procedure's output to it.
                    value = value.Take(value.Count - 1).ToList();
                }
                string text = rewriter.Rewrite(value);
                call.Add(argument == null ? text : QuoteName(this.ArgumentName(procedure, argument)) + " => " + text);
            }
            ProcedureInfo info = ProcedureInfo.Load(this.connection, procedure);
            if (info == null)
            {
                throw new TSqlException(2812, "Could not find stored procedure '" + procedure + "'.");
            }
            this.lastRowCount = 0;
            this.RunFunction(info, "dbo." + QuoteName(info.Name) + "(" + string.Join(", ", call) + ")", bound, new Dictionary<string, object>());
            this.writer.Done(doneToken, more, 0xE0, 0);
        }

        private string ArgumentName(string procedure, string argument)
        {
            ProcedureInfo info = ProcedureInfo.Load(this.connection, procedure);
            string found = info?.Arguments.FirstOrDefault(a => a.Name.Equals(argument, StringComparison.OrdinalIgnoreCase))?.Name;
            return found ?? argument;
        }

        /// <summary>Runs one PostgreSQL statement and writes its result set or row count.</summary>
        private void RunSql(string sql, List<NpgsqlParameter> bound, int doneToken, int more, int command)
        {
            this.lastSql = sql;
            this.Guarded(() =>
            {
                using (NpgsqlCommand pg = new NpgsqlCommand(sql, this.connection))
                {
                    pg.Parameters.AddRange(bound.ToArray());
                    using (NpgsqlDataReader reader = pg.ExecuteReader())
                    {
                        if (reader.FieldCount > 0)
                        {
                            long rows = ResultSets.Write(reader, this.writer, this.catalog, this.tdsVersion >= 0x730A0003);
                            this.lastRowCount = rows;
                            this.writer.Done(doneToken, more | DoneCount, 0xC1, rows);
                        }
                        else
                        {
                            this.lastRowCount = Math.Max(0, reader.RecordsAffected);
                            this.writer.Done(doneToken, more | (this.noCount ? 0 : DoneCount), command, this.noCount ? 0 : this.lastRowCount);
                        }
                    }
                }
            },
            bound);
        }

        /// <summary>
        /// Runs an action on PostgreSQL. Inside a transaction a failed statement is undone alone (savepoint),
        /// as SQL Server does; a parameter whose text type PostgreSQL cannot infer (or that makes an operator
        /// ambiguous) is retried as text.
        /// </summary>
        private void Guarded(Action action, List<NpgsqlParameter> bound)
        {
            bool savepoint = this.transaction != null;
            if (savepoint)
            {
                this.Execute("SAVEPOINT sylavan_statement");
            }
            try
            {
                try
                {
                    action();
                }
                catch (PostgresException e) when ((e.SqlState == "42P18" || e.SqlState == "42725") && bound.Any(p => p.NpgsqlDbType == NpgsqlDbType.Unknown))
                {
                    if (savepoint)
                    {
                        this.Execute("ROLLBACK TO SAVEPOINT sylavan_statement");
                    }
                    foreach (NpgsqlParameter parameter in bound.Where(p => p.NpgsqlDbType == NpgsqlDbType.Unknown))
                    {
                        parameter.NpgsqlDbType = NpgsqlDbType.Text;
                    }
                    action();
                }
                if (savepoint)
                {
                    this.Execute("RELEASE SAVEPOINT sylavan_statement");
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("statement failed: " + e.Message + Environment.NewLine + "  " + this.lastSql);
                if (savepoint)
                {
                    this.Execute("ROLLBACK TO SAVEPOINT sylavan_statement");
                }
                else if (this.connection.FullState != System.Data.ConnectionState.Open)
                {
                    this.OpenDatabase(this.database);
                }
                throw;
            }
        }

        private static NpgsqlParameter ToNpgsql(TdsParameter parameter)
        {
            NpgsqlParameter result = new NpgsqlParameter();
            object value = parameter.Value;
            switch (parameter.Type.Type)
            {
                case TdsType.IntN:
                    result.NpgsqlDbType = parameter.Type.Size <= 2 ? NpgsqlDbType.Smallint : parameter.Type.Size == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Bigint;
                    break;
                case TdsType.Int1: case TdsType.Int2: result.NpgsqlDbType = NpgsqlDbType.Smallint; break;
                case TdsType.Int4: result.NpgsqlDbType = NpgsqlDbType.Integer; break;
                case TdsType.Int8: result.NpgsqlDbType = NpgsqlDbType.Bigint; break;
                case TdsType.Bit: case TdsType.BitN: result.NpgsqlDbType = NpgsqlDbType.Boolean; break;
                case TdsType.Float4: result.NpgsqlDbType = NpgsqlDbType.Real; value = value == null ? null : (object)Convert.ToSingle(value); break;
                case TdsType.FloatN:
                    result.NpgsqlDbType = parameter.Type.Size == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double;
                    value = value == null ? null : parameter.Type.Size == 4 ? (object)Convert.ToSingle(value) : Convert.ToDouble(value);
                    break;
                case TdsType.Float8: result.NpgsqlDbType = NpgsqlDbType.Double; break;
                case TdsType.DecimalN: case TdsType.NumericN: case TdsType.Money: case TdsType.Money4: case TdsType.MoneyN:
                    result.NpgsqlDbType = NpgsqlDbType.Numeric;
                    break;
                case TdsType.DateTime: case TdsType.DateTime4: case TdsType.DateTimeN: case TdsType.DateTime2:
                    result.NpgsqlDbType = NpgsqlDbType.Timestamp;
                    break;
                case TdsType.DateTimeOffset:
                    result.NpgsqlDbType = NpgsqlDbType.TimestampTz;
                    value = value == null ? null : (object)((DateTimeOffset)value).ToUniversalTime();
                    break;
                case TdsType.Date: result.NpgsqlDbType = NpgsqlDbType.Date; break;
                case TdsType.Time: result.NpgsqlDbType = NpgsqlDbType.Interval; break;
                case TdsType.Guid: result.NpgsqlDbType = NpgsqlDbType.Uuid; break;
                case TdsType.VarBinary: case TdsType.Binary: case TdsType.Image: result.NpgsqlDbType = NpgsqlDbType.Bytea; break;
                default:
                    // strings: PostgreSQL infers the type from where the value goes, as it does for a literal
                    result.NpgsqlDbType = NpgsqlDbType.Unknown;
                    break;
            }
            result.Value = value ?? DBNull.Value;
            return result;
        }

        #endregion

        #region System procedures and bulk loads

        /// <summary>
        /// SQL Server's system procedures that the project's code and SqlBulkCopy call:
        /// sp_MSforeachtable 'command' runs the command for each table ('?' is the table's name);
        /// sp_tablecollations_100 N'schema.table' lists the table's columns (colid, name, tds_collation_100,
        /// collation_name), in their order. False for any other procedure.
        /// </summary>
        private bool SystemProcedure(string procedure, List<SqlToken> arguments, Dictionary<string, TdsParameter> parameters, int doneToken, int more)
        {
            SqlToken text = arguments.LastOrDefault(t => t.Kind == SqlTokenKind.String);
            if (procedure.Equals("sp_MSforeachtable", StringComparison.OrdinalIgnoreCase) && text != null)
            {
                // Only tables of the dbo schema are visited, whereas SQL Server's
                // sp_MSforeachtable goes over the user tables of every schema.
                foreach (string table in this.Strings("SELECT tablename FROM pg_tables WHERE schemaname = 'dbo' ORDER BY tablename"))
                {
                    foreach (List<SqlToken> statement in SqlRewriter.Split(SqlRewriter.Tokenize(text.Text.Replace("?", "[dbo].[" + table.Replace("]", "]]") + "]"))))
                    {
                        this.RunStatement(statement, parameters, TokenDoneInProc, DoneMore);
                    }
                }
                this.writer.Done(doneToken, more, 0xE0, 0);
                return true;
            }
            if (procedure.StartsWith("sp_tablecollations", StringComparison.OrdinalIgnoreCase) && text != null)
            {
                string table = "dbo." + QuoteName(this.catalog.Resolve(text.Text.Split('.').Last().Trim('[', ']')));
                List<NpgsqlParameter> bound = new List<NpgsqlParameter> { new NpgsqlParameter { Value = table } };
                // Every collation column is NULL here, whereas SQL Server reports each character
                // column's collation.
                this.RunSql("SELECT a.attnum AS colid, a.attname::varchar AS name, NULL::bytea AS tds_collation_100, NULL::varchar AS collation_name " +
                    "FROM pg_attribute a WHERE a.attrelid = to_regclass($1) AND a.attnum > 0 AND NOT a.attisdropped ORDER BY a.attnum", bound, doneToken, more, 0xC1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// ALTER TABLE t NOCHECK|CHECK CONSTRAINT ALL and DISABLE|ENABLE TRIGGER ALL: the table's foreign key
        /// checks (PostgreSQL's internal constraint triggers), or its own triggers, off or on; the triggers that
        /// keep its rowversion columns stay on. False for any other ALTER statement.
        /// </summary>
        private bool AlterTable(List<SqlToken> tokens, Dictionary<string, TdsParameter> parameters)
        {
            int count = tokens.Count;
            if (count < 6 || !tokens[1].Is("TABLE") || !tokens[count - 1].Is("ALL"))
            {
                return false;
            }
            bool constraints = tokens[count - 2].Is("CONSTRAINT") && (tokens[count - 3].Is("NOCHECK") || tokens[count - 3].Is("CHECK"));
            bool triggers = tokens[count - 2].Is("TRIGGER") && (tokens[count - 3].Is("DISABLE") || tokens[count - 3].Is("ENABLE"));
            if (!constraints && !triggers)
            {
                return false;
            }
            // NOCHECK CONSTRAINT ALL turns off only the foreign key triggers, so CHECK constraints
            // keep applying. SQL Server disables both foreign key and CHECK constraints with it.
            string table = this.Rewriter(parameters, new List<NpgsqlParameter>()).Rewrite(tokens.GetRange(2, count - 5));
            bool enable = tokens[count - 3].Is("CHECK") || tokens[count - 3].Is("ENABLE");
            List<string> names = this.Strings("SELECT t.tgname FROM pg_trigger t JOIN pg_proc p ON p.oid = t.tgfoid WHERE t.tgrelid = to_regclass($1) " +
                "AND t.tgisinternal = $2 AND p.proname <> 'sylavan_rowversion'", table, constraints);
            foreach (string name in names)
            {
                this.Execute("ALTER TABLE " + table + (enable ? " ENABLE" : " DISABLE") + " TRIGGER " + QuoteName(name));
            }
            return true;
        }

        /// <summary>
        /// A bulk load message (after "insert bulk t"): COLMETADATA, then a ROW token per row, then DONE. The
        /// rows are inserted into the table as they come, identity values kept (their sequences move past them).
        /// </summary>
        private void BulkLoad(byte[] payload)
        {
            TdsReader reader = new TdsReader(payload);
            long rows = 0;
            try
            {
                if (this.bulkTable == null || reader.Byte() != 0x81)
                {
                    throw new TSqlException(4804, "The bulk load has no insert bulk statement or no column metadata.");
                }
                List<TdsColumn> columns = new List<TdsColumn>();
                int count = reader.UShort();
                for (int i = 0; i < count; i++)
                {
                    reader.Position += this.tdsVersion >= 0x72090002 ? 4 : 2;
                    reader.UShort();
                    TdsColumn column = reader.TypeInfo();
                    column.Name = reader.BVarChar();
                    columns.Add(column);
                }
                string insert = "INSERT INTO " + this.bulkTable + " (" + string.Join(", ", columns.Select(c => QuoteName(this.catalog.Resolve(c.Name))))
                    + ") VALUES (" + string.Join(", ", columns.Select((c, i) => "$" + (i + 1))) + ")";
                this.lastSql = insert;
                // Only ROW tokens are read, and the loop ends at the first token of any other
                // kind, such as a row with a null bitmap or the closing DONE. Each row is a
                // separate INSERT, so the table's triggers, foreign keys and check constraints act
                // on it, and identity values are kept whatever options insert bulk named. SQL
                // Server's bulk load by default fires no triggers, checks no constraints and
                // assigns new identity values.
                while (!reader.AtEnd && reader.Byte() == 0xD1)
                {
                    List<NpgsqlParameter> bound = columns.Select(c => ToNpgsql(new TdsParameter { Type = c, Value = reader.Value(c) })).ToList();
                    this.Guarded(() =>
                    {
                        using (NpgsqlCommand command = new NpgsqlCommand(insert, this.connection))
                        {
                            command.Parameters.AddRange(bound.ToArray());
                            command.ExecuteNonQuery();
                        }
                    },
                    bound);
                    rows++;
                }
                foreach (string identity in this.Strings("SELECT attname FROM pg_attribute WHERE attrelid = to_regclass($1) AND attidentity <> ''", this.bulkTable))
                {
                    this.Execute("SELECT setval(pg_get_serial_sequence('" + this.bulkTable.Replace("'", "''") + "', '" + identity.Replace("'", "''") + "'), "
                        + "(SELECT max(" + QuoteName(identity) + ") FROM " + this.bulkTable + ")) WHERE EXISTS (SELECT 1 FROM " + this.bulkTable + ")");
                }
                this.writer.Done(TokenDone, DoneCount, 0xC3, rows);
            }
            catch (Exception e)
            {
                this.Error(e);
                this.writer.Done(TokenDone, DoneError, 0, 0);
            }
            finally
            {
                this.bulkTable = null;
            }
        }

        /// <summary>
        /// Keeps a T-SQL procedure (CREATE [OR ALTER] PROCEDURE) as written in the database's sys.sql_modules,
        /// where a call finds it when no function of that name exists.
        /// </summary>
        private void StoreProcedure(string definition)
        {
            string name = TSqlProcedure.Parse(definition).Name;
            this.Execute("CREATE SCHEMA IF NOT EXISTS sys; CREATE TABLE IF NOT EXISTS sys.sql_modules (object_name text PRIMARY KEY, definition text NOT NULL)");
            using (NpgsqlCommand command = new NpgsqlCommand("INSERT INTO sys.sql_modules (object_name, definition) VALUES ($1, $2) " +
                "ON CONFLICT (object_name) DO UPDATE SET definition = EXCLUDED.definition", this.connection))
            {
                command.Parameters.Add(new NpgsqlParameter { Value = name });
                command.Parameters.Add(new NpgsqlParameter { Value = definition });
                command.ExecuteNonQuery();
            }
        }

        /// <summary>The T-SQL procedure of that name kept in sys.sql_modules; null when there is none.</summary>
        private TSqlProcedure LoadProcedure(string name)
        {
            if (this.Strings("SELECT 'sys.sql_modules' WHERE to_regclass('sys.sql_modules') IS NOT NULL").Count == 0)
            {
                return null;
            }
            List<string> definitions = this.Strings("SELECT definition FROM sys.sql_modules WHERE lower(object_name) = lower($1)", name);
            return definitions.Count == 0 ? null : TSqlProcedure.Parse(definitions[0]);
        }

        /// <summary>The value of a T-SQL expression with the variables as its parameters (variables of text types as text).</summary>
        private object Evaluate(List<SqlToken> expression, Dictionary<string, TdsParameter> variables)
        {
            List<NpgsqlParameter> bound = new List<NpgsqlParameter>();
            string sql = "SELECT " + this.Rewriter(variables, bound).Rewrite(expression);
            foreach (NpgsqlParameter parameter in bound.Where(p => p.NpgsqlDbType == NpgsqlDbType.Unknown))
            {
                parameter.NpgsqlDbType = NpgsqlDbType.Text;
            }
            object value = null;
            this.lastSql = sql;
            this.Guarded(() =>
            {
                using (NpgsqlCommand command = new NpgsqlCommand(sql, this.connection))
                {
                    command.Parameters.AddRange(bound.ToArray());
                    value = command.ExecuteScalar();
                }
            },
            bound);
            return value == DBNull.Value ? null : value;
        }

        /// <summary>The first column of a query's rows, as text.</summary>
        private List<string> Strings(string sql, params object[] values)
        {
            List<string> result = new List<string>();
            using (NpgsqlCommand command = new NpgsqlCommand(sql, this.connection))
            {
                foreach (object value in values)
                {
                    command.Parameters.Add(new NpgsqlParameter { Value = value });
                }
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(reader.GetString(0));
                    }
                }
            }
            return result;
        }

        #endregion

        #region Procedures

        /// <summary>Calls the PostgreSQL function of a stored procedure; returns the RETURN status.</summary>
        private int CallProcedure(string procedure, List<TdsParameter> parameters, Dictionary<string, object> outputs)
        {
            ProcedureInfo info = ProcedureInfo.Load(this.connection, procedure);
            TSqlProcedure stored = info == null ? this.LoadProcedure(procedure) : null;
            if (stored != null)
            {
                return stored.Run(parameters, outputs, (tokens, variables) => this.RunStatement(tokens, variables, TokenDoneInProc, DoneMore), this.Evaluate,
                    (sql, named) => { if (!this.RunBatch(sql, named)) { throw new TSqlException(50000, "The procedure's statement failed: " + sql); } });
            }
            if (info == null)
            {
                throw new TSqlException(2812, "Could not find stored procedure '" + procedure + "'.");
            }
            List<NpgsqlParameter> bound = new List<NpgsqlParameter>();
            List<string> call = new List<string>();
            foreach (TdsParameter parameter in parameters)
            {
                string name = parameter.Name.TrimStart('@');
                ProcedureArgument argument = info.Arguments.FirstOrDefault(a => a.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (argument == null && parameter.Name.Length == 0)
                {
                    argument = info.Arguments.Where(a => a.IsInput).ElementAtOrDefault(call.Count);
                }
                if (argument == null)
                {
                    throw new TSqlException(8145, parameter.Name + " is not a parameter for procedure " + procedure + ".");
                }
                if (!argument.IsInput)
                {
                    continue;
                }
                bound.Add(ToNpgsql(parameter));
                call.Add(QuoteName(argument.Name) + " => " + (argument.Type == null ? "$" + bound.Count : "CAST($" + bound.Count + " AS " + argument.Type + ")"));
            }
            return this.RunFunction(info, "dbo." + QuoteName(info.Name) + "(" + string.Join(", ", call) + ")", bound, outputs);
        }

        /// <summary>Runs a procedure's function call: result sets, OUT values, RETURN status as its shape says.</summary>
        private int RunFunction(ProcedureInfo info, string function, List<NpgsqlParameter> bound, Dictionary<string, object> outputs)
        {
            int status = 0;
            this.lastSql = function;
            this.Guarded(() =>
            {
                if (info.ReturnsCursors)
                {
                    this.FetchCursors(function, bound);
                    return;
                }
                bool scalar = !info.ReturnsSet && !info.HasOutputs && (info.ReturnType == "void" || info.ReturnType == "integer");
                using (NpgsqlCommand command = new NpgsqlCommand((scalar ? "SELECT " : "SELECT * FROM ") + function, this.connection))
                {
                    command.Parameters.AddRange(bound.ToArray());
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                    {
                        if (scalar)
                        {
                            if (reader.Read() && info.ReturnType == "integer" && !reader.IsDBNull(0))
                            {
                                status = reader.GetInt32(0);
                            }
                        }
                        else if (info.HasOutputs && !info.ReturnsSet)
                        {
                            if (reader.Read())
                            {
                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    outputs[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                                }
                            }
                        }
                        else
                        {
                            long rows = ResultSets.Write(reader, this.writer, this.catalog, this.tdsVersion >= 0x730A0003);
                            this.lastRowCount = rows;
                            this.writer.Done(TokenDoneInProc, DoneMore | DoneCount, 0xC1, rows);
                        }
                    }
                }
            },
            bound);
            return status;
        }

        /// <summary>A function that returns SETOF refcursor: each cursor is one result set, in order.</summary>
        private void FetchCursors(string function, List<NpgsqlParameter> bound)
        {
            bool own = this.transaction == null;
            if (own)
            {
                this.Execute("BEGIN");
            }
            try
            {
                List<string> cursors = new List<string>();
                using (NpgsqlCommand command = new NpgsqlCommand("SELECT * FROM " + function, this.connection))
                {
                    command.Parameters.AddRange(bound.ToArray());
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            cursors.Add(reader.GetString(0));
                        }
                    }
                }
                foreach (string cursor in cursors)
                {
                    using (NpgsqlCommand fetch = new NpgsqlCommand("FETCH ALL FROM " + QuoteName(cursor), this.connection))
                    using (NpgsqlDataReader reader = fetch.ExecuteReader())
                    {
                        long rows = ResultSets.Write(reader, this.writer, this.catalog, this.tdsVersion >= 0x730A0003);
                        this.writer.Done(TokenDoneInProc, DoneMore | DoneCount, 0xC1, rows);
                    }
                    this.Execute("CLOSE " + QuoteName(cursor));
                }
                if (own)
                {
                    this.Execute("COMMIT");
                }
            }
            catch
            {
                if (own)
                {
                    this.Execute("ROLLBACK");
                }
                throw;
            }
        }

        #endregion
    }
}
