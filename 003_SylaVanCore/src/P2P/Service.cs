/*
 * Describes a service offered by a peer as a data contract: id, name, status and type codes, URL,
 * description and comments. The owner id is exposed through a property so that it is serialized
 * alongside the public fields.
 */
using System;
using System.Runtime.Serialization;

namespace SylaVan.Core.P2P
{
    [Serializable]
    [DataContract]
    public class Service
    {
        [DataMember]
        public string Guid;
        private string ownerPuid;
        [DataMember]
        public string Name;
        [DataMember]
        public int Status;
        [DataMember]
        public int Type;
        [DataMember]
        public string Url;
        [DataMember]
        public string Description;
        [DataMember]
        public string Comments;

        [DataMember]
        public string OwnerPuid
        {
            get { return ownerPuid; }
            set { ownerPuid = value; }
        }
    }
}
