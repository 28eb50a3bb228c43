using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Threading;
using System.Web;

namespace SylaVan.Helpers
{
    /// <summary>
    /// Collects the messages, exceptions and detail lines of one unit of work (a service, a view, a
    /// task) and renders them as HTML or text. Exceptions and messages added with log set are also
    /// written to the system log table (dbo.tSys_Logs) through the given connection.
    /// </summary>
    public class MessageManager
    {
        #region Constants

        /// <summary>
        /// Logger name written to tSys_Logs for the rows of this class.
        /// </summary>
        public const string LoggerName = "SylaVan.Helpers.MessageManager";

        private const string InsertLogSql =
            "INSERT INTO tSys_Logs ([Date], [Thread], [Level], [Logger], [Message], [Exception], [ApplicationID]) " +
            "VALUES (@Date, @Thread, @Level, @Logger, @Message, @Exception, @ApplicationID)";

        #endregion

        #region Private Fields

        private SqlConnection connection;
        private int applicationID;
        private string productVersion;
        private bool logDetail;
        private List<string> messages = new List<string>();
        private List<string> details = new List<string>();
        private List<Exception> exceptions = new List<Exception>();
        private List<string> exceptionMessages = new List<string>();

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageManager"/> class.
        /// </summary>
        /// <param name="connection">The system database connection used for logging.</param>
        /// <param name="applicationID">The application the messages belong to.</param>
        /// <param name="productVersion">The product version shown with the messages.</param>
        public MessageManager(SqlConnection connection, int applicationID, string productVersion)
        {
            this.connection = connection;
            this.applicationID = applicationID;
            this.productVersion = productVersion;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether callers record detail lines (parameters, values,
        /// results) of what they execute.
        /// </summary>
        public bool LogDetail
        {
            get { return this.logDetail; }
            set { this.logDetail = value; }
        }

        /// <summary>
        /// Gets a value indicating whether any exception was added.
        /// </summary>
        public bool HasExceptions
        {
            get { return this.exceptions.Count > 0; }
        }

        /// <summary>
        /// Gets a value indicating whether anything (message, exception or detail) was added.
        /// </summary>
        public bool HasMessages
        {
            get { return this.messages.Count > 0 || this.exceptions.Count > 0 || this.details.Count > 0; }
        }

        /// <summary>
        /// Gets the first exception added, or null.
        /// </summary>
        public Exception FirstException
        {
            get { return this.exceptions.Count > 0 ? this.exceptions[0] : null; }
        }

        /// <summary>
        /// Gets everything added, as HTML.
        /// </summary>
        public string Html
        {
            get
            {
                StringBuilder html = new StringBuilder();

                foreach (string message in this.messages)
                {
                    html.Append("<FONT color=red><B>");
                    html.Append(HttpUtility.HtmlEncode(message));
                    html.Append("</B></FONT><BR>");
                }

                for (int i = 0; i < this.exceptions.Count; i++)
                {
                    html.Append("<FONT color=red><B>");
                    html.Append(HttpUtility.HtmlEncode(this.exceptionMessages[i]));
                    html.Append("</B></FONT><BR>");
                    html.Append(HttpUtility.HtmlEncode(this.exceptions[i].ToString()).Replace(Environment.NewLine, "<BR>"));
                    html.Append("<BR>");
                }

                // Detail lines are HTML already (see SylaVan.Data.Task.GetInfo).
                foreach (string detail in this.details)
                {
                    html.Append(detail);
                    html.Append("<BR>");
                }

                if (html.Length > 0)
                {
                    html.Append("<BR><FONT color=gray>");
                    html.Append(HttpUtility.HtmlEncode(this.VersionLine()));
                    html.Append("</FONT>");
                }

                return html.ToString();
            }
        }

        /// <summary>
        /// Gets everything added, as plain text.
        /// </summary>
        public string Text
        {
            get
            {
                StringBuilder text = new StringBuilder();
                text.AppendLine(this.VersionLine());

                foreach (string message in this.messages)
                {
                    text.AppendLine(message);
                }

                for (int i = 0; i < this.exceptions.Count; i++)
                {
                    text.AppendLine(this.exceptionMessages[i]);
                    text.AppendLine(this.exceptions[i].ToString());
                }

                foreach (string detail in this.details)
                {
                    text.AppendLine(detail);
                }

                return text.ToString();
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Adds a message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="log">True to write the message to the system log as well.</param>
        public void Add(string message, bool log)
        {
            this.messages.Add(message);

            if (log)
            {
                this.WriteLog("INFO", message, null);
            }
        }

        /// <summary>
        /// Adds a detail line (HTML).
        /// </summary>
        /// <param name="detail">The detail.</param>
        public void AddDetail(string detail)
        {
            this.details.Add(detail);
        }

        /// <summary>
        /// Adds an exception with the message that explains where it happened. Without an
        /// exception the message alone is recorded, as an <see cref="ApplicationException"/>.
        /// </summary>
        /// <param name="exception">The exception, or null.</param>
        /// <param name="message">The message.</param>
        /// <param name="log">True to write the exception to the system log as well.</param>
        public void AddException(Exception exception, string message, bool log)
        {
            if (exception == null)
            {
                exception = new ApplicationException(message);
            }

            this.exceptions.Add(exception);
            this.exceptionMessages.Add(message);

            if (log)
            {
                this.WriteLog("ERROR", message, exception);
            }
        }

        /// <summary>
        /// Removes the exceptions added so far; messages and details stay.
        /// </summary>
        public void CleanExceptions()
        {
            this.exceptions.Clear();
            this.exceptionMessages.Clear();
        }

        #endregion

        #region Private Methods

        private string VersionLine()
        {
            return "Application " + this.applicationID.ToString() + ", version " + this.productVersion;
        }

        /// <summary>
        /// Writes one row to tSys_Logs. A failure to log never reaches the caller; it goes to the
        /// file log instead.
        /// </summary>
        private void WriteLog(string level, string message, Exception exception)
        {
            if (this.connection == null)
            {
                return;
            }

            bool mustClose = false;
            try
            {
                if (this.connection.State == ConnectionState.Closed)
                {
                    this.connection.Open();
                    mustClose = true;
                }

                using (SqlCommand command = new SqlCommand(InsertLogSql, this.connection))
                {
                    command.Parameters.Add("@Date", SqlDbType.DateTime).Value = DateTime.Now;
                    command.Parameters.Add("@Thread", SqlDbType.NVarChar, 255).Value = Thread.CurrentThread.ManagedThreadId.ToString();
                    command.Parameters.Add("@Level", SqlDbType.NVarChar, 50).Value = level;
                    command.Parameters.Add("@Logger", SqlDbType.NVarChar, 255).Value = LoggerName;
                    command.Parameters.Add("@Message", SqlDbType.NVarChar, 4000).Value = Truncate(message ?? string.Empty, 4000);
                    command.Parameters.Add("@Exception", SqlDbType.NVarChar, 2000).Value =
                        exception == null ? (object)DBNull.Value : Truncate(exception.ToString(), 2000);
                    command.Parameters.Add("@ApplicationID", SqlDbType.Int).Value = this.applicationID;
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("MessageManager could not write to tSys_Logs: " + message, ex);
            }
            finally
            {
                if (mustClose)
                {
                    this.connection.Close();
                }
            }
        }

        private static string Truncate(string value, int length)
        {
            return value.Length > length ? value.Substring(0, length) : value;
        }

        #endregion
    }
}
