using System;

namespace SylaVan.Core.Applications.Services.Engine
{
    /// <summary>
    /// The answer to a service request from the browser (WebManager.Execute): the result data as
    /// XML, the client events to fire, and the message to show.
    /// </summary>
    [Serializable]
    public class ServiceResponse
    {
        /// <summary>When the service was run.</summary>
        public DateTime Date { get; set; }

        public string ServiceID { get; set; }

        /// <summary>True for a generic service (no service document, only a table).</summary>
        public bool IsGeneric { get; set; }

        public bool HasExceptions { get; set; }

        public bool HasOutputTables { get; set; }

        public bool HasOutputValues { get; set; }

        /// <summary>True when XmlEvents holds client events.</summary>
        public bool HasEvents { get; set; }

        /// <summary>True when the run logs its details (requested with &lt;log&gt;true&lt;/log&gt;).</summary>
        public bool LogDetail { get; set; }

        /// <summary>The kind of web task the browser must still run; "none" when there is none.</summary>
        public string WebTaskType { get; set; }

        /// <summary>The result as a &lt;ServiceData&gt; document; null when there was no table.</summary>
        public string XmlData { get; set; }

        /// <summary>The number of rows of the default table in XmlData.</summary>
        public int XmlDataRowsCount { get; set; }

        /// <summary>The grid's row click events as an &lt;Events&gt; document.</summary>
        public string XmlEvents { get; set; }

        /// <summary>The HTML message to show.</summary>
        public string Message { get; set; }
    }
}
