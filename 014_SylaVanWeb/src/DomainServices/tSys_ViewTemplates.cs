namespace SylaVan.Web.DomainServices {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'tSys_ViewTemplates' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class tSys_ViewTemplates : Entity {
        /// <summary>
        /// Each setter passes change tracking to the Entity base through RaiseDataMemberChanging
        /// and RaiseDataMemberChanged, so these fields hold only current values.
        /// </summary>
        private string _description;
        
        private bool _hasExtensions;
        
        private bool _isActive;
        
        private System.DateTime _recordDate;
        
        private System.Guid _recordID;
        
        /// <summary>
        /// The two array fields are compared by reference in their setters. A new array with equal
        /// bytes counts as a change, and editing bytes in place raises nothing.
        /// </summary>
        private byte[] _recordTimeStamp;
        
        private int _templateID;
        
        private string _templateName;
        
        private byte[] _tenantID;
        
        /// <summary>
        /// This stays null until tSys_WorkAreaViews is first read.
        /// </summary>
        private EntityCollection<tSys_WorkAreaViews> _tSys_WorkAreaViews;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook runs before validation and may see a value that is then rejected.
        /// Each Changed hook runs after the store and the notification.
        /// </summary>
        partial void OnDescriptionChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnHasExtensionsChanged();
        partial void OnHasExtensionsChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnRecordDateChanged();
        partial void OnRecordDateChanging(System.DateTime value);
        partial void OnRecordIDChanged();
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordTimeStampChanged();
        partial void OnRecordTimeStampChanging(byte[] value);
        partial void OnTemplateIDChanged();
        partial void OnTemplateIDChanging(int value);
        partial void OnTemplateNameChanged();
        partial void OnTemplateNameChanging(string value);
        partial void OnTenantIDChanged();
        partial void OnTenantIDChanging(byte[] value);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_ViewTemplates"/> class.
        /// </summary>
        public tSys_ViewTemplates() {
            // OnCreated sees all fields at their defaults: strings and arrays null, TemplateID 0,
            // guid empty.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string Description {
            get {
                return this._description;
            }
            set {
                // Re-assigning the current value skips hooks, validation and events.
                if ((this._description != value)) {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    // A rejected value throws before the assignment, leaving the field unchanged.
                    // A 251-character description fails StringLength(250), and null passes.
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HasExtensions' value.
        /// </summary>
        [DataMember()]
        public bool HasExtensions {
            get {
                return this._hasExtensions;
            }
            set {
                if ((this._hasExtensions != value)) {
                    this.OnHasExtensionsChanging(value);
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                    this.OnHasExtensionsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordDate' value.
        /// </summary>
        [DataMember()]
        public System.DateTime RecordDate {
            get {
                return this._recordDate;
            }
            set {
                if ((this._recordDate != value)) {
                    this.OnRecordDateChanging(value);
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                    this.OnRecordDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMember()]
        public System.Guid RecordID {
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    this.OnRecordIDChanging(value);
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                    this.OnRecordIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordTimeStamp' value.
        /// </summary>
        [DataMember()]
        [Required()]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                if ((this._recordTimeStamp != value)) {
                    this.OnRecordTimeStampChanging(value);
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                    this.OnRecordTimeStampChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TemplateID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int TemplateID {
            get {
                return this._templateID;
            }
            set {
                // This is the key. Only PropertyChanged is raised, not the data-member pair, so a
                // change here is not tracked as an edit. Editable(false, AllowInitialValue=true)
                // permits only the initial value.
                if ((this._templateID != value)) {
                    this.OnTemplateIDChanging(value);
                    this.ValidateProperty("TemplateID", value);
                    this._templateID = value;
                    this.RaisePropertyChanged("TemplateID");
                    this.OnTemplateIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TemplateName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(100)]
        public string TemplateName {
            get {
                return this._templateName;
            }
            set {
                // TemplateName allows 100 characters, not the 250 used elsewhere. A 101-character
                // name throws, and so does null or empty text.
                if ((this._templateName != value)) {
                    this.OnTemplateNameChanging(value);
                    this.RaiseDataMemberChanging("TemplateName");
                    this.ValidateProperty("TemplateName", value);
                    this._templateName = value;
                    this.RaiseDataMemberChanged("TemplateName");
                    this.OnTemplateNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TenantID' value.
        /// </summary>
        [DataMember()]
        [Required()]
        public byte[] TenantID {
            get {
                return this._tenantID;
            }
            set {
                if ((this._tenantID != value)) {
                    this.OnTenantIDChanging(value);
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                    this.OnTenantIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of associated 'tSys_WorkAreaViews' child entities.
        /// </summary>
        [Association("tSys_ViewTemplates_tSys_WorkAreaViews", "TemplateID", "ViewTemplateID")]
        [XmlIgnore()]
        public EntityCollection<tSys_WorkAreaViews> tSys_WorkAreaViews {
            get {
                if ((this._tSys_WorkAreaViews == null)) {
                    // The collection is built on first read. Its delegates select children by
                    // ViewTemplateID and keep each child's tSys_ViewTemplates reference in step.
                    this._tSys_WorkAreaViews = new EntityCollection<tSys_WorkAreaViews>(this, "tSys_WorkAreaViews", this.FiltertSys_WorkAreaViews, this.AttachtSys_WorkAreaViews, this.DetachtSys_WorkAreaViews);
                }
                return this._tSys_WorkAreaViews;
            }
        }
        
        /// <summary>
        /// Called during an attach operation when an instance of 'tSys_WorkAreaViews' is
        /// attached to this instance.
        /// </summary>
        /// <param name="entity">An instance of 'tSys_WorkAreaViews' to attach.</param>
        private void AttachtSys_WorkAreaViews(tSys_WorkAreaViews entity) {
            // A child added here is pointed back at this template.
            entity.tSys_ViewTemplates = this;
        }
        
        /// <summary>
        /// Called during a detach operation when an instance of 'tSys_WorkAreaViews' is
        /// detached from this instance.
        /// </summary>
        /// <param name="entity">An instance of 'tSys_WorkAreaViews' to detach.</param>
        private void DetachtSys_WorkAreaViews(tSys_WorkAreaViews entity) {
            // A child removed from this collection has its reference to this template cleared.
            entity.tSys_ViewTemplates = null;
        }
        
        /// <summary>
        /// Called when filtering the navigation property 'tSys_WorkAreaViews'.
        /// </summary>
        /// <param name="entity">An instance of 'tSys_WorkAreaViews' to filter.</param>
        /// <returns>True to indicate the instance qualifies for the collection; false, otherwise.</returns>
        private bool FiltertSys_WorkAreaViews(tSys_WorkAreaViews entity) {
            // The match is on ViewTemplateID. While TemplateID is still 0, any child whose
            // ViewTemplateID equals 0 qualifies.
            if ((entity.ViewTemplateID != this.TemplateID)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the local identity of an instance
        /// </summary>
        /// <returns>The local identity.</returns>
        public override object GetIdentity() {
            // Identity is TemplateID alone. Two instances with TemplateID 3 are treated as the
            // same record.
            return this._templateID;
        }
    }
}
