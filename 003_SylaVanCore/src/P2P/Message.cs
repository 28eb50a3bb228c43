/*
 * Holds one message record: an id, a timestamp, an ordering number, the owner's id, the text
 * content, and integer type and status codes, each exposed through a plain get/set property. The
 * class is marked both [Serializable] and [DataContract], so binary and data-contract serializers
 * can both carry it; Packet sends it as a header.
 */
using System;
using System.Runtime.Serialization;

namespace SylaVan.Core.P2P
{
    [Serializable]
    [DataContract]
    public class Message
    {
        /// <summary>
        /// DataMember sits on the properties, so the data contract serializer reads and writes
        /// through the accessors, while binary serialization copies these fields directly.
        /// </summary>
        private Guid guid;
        private DateTime date;
        private int order;
        private string ownerPuid;
        private string content;
        private int type;
        private int status;

        [DataMember]
        public Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }
        [DataMember]
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        [DataMember]
        public int Order
        {
            get { return order; }
            set { order = value; }
        }
        [DataMember]
        public string OwnerPuid
        {
            get { return ownerPuid; }
            set { ownerPuid = value; }
        }
        [DataMember]
        public string Content
        {
            get { return content; }
            set { content = value; }
        }
        [DataMember]
        public int Type
        {
            get { return type; }
            set { type = value; }
        }
        [DataMember]
        public int Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
