/*
 * A plain data carrier for one view right. It has six private fields, each behind a get/set
 * property that stores and returns the value without checks. [DataContract] and the [DataMember]
 * attributes choose what a data contract serializer writes, [Serializable] allows runtime
 * serialization, and [Key] makes WorkAreaViewAuthID the identity of each instance.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace SylaVan.Web.DomainServices
{
    /// <summary>
    /// One right of a role on a work area view (tSys_WorkAreaViewAuths) with the view's name, as
    /// GetWorkAreaViewAuthBasicData returns it for the role-rights screen.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WorkAreaViewAuthBasicData
    {
        /// <summary>
        /// Ids default to -1, not 0, so an unassigned id can be told apart from a real zero.
        /// </summary>
        private int workAreaViewAuthID = -1;
        private string name = null;
        private int workAreaViewID = -1;
        /// <summary>
        /// The application id is the only nullable member, and it starts as null.
        /// </summary>
        private int? applicationID = null;
        private int roleID = -1;
        private string authType = null;

        /// <summary>
        /// Two instances with the same WorkAreaViewAuthID are treated as one item by anything that
        /// keys on it.
        /// </summary>
        [DataMember]
        [Key]
        public int WorkAreaViewAuthID
        {
            get
            {
                return workAreaViewAuthID;
            }
            set
            {
                workAreaViewAuthID = value;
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
        public int WorkAreaViewID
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
