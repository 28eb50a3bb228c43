/*
 * Defines two serializable data carriers with no behaviour of their own, only fields and
 * pass-through properties. ApplicationComboData pairs an integer key with a name, and
 * WorkAreaViewBasicData holds a Guid key with work area and view ids, optional related ids, a root
 * flag and display text. Each property is marked for data contract serialization, and one property
 * per class is marked as its key. Fields start at sentinels (-1, null, Guid.Empty) so a freshly
 * built instance reads as unset rather than as zero.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace SylaVan.Web.DomainServices
{
    [Serializable]
    [DataContract]       
    public class ApplicationComboData
    {
        /// <summary>
        /// -1 marks an application not yet assigned; a real id set later replaces it.
        /// </summary>
        private int applicationID = -1;
        private string applicationName = null;

        /// <summary>
        /// With DataContract on the class, only DataMember members are serialized; Key makes this
        /// id the identity used to tell instances apart.
        /// </summary>
        [DataMember]
        [Key]
        public int ApplicationID
        {
            get
            {
                return applicationID;
            }
            set
            {
                applicationID = value;
            }
        }

        [DataMember]
        public string ApplicationName
        {
            get
            {
                return applicationName;
            }
            set
            {
                applicationName = value;
            }
        }
    }

    [Serializable]
    [DataContract]       
    public class WorkAreaViewBasicData
    {
        /// <summary>
        /// Guid.Empty is the starting key, so two instances left unset share the same key until ID
        /// is assigned.
        /// </summary>
        private Guid id = Guid.Empty;
        /// <summary>
        /// Unlike the other ids this one is not nullable, so it can never be null and stays -1
        /// until set.
        /// </summary>
        private int workAreaID = -1;
        /// <summary>
        /// These nullable ids start at -1, not null, so null appears only when explicitly assigned.
        /// If DataContractSerializer rebuilds an instance, field initializers do not run, and a
        /// member missing from the data stays null.
        /// </summary>
        private int? workAreaViewID = -1;
        private int? parentWorkAreaID = -1;
        private int? extensionApplicationID = -1;
        private int? accountID = -1;
        private int? contextID = -1;
        /// <summary>
        /// Only this flag and the view text describe the row beyond its ids; false is its starting
        /// value.
        /// </summary>
        private bool isRoot = false;
        private string workAreaName = null;
        private string workAreaViewName = null;
        private string viewDescription = null;

        [DataMember]
        [Key]
        public Guid ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        [DataMember]
        public int WorkAreaID
        {
            get
            {
                return workAreaID;
            }
            set
            {
                workAreaID = value;
            }
        }

        [DataMember]
        public int? WorkAreaViewID
        {
            get
            {
                return workAreaViewID;
            }
            set
            {
                workAreaViewID = value;
            }
        }

        [DataMember]
        public int? ParentWorkAreaID
        {
            get
            {
                return parentWorkAreaID;
            }
            set
            {
                parentWorkAreaID = value;
            }
        }

        [DataMember]
        public int? ExtensionApplicationID
        {
            get
            {
                return extensionApplicationID;
            }
            set
            {
                extensionApplicationID = value;
            }
        }

        [DataMember]
        public int? AccountID
        {
            get
            {
                return accountID;
            }
            set
            {
                accountID = value;
            }
        }

        [DataMember]
        public int? ContextID
        {
            get
            {
                return contextID;
            }
            set
            {
                contextID = value;
            }
        }

        [DataMember]
        public bool IsRoot
        {
            get
            {
                return isRoot;
            }
            set
            {
                isRoot = value;
            }
        }

        [DataMember]
        public string WorkAreaName
        {
            get
            {
                return workAreaName;
            }
            set
            {
                workAreaName = value;
            }
        }

        [DataMember]
        public string WorkAreaViewName
        {
            get
            {
                return workAreaViewName;
            }
            set
            {
                workAreaViewName = value;
            }
        }

        [DataMember]
        public string ViewDescription
        {
            get
            {
                return viewDescription;
            }
            set
            {
                viewDescription = value;
            }
        }
    }
}
