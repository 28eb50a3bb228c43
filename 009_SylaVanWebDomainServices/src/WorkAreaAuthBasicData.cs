/*
 * A plain data carrier: six private fields, each exposed through a get/set property with no logic,
 * so whatever a caller assigns is exactly what gets serialized. [Serializable] covers runtime
 * serialization of the fields, while [DataContract] with a [DataMember] on every property decides
 * what a data contract serializer writes. [Key] marks WorkAreaAuthID as the identity of each
 * instance.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace SylaVan.Web.DomainServices
{
    /// <summary>
    /// One right of a role on a work area (tSys_WorkAreaAuths) with the work area's name, as
    /// GetWorkAreaAuthBasicData returns it for the role-rights screen.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WorkAreaAuthBasicData
    {
        /// <summary>
        /// The numeric ids start at -1, so an instance whose id was never assigned carries -1
        /// rather than 0.
        /// </summary>
        private int workAreaAuthID = -1;
        private string name = null;
        private int workAreaID = -1;
        /// <summary>
        /// Only the application id is nullable, and it starts as null, not -1.
        /// </summary>
        private int? applicationID = null;
        private int roleID = -1;
        private string authType = null;

        /// <summary>
        /// The [Key] id is what tells one right apart from another, so two instances with the same
        /// WorkAreaAuthID count as the same item.
        /// </summary>
        [DataMember]
        [Key]
        public int WorkAreaAuthID
        {
            get
            {
                return workAreaAuthID;
            }
            set
            {
                workAreaAuthID = value;
            }
        }

        [DataMember]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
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
        public int? ApplicationID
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
        public int RoleID
        {
            get
            {
                return roleID;
            }
            set
            {
                roleID = value;
            }
        }

        [DataMember]
        public string AuthType
        {
            get
            {
                return authType;
            }
            set
            {
                authType = value;
            }
        }
    }
}
