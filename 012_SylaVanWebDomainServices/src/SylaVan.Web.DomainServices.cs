/*
 * Holds the client-side RIA Services entity types for three kinds of server rows: each class
 * derives from Entity and uses DataContract and DataMember markup, so its serialized members match
 * the server contract in the namespace given. Every property setter follows the same guarded
 * sequence: compare with the stored field, validate the incoming value, assign it, then notify.
 * Members marked Key, RoundtripOriginal and Editable(false, AllowInitialValue=true) feed
 * GetIdentity, which the client uses to tell instances apart. vwSys_WorkAreaViews folds all 32 of
 * its key members into one composite EntityKey, while WorkAreaAuthBasicData and WorkAreaBasicData
 * each return a single boxed int. Non-key setters bracket the write with RaiseDataMemberChanging
 * and RaiseDataMemberChanged; key setters only call RaisePropertyChanged.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'vwSys_WorkAreaViews' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class vwSys_WorkAreaViews : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public vwSys_WorkAreaViews()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'ConfigPath' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfigPath
        {
            // Returns the backing field unchanged. No initializer is declared, so a new instance
            // reads null here until a value is assigned or deserialized through the setter.
            get
            {
                return this._configPath;
            }
            // The order in this setter matters: compare, announce the coming change, validate,
            // assign, announce the completed change. Only the assignment touches the field, so
            // anything the base Entity does inside RaiseDataMemberChanging still sees the old
            // path.
            set
            {
                // String != compares characters, not references, so assigning a different string
                // object with the same text does nothing: no validation, no notifications, no
                // change to the tracked state. Null against null also counts as equal.
                if ((this._configPath != value))
                {
                    // Non-key members go through the RaiseDataMemberChanging and
                    // RaiseDataMemberChanged pair, which the RIA Services Entity base uses for
                    // change tracking. The key members further down skip this pair, because they
                    // are marked as not editable after their initial value.
                    this.RaiseDataMemberChanging("ConfigPath");
                    // ValidateProperty receives the new value before it is stored, and the
                    // StringLength(250) attribute is one of the rules it applies. A 250-character
                    // path passes and a 251-character one fails.
                    this.ValidateProperty("ConfigPath", value);
                    this._configPath = value;
                    // Closes the bracket opened by RaiseDataMemberChanging. Keep the assignment
                    // between the two calls so the base Entity observes the member both before and
                    // after the write.
                    this.RaiseDataMemberChanged("ConfigPath");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultCulture' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultCulture
        {
            // DefaultCulture is not a key member, so its value plays no part in GetIdentity and
            // may change without altering how the entity is identified.
            get
            {
                return this._defaultCulture;
            }
            set
            {
                if ((this._defaultCulture != value))
                {
                    this.RaiseDataMemberChanging("DefaultCulture");
                    // StringLength(5) is the tightest length rule in this class: five characters
                    // pass and six fail. Null passes the length rule, and no Required attribute is
                    // present to reject it.
                    this.ValidateProperty("DefaultCulture", value);
                    this._defaultCulture = value;
                    this.RaiseDataMemberChanged("DefaultCulture");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultViewPath' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultViewPath
        {
            get
            {
                // This field is one of the three strings that GetIdentity checks for null before
                // it builds a key, so until DefaultViewPath is set the entity reports no identity
                // at all.
                return this._defaultViewPath;
            }
            // There is no RaiseDataMemberChanging/Changed pair here. Editable(false,
            // AllowInitialValue=true) marks DefaultViewPath as settable with an initial value but
            // not editable afterwards, so the setter only validates, stores and raises
            // PropertyChanged.
            set
            {
                if ((this._defaultViewPath != value))
                {
                    // Required and StringLength(250) both apply. Null fails, an empty string fails
                    // because RequiredAttribute rejects empty strings by default, and any value
                    // longer than 250 characters fails too.
                    this.ValidateProperty("DefaultViewPath", value);
                    this._defaultViewPath = value;
                    // Because this member is part of the key, assigning a different value changes
                    // the EntityKey that GetIdentity later reports for this same instance.
                    this.RaisePropertyChanged("DefaultViewPath");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DescriptionLocalizationKey' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescriptionLocalizationKey
        {
            get
            {
                // The localization key strings in this class are plain non-key data limited to 100
                // characters each; GetIdentity does not read them, so changing one never changes
                // identity.
                return this._descriptionLocalizationKey;
            }
            set
            {
                if ((this._descriptionLocalizationKey != value))
                {
                    this.RaiseDataMemberChanging("DescriptionLocalizationKey");
                    // A 100-character value passes StringLength(100), and at 101 characters
                    // validation reports the member as too long. Validation runs only when the
                    // value differs from the stored one.
                    this.ValidateProperty("DescriptionLocalizationKey", value);
                    this._descriptionLocalizationKey = value;
                    this.RaiseDataMemberChanged("DescriptionLocalizationKey");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DocID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocID
        {
            get
            {
                // DocID is a string, not a number, and is left out of the identity. It may stay
                // null, since only a length rule and no Required attribute applies.
                return this._docID;
            }
            set
            {
                if ((this._docID != value))
                {
                    this.RaiseDataMemberChanging("DocID");
                    // Checked against StringLength(100) before the write, the same limit as the
                    // two localization keys and Name.
                    this.ValidateProperty("DocID", value);
                    this._docID = value;
                    this.RaiseDataMemberChanged("DocID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DocPath' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocPath
        {
            get
            {
                // DocPath shares the 250-character limit of ConfigPath and ViewPath. Among the
                // path strings, only DefaultViewPath is both required and part of the key.
                return this._docPath;
            }
            set
            {
                if ((this._docPath != value))
                {
                    this.RaiseDataMemberChanging("DocPath");
                    // Validation sees the candidate path while the previous one is still stored.
                    // If the value is rejected, the bracket around it still completes in the code
                    // as written.
                    this.ValidateProperty("DocPath", value);
                    this._docPath = value;
                    this.RaiseDataMemberChanged("DocPath");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EnableLocalization' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableLocalization
        {
            get
            {
                // Every bool in this class is a key member, so each one belongs to the entity's
                // identity rather than being a setting that is edited on a tracked entity.
                return this._enableLocalization;
            }
            set
            {
                // For a bool the guard compares values. Assigning false on a default-constructed
                // entity, whose field already holds false, skips validation and notification
                // entirely.
                if ((this._enableLocalization != value))
                {
                    this.ValidateProperty("EnableLocalization", value);
                    this._enableLocalization = value;
                    // RaisePropertyChanged, not RaiseDataMemberChanged, is the notification used
                    // by every key member across the three classes in this namespace.
                    this.RaisePropertyChanged("EnableLocalization");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EnableLog' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableLog
        {
            get
            {
                // The getter and GetIdentity both read the same field, so what a binding shows for
                // EnableLog is exactly the value that goes into the key.
                return this._enableLog;
            }
            set
            {
                if ((this._enableLog != value))
                {
                    // EnableLog is the third element of the identity array. Flipping it from false
                    // to true on an otherwise unchanged row produces a different EntityKey.
                    this.ValidateProperty("EnableLog", value);
                    this._enableLog = value;
                    this.RaisePropertyChanged("EnableLog");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EnableValidation' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableValidation
        {
            get
            {
                // EnableValidation is only a stored flag. Nothing in this class reads it to decide
                // whether to validate, so the setters call ValidateProperty whatever it holds.
                return this._enableValidation;
            }
            set
            {
                if ((this._enableValidation != value))
                {
                    // As with every setter here, validation runs after the equality guard.
                    // Re-assigning the current value does not re-run validation, even if the rules
                    // have changed since.
                    this.ValidateProperty("EnableValidation", value);
                    this._enableValidation = value;
                    this.RaisePropertyChanged("EnableValidation");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FilterByApplication' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FilterByApplication
        {
            get
            {
                // RoundtripOriginal, present on every key member, marks the member's original
                // value to be sent back to the server along with an update.
                return this._filterByApplication;
            }
            set
            {
                if ((this._filterByApplication != value))
                {
                    this.ValidateProperty("FilterByApplication", value);
                    this._filterByApplication = value;
                    // Listeners bound to FilterByApplication are notified only when the value
                    // actually changes, because the guard above filters out repeated assignments.
                    this.RaisePropertyChanged("FilterByApplication");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FilterByContext' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FilterByContext
        {
            get
            {
                // FilterByContext sits sixth in the identity array. The array lists the key fields
                // in alphabetical order of their property names, which makes it easy to check
                // against the key members above.
                return this._filterByContext;
            }
            set
            {
                if ((this._filterByContext != value))
                {
                    this.ValidateProperty("FilterByContext", value);
                    this._filterByContext = value;
                    // The string passed here must match the property name exactly. A rename that
                    // misses these literals leaves bindings listening for the new name without
                    // updates.
                    this.RaisePropertyChanged("FilterByContext");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HasCustomSettings' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasCustomSettings
        {
            get
            {
                // HasCustomSettings is a key flag like the others. Two rows that differ only in
                // this flag are treated as two distinct entities.
                return this._hasCustomSettings;
            }
            set
            {
                if ((this._hasCustomSettings != value))
                {
                    // The value handed to ValidateProperty is boxed as object, which is why the
                    // same call shape works for the bool, short, int, Guid and string members
                    // alike.
                    this.ValidateProperty("HasCustomSettings", value);
                    this._hasCustomSettings = value;
                    this.RaisePropertyChanged("HasCustomSettings");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Height' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short Height
        {
            get
            {
                // Height is a short, so the stored range is -32768 to 32767. A caller holding an
                // int must cast, and an unchecked cast of 40000 wraps to -25536 before it reaches
                // this property.
                return this._height;
            }
            set
            {
                if ((this._height != value))
                {
                    // No Range attribute is declared, so validation applies only the key and
                    // editability attributes here. Negative heights are not rejected by any rule
                    // shown in this class.
                    this.ValidateProperty("Height", value);
                    this._height = value;
                    this.RaisePropertyChanged("Height");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                // IsActive is stored as a key flag. Filtering on active rows happens wherever
                // entities are queried, not in this class.
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    // Validation, assignment and notification run together only when the flag
                    // changes, so an unchanged IsActive leaves listeners undisturbed.
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsAdmin' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAdmin
        {
            get
            {
                // IsAdmin is a key member like the other flags; the class itself attaches no
                // behaviour to it beyond storing it and notifying listeners.
                return this._isAdmin;
            }
            set
            {
                if ((this._isAdmin != value))
                {
                    // The validation call precedes the write for key members as well, so the base
                    // Entity can inspect the incoming value against this member's attributes
                    // before the field changes.
                    this.ValidateProperty("IsAdmin", value);
                    this._isAdmin = value;
                    this.RaisePropertyChanged("IsAdmin");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsSystem' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSystem
        {
            get
            {
                // IsSystem is the eleventh element of the identity array, just before Name.
                return this._isSystem;
            }
            set
            {
                if ((this._isSystem != value))
                {
                    // Same guarded write as the other key flags: validate, store, then raise
                    // PropertyChanged, with no change-tracking bracket.
                    this.ValidateProperty("IsSystem", value);
                    this._isSystem = value;
                    this.RaisePropertyChanged("IsSystem");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                // Name is one of the three string keys that GetIdentity checks for null; together
                // with DefaultViewPath and ViewName it must be set before the entity has an
                // identity.
                return this._name;
            }
            set
            {
                // The guard lets null replace a non-null name, and the Required rule applied by
                // ValidateProperty is what reports the missing value.
                if ((this._name != value))
                {
                    // Required plus StringLength(100): an empty name fails, and so does a
                    // 101-character name. This is a shorter limit than the 250 allowed for
                    // ViewName and DefaultViewPath.
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    // Changing Name changes the twelfth element of the composite key, so the
                    // instance reports a different identity afterwards.
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SectionID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SectionID
        {
            get
            {
                // SectionID is an int key member that starts at 0. Because int cannot be null, it
                // never causes GetIdentity to return null.
                return this._sectionID;
            }
            set
            {
                if ((this._sectionID != value))
                {
                    // No range rule is declared, so zero or negative section numbers pass
                    // validation as far as this class shows.
                    this.ValidateProperty("SectionID", value);
                    this._sectionID = value;
                    this.RaisePropertyChanged("SectionID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShowBody' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowBody
        {
            get
            {
                // ShowBody is the first of ten Show flags, which occupy positions fourteen through
                // twenty-three of the identity array.
                return this._showBody;
            }
            set
            {
                if ((this._showBody != value))
                {
                    // Like the other Show flags, ShowBody is set through the key path: validate,
                    // store, RaisePropertyChanged.
                    this.ValidateProperty("ShowBody", value);
                    this._showBody = value;
                    this.RaisePropertyChanged("ShowBody");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShowConfig' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowConfig
        {
            get
            {
                // ShowConfig is read straight from its field, and a default-constructed entity
                // reports false.
                return this._showConfig;
            }
            set
            {
                if ((this._showConfig != value))
                {
                    this.ValidateProperty("ShowConfig", value);
                    this._showConfig = value;
                    // Only this property's name is announced. No dependent property is notified,
                    // because no other member derives its value from ShowConfig.
                    this.RaisePropertyChanged("ShowConfig");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShowFooter' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowFooter
        {
            get
            {
                // ShowFooter is a key flag, so it is part of identity, not an independently
                // tracked edit.
                return this._showFooter;
            }
            set
            {
                if ((this._showFooter != value))
                {
                    // When ShowFooter changes from true to false, ValidateProperty sees false
                    // while the field still holds true.
                    this.ValidateProperty("ShowFooter", value);
                    this._showFooter = value;
                    this.RaisePropertyChanged("ShowFooter");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShowHeader' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowHeader
        {
            get
            {
                // ShowHeader and ShowHeaderTitle are separate members. Setting one does not touch
                // the other, so hiding the header leaves ShowHeaderTitle at whatever value it had.
                return this._showHeader;
            }
            set
            {
                if ((this._showHeader != value))
                {
                    this.ValidateProperty("ShowHeader", value);
                    this._showHeader = value;
                    // The notification name is the literal "ShowHeader"; keep it matching the
                    // property if the property is ever renamed.
                    this.RaisePropertyChanged("ShowHeader");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShowHeaderTitle' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowHeaderTitle
        {
            get
            {
                // ShowHeaderTitle is stored independently of ShowHeader, as noted above.
                return this._showHeaderTitle;
            }
            set
            {
                if ((this._showHeaderTitle != value))
                {
                    // Validated and stored like every other key flag; the guard above skips the
                    // call when the value is unchanged.
                    this.ValidateProperty("ShowHeaderTitle", value);
                    this._showHeaderTitle = value;
                    this.RaisePropertyChanged("ShowHeaderTitle");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShowHelp' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowHelp
        {
            get
            {
                // ShowHelp and ShowHelpDoc are likewise independent flags, each with its own key
                // position (nineteen and twenty).
                return this._showHelp;
            }
            set
            {
                if ((this._showHelp != value))
                {
                    this.ValidateProperty("ShowHelp", value);
                    this._showHelp = value;
                    // PropertyChanged is raised after the field holds the new value, so a handler
                    // that reads ShowHelp sees the updated flag.
                    this.RaisePropertyChanged("ShowHelp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShowHelpDoc' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowHelpDoc
        {
            get
            {
                // ShowHelpDoc defaults to false, like every bool field in this class, because no
                // initializer is declared.
                return this._showHelpDoc;
            }
            set
            {
                if ((this._showHelpDoc != value))
                {
                    // The boxed bool goes to ValidateProperty under the name "ShowHelpDoc"; that
                    // name must name a property of this class for the lookup to work.
                    this.ValidateProperty("ShowHelpDoc", value);
                    this._showHelpDoc = value;
                    this.RaisePropertyChanged("ShowHelpDoc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShowMove' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowMove
        {
            get
            {
                // ShowMove is the twenty-first key element.
                return this._showMove;
            }
            set
            {
                if ((this._showMove != value))
                {
                    // Guarded like the others: assigning true twice raises PropertyChanged only
                    // once.
                    this.ValidateProperty("ShowMove", value);
                    this._showMove = value;
                    this.RaisePropertyChanged("ShowMove");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShowPrint' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowPrint
        {
            get
            {
                // ShowPrint is read from its field. Two otherwise identical rows, one with
                // ShowPrint true and one with false, produce two different identities.
                return this._showPrint;
            }
            set
            {
                if ((this._showPrint != value))
                {
                    // The value is validated before the field is overwritten, so the old flag is
                    // still in place while the check runs.
                    this.ValidateProperty("ShowPrint", value);
                    this._showPrint = value;
                    this.RaisePropertyChanged("ShowPrint");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShowRequest' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowRequest
        {
            get
            {
                // ShowRequest is the last Show flag and the twenty-third identity element,
                // directly before Version.
                return this._showRequest;
            }
            set
            {
                if ((this._showRequest != value))
                {
                    this.ValidateProperty("ShowRequest", value);
                    this._showRequest = value;
                    // Only listeners of ShowRequest are notified, because this setter raises no
                    // other property names.
                    this.RaisePropertyChanged("ShowRequest");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TitleLocalizationKey' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TitleLocalizationKey
        {
            get
            {
                // TitleLocalizationKey pairs with DescriptionLocalizationKey: both are non-key
                // strings of at most 100 characters and may be null.
                return this._titleLocalizationKey;
            }
            set
            {
                if ((this._titleLocalizationKey != value))
                {
                    this.RaiseDataMemberChanging("TitleLocalizationKey");
                    // Length is checked against StringLength(100) inside this call. The
                    // surrounding Changing/Changed calls record the edit as a tracked change.
                    this.ValidateProperty("TitleLocalizationKey", value);
                    this._titleLocalizationKey = value;
                    this.RaiseDataMemberChanged("TitleLocalizationKey");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Version' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short Version
        {
            get
            {
                // Version is a short and part of the key. A row at Version 2 and an otherwise
                // identical row at Version 3 get different identities.
                return this._version;
            }
            set
            {
                if ((this._version != value))
                {
                    // No concurrency attribute is declared on Version here, so it takes part only
                    // as a key member and plays no other role during updates.
                    this.ValidateProperty("Version", value);
                    this._version = value;
                    // After this notification, GetIdentity reflects the new Version at array
                    // position twenty-four.
                    this.RaisePropertyChanged("Version");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ViewID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewID
        {
            get
            {
                // ViewID is an int key member; it can be 0 on a new instance without making the
                // identity null.
                return this._viewID;
            }
            set
            {
                if ((this._viewID != value))
                {
                    // Negative or zero ViewID values meet no range rule shown in this class.
                    this.ValidateProperty("ViewID", value);
                    this._viewID = value;
                    this.RaisePropertyChanged("ViewID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ViewName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ViewName
        {
            get
            {
                // ViewName is the third string that GetIdentity checks for null; an entity with
                // ViewName still null has no identity.
                return this._viewName;
            }
            set
            {
                if ((this._viewName != value))
                {
                    // Required and StringLength(250) apply: an empty or null ViewName fails, and
                    // 251 characters fail.
                    this.ValidateProperty("ViewName", value);
                    this._viewName = value;
                    // Renaming a view changes a key element, so the instance reports a new
                    // identity from here on.
                    this.RaisePropertyChanged("ViewName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ViewOrder' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewOrder
        {
            get
            {
                // ViewOrder is stored as a plain int in the key. The class does not sort or
                // renumber anything itself.
                return this._viewOrder;
            }
            set
            {
                if ((this._viewOrder != value))
                {
                    // Two views that differ only in ViewOrder are distinct entities, because the
                    // order value is the twenty-seventh element of the key.
                    this.ValidateProperty("ViewOrder", value);
                    this._viewOrder = value;
                    this.RaisePropertyChanged("ViewOrder");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ViewPath' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ViewPath
        {
            get
            {
                // ViewPath is the non-key counterpart of DefaultViewPath. It is optional and
                // change-tracked, while DefaultViewPath is required and keyed.
                return this._viewPath;
            }
            set
            {
                if ((this._viewPath != value))
                {
                    this.RaiseDataMemberChanging("ViewPath");
                    // A null ViewPath passes, since StringLength ignores null and no Required
                    // attribute is present; 251 characters fail.
                    this.ValidateProperty("ViewPath", value);
                    this._viewPath = value;
                    // Completes the tracked edit started by RaiseDataMemberChanging.
                    this.RaiseDataMemberChanged("ViewPath");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ViewTemplateID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewTemplateID
        {
            get
            {
                // ViewTemplateID is an int key member, twenty-eighth in the identity array.
                return this._viewTemplateID;
            }
            set
            {
                if ((this._viewTemplateID != value))
                {
                    // No foreign-key check is done here; any int passes this setter's validation
                    // as far as the shown attributes go.
                    this.ValidateProperty("ViewTemplateID", value);
                    this._viewTemplateID = value;
                    this.RaisePropertyChanged("ViewTemplateID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Width' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short Width
        {
            get
            {
                // Width shares Height's short range of -32768 to 32767 and likewise has no Range
                // attribute.
                return this._width;
            }
            set
            {
                if ((this._width != value))
                {
                    // As with Height, an int cast to short wraps silently before the value reaches
                    // this setter; for example, 70000 becomes 4464.
                    this.ValidateProperty("Width", value);
                    this._width = value;
                    this.RaisePropertyChanged("Width");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkAreaID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkAreaID
        {
            get
            {
                // In this class WorkAreaID is part of the composite key. In WorkAreaAuthBasicData
                // the same name is an ordinary tracked member.
                return this._workAreaID;
            }
            set
            {
                if ((this._workAreaID != value))
                {
                    // Validated as a key member with no change-tracking bracket; this is the
                    // thirtieth key element.
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaisePropertyChanged("WorkAreaID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkAreaViewGuid' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid WorkAreaViewGuid
        {
            get
            {
                // A Guid is a struct, so an unassigned WorkAreaViewGuid still holds a value and
                // never causes GetIdentity to return null.
                return this._workAreaViewGuid;
            }
            set
            {
                // Guid != compares all 128 bits, so a different Guid instance with the same value
                // is treated as unchanged and skipped.
                if ((this._workAreaViewGuid != value))
                {
                    this.ValidateProperty("WorkAreaViewGuid", value);
                    this._workAreaViewGuid = value;
                    this.RaisePropertyChanged("WorkAreaViewGuid");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkAreaViewID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkAreaViewID
        {
            get
            {
                // WorkAreaViewID is the last key member and closes the identity array.
                return this._workAreaViewID;
            }
            set
            {
                if ((this._workAreaViewID != value))
                {
                    // Like SectionID and ViewID, this int key starts at 0 on a new instance and
                    // has no range rule.
                    this.ValidateProperty("WorkAreaViewID", value);
                    this._workAreaViewID = value;
                    this.RaisePropertyChanged("WorkAreaViewID");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Only the three string key fields are checked, because the bools, shorts, ints and
            // the Guid are value types that always hold some value. Any null among
            // DefaultViewPath, Name and ViewName means the entity cannot yet be identified.
            if ((((this._defaultViewPath == null) 
                        || ((this._name == null) 
                        || (this._viewName == null)))))
            {
                // For example, a new instance with Name and ViewName set but DefaultViewPath still
                // null returns null here, and no EntityKey is built.
                return null;
            }
            // Builds one composite key from all 32 key fields, listed alphabetically by property
            // name. Two instances share an identity only when every one of the 32 values matches.
            // If a Key member is ever added or removed, this array must be updated to match;
            // otherwise the identity ignores the new member.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(new object[] {
                        this._defaultViewPath, 
                        this._enableLocalization, 
                        this._enableLog, 
                        this._enableValidation, 
                        this._filterByApplication, 
                        this._filterByContext, 
                        this._hasCustomSettings, 
                        this._height, 
                        this._isActive, 
                        this._isAdmin, 
                        this._isSystem, 
                        this._name, 
                        this._sectionID, 
                        this._showBody, 
                        this._showConfig, 
                        this._showFooter, 
                        this._showHeader, 
                        this._showHeaderTitle, 
                        this._showHelp, 
                        this._showHelpDoc, 
                        this._showMove, 
                        this._showPrint, 
                        this._showRequest, 
                        this._version, 
                        this._viewID, 
                        this._viewName, 
                        this._viewOrder, 
                        this._viewTemplateID, 
                        this._width, 
                        this._workAreaID, 
                        this._workAreaViewGuid, 
                        this._workAreaViewID});
        }
        
        /// <summary>
        /// The value of the 'ConfigPath' field.
        /// </summary>
        private string _configPath;
        
        /// <summary>
        /// The value of the 'DefaultCulture' field.
        /// </summary>
        private string _defaultCulture;
        
        /// <summary>
        /// The value of the 'DefaultViewPath' field.
        /// </summary>
        private string _defaultViewPath;
        
        /// <summary>
        /// The value of the 'DescriptionLocalizationKey' field.
        /// </summary>
        private string _descriptionLocalizationKey;
        
        /// <summary>
        /// The value of the 'DocID' field.
        /// </summary>
        private string _docID;
        
        /// <summary>
        /// The value of the 'DocPath' field.
        /// </summary>
        private string _docPath;
        
        /// <summary>
        /// The value of the 'EnableLocalization' field.
        /// </summary>
        private bool _enableLocalization;
        
        /// <summary>
        /// The value of the 'EnableLog' field.
        /// </summary>
        private bool _enableLog;
        
        /// <summary>
        /// The value of the 'EnableValidation' field.
        /// </summary>
        private bool _enableValidation;
        
        /// <summary>
        /// The value of the 'FilterByApplication' field.
        /// </summary>
        private bool _filterByApplication;
        
        /// <summary>
        /// The value of the 'FilterByContext' field.
        /// </summary>
        private bool _filterByContext;
        
        /// <summary>
        /// The value of the 'HasCustomSettings' field.
        /// </summary>
        private bool _hasCustomSettings;
        
        /// <summary>
        /// The value of the 'Height' field.
        /// </summary>
        private short _height;
        
        /// <summary>
        /// The value of the 'IsActive' field.
        /// </summary>
        private bool _isActive;
        
        /// <summary>
        /// The value of the 'IsAdmin' field.
        /// </summary>
        private bool _isAdmin;
        
        /// <summary>
        /// The value of the 'IsSystem' field.
        /// </summary>
        private bool _isSystem;
        
        /// <summary>
        /// The value of the 'Name' field.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// The value of the 'SectionID' field.
        /// </summary>
        private int _sectionID;
        
        /// <summary>
        /// The value of the 'ShowBody' field.
        /// </summary>
        private bool _showBody;
        
        /// <summary>
        /// The value of the 'ShowConfig' field.
        /// </summary>
        private bool _showConfig;
        
        /// <summary>
        /// The value of the 'ShowFooter' field.
        /// </summary>
        private bool _showFooter;
        
        /// <summary>
        /// The value of the 'ShowHeader' field.
        /// </summary>
        private bool _showHeader;
        
        /// <summary>
        /// The value of the 'ShowHeaderTitle' field.
        /// </summary>
        private bool _showHeaderTitle;
        
        /// <summary>
        /// The value of the 'ShowHelp' field.
        /// </summary>
        private bool _showHelp;
        
        /// <summary>
        /// The value of the 'ShowHelpDoc' field.
        /// </summary>
        private bool _showHelpDoc;
        
        /// <summary>
        /// The value of the 'ShowMove' field.
        /// </summary>
        private bool _showMove;
        
        /// <summary>
        /// The value of the 'ShowPrint' field.
        /// </summary>
        private bool _showPrint;
        
        /// <summary>
        /// The value of the 'ShowRequest' field.
        /// </summary>
        private bool _showRequest;
        
        /// <summary>
        /// The value of the 'TitleLocalizationKey' field.
        /// </summary>
        private string _titleLocalizationKey;
        
        /// <summary>
        /// The value of the 'Version' field.
        /// </summary>
        private short _version;
        
        /// <summary>
        /// The value of the 'ViewID' field.
        /// </summary>
        private int _viewID;
        
        /// <summary>
        /// The value of the 'ViewName' field.
        /// </summary>
        private string _viewName;
        
        /// <summary>
        /// The value of the 'ViewOrder' field.
        /// </summary>
        private int _viewOrder;
        
        /// <summary>
        /// The value of the 'ViewPath' field.
        /// </summary>
        private string _viewPath;
        
        /// <summary>
        /// The value of the 'ViewTemplateID' field.
        /// </summary>
        private int _viewTemplateID;
        
        /// <summary>
        /// The value of the 'Width' field.
        /// </summary>
        private short _width;
        
        /// <summary>
        /// The value of the 'WorkAreaID' field.
        /// </summary>
        private int _workAreaID;
        
        /// <summary>
        /// The value of the 'WorkAreaViewGuid' field.
        /// </summary>
        private System.Guid _workAreaViewGuid;
        
        /// <summary>
        /// The value of the 'WorkAreaViewID' field.
        /// </summary>
        private int _workAreaViewID;
    }
    
    /// <summary>
    /// The 'WorkAreaAuthBasicData' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class WorkAreaAuthBasicData : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public WorkAreaAuthBasicData()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'ApplicationID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ApplicationID
        {
            // ApplicationID is a Nullable<int>, so null (no application) is a distinct state from
            // 0.
            get
            {
                return this._applicationID;
            }
            set
            {
                // The lifted != on int? treats null against null as equal and skips the write.
                // Null against 0 is unequal, so changing null to 0 raises both change
                // notifications.
                if ((this._applicationID != value))
                {
                    this.RaiseDataMemberChanging("ApplicationID");
                    // No annotations sit on ApplicationID, so the member carries no
                    // DataAnnotations rule of its own; the base Entity still receives the value
                    // before the write.
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaiseDataMemberChanged("ApplicationID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AuthType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthType
        {
            get
            {
                // AuthType has no StringLength or Required attribute, unlike the strings in
                // vwSys_WorkAreaViews, so null and strings of any length carry no length rule
                // here.
                return this._authType;
            }
            set
            {
                if ((this._authType != value))
                {
                    this.RaiseDataMemberChanging("AuthType");
                    // Validation sees the new AuthType inside the tracked bracket, before the
                    // field is overwritten.
                    this.ValidateProperty("AuthType", value);
                    this._authType = value;
                    this.RaiseDataMemberChanged("AuthType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                // This Name is an ordinary tracked member. The Name in vwSys_WorkAreaViews, by
                // contrast, is required, limited to 100 characters and part of that class's key.
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    // Because Name is not a key here, editing it goes through
                    // RaiseDataMemberChanging and RaiseDataMemberChanged and does not affect
                    // GetIdentity.
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RoleID
        {
            get
            {
                // RoleID is a non-nullable int that starts at 0; it is not part of the identity.
                return this._roleID;
            }
            set
            {
                if ((this._roleID != value))
                {
                    this.RaiseDataMemberChanging("RoleID");
                    // The int value is boxed and validated before assignment; a RoleID equal to
                    // the stored one never reaches this call.
                    this.ValidateProperty("RoleID", value);
                    this._roleID = value;
                    this.RaiseDataMemberChanged("RoleID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkAreaAuthID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkAreaAuthID
        {
            get
            {
                // WorkAreaAuthID is the only key member of this class and alone makes up its
                // identity.
                return this._workAreaAuthID;
            }
            set
            {
                // Being a key, it is set through the non-tracked path: validate, store,
                // RaisePropertyChanged.
                if ((this._workAreaAuthID != value))
                {
                    this.ValidateProperty("WorkAreaAuthID", value);
                    this._workAreaAuthID = value;
                    this.RaisePropertyChanged("WorkAreaAuthID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkAreaID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkAreaID
        {
            get
            {
                // In this class WorkAreaID is non-key data, whereas in WorkAreaBasicData the same
                // name is the key.
                return this._workAreaID;
            }
            set
            {
                if ((this._workAreaID != value))
                {
                    // A change to WorkAreaID is tracked like any other edit, because the key here
                    // is WorkAreaAuthID.
                    this.RaiseDataMemberChanging("WorkAreaID");
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaiseDataMemberChanged("WorkAreaID");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the int key boxed as object. Because an int is never null, the identity is
            // never null; two unsaved instances with no id assigned both report 0.
            return this._workAreaAuthID;
        }
        
        /// <summary>
        /// The value of the 'ApplicationID' field.
        /// </summary>
        private System.Nullable<int> _applicationID;
        
        /// <summary>
        /// The value of the 'AuthType' field.
        /// </summary>
        private string _authType;
        
        /// <summary>
        /// The value of the 'Name' field.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// The value of the 'RoleID' field.
        /// </summary>
        private int _roleID;
        
        /// <summary>
        /// The value of the 'WorkAreaAuthID' field.
        /// </summary>
        private int _workAreaAuthID;
        
        /// <summary>
        /// The value of the 'WorkAreaID' field.
        /// </summary>
        private int _workAreaID;
    }
    
    /// <summary>
    /// The 'WorkAreaBasicData' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class WorkAreaBasicData : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public WorkAreaBasicData()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'IsRoot' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRoot
        {
            get
            {
                // IsRoot defaults to false and is a tracked non-key flag.
                return this._isRoot;
            }
            set
            {
                if ((this._isRoot != value))
                {
                    // The setters do not keep IsRoot and ParentWorkAreaID in step: setting IsRoot
                    // to true does not clear ParentWorkAreaID, so each must be assigned on its
                    // own.
                    this.RaiseDataMemberChanging("IsRoot");
                    this.ValidateProperty("IsRoot", value);
                    this._isRoot = value;
                    this.RaiseDataMemberChanged("IsRoot");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ParentWorkAreaID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ParentWorkAreaID
        {
            get
            {
                // ParentWorkAreaID is an int?, so null can stand for "no parent" without using 0.
                return this._parentWorkAreaID;
            }
            set
            {
                // As with ApplicationID, null and 0 compare unequal, so replacing null with 0
                // counts as a change and raises both notifications.
                if ((this._parentWorkAreaID != value))
                {
                    this.RaiseDataMemberChanging("ParentWorkAreaID");
                    // The nullable value is validated before the write; no annotation restricts
                    // its range.
                    this.ValidateProperty("ParentWorkAreaID", value);
                    this._parentWorkAreaID = value;
                    this.RaiseDataMemberChanged("ParentWorkAreaID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkAreaID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkAreaID
        {
            get
            {
                // WorkAreaID is this class's only key member and the value GetIdentity returns.
                return this._workAreaID;
            }
            set
            {
                if ((this._workAreaID != value))
                {
                    // Set through the key path without a change-tracking bracket, in line with
                    // Editable(false, AllowInitialValue=true).
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaisePropertyChanged("WorkAreaID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkAreaName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkAreaName
        {
            get
            {
                // WorkAreaName carries no length rule, unlike the Name strings in
                // vwSys_WorkAreaViews.
                return this._workAreaName;
            }
            set
            {
                if ((this._workAreaName != value))
                {
                    this.RaiseDataMemberChanging("WorkAreaName");
                    // The new name is validated inside the tracked bracket before it replaces the
                    // old one.
                    this.ValidateProperty("WorkAreaName", value);
                    this._workAreaName = value;
                    this.RaiseDataMemberChanged("WorkAreaName");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed WorkAreaID. A new instance whose WorkAreaID is unset reports 0
            // rather than null.
            return this._workAreaID;
        }
        
        /// <summary>
        /// The value of the 'IsRoot' field.
        /// </summary>
        private bool _isRoot;
        
        /// <summary>
        /// The value of the 'ParentWorkAreaID' field.
        /// </summary>
        private System.Nullable<int> _parentWorkAreaID;
        
        /// <summary>
        /// The value of the 'WorkAreaID' field.
        /// </summary>
        private int _workAreaID;
        
        /// <summary>
        /// The value of the 'WorkAreaName' field.
        /// </summary>
        private string _workAreaName;
    }
}
