/*
 * Maps rows of the dbo.tSys_WorkAreasCacheDetail table onto plain objects that LINQ to SQL fills
 * when a query runs. The DataContext creates each instance through the empty constructor and then
 * writes each column straight into the private field named by that column's Storage setting; code
 * afterwards reads the values through the matching properties. Each property owns exactly one
 * field, so there is no shared state and no order in which members must be called. Every column is
 * nullable and no member is mapped as a primary key, so LINQ to SQL will read this type but will
 * not insert, update or delete it through Table<T>.
 */
namespace SylaVan.Data.Linq
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// The Table attribute binds the class to the table by its schema-qualified name, which LINQ to
    /// SQL places in the SQL it generates. The class has no base type, implements no
    /// change-notification interface and declares no Association, so its setters raise no events
    /// and it offers no navigation to related rows.
    /// </summary>
    [Table(Name="dbo.tSys_WorkAreasCacheDetail")]
    public class tSys_WorkAreasCacheDetail
    {
        /// <summary>
        /// Every backing field is a nullable value type, a string or a Binary, so a new instance
        /// holds null in each one until LINQ to SQL or a caller assigns it. A NULL column comes
        /// back as null, never as 0, false or an empty value.
        /// </summary>
        private int? _SelApplicationID;

        /// <summary>
        /// _SelWorkAreaID and _WorkAreaID are separate columns; the class never copies one into the
        /// other or compares them.
        /// </summary>
        private int? _SelWorkAreaID;

        private int? _ModuleID;

        private int? _ExtensionApplicationID;

        /// <summary>
        /// _TypeID is a bare int? with no enum attached, so the class gives its values no names and
        /// accepts any int or null.
        /// </summary>
        private int? _TypeID;

        private int? _WorkAreaID;

        /// <summary>
        /// _ParentWorkAreaID is a plain number with no Association behind it, so reaching the
        /// parent row takes another query on this value; a missing parent reads as null, not 0.
        /// </summary>
        private int? _ParentWorkAreaID;

        /// <summary>
        /// Nothing in this class sorts by _WorkAreaOrder; ordering belongs to the reading query,
        /// and SQL Server places NULL values first when it sorts ascending.
        /// </summary>
        private int? _WorkAreaOrder;

        private string _Name;

        private bool? _IsRoot;

        private bool? _IsDefault;

        private string _TitleLocalizationKey;

        private string _DescriptionLocalizationKey;

        private int? _TemplateID;

        private string _TemplatePage;

        private string _MetaKeywords;

        private string _MetaDescription;

        private string _MetaEncoding;

        private string _MetaOthers;

        private string _DocTitle;

        private string _DocType;

        private string _ImagePath;

        private string _StylePath;

        private bool? _LoadDefaultStyles;

        private string _CustomHtmlHeader;

        private string _CustomHtmlFooter;

        /// <summary>
        /// From _ModuleTemplateID down to _ModuleCustomHtmlFooter, the fields repeat _TemplateID
        /// through _CustomHtmlFooter one for one, and the _Application fields below repeat them
        /// again. Each copy is its own column, and the class neither prefers one set nor falls back
        /// from one to another; any such choice is made by the code that reads these properties.
        /// </summary>
        private int? _ModuleTemplateID;

        private string _ModuleTemplatePage;

        private string _ModuleMetaKeywords;

        private string _ModuleMetaDescription;

        private string _ModuleMetaEncoding;

        private string _ModuleMetaOthers;

        private string _ModuleDocTitle;

        private string _ModuleDocType;

        private string _ModuleImagePath;

        private string _ModuleStylePath;

        private bool? _ModuleLoadDefaultStyles;

        private string _ModuleCustomHtmlHeader;

        private string _ModuleCustomHtmlFooter;

        /// <summary>
        /// The _Application fields keep the same types and the same column widths as their
        /// unprefixed and _Module counterparts, so a value that fits one set fits the others.
        /// </summary>
        private int? _ApplicationTemplateID;

        private string _ApplicationTemplatePage;

        private string _ApplicationMetaKeywords;

        private string _ApplicationMetaDescription;

        private string _ApplicationMetaEncoding;

        private string _ApplicationMetaOthers;

        private string _ApplicationDocTitle;

        private string _ApplicationDocType;

        private string _ApplicationImagePath;

        private string _ApplicationStylePath;

        private bool? _ApplicationLoadDefaultStyles;

        private string _ApplicationCustomHtmlHeader;

        private string _ApplicationCustomHtmlFooter;

        private string _MenuImagePath;

        private string _MenuLocalizationKey;

        /// <summary>
        /// _MenuLocalizedText is a stored column of its own; nothing here derives it from
        /// _MenuLocalizationKey.
        /// </summary>
        private string _MenuLocalizedText;

        /// <summary>
        /// _AuthorizedRoles and _Parents map to NVarChar(MAX), the only text columns without a
        /// length cap. The class holds each as a single string and does not split or parse it.
        /// </summary>
        private string _AuthorizedRoles;

        private string _Parents;

        /// <summary>
        /// _NestLevel and _HasChilds are values read from the table, not computed from _Parents or
        /// from other rows, so they stay whatever the database held when the row was read.
        /// </summary>
        private int? _NestLevel;

        private bool? _HasChilds;

        private string _MenuUrl;

        private string _MenuTarget;

        private bool? _ShowMenu;

        private byte? _MenuDepth;

        private bool? _ShowMenuSystem;

        private bool? _ShowSideBar;

        private bool? _ShowBreadCrumbs;

        private bool? _ShowTab;

        private string _DocID;

        private string _DocPath;

        private System.Nullable<System.Guid> _WorkAreaGuid;

        /// <summary>
        /// _TenantID uses LINQ to SQL's Binary wrapper rather than a byte array; its column allows
        /// at most 85 bytes.
        /// </summary>
        private Binary _TenantID;

        private System.Nullable<System.Guid> _RecordID;

        /// <summary>
        /// _RecordTimeStamp receives the row's rowversion, which SQL Server sets itself and changes
        /// on every write to the row.
        /// </summary>
        private Binary _RecordTimeStamp;

        /// <summary>
        /// SQL Server's datetime type has a narrower range and coarser precision than
        /// System.DateTime. Values read from this column therefore already carry datetime's
        /// rounding, and DateTime.MinValue lies outside the column's range.
        /// </summary>
        private System.Nullable<System.DateTime> _RecordDate;

        private bool? _HasExtensions;

        /// <summary>
        /// LINQ to SQL calls this parameterless constructor to materialize each row. It sets
        /// nothing, so every field stays null until column values are written into the fields that
        /// Storage names.
        /// </summary>
        public tSys_WorkAreasCacheDetail()
        {
        }
        
        /// <summary>
        /// Storage names the private field that LINQ to SQL fills when it loads the row, so loading
        /// bypasses this setter and its equality check. DbType gives the SQL type used for
        /// parameters and for DataContext.CreateDatabase. UpdateCheck.Never keeps the column out of
        /// the WHERE clause of optimistic-concurrency checks; every column in the class is marked
        /// this way.
        /// </summary>
        [Column(Storage="_SelApplicationID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? SelApplicationID
        {
            // Each getter in the class returns its field unchanged and never substitutes a default
            // for null.
            get
            {
                return this._SelApplicationID;
            }
            set
            {
                // The setter assigns only when the new value differs under int?'s lifted !=. For
                // example, null to null and 5 to 5 are skipped, while null to 5 and 5 to null are
                // stored. Neither branch does anything beyond the field write.
                if ((this._SelApplicationID != value))
                {
                    this._SelApplicationID = value;
                }
            }
        }
        
        [Column(Storage="_SelWorkAreaID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? SelWorkAreaID
        {
            get
            {
                return this._SelWorkAreaID;
            }
            set
            {
                if ((this._SelWorkAreaID != value))
                {
                    this._SelWorkAreaID = value;
                }
            }
        }
        
        /// <summary>
        /// ModuleID is not linked by an Association to any module type; the class exposes only the
        /// raw number.
        /// </summary>
        [Column(Storage="_ModuleID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? ModuleID
        {
            get
            {
                return this._ModuleID;
            }
            set
            {
                if ((this._ModuleID != value))
                {
                    this._ModuleID = value;
                }
            }
        }
        
        /// <summary>
        /// ExtensionApplicationID and HasExtensions near the end are separate columns, and the
        /// class does not keep them consistent with each other.
        /// </summary>
        [Column(Storage="_ExtensionApplicationID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? ExtensionApplicationID
        {
            get
            {
                return this._ExtensionApplicationID;
            }
            set
            {
                if ((this._ExtensionApplicationID != value))
                {
                    this._ExtensionApplicationID = value;
                }
            }
        }
        
        [Column(Storage="_TypeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? TypeID
        {
            get
            {
                return this._TypeID;
            }
            set
            {
                if ((this._TypeID != value))
                {
                    this._TypeID = value;
                }
            }
        }
        
        /// <summary>
        /// WorkAreaID carries no IsPrimaryKey flag, and neither does any other column, so the
        /// DataContext has no key to identify an instance by when submitting changes.
        /// </summary>
        [Column(Storage="_WorkAreaID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? WorkAreaID
        {
            get
            {
                return this._WorkAreaID;
            }
            set
            {
                if ((this._WorkAreaID != value))
                {
                    this._WorkAreaID = value;
                }
            }
        }
        
        [Column(Storage="_ParentWorkAreaID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? ParentWorkAreaID
        {
            get
            {
                return this._ParentWorkAreaID;
            }
            set
            {
                if ((this._ParentWorkAreaID != value))
                {
                    this._ParentWorkAreaID = value;
                }
            }
        }
        
        /// <summary>
        /// WorkAreaOrder accepts any int, negatives included; the class applies no range and does
        /// not check for gaps or duplicates between rows.
        /// </summary>
        [Column(Storage="_WorkAreaOrder", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? WorkAreaOrder
        {
            get
            {
                return this._WorkAreaOrder;
            }
            set
            {
                if ((this._WorkAreaOrder != value))
                {
                    this._WorkAreaOrder = value;
                }
            }
        }
        
        /// <summary>
        /// The DbType caps Name at 100 characters, but the setter does not check length. A longer
        /// string is held in memory unchanged, and the limit exists only in the column definition.
        /// </summary>
        [Column(Storage="_Name", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // For strings, != compares contents, not references, so assigning an equal string
                // built elsewhere is skipped. Null and the empty string count as different and are
                // both stored as given.
                if ((this._Name != value))
                {
                    this._Name = value;
                }
            }
        }
        
        /// <summary>
        /// Bit maps to bool?, which has three states: true, false, and null for a NULL column. A
        /// test written as IsRoot == true treats null the same as false, whereas IsRoot != false
        /// treats null like true.
        /// </summary>
        [Column(Storage="_IsRoot", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public bool? IsRoot
        {
            get
            {
                return this._IsRoot;
            }
            set
            {
                if ((this._IsRoot != value))
                {
                    this._IsRoot = value;
                }
            }
        }
        
        /// <summary>
        /// Like IsRoot, IsDefault is a nullable flag, and the class checks nothing about how many
        /// rows have it set.
        /// </summary>
        [Column(Storage="_IsDefault", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public bool? IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                if ((this._IsDefault != value))
                {
                    this._IsDefault = value;
                }
            }
        }
        
        /// <summary>
        /// TitleLocalizationKey and DescriptionLocalizationKey hold keys exactly as stored. The
        /// class performs no lookup, so any text for them has to be resolved by the reading code.
        /// </summary>
        [Column(Storage="_TitleLocalizationKey", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string TitleLocalizationKey
        {
            get
            {
                return this._TitleLocalizationKey;
            }
            set
            {
                if ((this._TitleLocalizationKey != value))
                {
                    this._TitleLocalizationKey = value;
                }
            }
        }
        
        [Column(Storage="_DescriptionLocalizationKey", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string DescriptionLocalizationKey
        {
            get
            {
                return this._DescriptionLocalizationKey;
            }
            set
            {
                if ((this._DescriptionLocalizationKey != value))
                {
                    this._DescriptionLocalizationKey = value;
                }
            }
        }
        
        /// <summary>
        /// TemplateID and TemplatePage are independent columns, and neither is derived from the
        /// other. A row may carry either, both or neither.
        /// </summary>
        [Column(Storage="_TemplateID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? TemplateID
        {
            get
            {
                return this._TemplateID;
            }
            set
            {
                if ((this._TemplateID != value))
                {
                    this._TemplateID = value;
                }
            }
        }
        
        [Column(Storage="_TemplatePage", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string TemplatePage
        {
            get
            {
                return this._TemplatePage;
            }
            set
            {
                if ((this._TemplatePage != value))
                {
                    this._TemplatePage = value;
                }
            }
        }
        
        /// <summary>
        /// The Meta columns have fixed widths: 500 characters for keywords and description, and 250
        /// for encoding and others. The Module and Application copies use the same widths.
        /// </summary>
        [Column(Storage="_MetaKeywords", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
        public string MetaKeywords
        {
            get
            {
                return this._MetaKeywords;
            }
            set
            {
                if ((this._MetaKeywords != value))
                {
                    this._MetaKeywords = value;
                }
            }
        }
        
        [Column(Storage="_MetaDescription", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
        public string MetaDescription
        {
            get
            {
                return this._MetaDescription;
            }
            set
            {
                if ((this._MetaDescription != value))
                {
                    this._MetaDescription = value;
                }
            }
        }
        
        /// <summary>
        /// MetaEncoding is a free-text column of up to 250 characters, and the class does not check
        /// it against any list of encodings.
        /// </summary>
        [Column(Storage="_MetaEncoding", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string MetaEncoding
        {
            get
            {
                return this._MetaEncoding;
            }
            set
            {
                if ((this._MetaEncoding != value))
                {
                    this._MetaEncoding = value;
                }
            }
        }
        
        [Column(Storage="_MetaOthers", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string MetaOthers
        {
            get
            {
                return this._MetaOthers;
            }
            set
            {
                if ((this._MetaOthers != value))
                {
                    this._MetaOthers = value;
                }
            }
        }
        
        /// <summary>
        /// DocTitle and DocType share a width of 250 characters, and so do their Module and
        /// Application copies.
        /// </summary>
        [Column(Storage="_DocTitle", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string DocTitle
        {
            get
            {
                return this._DocTitle;
            }
            set
            {
                if ((this._DocTitle != value))
                {
                    this._DocTitle = value;
                }
            }
        }
        
        [Column(Storage="_DocType", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string DocType
        {
            get
            {
                return this._DocType;
            }
            set
            {
                if ((this._DocType != value))
                {
                    this._DocType = value;
                }
            }
        }
        
        /// <summary>
        /// ImagePath and StylePath are limited to 100 characters, and the class does not check them
        /// as paths or turn them into URLs.
        /// </summary>
        [Column(Storage="_ImagePath", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string ImagePath
        {
            get
            {
                return this._ImagePath;
            }
            set
            {
                if ((this._ImagePath != value))
                {
                    this._ImagePath = value;
                }
            }
        }
        
        [Column(Storage="_StylePath", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string StylePath
        {
            get
            {
                return this._StylePath;
            }
            set
            {
                if ((this._StylePath != value))
                {
                    this._StylePath = value;
                }
            }
        }
        
        /// <summary>
        /// Null here is different from false. Combining this flag with ModuleLoadDefaultStyles and
        /// ApplicationLoadDefaultStyles is left to callers; for example, LoadDefaultStyles ??
        /// ModuleLoadDefaultStyles yields the module value only when this one is null.
        /// </summary>
        [Column(Storage="_LoadDefaultStyles", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public bool? LoadDefaultStyles
        {
            get
            {
                return this._LoadDefaultStyles;
            }
            set
            {
                if ((this._LoadDefaultStyles != value))
                {
                    this._LoadDefaultStyles = value;
                }
            }
        }
        
        /// <summary>
        /// CustomHtmlHeader and CustomHtmlFooter each hold up to 2000 characters as plain strings.
        /// The class neither encodes nor validates their contents.
        /// </summary>
        [Column(Storage="_CustomHtmlHeader", DbType="NVarChar(2000)", UpdateCheck=UpdateCheck.Never)]
        public string CustomHtmlHeader
        {
            get
            {
                return this._CustomHtmlHeader;
            }
            set
            {
                if ((this._CustomHtmlHeader != value))
                {
                    this._CustomHtmlHeader = value;
                }
            }
        }
        
        [Column(Storage="_CustomHtmlFooter", DbType="NVarChar(2000)", UpdateCheck=UpdateCheck.Never)]
        public string CustomHtmlFooter
        {
            get
            {
                return this._CustomHtmlFooter;
            }
            set
            {
                if ((this._CustomHtmlFooter != value))
                {
                    this._CustomHtmlFooter = value;
                }
            }
        }
        
        /// <summary>
        /// ModuleTemplateID starts the second copy of the template-and-page settings. Its mapping
        /// and setter behave exactly like TemplateID's, and the two are never compared.
        /// </summary>
        [Column(Storage="_ModuleTemplateID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? ModuleTemplateID
        {
            get
            {
                return this._ModuleTemplateID;
            }
            set
            {
                if ((this._ModuleTemplateID != value))
                {
                    this._ModuleTemplateID = value;
                }
            }
        }
        
        [Column(Storage="_ModuleTemplatePage", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string ModuleTemplatePage
        {
            get
            {
                return this._ModuleTemplatePage;
            }
            set
            {
                if ((this._ModuleTemplatePage != value))
                {
                    this._ModuleTemplatePage = value;
                }
            }
        }
        
        [Column(Storage="_ModuleMetaKeywords", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
        public string ModuleMetaKeywords
        {
            get
            {
                return this._ModuleMetaKeywords;
            }
            set
            {
                if ((this._ModuleMetaKeywords != value))
                {
                    this._ModuleMetaKeywords = value;
                }
            }
        }
        
        [Column(Storage="_ModuleMetaDescription", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
        public string ModuleMetaDescription
        {
            get
            {
                return this._ModuleMetaDescription;
            }
            set
            {
                if ((this._ModuleMetaDescription != value))
                {
                    this._ModuleMetaDescription = value;
                }
            }
        }
        
        [Column(Storage="_ModuleMetaEncoding", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string ModuleMetaEncoding
        {
            get
            {
                return this._ModuleMetaEncoding;
            }
            set
            {
                if ((this._ModuleMetaEncoding != value))
                {
                    this._ModuleMetaEncoding = value;
                }
            }
        }
        
        [Column(Storage="_ModuleMetaOthers", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string ModuleMetaOthers
        {
            get
            {
                return this._ModuleMetaOthers;
            }
            set
            {
                if ((this._ModuleMetaOthers != value))
                {
                    this._ModuleMetaOthers = value;
                }
            }
        }
        
        [Column(Storage="_ModuleDocTitle", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string ModuleDocTitle
        {
            get
            {
                return this._ModuleDocTitle;
            }
            set
            {
                if ((this._ModuleDocTitle != value))
                {
                    this._ModuleDocTitle = value;
                }
            }
        }
        
        [Column(Storage="_ModuleDocType", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string ModuleDocType
        {
            get
            {
                return this._ModuleDocType;
            }
            set
            {
                if ((this._ModuleDocType != value))
                {
                    this._ModuleDocType = value;
                }
            }
        }
        
        [Column(Storage="_ModuleImagePath", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string ModuleImagePath
        {
            get
            {
                return this._ModuleImagePath;
            }
            set
            {
                if ((this._ModuleImagePath != value))
                {
                    this._ModuleImagePath = value;
                }
            }
        }
        
        [Column(Storage="_ModuleStylePath", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string ModuleStylePath
        {
            get
            {
                return this._ModuleStylePath;
            }
            set
            {
                if ((this._ModuleStylePath != value))
                {
                    this._ModuleStylePath = value;
                }
            }
        }
        
        [Column(Storage="_ModuleLoadDefaultStyles", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public bool? ModuleLoadDefaultStyles
        {
            get
            {
                return this._ModuleLoadDefaultStyles;
            }
            set
            {
                if ((this._ModuleLoadDefaultStyles != value))
                {
                    this._ModuleLoadDefaultStyles = value;
                }
            }
        }
        
        [Column(Storage="_ModuleCustomHtmlHeader", DbType="NVarChar(2000)", UpdateCheck=UpdateCheck.Never)]
        public string ModuleCustomHtmlHeader
        {
            get
            {
                return this._ModuleCustomHtmlHeader;
            }
            set
            {
                if ((this._ModuleCustomHtmlHeader != value))
                {
                    this._ModuleCustomHtmlHeader = value;
                }
            }
        }
        
        [Column(Storage="_ModuleCustomHtmlFooter", DbType="NVarChar(2000)", UpdateCheck=UpdateCheck.Never)]
        public string ModuleCustomHtmlFooter
        {
            get
            {
                return this._ModuleCustomHtmlFooter;
            }
            set
            {
                if ((this._ModuleCustomHtmlFooter != value))
                {
                    this._ModuleCustomHtmlFooter = value;
                }
            }
        }
        
        /// <summary>
        /// ApplicationTemplateID starts the third copy of the same settings. A value present here
        /// does not fill a null in TemplateID or ModuleTemplateID.
        /// </summary>
        [Column(Storage="_ApplicationTemplateID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? ApplicationTemplateID
        {
            get
            {
                return this._ApplicationTemplateID;
            }
            set
            {
                if ((this._ApplicationTemplateID != value))
                {
                    this._ApplicationTemplateID = value;
                }
            }
        }
        
        [Column(Storage="_ApplicationTemplatePage", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string ApplicationTemplatePage
        {
            get
            {
                return this._ApplicationTemplatePage;
            }
            set
            {
                if ((this._ApplicationTemplatePage != value))
                {
                    this._ApplicationTemplatePage = value;
                }
            }
        }
        
        [Column(Storage="_ApplicationMetaKeywords", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
        public string ApplicationMetaKeywords
        {
            get
            {
                return this._ApplicationMetaKeywords;
            }
            set
            {
                if ((this._ApplicationMetaKeywords != value))
                {
                    this._ApplicationMetaKeywords = value;
                }
            }
        }
        
        [Column(Storage="_ApplicationMetaDescription", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
        public string ApplicationMetaDescription
        {
            get
            {
                return this._ApplicationMetaDescription;
            }
            set
            {
                if ((this._ApplicationMetaDescription != value))
                {
                    this._ApplicationMetaDescription = value;
                }
            }
        }
        
        [Column(Storage="_ApplicationMetaEncoding", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string ApplicationMetaEncoding
        {
            get
            {
                return this._ApplicationMetaEncoding;
            }
            set
            {
                if ((this._ApplicationMetaEncoding != value))
                {
                    this._ApplicationMetaEncoding = value;
                }
            }
        }
        
        [Column(Storage="_ApplicationMetaOthers", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string ApplicationMetaOthers
        {
            get
            {
                return this._ApplicationMetaOthers;
            }
            set
            {
                if ((this._ApplicationMetaOthers != value))
                {
                    this._ApplicationMetaOthers = value;
                }
            }
        }
        
        [Column(Storage="_ApplicationDocTitle", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string ApplicationDocTitle
        {
            get
            {
                return this._ApplicationDocTitle;
            }
            set
            {
                if ((this._ApplicationDocTitle != value))
                {
                    this._ApplicationDocTitle = value;
                }
            }
        }
        
        [Column(Storage="_ApplicationDocType", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string ApplicationDocType
        {
            get
            {
                return this._ApplicationDocType;
            }
            set
            {
                if ((this._ApplicationDocType != value))
                {
                    this._ApplicationDocType = value;
                }
            }
        }
        
        [Column(Storage="_ApplicationImagePath", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string ApplicationImagePath
        {
            get
            {
                return this._ApplicationImagePath;
            }
            set
            {
                if ((this._ApplicationImagePath != value))
                {
                    this._ApplicationImagePath = value;
                }
            }
        }
        
        [Column(Storage="_ApplicationStylePath", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string ApplicationStylePath
        {
            get
            {
                return this._ApplicationStylePath;
            }
            set
            {
                if ((this._ApplicationStylePath != value))
                {
                    this._ApplicationStylePath = value;
                }
            }
        }
        
        [Column(Storage="_ApplicationLoadDefaultStyles", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public bool? ApplicationLoadDefaultStyles
        {
            get
            {
                return this._ApplicationLoadDefaultStyles;
            }
            set
            {
                if ((this._ApplicationLoadDefaultStyles != value))
                {
                    this._ApplicationLoadDefaultStyles = value;
                }
            }
        }
        
        /// <summary>
        /// ApplicationCustomHtmlHeader has the same 2000-character width as the other two header
        /// columns, and the setter stores any string unchanged.
        /// </summary>
        [Column(Storage="_ApplicationCustomHtmlHeader", DbType="NVarChar(2000)", UpdateCheck=UpdateCheck.Never)]
        public string ApplicationCustomHtmlHeader
        {
            get
            {
                return this._ApplicationCustomHtmlHeader;
            }
            set
            {
                if ((this._ApplicationCustomHtmlHeader != value))
                {
                    this._ApplicationCustomHtmlHeader = value;
                }
            }
        }
        
        [Column(Storage="_ApplicationCustomHtmlFooter", DbType="NVarChar(2000)", UpdateCheck=UpdateCheck.Never)]
        public string ApplicationCustomHtmlFooter
        {
            get
            {
                return this._ApplicationCustomHtmlFooter;
            }
            set
            {
                if ((this._ApplicationCustomHtmlFooter != value))
                {
                    this._ApplicationCustomHtmlFooter = value;
                }
            }
        }
        
        /// <summary>
        /// MenuImagePath is its own column with its own 100-character width, separate from the
        /// ImagePath columns above.
        /// </summary>
        [Column(Storage="_MenuImagePath", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string MenuImagePath
        {
            get
            {
                return this._MenuImagePath;
            }
            set
            {
                if ((this._MenuImagePath != value))
                {
                    this._MenuImagePath = value;
                }
            }
        }
        
        [Column(Storage="_MenuLocalizationKey", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string MenuLocalizationKey
        {
            get
            {
                return this._MenuLocalizationKey;
            }
            set
            {
                if ((this._MenuLocalizationKey != value))
                {
                    this._MenuLocalizationKey = value;
                }
            }
        }
        
        [Column(Storage="_MenuLocalizedText", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string MenuLocalizedText
        {
            get
            {
                return this._MenuLocalizedText;
            }
            set
            {
                if ((this._MenuLocalizedText != value))
                {
                    this._MenuLocalizedText = value;
                }
            }
        }
        
        /// <summary>
        /// AuthorizedRoles maps to NVarChar(MAX), so unlike most text columns here it has no
        /// declared width; any structure inside the string is up to the code that reads it.
        /// </summary>
        [Column(Storage="_AuthorizedRoles", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string AuthorizedRoles
        {
            get
            {
                return this._AuthorizedRoles;
            }
            set
            {
                if ((this._AuthorizedRoles != value))
                {
                    this._AuthorizedRoles = value;
                }
            }
        }
        
        /// <summary>
        /// Parents is also unbounded text, kept as one string that this class never splits.
        /// </summary>
        [Column(Storage="_Parents", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string Parents
        {
            get
            {
                return this._Parents;
            }
            set
            {
                if ((this._Parents != value))
                {
                    this._Parents = value;
                }
            }
        }
        
        /// <summary>
        /// NestLevel is an int? read from the table. A null here does not mean level zero, so code
        /// that needs a number must choose its own default.
        /// </summary>
        [Column(Storage="_NestLevel", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? NestLevel
        {
            get
            {
                return this._NestLevel;
            }
            set
            {
                if ((this._NestLevel != value))
                {
                    this._NestLevel = value;
                }
            }
        }
        
        /// <summary>
        /// HasChilds is stored with the row, so it reflects the table as it was when the row was
        /// read and does not change when other rows do.
        /// </summary>
        [Column(Storage="_HasChilds", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public bool? HasChilds
        {
            get
            {
                return this._HasChilds;
            }
            set
            {
                if ((this._HasChilds != value))
                {
                    this._HasChilds = value;
                }
            }
        }
        
        /// <summary>
        /// MenuUrl allows 250 characters and is stored as given, with no URL parsing or encoding.
        /// </summary>
        [Column(Storage="_MenuUrl", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string MenuUrl
        {
            get
            {
                return this._MenuUrl;
            }
            set
            {
                if ((this._MenuUrl != value))
                {
                    this._MenuUrl = value;
                }
            }
        }
        
        /// <summary>
        /// At 20 characters, MenuTarget is the narrowest text column in the row.
        /// </summary>
        [Column(Storage="_MenuTarget", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
        public string MenuTarget
        {
            get
            {
                return this._MenuTarget;
            }
            set
            {
                if ((this._MenuTarget != value))
                {
                    this._MenuTarget = value;
                }
            }
        }
        
        /// <summary>
        /// ShowMenu, ShowMenuSystem, ShowSideBar, ShowBreadCrumbs and ShowTab are separate nullable
        /// flags. None is derived from another, and each may be null on its own.
        /// </summary>
        [Column(Storage="_ShowMenu", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public bool? ShowMenu
        {
            get
            {
                return this._ShowMenu;
            }
            set
            {
                if ((this._ShowMenu != value))
                {
                    this._ShowMenu = value;
                }
            }
        }
        
        /// <summary>
        /// TinyInt maps to byte?, so the property holds 0 to 255 or null.
        /// </summary>
        [Column(Storage="_MenuDepth", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
        public byte? MenuDepth
        {
            get
            {
                return this._MenuDepth;
            }
            set
            {
                // Assigning an int such as 300 needs an explicit cast. In an unchecked context,
                // (byte)300 wraps to 44, which this setter would then store.
                if ((this._MenuDepth != value))
                {
                    this._MenuDepth = value;
                }
            }
        }
        
        [Column(Storage="_ShowMenuSystem", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public bool? ShowMenuSystem
        {
            get
            {
                return this._ShowMenuSystem;
            }
            set
            {
                if ((this._ShowMenuSystem != value))
                {
                    this._ShowMenuSystem = value;
                }
            }
        }
        
        [Column(Storage="_ShowSideBar", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public bool? ShowSideBar
        {
            get
            {
                return this._ShowSideBar;
            }
            set
            {
                if ((this._ShowSideBar != value))
                {
                    this._ShowSideBar = value;
                }
            }
        }
        
        [Column(Storage="_ShowBreadCrumbs", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public bool? ShowBreadCrumbs
        {
            get
            {
                return this._ShowBreadCrumbs;
            }
            set
            {
                if ((this._ShowBreadCrumbs != value))
                {
                    this._ShowBreadCrumbs = value;
                }
            }
        }
        
        [Column(Storage="_ShowTab", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public bool? ShowTab
        {
            get
            {
                return this._ShowTab;
            }
            set
            {
                if ((this._ShowTab != value))
                {
                    this._ShowTab = value;
                }
            }
        }
        
        /// <summary>
        /// DocID is text up to 100 characters, not a number or Guid, so in a query it compares
        /// under the column's string collation.
        /// </summary>
        [Column(Storage="_DocID", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string DocID
        {
            get
            {
                return this._DocID;
            }
            set
            {
                if ((this._DocID != value))
                {
                    this._DocID = value;
                }
            }
        }
        
        [Column(Storage="_DocPath", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string DocPath
        {
            get
            {
                return this._DocPath;
            }
            set
            {
                if ((this._DocPath != value))
                {
                    this._DocPath = value;
                }
            }
        }
        
        /// <summary>
        /// UniqueIdentifier maps to Guid?, so a NULL column gives null, never Guid.Empty.
        /// </summary>
        [Column(Storage="_WorkAreaGuid", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.Guid> WorkAreaGuid
        {
            get
            {
                return this._WorkAreaGuid;
            }
            set
            {
                // Guid? compares by value under the lifted !=, so assigning an equal Guid is
                // skipped, just as with the int? setters.
                if ((this._WorkAreaGuid != value))
                {
                    this._WorkAreaGuid = value;
                }
            }
        }
        
        /// <summary>
        /// VarBinary(85) maps to System.Data.Linq.Binary, an immutable wrapper over a byte array.
        /// </summary>
        [Column(Storage="_TenantID", DbType="VarBinary(85)", UpdateCheck=UpdateCheck.Never)]
        public Binary TenantID
        {
            get
            {
                return this._TenantID;
            }
            set
            {
                // Binary defines != by its byte contents, so assigning a different Binary instance
                // that holds the same bytes is skipped.
                if ((this._TenantID != value))
                {
                    this._TenantID = value;
                }
            }
        }
        
        /// <summary>
        /// RecordID is a Guid? that is separate from WorkAreaGuid; the class neither generates it
        /// nor checks that it is unique.
        /// </summary>
        [Column(Storage="_RecordID", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.Guid> RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                if ((this._RecordID != value))
                {
                    this._RecordID = value;
                }
            }
        }
        
        /// <summary>
        /// IsVersion marks this rowversion as the row's version column, and IsDbGenerated means the
        /// server, not the client, produces its value. AutoSync.Always tells LINQ to SQL to read
        /// the column back after any insert or update, so a value set through this property would
        /// be replaced by the server's.
        /// </summary>
        [Column(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public Binary RecordTimeStamp
        {
            get
            {
                return this._RecordTimeStamp;
            }
            set
            {
                if ((this._RecordTimeStamp != value))
                {
                    this._RecordTimeStamp = value;
                }
            }
        }
        
        /// <summary>
        /// RecordDate is just a stored column; nothing here stamps it when a row is created or
        /// assigned.
        /// </summary>
        [Column(Storage="_RecordDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.DateTime> RecordDate
        {
            get
            {
                return this._RecordDate;
            }
            set
            {
                // The lifted != on DateTime? compares ticks and ignores Kind, so replacing a value
                // with one of equal ticks but a different Kind is skipped.
                if ((this._RecordDate != value))
                {
                    this._RecordDate = value;
                }
            }
        }

        /// <summary>
        /// HasExtensions is mapped the same way as the other Bit columns, despite the different
        /// spacing in its attribute.
        /// </summary>
        [Column(Storage = "_HasExtensions", DbType = "Bit", UpdateCheck=UpdateCheck.Never)]
        public bool? HasExtensions
        {
            get
            {
                return this._HasExtensions;
            }
            set
            {
                // As with every other setter, an equal value, including null over null, leaves the
                // field untouched.
                if ((this._HasExtensions != value))
                {
                    this._HasExtensions = value;
                }
            }
        }
    }
}
