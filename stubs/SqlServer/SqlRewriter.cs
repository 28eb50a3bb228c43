// Stands in for SQL Server: turns the T-SQL forms that the project and LINQ to SQL / Entity Framework send
// into PostgreSQL (a tokenizer that skips strings and comments, then targeted rewrites; not a T-SQL parser).
namespace SylaVan.Stubs.SqlServer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Tokenizes T-SQL, splits a batch into statements and rewrites one statement into PostgreSQL.
    /// </summary>
    public sealed class SqlRewriter
    {
        #region Fields

        private static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "IN", "IS", "NULL", "LIKE", "ILIKE", "ESCAPE", "BETWEEN",
            "EXISTS", "CASE", "WHEN", "THEN", "ELSE", "END", "AS", "ON", "JOIN", "INNER", "LEFT", "RIGHT", "FULL",
            "OUTER", "CROSS", "GROUP", "BY", "ORDER", "HAVING", "ASC", "DESC", "DISTINCT", "UNION", "ALL", "EXCEPT",
            "INTERSECT", "INSERT", "INTO", "VALUES", "UPDATE", "SET", "DELETE", "DEFAULT", "OVER", "PARTITION",
            "ROWS", "RANGE", "UNBOUNDED", "PRECEDING", "FOLLOWING", "CURRENT", "ROW", "OFFSET", "FETCH", "NEXT",
            "FIRST", "ONLY", "LIMIT", "ANY", "SOME", "TRUE", "FALSE", "CURRENT_TIMESTAMP", "CURRENT_DATE",
            "CURRENT_USER", "SESSION_USER", "SYSTEM_USER", "NULLS", "LAST", "RETURNING", "WITH", "RECURSIVE",
            "BEGIN", "COMMIT", "ROLLBACK", "TRANSACTION", "TRAN", "TOP", "PERCENT", "TIES", "USING", "TRUNCATE",
            "TABLE", "EXEC", "EXECUTE", "DECLARE", "USE", "IF", "WHILE", "RETURN", "PRINT", "FOR", "COALESCE",
            "NULLIF", "CAST", "ISNULL", "NOTNULL", "SIMILAR", "LATERAL", "ARRAY", "INTERVAL"
        };

        private static readonly HashSet<string> TableHints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "NOLOCK", "READPAST", "UPDLOCK", "ROWLOCK", "HOLDLOCK", "TABLOCK", "TABLOCKX", "PAGLOCK",
            "READUNCOMMITTED", "READCOMMITTED", "REPEATABLEREAD", "SERIALIZABLE", "XLOCK", "NOWAIT", "INDEX"
        };

        private static readonly HashSet<string> StatementStarts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "DECLARE", "EXEC", "EXECUTE", "BEGIN", "COMMIT",
            "ROLLBACK", "USE", "PRINT", "RETURN", "TRUNCATE", "IF", "SAVE"
        };

        private readonly CatalogNames names;

        private readonly Func<string, string> variable;

        private readonly Func<string, string> systemVariable;

        #endregion

        #region Constructors

        /// <param name="names">The database's names, to give unbracketed names their case.</param>
        /// <param name="variable">Turns a parameter name (with '@') into the PostgreSQL placeholder.</param>
        /// <param name="systemVariable">Turns @@ROWCOUNT and the like into a PostgreSQL expression.</param>
        public SqlRewriter(CatalogNames names, Func<string, string> variable, Func<string, string> systemVariable)
        {
            this.names = names;
            this.variable = variable;
            this.systemVariable = systemVariable;
        }

        #endregion

        #region Tokenizer

        /// <summary>Splits T-SQL into tokens; whitespace and comments are dropped.</summary>
        public static List<SqlToken> Tokenize(string sql)
        {
            List<SqlToken> tokens = new List<SqlToken>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') { i++; }
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\''))
                {
                    i += c == '\'' ? 1 : 2;
                    tokens.Add(new SqlToken(SqlTokenKind.String, ReadQuoted(sql, ref i, '\'')));
                }
                else if (c == '[')
                {
                    i++;
                    tokens.Add(new SqlToken(SqlTokenKind.QuotedName, ReadQuoted(sql, ref i, ']')));
                }
                else if (c == '"')
                {
                    i++;
                    tokens.Add(new SqlToken(SqlTokenKind.QuotedName, ReadQuoted(sql, ref i, '"')));
                }
                else if (c == '@')
                {
                    int start = i;
                    i++;
                    if (i < sql.Length && sql[i] == '@') { i++; }
                    while (i < sql.Length && IsWordChar(sql[i])) { i++; }
                    tokens.Add(new SqlToken(SqlTokenKind.Variable, sql.Substring(start, i - start)));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < sql.Length && char.IsDigit(sql[i + 1])))
                {
                    int start = i;
                    if (c == '0' && i + 1 < sql.Length && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                    {
                        i += 2;
                        while (i < sql.Length && Uri.IsHexDigit(sql[i])) { i++; }
                        tokens.Add(new SqlToken(SqlTokenKind.Raw, "'\\x" + sql.Substring(start + 2, i - start - 2) + "'::bytea"));
                        continue;
                    }
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) { i++; }
                    if (i < sql.Length && (sql[i] == 'e' || sql[i] == 'E'))
                    {
                        i++;
                        if (i < sql.Length && (sql[i] == '+' || sql[i] == '-')) { i++; }
                        while (i < sql.Length && char.IsDigit(sql[i])) { i++; }
                    }
                    tokens.Add(new SqlToken(SqlTokenKind.Number, sql.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int start = i;
                    while (i < sql.Length && IsWordChar(sql[i])) { i++; }
                    tokens.Add(new SqlToken(SqlTokenKind.Word, sql.Substring(start, i - start)));
                }
                else
                {
                    string two = i + 1 < sql.Length ? sql.Substring(i, 2) : null;
                    if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "!<" || two == "!>")
                    {
                        tokens.Add(new SqlToken(SqlTokenKind.Symbol, two == "!<" ? ">=" : two == "!>" ? "<=" : two));
                        i += 2;
                    }
                    else
                    {
                        tokens.Add(new SqlToken(SqlTokenKind.Symbol, c.ToString()));
                        i++;
                    }
                }
            }
            return tokens;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';
        }

        private static string ReadQuoted(string sql, ref int i, char close)
        {
            StringBuilder text = new StringBuilder();
            while (i < sql.Length)
            {
                if (sql[i] == close)
                {
                    if (i + 1 < sql.Length && sql[i + 1] == close)
                    {
                        text.Append(close);
                        i += 2;
                        continue;
                    }
                    i++;
                    return text.ToString();
                }
                text.Append(sql[i++]);
            }
            throw new TSqlException(105, "Unclosed quotation mark after the character string '" + text + "'.");
        }

        #endregion

        #region Statements

        /// <summary>Splits a batch into statements: at ';' and where a statement keyword starts a new one.</summary>
        public static List<List<SqlToken>> Split(List<SqlToken> tokens)
        {
            List<List<SqlToken>> statements = new List<List<SqlToken>>();
            List<SqlToken> current = new List<SqlToken>();
            int depth = 0;
            bool sawValues = false;
            bool sawSet = false;
            foreach (SqlToken token in tokens)
            {
                if (token.Is("(")) { depth++; }
                if (token.Is(")")) { depth--; }
                if (depth == 0 && token.Is(";"))
                {
                    if (current.Count > 0) { statements.Add(current); }
                    current = new List<SqlToken>();
                    sawValues = sawSet = false;
                    continue;
                }
                if (depth == 0 && current.Count > 0 && token.Kind == SqlTokenKind.Word && StatementStarts.Contains(token.Text))
                {
                    SqlToken first = current[0];
                    SqlToken previous = current[current.Count - 1];
                    bool split = true;
                    if (first.Is("CREATE") || first.Is("ALTER") || first.Is("MERGE") || previous.Is("(") || previous.Is("ON")
                        || previous.Is("FOR") || previous.Is("AFTER") || previous.Is("OF") || previous.Is(","))
                    {
                        split = false;
                    }
                    else if (token.Is("SELECT"))
                    {
                        split = !(previous.Is("UNION") || previous.Is("ALL") || previous.Is("EXCEPT") || previous.Is("INTERSECT")
                            || (first.Is("INSERT") && !sawValues) || first.Is("WITH"));
                    }
                    else if (token.Is("SET"))
                    {
                        split = !(first.Is("UPDATE") && !sawSet);
                    }
                    else if ((token.Is("BEGIN") || token.Is("COMMIT") || token.Is("ROLLBACK")) && (first.Is("BEGIN") || first.Is("COMMIT") || first.Is("ROLLBACK")) && current.Count == 1)
                    {
                        split = false;
                    }
                    if (split)
                    {
                        statements.Add(current);
                        current = new List<SqlToken>();
                        sawValues = sawSet = false;
                    }
                }
                if (depth == 0 && token.Is("VALUES")) { sawValues = true; }
                if (depth == 0 && token.Is("SET")) { sawSet = true; }
                current.Add(token);
            }
            if (current.Count > 0)
            {
                statements.Add(current);
            }
            return statements;
        }

        /// <summary>Rewrites one statement into PostgreSQL text.</summary>
        public string Rewrite(List<SqlToken> statement)
        {
            return Join(this.RewriteList(statement));
        }

        public static string Join(IEnumerable<SqlToken> tokens)
        {
            StringBuilder sql = new StringBuilder();
            SqlToken previous = null;
            foreach (SqlToken token in tokens)
            {
                if (previous != null && !token.Is(".") && !previous.Is("."))
                {
                    sql.Append(' ');
                }
                sql.Append(token.ToString());
                previous = token;
            }
            return sql.ToString();
        }

        #endregion

        #region Rewrites

        private List<SqlToken> RewriteList(List<SqlToken> tokens)
        {
            List<SqlToken> result = new List<SqlToken>();
            List<SqlToken> limit = null;
            for (int i = 0; i < tokens.Count; i++)
            {
                SqlToken token = tokens[i];
                SqlToken next = i + 1 < tokens.Count ? tokens[i + 1] : null;
                SqlToken previous = result.Count > 0 ? result[result.Count - 1] : null;
                bool call = next != null && next.Is("(") && !token.Is("TOP");
                if (token.Is("("))
                {
                    int close = Match(tokens, i);
                    List<SqlToken> inner = tokens.GetRange(i + 1, close - i - 1);
                    if (inner.Count == 1 && TableHints.Contains(inner[0].Text) && previous != null && previous.Kind == SqlTokenKind.QuotedName)
                    {
                        i = close;
                        continue;
                    }
                    result.Add(token);
                    result.AddRange(this.RewriteList(inner));
                    result.Add(tokens[close]);
                    i = close;
                    continue;
                }
                switch (token.Kind)
                {
                    case SqlTokenKind.Variable:
                        result.Add(new SqlToken(SqlTokenKind.Raw, token.Text.StartsWith("@@") ? this.systemVariable(token.Text) : this.variable(token.Text)));
                        continue;
                    case SqlTokenKind.QuotedName:
                        result.Add(new SqlToken(SqlTokenKind.QuotedName, this.names.Resolve(token.Text)));
                        continue;
                    case SqlTokenKind.Word:
                        break;
                    default:
                        result.Add(token);
                        continue;
                }
                string word = token.Text.ToUpperInvariant();
                if (previous != null && previous.Is("."))
                {
                    result.Add(new SqlToken(SqlTokenKind.QuotedName, this.names.Resolve(token.Text)));
                    continue;
                }
                if (call)
                {
                    int close = Match(tokens, i + 1);
                    List<SqlToken> inner = tokens.GetRange(i + 2, close - i - 2);
                    switch (word)
                    {
                        case "ISNULL":
                            result.Add(new SqlToken(SqlTokenKind.Word, "COALESCE"));
                            continue;
                        case "SCOPE_IDENTITY":
                            result.Add(new SqlToken(SqlTokenKind.Word, "scope_identity"));
                            continue;
                        case "CONVERT":
                            List<List<SqlToken>> arguments = SplitArguments(inner);
                            // The style argument of CONVERT is ignored, so none of the
                            // style-driven date or number formatting that SQL Server applies takes
                            // place.
                            this.EmitCast(result, arguments.Count > 1 ? arguments[1] : new List<SqlToken>(), arguments[0]);
                            i = close;
                            continue;
                        case "CAST":
                            int asIndex = LastTopLevel(inner, "AS");
                            if (asIndex > 0)
                            {
                                this.EmitCast(result, inner.GetRange(0, asIndex), inner.GetRange(asIndex + 1, inner.Count - asIndex - 1));
                                i = close;
                                continue;
                            }
                            break;
                        case "COUNT":
                            if (close + 1 < tokens.Count && tokens[close + 1].Is("OVER"))
                            {
                                break;
                            }
                            result.Add(new SqlToken(SqlTokenKind.Word, "CAST"));
                            result.Add(new SqlToken(SqlTokenKind.Symbol, "("));
                            result.Add(new SqlToken(SqlTokenKind.Word, "COUNT"));
                            result.Add(new SqlToken(SqlTokenKind.Symbol, "("));
                            result.AddRange(this.RewriteList(inner));
                            result.Add(new SqlToken(SqlTokenKind.Symbol, ")"));
                            result.Add(new SqlToken(SqlTokenKind.Word, "AS integer )"));
                            i = close;
                            continue;
                        case "COUNT_BIG":
                            result.Add(new SqlToken(SqlTokenKind.Word, "COUNT"));
                            continue;
                        case "DATEADD":
                        case "DATEDIFF":
                        case "DATEPART":
                        case "DATENAME":
                            List<List<SqlToken>> parts = SplitArguments(inner);
                            // DATENAME calls the same function as DATEPART. SQL Server's DATENAME
                            // gives the part as a character string, such as a month name.
                            result.Add(new SqlToken(SqlTokenKind.Word, word == "DATENAME" ? "datepart" : word.ToLowerInvariant()));
                            result.Add(new SqlToken(SqlTokenKind.Symbol, "("));
                            for (int p = 0; p < parts.Count; p++)
                            {
                                if (p > 0) { result.Add(new SqlToken(SqlTokenKind.Symbol, ",")); }
                                if (p == 0 && parts[0].Count == 1 && parts[0][0].Kind != SqlTokenKind.String)
                                {
                                    result.Add(new SqlToken(SqlTokenKind.String, parts[0][0].Text.ToLowerInvariant()));
                                }
                                else
                                {
                                    result.AddRange(this.RewriteList(parts[p]));
                                }
                            }
                            result.Add(new SqlToken(SqlTokenKind.Symbol, ")"));
                            i = close;
                            continue;
                    }
                    // A WITH (hint) clause is dropped, so the locking or index behavior it asks of
                    // SQL Server does not happen.
                    if (word == "WITH" && inner.Count > 0 && TableHints.Contains(inner[0].Text))
                    {
                        i = close;
                        continue;
                    }
                    if (this.names.IsRelation(token.Text) || this.names.IsFunction(token.Text))
                    {
                        result.Add(new SqlToken(SqlTokenKind.QuotedName, this.names.Resolve(token.Text)));
                    }
                    else
                    {
                        result.Add(token);
                    }
                    continue;
                }
                switch (word)
                {
                    case "TOP":
                        List<SqlToken> count;
                        if (next != null && next.Is("("))
                        {
                            int close = Match(tokens, i + 1);
                            count = this.RewriteList(tokens.GetRange(i + 2, close - i - 2));
                            i = close;
                        }
                        else
                        {
                            count = this.RewriteList(tokens.GetRange(i + 1, 1));
                            i++;
                        }
                        // A TOP n PERCENT query returns all of its rows. SQL Server returns only
                        // that share of them.
                        if (i + 1 < tokens.Count && tokens[i + 1].Is("PERCENT"))
                        {
                            // TOP n PERCENT: no row count to limit to (views use TOP 100 PERCENT)
                            i++;
                            count = null;
                        }
                        // WITH TIES is skipped, so rows that tie with the last row are not added
                        // as SQL Server adds them.
                        if (i + 2 < tokens.Count && tokens[i + 1].Is("WITH") && tokens[i + 2].Is("TIES")) { i += 2; }
                        // TOP after UPDATE, DELETE or INSERT is dropped, so those statements
                        // affect every matching row. SQL Server stops at the given count.
                        if (count != null && previous != null && (previous.Is("SELECT") || previous.Is("DISTINCT")))
                        {
                            limit = count;
                        }
                        continue;
                    case "LIKE":
                        // LIKE is always case-insensitive here, whatever collation SQL Server
                        // would apply to the comparison.
                        result.Add(new SqlToken(SqlTokenKind.Word, "ILIKE"));
                        continue;
                    case "COLLATE":
                        // COLLATE and the collation name after it are dropped, so comparison and
                        // ordering follow PostgreSQL's collation rather than the one named.
                        i++;
                        continue;
                    case "INSERT":
                        result.Add(token);
                        if (next != null && !next.Is("INTO")) { result.Add(new SqlToken(SqlTokenKind.Word, "INTO")); }
                        continue;
                    case "DELETE":
                        result.Add(token);
                        if (next != null && !next.Is("FROM")) { result.Add(new SqlToken(SqlTokenKind.Word, "FROM")); }
                        continue;
                }
                if (Keywords.Contains(word) && !this.names.IsRelation(token.Text))
                {
                    result.Add(token);
                    continue;
                }
                result.Add(new SqlToken(SqlTokenKind.QuotedName, this.names.Resolve(token.Text)));
            }
            if (limit != null)
            {
                result.Add(new SqlToken(SqlTokenKind.Word, "LIMIT"));
                result.AddRange(limit);
            }
            return result;
        }

        private void EmitCast(List<SqlToken> result, List<SqlToken> expression, List<SqlToken> type)
        {
            result.Add(new SqlToken(SqlTokenKind.Word, "CAST"));
            result.Add(new SqlToken(SqlTokenKind.Symbol, "("));
            result.AddRange(this.RewriteList(expression));
            result.Add(new SqlToken(SqlTokenKind.Word, "AS"));
            result.Add(new SqlToken(SqlTokenKind.Raw, MapType(type)));
            result.Add(new SqlToken(SqlTokenKind.Symbol, ")"));
        }

        /// <summary>Maps a T-SQL type name (with its length) to PostgreSQL's.</summary>
        public static string MapType(List<SqlToken> type)
        {
            string name = type.Count > 0 ? type[0].Text.ToLowerInvariant() : "text";
            List<string> size = type.Skip(1).Where(t => !t.Is("(") && !t.Is(")") && !t.Is(",")).Select(t => t.Text.ToLowerInvariant()).ToList();
            string length = size.Count > 0 ? size[0] : null;
            switch (name)
            {
                case "int": case "integer": return "integer";
                case "bigint": return "bigint";
                // tinyint becomes smallint, so a cast accepts values outside 0 to 255 that SQL
                // Server rejects with an overflow error.
                case "smallint": case "tinyint": return "smallint";
                case "bit": return "boolean";
                case "decimal": case "numeric":
                    return size.Count == 0 ? "numeric(18,0)" : "numeric(" + string.Join(",", size) + ")";
                case "money": return "numeric(19,4)";
                case "smallmoney": return "numeric(10,4)";
                // float(n) always becomes double precision. SQL Server makes float(1) to float(24)
                // a real.
                case "float": return "double precision";
                case "real": return "real";
                // timestamp keeps microseconds without rounding. SQL Server rounds datetime to
                // increments of .000, .003 or .007 seconds, and smalldatetime to the minute.
                case "datetime": case "smalldatetime": case "datetime2": return "timestamp";
                // timestamptz stores no offset. SQL Server's datetimeoffset keeps the offset with
                // the value.
                case "datetimeoffset": return "timestamptz";
                case "date": return "date";
                case "time": return "time";
                case "char": case "nchar": return "char(" + (length ?? "30") + ")";
                case "varchar": case "nvarchar": case "sysname":
                    return length == "max" ? "text" : "varchar(" + (length ?? (name == "sysname" ? "128" : "30")) + ")";
                case "text": case "ntext": case "sql_variant": return "text";
                case "uniqueidentifier": return "uuid";
                case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": return "bytea";
                case "xml": return "xml";
                default: return SqlRewriter.Join(type);
            }
        }

        /// <summary>Index of the ')' that closes the '(' at <paramref name="open"/>.</summary>
        private static int Match(List<SqlToken> tokens, int open)
        {
            int depth = 0;
            for (int i = open; i < tokens.Count; i++)
            {
                if (tokens[i].Is("(")) { depth++; }
                if (tokens[i].Is(")") && --depth == 0) { return i; }
            }
            throw new TSqlException(102, "Incorrect syntax near '('.");
        }

        private static List<List<SqlToken>> SplitArguments(List<SqlToken> tokens)
        {
            List<List<SqlToken>> arguments = new List<List<SqlToken>> { new List<SqlToken>() };
            int depth = 0;
            foreach (SqlToken token in tokens)
            {
                if (token.Is("(")) { depth++; }
                if (token.Is(")")) { depth--; }
                if (depth == 0 && token.Is(","))
                {
                    arguments.Add(new List<SqlToken>());
                    continue;
                }
                arguments[arguments.Count - 1].Add(token);
            }
            return arguments;
        }

        private static int LastTopLevel(List<SqlToken> tokens, string word)
        {
            int depth = 0;
            int found = -1;
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i].Is("(")) { depth++; }
                if (tokens[i].Is(")")) { depth--; }
                if (depth == 0 && tokens[i].Is(word)) { found = i; }
            }
            return found;
        }

        #endregion
    }
}
