/*
 * Holds two separate data classes. Table works out layout settings for a style from an XML node
 * when they are first asked for. Each getter tries the node's attribute, then the parent style's
 * table, then a fixed default, and caches the result in a nullable field. Sponsor is a plain
 * property bag whose LoadData copies one SqlDataReader row into its fields by column name,
 * skipping database nulls. The two classes share no state. Table gets its node and parent only
 * through its internal constructor, and Sponsor needs a reader already positioned on a row before
 * LoadData is called.
 */
namespace SylaVan.Core.Configuration.Documents.Views.Regions.Styles {
    /// <summary>
    /// Every setting getter uses the same three-step resolution and caches the outcome. The node is
    /// therefore parsed at most once per setting per instance, and changes made to the node after
    /// that first read are not seen.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class Table {
        private Style style = null;
        
        private Style parentStyle = null;
        
        private System.Xml.XmlNode node = null;
        
        /// <summary>
        /// The nullable cache fields start empty and a getter fills one on first use. Every path
        /// through a getter ends in a default, so the field has a value from then on.
        /// </summary>
        private System.Nullable<int> columns = null;
        
        private System.Nullable<bool> newLine = null;
        
        private System.Nullable<int> newLineSpacing = null;
        
        private System.Nullable<int> rowSpan = null;
        
        private System.Nullable<int> columnSpan = null;
        
        /// <summary>
        /// Only stores the three references; nothing is read from the node until a getter runs.
        /// parentStyle may be null, in which case the getters go straight from the node's attribute
        /// to their defaults.
        /// </summary>
        internal Table(Style style, Style parentStyle, System.Xml.XmlNode node) {
            this.style = style;
            this.parentStyle = parentStyle;
            this.node = node;
        }
        
        private Style Style {
            get {
                return this.style;
            }
        }
        
        public Style ParentStyle {
            get {
                return this.parentStyle;
            }
        }
        
        public System.Nullable<int> Columns {
            get {
                if ((this.columns.HasValue == false)) {
                    // A null result from the helper is treated as a missing attribute and sends
                    // the lookup to the parent style below.
                    this.columns = SylaVan.Helpers.XMLHelper.GetAttributeTypeInt(this.node, "Columns");
                    if ((this.columns.HasValue == false)) {
                        if ((this.ParentStyle != null)) {
                            // The parent's answer is taken as it is, so if it yields a value the
                            // default here is never applied. For example, a parent that resolves
                            // Columns to 3 gives this table 3, not 5.
                            this.columns = this.ParentStyle.Table.Columns;
                        }
                        // Reached when there is no parent or the parent also yields nothing. A
                        // style with no Columns attribute and no parent resolves to 5.
                        if ((this.columns.HasValue == false)) {
                            this.columns = 5;
                        }
                    }
                }
                // The field is never cleared once set, so later calls return the cached value
                // without touching the node or the parent again.
                return this.columns;
            }
        }
        
        public System.Nullable<bool> NewLine {
            get {
                if ((this.newLine.HasValue == false)) {
                    // Same order as Columns: attribute first, then parent, then default.
                    this.newLine = SylaVan.Helpers.XMLHelper.GetAttributeTypeBool(this.node, "NewLine");
                    if ((this.newLine.HasValue == false)) {
                        if ((this.ParentStyle != null)) {
                            this.newLine = this.ParentStyle.Table.NewLine;
                        }
                        if ((this.newLine.HasValue == false)) {
                            // With no NewLine attribute and no parent value, the result is false.
                            this.newLine = false;
                        }
                    }
                }
                return this.newLine;
            }
        }
        
        public System.Nullable<int> NewLineSpacing {
            get {
                if ((this.newLineSpacing.HasValue == false)) {
                    // Read as an integer attribute with the same node, parent, default order.
                    this.newLineSpacing = SylaVan.Helpers.XMLHelper.GetAttributeTypeInt(this.node, "NewLineSpacing");
                    if ((this.newLineSpacing.HasValue == false)) {
                        if ((this.ParentStyle != null)) {
                            this.newLineSpacing = this.ParentStyle.Table.NewLineSpacing;
                        }
                        if ((this.newLineSpacing.HasValue == false)) {
                            // With neither the attribute nor a parent value, the spacing resolves
                            // to 0.
                            this.newLineSpacing = 0;
                        }
                    }
                }
                return this.newLineSpacing;
            }
        }
        
