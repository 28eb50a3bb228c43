// Stands in for SQL Server's T-SQL stored procedures: CREATE PROCEDURE keeps a procedure as written (in the
// database's sys.sql_modules) and a call runs its body statement by statement: DECLARE and SET of variables,
// IF ... ELSE, BEGIN ... END, BEGIN TRY ... END TRY BEGIN CATCH ... END CATCH with ERROR_MESSAGE(), RETURN and
// sp_executesql; every other statement runs as the session runs a batch's, with the variables as its parameters.
namespace SylaVan.Stubs.SqlServer
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// One T-SQL procedure: its parameters and body, and the state of one call.
    /// </summary>
    public sealed class TSqlProcedure
    {
        #region Fields

        private readonly List<TdsParameter> parameters = new List<TdsParameter>();

        private readonly Dictionary<string, List<SqlToken>> defaults = new Dictionary<string, List<SqlToken>>(StringComparer.OrdinalIgnoreCase);

        private readonly Dictionary<string, TdsParameter> variables = new Dictionary<string, TdsParameter>(StringComparer.OrdinalIgnoreCase);

        private List<SqlToken> body;

        private Action<List<SqlToken>, Dictionary<string, TdsParameter>> statement;

        private Func<List<SqlToken>, Dictionary<string, TdsParameter>, object> evaluate;

        private Action<string, Dictionary<string, TdsParameter>> batch;

        private string errorMessage = string.Empty;

        private bool returned;

        private int status;

        #endregion

        #region Properties

        public string Name { get; private set; }

        #endregion

        #region Methods

        /// <summary>Reads CREATE [OR ALTER] PROCEDURE name [@parameter type [= default] [OUTPUT], ...] AS body.</summary>
        public static TSqlProcedure Parse(string definition)
        {
            List<SqlToken> tokens = SqlRewriter.Tokenize(definition);
            int i = tokens.FindIndex(t => t.Is("PROC") || t.Is("PROCEDURE")) + 1;
            if (i <= 0)
            {
                throw new TSqlException(102, "Incorrect syntax: no PROCEDURE.");
            }
            TSqlProcedure procedure = new TSqlProcedure();
            while (i < tokens.Count && (tokens[i].Kind == SqlTokenKind.QuotedName || tokens[i].Kind == SqlTokenKind.Word || tokens[i].Is(".")) && !tokens[i].Is("AS"))
            {
                // Only the last part of a dotted name is kept, so a schema prefix is dropped,
                // while SQL Server keeps the procedure in the schema it names.
                procedure.Name = tokens[i].Is(".") ? procedure.Name : tokens[i].Text;
                i++;
            }
            int asIndex = i;
            for (int depth = 0; asIndex < tokens.Count && !(depth == 0 && tokens[asIndex].Is("AS")); asIndex++)
            {
                depth += tokens[asIndex].Is("(") ? 1 : tokens[asIndex].Is(")") ? -1 : 0;
            }
            List<SqlToken> declarations = tokens.GetRange(i, asIndex - i);
            if (declarations.Count > 1 && declarations[0].Is("(") && declarations[declarations.Count - 1].Is(")"))
            {
                declarations = declarations.GetRange(1, declarations.Count - 2);
            }
            foreach (List<SqlToken> part in SplitTopLevel(declarations))
            {
                if (part.Count < 2 || part[0].Kind != SqlTokenKind.Variable)
                {
                    continue;
                }
                bool output = part[part.Count - 1].Is("OUTPUT") || part[part.Count - 1].Is("OUT");
                int assign = part.FindIndex(t => t.Is("="));
                int typeEnd = assign >= 0 ? assign : output ? part.Count - 1 : part.Count;
                TdsParameter parameter = new TdsParameter { Name = part[0].Text, Type = TypeOf(part.GetRange(1, typeEnd - 1)), IsOutput = output };
                procedure.parameters.Add(parameter);
                if (assign >= 0)
                {
                    procedure.defaults[parameter.Name] = part.GetRange(assign + 1, (output ? part.Count - 1 : part.Count) - assign - 1);
                }
            }
            procedure.body = tokens.GetRange(asIndex + 1, Math.Max(0, tokens.Count - asIndex - 1));
            return procedure;
        }

        /// <summary>
        /// Runs the procedure with the arguments (by name, or by position when unnamed); fills outputs with its
        /// OUTPUT parameters and gives back its RETURN status.
        /// </summary>
        public int Run(List<TdsParameter> arguments, Dictionary<string, object> outputs,
            Action<List<SqlToken>, Dictionary<string, TdsParameter>> statement,
            Func<List<SqlToken>, Dictionary<string, TdsParameter>, object> evaluate,
            Action<string, Dictionary<string, TdsParameter>> batch)
        {
            this.statement = statement;
            this.evaluate = evaluate;
            this.batch = batch;
            for (int i = 0; i < this.parameters.Count; i++)
            {
                TdsParameter declared = this.parameters[i];
                // An argument whose name matches no parameter is ignored, and a parameter with
                // neither an argument nor a default gets null here, where SQL Server raises an
                // error in both cases.
                TdsParameter given = arguments.FirstOrDefault(a => string.Equals(a.Name, declared.Name, StringComparison.OrdinalIgnoreCase))
                    ?? (i < arguments.Count && string.IsNullOrEmpty(arguments[i].Name) ? arguments[i] : null);
                object value = given != null ? given.Value : this.defaults.ContainsKey(declared.Name) ? this.Evaluate(this.defaults[declared.Name]) : null;
                this.variables[declared.Name] = new TdsParameter { Name = declared.Name, Type = declared.Type, IsOutput = declared.IsOutput, Value = Coerce(declared.Type, value) };
            }
            this.Execute(0, this.body.Count);
            foreach (TdsParameter parameter in this.parameters.Where(p => p.IsOutput))
            {
                outputs[parameter.Name.TrimStart('@')] = this.variables[parameter.Name].Value;
            }
            return this.status;
        }

        /// <summary>Runs the statements of body[start, end).</summary>
        private void Execute(int start, int end)
        {
            int i = start;
            while (i < end && !this.returned)
            {
                if (this.body[i].Is(";"))
                {
                    i++;
                    continue;
                }
                int next = this.Next(i, end);
                this.Run(i, next);
                i = next;
            }
        }

        private void Run(int i, int next)
        {
            SqlToken first = this.body[i];
            SqlToken second = i + 1 < next ? this.body[i + 1] : null;
            if (first.Is("BEGIN") && second != null && second.Is("TRY"))
            {
                int endTry = this.MatchEnd(i);
                try
                {
                    this.Execute(i + 2, endTry);
                }
                catch (Exception e)
                {
                    this.errorMessage = e is Npgsql.PostgresException ? ((Npgsql.PostgresException)e).MessageText : e.Message;
                    this.Execute(endTry + 4, this.MatchEnd(endTry + 2));
                }
            }
            else if (first.Is("BEGIN") && !IsTransaction(second))
            {
                this.Execute(i + 1, this.MatchEnd(i));
            }
            else if (first.Is("IF"))
            {
                int condition = i + SqlRewriter.Split(this.Range(i, next))[0].Count;
                int then = this.Next(condition, next);
                List<SqlToken> test = new List<SqlToken> { new SqlToken(SqlTokenKind.Word, "CASE"), new SqlToken(SqlTokenKind.Word, "WHEN") };
                test.AddRange(this.Range(i + 1, condition));
                test.AddRange(SqlRewriter.Tokenize("THEN 1 ELSE 0 END"));
                if (Convert.ToInt32(this.Evaluate(test), CultureInfo.InvariantCulture) == 1)
                {
                    this.Run(condition, then);
                }
                else if (then < next && this.body[then].Is("ELSE"))
                {
                    this.Run(then + 1, next);
                }
            }
            else if (first.Is("RETURN"))
            {
                this.status = next > i + 1 ? Convert.ToInt32(this.Evaluate(this.Range(i + 1, next)), CultureInfo.InvariantCulture) : 0;
                this.returned = true;
            }
            else if (first.Is("DECLARE"))
            {
                foreach (List<SqlToken> declaration in SplitTopLevel(this.Range(i + 1, next)))
                {
                    int assign = declaration.FindIndex(t => t.Is("="));
                    TdsColumn type = TypeOf(declaration.GetRange(1, (assign >= 0 ? assign : declaration.Count) - 1));
                    this.variables[declaration[0].Text] = new TdsParameter { Name = declaration[0].Text, Type = type, Value = assign >= 0 ? Coerce(type, this.Evaluate(declaration.Skip(assign + 1).ToList())) : null };
                }
            }
            else if (first.Is("SET") && second != null && second.Kind == SqlTokenKind.Variable && i + 2 < next && this.body[i + 2].Is("="))
            {
                TdsParameter variable;
                if (!this.variables.TryGetValue(second.Text, out variable))
                {
                    throw new TSqlException(137, "Must declare the scalar variable \"" + second.Text + "\".", 15);
                }
                variable.Value = Coerce(variable.Type, this.Evaluate(this.Range(i + 3, next)));
            }
            else if ((first.Is("EXEC") || first.Is("EXECUTE")) && second != null && second.Text.Split('.').Last().Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                List<List<SqlToken>> arguments = SplitTopLevel(this.Range(i + 2, next));
                Dictionary<string, TdsParameter> named = new Dictionary<string, TdsParameter>(StringComparer.OrdinalIgnoreCase);
                foreach (List<SqlToken> argument in arguments.Skip(2).Where(a => a.Count > 2 && a[1].Is("=")))
                {
                    TdsParameter source;
                    // The parameter declaration list in the second argument is not read here: each
                    // value takes the type of the variable it names, else nvarchar(max),
                    // positional values are skipped and no OUTPUT value comes back, whereas SQL
                    // Server types and returns them as that list declares.
                    TdsColumn type = argument.Count == 3 && this.variables.TryGetValue(argument[2].Text, out source) ? source.Type : new TdsColumn { Type = TdsType.NVarChar, IsMax = true };
                    named[argument[0].Text] = new TdsParameter { Name = argument[0].Text, Type = type, Value = Coerce(type, this.Evaluate(argument.Skip(2).ToList())) };
                }
                this.batch(Convert.ToString(this.Evaluate(arguments[0]), CultureInfo.InvariantCulture), named);
            }
            else if (!first.Is("PRINT"))
            {
                // PRINT falls through without running, so its message never reaches the client,
                // unlike SQL Server, which sends it as an informational message.
                this.statement(this.Range(i, next), this.variables);
            }
        }

        /// <summary>The end (exclusive) of the statement that starts at i.</summary>
        private int Next(int i, int end)
        {
            SqlToken first = this.body[i];
            SqlToken second = i + 1 < end ? this.body[i + 1] : null;
            if (first.Is("BEGIN") && second != null && second.Is("TRY"))
            {
                return this.MatchEnd(this.MatchEnd(i) + 2) + 2;
            }
            if (first.Is("BEGIN") && !IsTransaction(second))
            {
                return this.MatchEnd(i) + 1;
            }
            if (first.Is("IF"))
            {
                int condition = i + SqlRewriter.Split(this.Range(i, this.Stop(i + 1, end)))[0].Count;
                int then = this.Next(condition, end);
                return then < end && this.body[then].Is("ELSE") ? this.Next(then + 1, end) : then;
            }
            int stop = this.Stop(i + 1, end);
            return i + SqlRewriter.Split(this.Range(i, stop))[0].Count;
        }

        /// <summary>The first END, ELSE or ';' at depth 0 from i on (an END of a CASE does not count).</summary>
        private int Stop(int i, int end)
        {
            int depth = 0;
            int cases = 0;
            for (; i < end; i++)
            {
                SqlToken token = this.body[i];
                depth += token.Is("(") ? 1 : token.Is(")") ? -1 : 0;
                if (token.Is("CASE"))
                {
                    cases++;
                }
                else if (token.Is("END") && cases > 0)
                {
                    cases--;
                }
                else if (depth == 0 && (token.Is("END") || token.Is("ELSE") || token.Is(";")))
                {
                    return i;
                }
            }
            return end;
        }

        /// <summary>The END that closes the BEGIN at i (BEGIN TRAN opens nothing; CASE opens an END).</summary>
        private int MatchEnd(int i)
        {
            int depth = 0;
            for (int j = i; j < this.body.Count; j++)
            {
                if ((this.body[j].Is("BEGIN") && !(j + 1 < this.body.Count && IsTransaction(this.body[j + 1]))) || this.body[j].Is("CASE"))
                {
                    depth++;
                }
                else if (this.body[j].Is("END") && --depth == 0)
                {
                    return j;
                }
            }
            throw new TSqlException(102, "Incorrect syntax: BEGIN without END in procedure " + this.Name + ".");
        }

        private object Evaluate(List<SqlToken> expression)
        {
            List<SqlToken> tokens = new List<SqlToken>();
            for (int i = 0; i < expression.Count; i++)
            {
                if (expression[i].Is("ERROR_MESSAGE") && i + 2 < expression.Count && expression[i + 1].Is("(") && expression[i + 2].Is(")"))
                {
                    // Before any error, and after a CATCH block ends, this gives an empty string
                    // or the last caught message, where SQL Server's ERROR_MESSAGE() gives NULL
                    // outside a CATCH block.
                    tokens.Add(new SqlToken(SqlTokenKind.String, this.errorMessage));
                    i += 2;
                    continue;
                }
                tokens.Add(expression[i]);
            }
            return this.evaluate(tokens, this.variables);
        }

        private List<SqlToken> Range(int start, int end)
        {
            return this.body.GetRange(start, end - start);
        }

        private static bool IsTransaction(SqlToken token)
        {
            return token != null && (token.Is("TRAN") || token.Is("TRANSACTION") || token.Is("DISTRIBUTED"));
        }

        private static List<List<SqlToken>> SplitTopLevel(List<SqlToken> tokens)
        {
            List<List<SqlToken>> parts = new List<List<SqlToken>> { new List<SqlToken>() };
            int depth = 0;
            foreach (SqlToken token in tokens)
            {
                depth += token.Is("(") ? 1 : token.Is(")") ? -1 : 0;
                if (depth == 0 && token.Is(","))
                {
                    parts.Add(new List<SqlToken>());
                    continue;
                }
                parts[parts.Count - 1].Add(token);
            }
            return parts.Where(p => p.Count > 0).ToList();
        }

        /// <summary>The TDS type that a variable of a T-SQL type is kept as.</summary>
        private static TdsColumn TypeOf(List<SqlToken> type)
        {
            // Lengths, precision and scale written after the type name are not read, and an
            // unknown type name is taken as nvarchar(max) instead of raising an error as SQL
            // Server does.
            string name = type.Count > 0 ? type[0].Text.ToLowerInvariant() : "nvarchar";
            switch (name)
            {
                case "int": case "integer": return new TdsColumn { Type = TdsType.IntN, Size = 4 };
                case "bigint": return new TdsColumn { Type = TdsType.IntN, Size = 8 };
                case "smallint": return new TdsColumn { Type = TdsType.IntN, Size = 2 };
                case "tinyint": return new TdsColumn { Type = TdsType.IntN, Size = 1 };
                case "bit": return new TdsColumn { Type = TdsType.BitN, Size = 1 };
                case "float": case "real": return new TdsColumn { Type = TdsType.FloatN, Size = 8 };
                // Every exact numeric type, money included, gets precision 38 and scale 10, where
                // SQL Server uses the declared ones (decimal alone means 18, 0).
                case "decimal": case "numeric": case "money": case "smallmoney": return new TdsColumn { Type = TdsType.DecimalN, Size = 17, Precision = 38, Scale = 10 };
                // date, datetime2 and smalldatetime are all kept as datetime, so a date variable
                // keeps its time of day and their own ranges and precision do not apply.
                case "datetime": case "datetime2": case "smalldatetime": case "date": return new TdsColumn { Type = TdsType.DateTimeN, Size = 8 };
                case "uniqueidentifier": return new TdsColumn { Type = TdsType.Guid, Size = 16 };
                case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": return new TdsColumn { Type = TdsType.VarBinary, IsMax = true };
                default: return new TdsColumn { Type = TdsType.NVarChar, IsMax = true };
            }
        }

        /// <summary>A value converted to the type of the variable it goes into.</summary>
        private static object Coerce(TdsColumn type, object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            switch (type.Type)
            {
                case TdsType.IntN:
                    return type.Size == 8 ? (object)Convert.ToInt64(value, CultureInfo.InvariantCulture) : type.Size == 4 ? (object)Convert.ToInt32(value, CultureInfo.InvariantCulture) : Convert.ToInt16(value, CultureInfo.InvariantCulture);
                // Any string other than "0" or "false" counts as true here, where SQL Server
                // accepts only numeric strings and 'true' or 'false' and raises a conversion error
                // for others.
                case TdsType.BitN: return value is string ? (object)((string)value != "0" && !((string)value).Equals("false", StringComparison.OrdinalIgnoreCase)) : Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                case TdsType.FloatN: return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                case TdsType.DecimalN: return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                case TdsType.DateTimeN: return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                case TdsType.Guid: return value is Guid ? value : new Guid(Convert.ToString(value, CultureInfo.InvariantCulture));
                case TdsType.VarBinary: return value;
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        #endregion
    }
}
