using System;
using System.Net;
using System.IO;
using System.IO.Compression;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Schema;

namespace Google.GData.GoogleBase
{
    /// <summary>
    /// Implemented by types that carry a GBaseAttributes collection, so the attributes can be
    /// reached without knowing the concrete type. Being internal, only this assembly can implement
    /// it.
    /// </summary>
    internal interface GBaseAttributeContainer
    {
        GBaseAttributes GBaseAttributes { get;}
    }
}

namespace Google.GData.Client
{
    /// <summary>
    /// Handler for notifications from the feed parser, in the standard sender plus event-arguments
    /// shape.
    /// </summary>
    public delegate void FeedParserEventHandler(object sender, FeedParserEventArgs e);
    /// <summary>
    /// Handler called once an asynchronous operation has finished.
    /// </summary>
    public delegate void AsyncOperationCompletedEventHandler(object sender, AsyncOperationCompletedEventArgs e);
    /// <summary>
    /// Handler called with progress reports while an asynchronous operation is still running.
    /// </summary>
    public delegate void AsyncOperationProgressEventHandler(object sender, AsyncOperationProgressEventArgs e);
    /// <summary>
    /// Handler for events about extension elements met during parsing.
    /// </summary>
    public delegate void ExtensionElementEventHandler(object sender, ExtensionElementEventArgs e);
    /// <summary>
    /// delegate to use when one wants to subscribe to OnResponseReceived event to get notification
    /// that we received an answer and want to evaluate whether we want to use GZip compression or not
    /// for the next request.
    /// </summary>
    /// <param name="sender">this object</param>
    /// <param name="e">the attached event arguments</param>
    public delegate void ServiceEventHandler(object sender, ServiceEventArgs e);

    /// <summary>
    /// Default Versions this library supports 
    /// </summary>
    public static class VersionDefaults
    {
        ///<summary>the default for a version-one request </summary>
        public const int VersionOne = 1;
        ///<summary>the default for the client library base version </summary>
        public const int Major = 1;
        ///<summary>the default for the client library minor  version </summary>
        public const int Minor = 0;
        ///<summary>the default for a version-two request </summary>
        public const int VersionTwo = 2;
        ///<summary>the default for a version-three request </summary>
        public const int VersionThree = 3;
    }
    /// <summary>
    /// enum that holds the current supported Alternative formats
    /// </summary>
    public enum AlternativeFormat
    {
        /// <summary>the ATOM format</summary>
        Atom,
        /// <summary>the RSS format</summary>
        Rss,
        /// <summary>the OpenSearchRss Format</summary>
        OpenSearchRss,
        /// <summary>Marker that this format is unknown</summary>
        Unknown
    }

    /// <summary>
    /// Which Atom person construct an object stands for, the author or the contributor element.
    /// Unknown marks a person that is neither.
    /// </summary>
    public enum AtomPersonType
    {
        Author,
        Contributor,
        Unknown
    }

    /// <summary>
    /// How several categories in one query are joined. AND requires every category, and OR accepts
    /// any one of them.
    /// </summary>
    public enum QueryCategoryOperator
    {
        AND,
        OR
    }

    /// <summary>
    /// Interface for an action that is applied to atom objects
    /// </summary>
    public interface IBaseWalkerAction
    {
        /// <summary>
        /// executes the action on the given atom object
        /// </summary>
        /// <param name="atom">the object to act on</param>
        /// <returns>the result of the action</returns>
        bool Go(AtomBase atom);
    }

    /// <summary>
    /// Interface that one needs to implement that wants to be appended onto the extension 
    /// collection of an AtomFeed object
    /// </summary>
    public interface IExtensionElementFactory
    {
        /// <summary>
        /// Implement this method and do whatever parsing for your extension element
        /// is needed.      If this is a simple element that does not have child 
        /// elements, just return a new instance of your extension element object 
        /// and the FeedParser object will take care of everything else. 
        /// If this element has custom XML children, then you will need to add 
        /// the logic to handle your children in the overridden method Parse. 
        /// When using AtomFeedParser, implementations are given the opportunity 
        /// to create a instance of themselves when the parser comes across 
        /// extension elements properly defined as namespace + element name.  
        /// @param node the node that holds the XML that partains to this 
        /// extension element 
        /// @return whatever you want this to be
        /// </summary>
        IExtensionElementFactory CreateInstance(System.Xml.XmlNode node, AtomFeedParser parser);
        ///<summary>this will return the name fo this extension element that we are expecting</summary>
        string XmlName { get;}
        ///<summary>this will return the name of this extension's namespace that we are expecting</summary>
        string XmlNameSpace { get;}
        ///<summary>this will return the alias the namespace should receive</summary>
        string XmlPrefix { get;}
        /// <summary>
        /// Implement this method to be able to save DOM style
        /// for F/X copying and other XML DOM office
        /// </summary>
        /// <param name="writer">the writer to use</param>
        void Save(System.Xml.XmlWriter writer);

    }

    /// <summary>
    /// Interface that one needs to implement to create http requests for a service
    /// </summary>
    public interface ICreateHttpRequest
    {
        /// <summary>
        /// creates a HttPWebrequest given an uri, this one is abstract
        /// to be implemented by whoever is interested in creating requests,
        /// such as for google applications LBX
        /// </summary>
        /// <param name="target">uri</param>
        /// <returns>HttpWebRequest</returns>
        System.Net.HttpWebRequest Create(Uri target);
    }

