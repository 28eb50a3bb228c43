using System;

namespace SylaVan.Core.Servers
{
    /// <summary>
    /// A web request as one peer hands it to another (PeerServer.SendPeerRequest, serialized with
    /// XmlSerializer into the packet's stream): the parts of the request that the answering
    /// peer's Host runs. The mesh token (PeerServer.MESHID_TOKEN and the peer's Puid) is taken out
    /// of the paths before it is sent.
    /// </summary>
    [Serializable]
    public class RequestPacket
    {
        public string _url;
        public string _path;
        public string _filePath;
        public string _pathInfo;
        public string _pathTranslated;
        public string _queryString;
        public string[] _knownRequestHeaders;
    }
}
