using System;
using System.Collections.Generic;
using System.Data;

namespace SylaVan.Data.SQL
{
	/// <summary>
	/// Maps the SQL Server type names written in the service XML ("int", "nvarchar(max)",
	/// "decimal(18,2)", "datetime", ...) to SqlDbType. The size, precision or scale in brackets is
	/// not part of the type and is ignored here; the caller reads it from its own attributes.
	/// </summary>
	public class SQLTypes
	{
		#region Fields

		/// <summary>
		/// Names that SqlDbType spells differently from T-SQL.
		/// </summary>
		private static readonly Dictionary<string, SqlDbType> synonyms = new Dictionary<string, SqlDbType>(StringComparer.OrdinalIgnoreCase)
		{
			{ "numeric", SqlDbType.Decimal },
			{ "rowversion", SqlDbType.Timestamp },
			{ "sql_variant", SqlDbType.Variant }
		};

		private bool throwOnUnknown;

		#endregion

		#region Constructors

		/// <summary>
		/// With throwOnUnknown false, a name that is no SQL Server type maps to NVarChar; with
		/// true it throws ArgumentException.
		/// </summary>
		public SQLTypes(bool throwOnUnknown)
		{
			this.throwOnUnknown = throwOnUnknown;
		}

		#endregion

		#region Public Methods

		public SqlDbType GetDbType(string typeName)
		{
			string name = (typeName ?? string.Empty).Trim();
			int bracket = name.IndexOf('(');

			if (bracket >= 0)
			{
				name = name.Substring(0, bracket).Trim();
			}

			SqlDbType dbType;

			if (synonyms.TryGetValue(name, out dbType))
			{
				return dbType;
			}

			// Enum.TryParse also accepts numbers, so only names made of letters are tried.
			if ((name.Length > 0) && char.IsLetter(name[0]) && Enum.TryParse<SqlDbType>(name, true, out dbType))
			{
				return dbType;
			}

			if (this.throwOnUnknown)
			{
				throw new ArgumentException("Unknown SQL type '" + typeName + "'.", "typeName");
			}

			return SqlDbType.NVarChar;
		}

		#endregion
	}
}
