// Stands in for Microsoft.SqlServer.Management.Sdk.Sfc.Urn (SMO): the address of an object, e.g.
// "Server[@Name='s']/Database[@Name='d']/View[@Name='v' and @Schema='dbo']".
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Sdk.Sfc
{
    public class Urn
    {
        public Urn(string value)
        {
            this.Value = value;
        }

        public string Value { get; private set; }

        /// <summary>
        /// The kind of the object: the last level's name ("View", "Table").
        /// </summary>
        public string Type
        {
            get
            {
                Match last = Regex.Match(this.Value, @"(\w+)\[[^\]]*\]$");
                return last.Success ? last.Groups[1].Value : string.Empty;
            }
        }

        public override string ToString()
        {
            return this.Value;
        }

        /// <summary>
        /// An attribute of a level, e.g. ("Database", "Name"); null when the Urn has none.
        /// </summary>
        internal string GetAttribute(string level, string attribute)
        {
            Match match = Regex.Match(this.Value, "(?:^|/)" + level + @"\[[^\]]*@" + attribute + "='((?:[^']|'')*)'");
            return match.Success ? match.Groups[1].Value.Replace("''", "'") : null;
        }
    }
}
