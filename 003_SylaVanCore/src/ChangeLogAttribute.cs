using System;

namespace SylaVan.Core {
	/// <summary>
	/// Used on the solution framework assemblies 
	/// to create project application ChangeLog files. 
	/// </summary>
	[AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
	public class ChangeLogAttribute:Attribute {
		/// <summary>
		/// AllowMultiple lets one target carry one entry per change. Because Inherited is false,
		/// entries on a base class are not reported for derived classes.
		/// </summary>
		private string author;
		private string date;
		private string version; 
		private string comment;

		/// <summary>
		/// Initializes a changelog attribute.
		/// </summary>
		/// <param name="author">The author</param>
		/// <param name="date">The date, e.g. 2009-02-27</param>
		/// <param name="version">The version, e.g. 3.0.26.8260</param>
		/// <param name="comment">The difference in text</param>
		public ChangeLogAttribute(string author, string date, string version, string comment) {
			// Copy values to properties
			Author = author;
			// Date and version are kept exactly as given. Nothing here parses or checks their
			// format, and null values are accepted.
			Date = date;
			Version = version; 
			Comment = comment;
		}

		/// <summary>
		/// The author.
		/// </summary>
		public virtual string Author {
			get { return author; }
			set{ author = value; }
		}

		/// <summary>
		/// The date, e.g. 2009-02-27.
		/// </summary>
		public virtual string Date {
			get { return date; }
			set{ date = value; }
		}

		/// <summary>
		/// The version, e.g. 3.0.26.8260.
		/// </summary>
		public virtual string Version {
			get { return version; }
			set{ version = value; }
		}

		/// <summary>
		/// The commited changes.
		/// </summary>
		public virtual string Comment {
			get { return comment; }
			set{ comment = value; }
		}
	}
}