    /// <summary>
    /// Enum which holds the current Google Data Batch operation
    /// </summary>
    public enum GDataBatchOperationType
    {
        ///<summary>instruction for an insert operation</summary>
        insert,
        ///<summary>instruction for an update operation</summary>
        update,
        ///<summary>instruction for a delete operation</summary>
        delete,
        ///<summary>instruction for a query operation</summary>
        query,
        ///<summary> default operation</summary>
        Default
    }

    /// <summary>
    /// Enum which holds the current Google Data Operation, Query, Insert, Update, 
    /// Delete
    /// </summary>
    public enum GDataRequestType
    {
        ///<summary>instruction for a query operation</summary>
        Query,
        ///<summary>instruction for an insert operation</summary>
        Insert,
        ///<summary>instruction for an update operation</summary>
        Update,
        ///<summary>instruction for a delete operation</summary>
        Delete,
        ///<summary>instruction for a batch operation</summary>
        Batch
    }

    /// <summary>
    /// interface that abstracts a single http request,
    /// independent from the HttpWebRequest object to allow multiple 
    /// implementations
    /// </summary>
    public interface IGDataRequest
    {
        /// <summary>GDataGCredentials needed to access the ressource </summary>
        GDataCredentials Credentials { get; set;}
        /// <summary>selector wether or not to use gzip during compression</summary>
        bool UseGZip { get; set;}
        /// <summary>a Datetime feed will only be returned if modified after the set date</summary>
        DateTime IfModifiedSince { get; set;}
        /// <summary>method to fetch the request stream</summary>
        /// <returns></returns>
        System.IO.Stream GetRequestStream();
        ///<summary> method to execute the request</summary>
        void Execute();
        ///<summary>method to fetch the response stream</summary>
        ///<returns></returns>
        System.IO.Stream GetResponseStream();
    }


    /// <summary>
    /// Factory interface that create GDataRequestType objects. 
    /// </summary>
    public interface IGDataRequestFactory
    {
        /// <summary>
        /// Returns a IGDataRequest object of the specified type with a componsite uri
        /// </summary>
        IGDataRequest CreateRequest(GDataRequestType type, Uri uriTarget);

        /// <summary>
        /// Whether the requests should use gzip compression to send data to the server.
        /// </summary>
        bool UseGZip
        {
            get;
            set;
        }

        /// <summary>
        /// Whether this factory should create HttpWebRequest objects that use SSl.
        /// </summary>
        bool UseSSL
        {
            get;
            set;
        }

    }

    /// <summary>
    /// Interface that defines an ATom entry or feed to be ETAG compliant
    /// </summary>
    public interface ISupportsEtag
    {
        ///<summary>translates to the XML atom:etag </summary>
        string Etag { get; set;}
    }


    /// <summary>
    /// Interface that defines a class to be aware of the google data protocol
    /// version it is used in
    /// </summary>
    public interface IVersionAware
    {
        /// <summary>
        /// the major version for the gdata protocol
        /// </summary>
        int ProtocolMajor { get; set;}
        /// <summary>
        /// the minor version for the gdata protocol
        /// </summary>
        int ProtocolMinor { get; set;}
    }

    /// <summary>
    /// Generic Enum to indicate the kind of AtomTextConstruct 
    /// needed to HandleObject
    /// </summary>
    public enum AtomTextConstructElementType
    {
        ///<summary>the rights element</summary>
        Rights,
        ///<summary>the title element</summary>
        Title,
        ///<summary>the subtitle element</summary>
        Subtitle,
        ///<summary>the summary element</summary>
        Summary
    }

    /// <summary>
    /// The type of text used to creat the AtomTextContruct
    /// </summary>
    public enum AtomTextConstructType
    {
        ///<summary>the standard text</summary>
        text,
        ///<summary>html text, escaped or not</summary>
        html,
        ///<summary>xhtml text, xml namesapce required</summary>
        xhtml
    }


    /// <summary>
    /// The type of compression, decompress or decompress.
    /// </summary>
    public enum CompressionMode
    {
        /// <summary>compress mode</summary>
        Compress,
        /// <summary>decompress mode</summary>
        Decompress
    };

    /// <summary>
    /// Type of requests next and prev are using an atom link (next, prev), refresh uses 
    /// the id element (allows for user driven modifications)
    /// </summary>
    public enum FeedRequestType
    {
        /// <summary>next request</summary>
        Next,
        /// <summary>previous request</summary>
        Prev,
        /// <summary>refresh request</summary>
        Refresh
    }
}

namespace Google.GData.GoogleBase
{
    /// <summary>
    /// This class encapsulate standard types we know about
    /// </summary>
    public enum StandardGBaseAttributeTypeIds
    {
        /// <summary>
        /// base ID
        /// </summary>
        textType,
        /// <summary>
        /// boolean
        /// </summary>
        booleanType,
        /// <summary>
        /// location
        /// </summary>
        locationType,
        /// <summary>
        /// URL
        /// </summary>
        urlType,
        /// <summary>
        /// integer
        /// </summary>
        intType,
        /// <summary>
        /// float
        /// </summary>
        floatType,
        /// <summary>
        /// number
        /// </summary>
        numberType,
        /// <summary>
        /// int with unit
        /// </summary>
        intUnitType,
        /// <summary>
        /// float with unit
        /// </summary>
        floatUnitType,
        /// <summary>
        /// number with unit
        /// </summary>
        numberUnitType,
        /// <summary>
        /// date
        /// </summary>
        dateType,
        /// <summary>
        /// datetime
        /// </summary>
        dateTimeType,
        /// <summary>
        /// datetimerange
        /// </summary>
        dateTimeRangeType,
        /// <summary>
        /// shipping
        /// </summary>
        shippingType,
        /// <summary>
        /// other 
        /// </summary>
        otherType
    }
}
