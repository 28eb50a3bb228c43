/*
 * A property-only carrier for one site-map node: four fields behind plain get/set properties, all
 * marked [DataMember] for data contract serialization, with [Key] on WorkAreaID as the identity of
 * each node.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace SylaVan.Web.DomainServices
{
    /// <summary>
    /// One work area of the site-map tree as GetWorkAreaBasicData returns it: the node, its parent
    /// and its name, without the rest of the tSys_WorkAreas row.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WorkAreaBasicData
    {
        private int workAreaID = -1;
        /// <summary>
        /// ParentWorkAreaID is nullable but starts at -1, so it is null only when a caller assigns
        /// null. IsRoot is a separate flag and is not derived from the parent id.
        /// </summary>
        private int? parentWorkAreaID = -1;
        private bool isRoot = false;
        /// <summary>
        /// The name stays null until assigned.
        /// </summary>
        private string workAreaName = null;

        [DataMember]
        [Key]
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
    }
}