        public System.Nullable<int> RowSpan {
            get {
                if ((this.rowSpan.HasValue == false)) {
                    // RowSpan and ColumnSpan below share one default, -1, applied only when both
                    // the node and the parent give nothing.
                    this.rowSpan = SylaVan.Helpers.XMLHelper.GetAttributeTypeInt(this.node, "RowSpan");
                    if ((this.rowSpan.HasValue == false)) {
                        if ((this.ParentStyle != null)) {
                            this.rowSpan = this.ParentStyle.Table.RowSpan;
                        }
                        if ((this.rowSpan.HasValue == false)) {
                            // A parent's RowSpan of 2 would be kept here; -1 appears only when the
                            // whole chain is empty.
                            this.rowSpan = -1;
                        }
                    }
                }
                return this.rowSpan;
            }
        }
        
        public System.Nullable<int> ColumnSpan {
            get {
                if ((this.columnSpan.HasValue == false)) {
                    this.columnSpan = SylaVan.Helpers.XMLHelper.GetAttributeTypeInt(this.node, "ColumnSpan");
                    if ((this.columnSpan.HasValue == false)) {
                        if ((this.ParentStyle != null)) {
                            // Same fallback as RowSpan, so a parent's ColumnSpan carries over
                            // whenever this node lacks the attribute.
                            this.columnSpan = this.ParentStyle.Table.ColumnSpan;
                        }
                        if ((this.columnSpan.HasValue == false)) {
                            this.columnSpan = -1;
                        }
                    }
                }
                return this.columnSpan;
            }
        }
    }
}
namespace SylaVan.Core.Accounts {
    
    
    /// <summary>
    /// A mutable record with public setters for every field. An instance made with the
    /// parameterless constructor holds ID -1, null strings and default(DateTime) until the setters
    /// or LoadData assign values.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class Sponsor {
        
        private int id = -1;
        
        private string sponsorName = null;
        
        private string sponsorHtml1 = null;
        
        private string sponsorUrl1 = null;
        
        private string sponsorHtml2 = null;
        
        private string sponsorUrl2 = null;
        
        private string sponsorHtml3 = null;
        
        private string sponsorUrl3 = null;
        
        private string sponsorHtml4 = null;
        
        private string sponsorUrl4 = null;
        
        private string sponsorExcludePages = null;
        
        private string sponsorCustomConfiguration = null;
        
        private string description = null;
        
        /// <summary>
        /// Stays at DateTime.MinValue, the default for DateTime, unless a setter or a non-null
        /// column assigns it.
        /// </summary>
        private System.DateTime creationDate;
        
        public Sponsor() {
        }
        
