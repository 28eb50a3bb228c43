/*
 * WCF message contract: headers carry an owner tenant ID, user name, password, a list of tenant
 * services, three copy flags and a stream length, and the body is a stream that Dispose releases.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Collections.Generic;

namespace SylaVan.Core.Tenants {
    [Serializable]
    [MessageContract]
    public class TenantData : IDisposable {

        [MessageHeader]
        public string OwnerTenantID;
        [MessageHeader]
        public string UserName;
        [MessageHeader]
        public string Password;
        [MessageHeader]
        public List<TenantService> Services;
        [MessageHeader]
        public bool CopyUI;
        [MessageHeader]
        public bool CopyRules;
        [MessageHeader]
        public bool CopyData;
        [MessageHeader]
        public long StreamLength;

        [MessageBodyMember]
        public Stream Stream;

        /// <summary>
        /// A new instance starts with an empty in-memory body stream.
        /// </summary>
        public TenantData() {
            this.Stream = new MemoryStream();
        }

        public void Dispose() {
            if (this.Stream != null) {
                this.Stream.Dispose();
            }
        }
    }
}
