/*
 * Builds an application XML document as text in a StringBuilder that lives as long as the
 * instance. Generate, which subclasses may override, writes the root element's start and end tags.
 * The context-id properties read through the assigned Application, so Application must be set
 * before they are used.
 */
using System.Linq;
using System.Text;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages;

namespace SylaVan.Core.Applications.Services.Tasks
{
    public class DynamicDoc
    {
        #region constants

        /// <summary>
        /// Opening root element with its namespace declarations. Generate appends it as-is, so it
        /// must stay a single well-formed start tag that AppEndTag closes.
        /// </summary>
        public const string AppStartTag = "<Application xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:noNamespaceSchemaLocation=\"http://localhost/packages/sys/v3.0.25/Schemas/ApplicationSchema.xsd\">";
        public const string AppEndTag = "</Application>";

        /// <summary>
        /// XML entity escapes for &lt;, &gt;, the double quote and &amp;, in that order.
        /// </summary>
        public const string LTag = "&lt;";
        public const string RTag = "&gt;";
        public const string QTag = "&quot;";
        public const string ATag = "&amp;";

        #endregion

        #region properties

        /// <summary>
        /// Gets the application
        /// </summary>
        public Application Application
        {
            get
            {
                return this.application;
            }
            set
            {
                this.application = value;
            }
        }
        private Application application = null;

        /// <summary>
        /// Gets the active context id
        /// </summary>
        public int ActiveContextID
        {
            get
            {
                return this.Application.DefaultContext.ContextID; 
            }
        }

        /// <summary>
        /// Gets the active property id
        /// </summary>
        public int ActivePropertyID
        {
            get
            {
                return this.Application.DefaultContext.ContextID;
            }
        }

        /// <summary>
        /// Gets the document xml
        /// </summary>
        public StringBuilder DocXml
        {
            get
            {
                return this.docXml;
            }
        }
        private StringBuilder docXml = new StringBuilder();

        #endregion

        /// <summary>
        /// Initializes a new instance of the DynamicDoc class
        /// </summary>
        public DynamicDoc()
        {

        }

        /// <summary>
        /// Appends the start and end tags back to back, giving an empty root element. DocXml is
        /// never cleared, so a second call appends a second root.
        /// </summary>
        public virtual void Generate()
        {
            this.DocXml.Append(DynamicDoc.AppStartTag);
            this.DocXml.Append(DynamicDoc.AppEndTag);
        }

    }
}