        public int ID {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
        
        public string SponsorName {
            get {
                return this.sponsorName;
            }
            set {
                this.sponsorName = value;
            }
        }
        
        public string SponsorHtml1 {
            get {
                return this.sponsorHtml1;
            }
            set {
                this.sponsorHtml1 = value;
            }
        }
        
        public string SponsorUrl1 {
            get {
                return this.sponsorUrl1;
            }
            set {
                this.sponsorUrl1 = value;
            }
        }
        
        public string SponsorHtml2 {
            get {
                return this.sponsorHtml2;
            }
            set {
                this.sponsorHtml2 = value;
            }
        }
        
        public string SponsorUrl2 {
            get {
                return this.sponsorUrl2;
            }
            set {
                this.sponsorUrl2 = value;
            }
        }
        
        public string SponsorHtml3 {
            get {
                return this.sponsorHtml3;
            }
            set {
                this.sponsorHtml3 = value;
            }
        }
        
        public string SponsorUrl3 {
            get {
                return this.sponsorUrl3;
            }
            set {
                this.sponsorUrl3 = value;
            }
        }
        
        public string SponsorHtml4 {
            get {
                return this.sponsorHtml4;
            }
            set {
                this.sponsorHtml4 = value;
            }
        }
        
        public string SponsorUrl4 {
            get {
                return this.sponsorUrl4;
            }
            set {
                this.sponsorUrl4 = value;
            }
        }
        
        public string SponsorExcludePages {
            get {
                return this.sponsorExcludePages;
            }
            set {
                this.sponsorExcludePages = value;
            }
        }
        
        public string SponsorCustomConfiguration {
            get {
                return this.sponsorCustomConfiguration;
            }
            set {
                this.sponsorCustomConfiguration = value;
            }
        }
        
        public string Description {
            get {
                return this.description;
            }
            set {
                this.description = value;
            }
        }
        
        public System.DateTime CreationDate {
            get {
                return this.creationDate;
            }
            set {
                this.creationDate = value;
            }
        }
        
        /// <summary>
        /// Reads the reader's current row by column name, so the reader must already be on a row
        /// and every named column must exist in the result set, or the indexer throws. Values are
        /// cast directly, so the text columns must hold strings and CreationDate a date, or the
        /// cast throws.
        /// </summary>
        public void LoadData(System.Data.SqlClient.SqlDataReader reader) {
            object temp;
            // SponsorID is cast without a null check, so a NULL in that column raises an
            // InvalidCastException instead of leaving ID at -1.
            this.ID = ((int)(reader["SponsorID"]));
            temp = reader["SponsorName"];
            // Each nullable column follows this pattern. A database NULL arrives as DBNull.Value
            // and leaves the property unchanged, so values set before the call survive instead of
            // being replaced with null.
            if (((temp != null) 
                        && (temp != System.DBNull.Value))) {
                this.SponsorName = ((string)(temp));
            }
            temp = reader["SponsorName"];
            if (((temp != null) 
                        && (temp != System.DBNull.Value))) {
                this.SponsorName = ((string)(temp));
            }
            // The four Html and Url columns are copied independently, so a row can fill an Html
            // slot while its matching Url stays null.
            temp = reader["SponsorHtml1"];
            if (((temp != null) 
                        && (temp != System.DBNull.Value))) {
                this.SponsorHtml1 = ((string)(temp));
            }
            temp = reader["SponsorUrl1"];
            if (((temp != null) 
                        && (temp != System.DBNull.Value))) {
                this.SponsorUrl1 = ((string)(temp));
            }
            temp = reader["SponsorHtml2"];
            if (((temp != null) 
                        && (temp != System.DBNull.Value))) {
                this.SponsorHtml2 = ((string)(temp));
            }
            temp = reader["SponsorUrl2"];
            if (((temp != null) 
                        && (temp != System.DBNull.Value))) {
                this.SponsorUrl2 = ((string)(temp));
            }
            temp = reader["SponsorHtml3"];
            if (((temp != null) 
                        && (temp != System.DBNull.Value))) {
                this.SponsorHtml3 = ((string)(temp));
            }
            temp = reader["SponsorUrl3"];
            if (((temp != null) 
                        && (temp != System.DBNull.Value))) {
                this.SponsorUrl3 = ((string)(temp));
            }
            temp = reader["SponsorHtml4"];
            if (((temp != null) 
                        && (temp != System.DBNull.Value))) {
                this.SponsorHtml4 = ((string)(temp));
            }
            temp = reader["SponsorUrl4"];
            if (((temp != null) 
                        && (temp != System.DBNull.Value))) {
                this.SponsorUrl4 = ((string)(temp));
            }
            // Stored as the raw column text; nothing in this method splits or checks it.
            temp = reader["SponsorExcludePages"];
            if (((temp != null) 
                        && (temp != System.DBNull.Value))) {
                this.SponsorExcludePages = ((string)(temp));
            }
            temp = reader["SponsorCustomConfiguration"];
            if (((temp != null) 
                        && (temp != System.DBNull.Value))) {
                this.SponsorCustomConfiguration = ((string)(temp));
            }
            temp = reader["Description"];
            if (((temp != null) 
                        && (temp != System.DBNull.Value))) {
                this.Description = ((string)(temp));
            }
            // A NULL CreationDate keeps the current value, which on a freshly constructed instance
            // is DateTime.MinValue.
            temp = reader["CreationDate"];
            if (((temp != null) 
                        && (temp != System.DBNull.Value))) {
                this.CreationDate = ((System.DateTime)(temp));
            }
        }
    }
}
