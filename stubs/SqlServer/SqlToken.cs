// Stands in for SQL Server: one token of a T-SQL statement, as the stand-in's rewriter sees it.
namespace SylaVan.Stubs.SqlServer
{
    /// <summary>
    /// Kinds of T-SQL tokens.
    /// </summary>
    public enum SqlTokenKind
    {
        Word,
        QuotedName,
        String,
        Number,
        Variable,
        Symbol,
        Raw
    }

    /// <summary>
    /// A token: its kind and text (for a quoted name the bare name, for a string its content).
    /// </summary>
    public sealed class SqlToken
    {
        public SqlToken(SqlTokenKind kind, string text)
        {
            this.Kind = kind;
            this.Text = text;
        }

        public SqlTokenKind Kind { get; }

        public string Text { get; }

        public bool Is(string word)
        {
            return (this.Kind == SqlTokenKind.Word || this.Kind == SqlTokenKind.Symbol) && string.Equals(this.Text, word, System.StringComparison.OrdinalIgnoreCase);
        }

        public override string ToString()
        {
            switch (this.Kind)
            {
                case SqlTokenKind.QuotedName:
                    return "\"" + this.Text.Replace("\"", "\"\"") + "\"";
                case SqlTokenKind.String:
                    return "'" + this.Text.Replace("'", "''") + "'";
                default:
                    return this.Text;
            }
        }
    }
}
