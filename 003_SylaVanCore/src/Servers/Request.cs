/*
 * Turns the bytes of one connection into an ASP.NET worker request and carries the runtime's
 * answer back. Process reads up to the end of the headers, parses the request line and rejects
 * unreadable or forbidden paths. It then parses headers, splits path info, keeps any body bytes
 * already read and hands the request to HttpRuntime.ProcessRequest. The runtime calls the Get
 * overrides and ReadEntityBody for request data, and the Send overrides collect status, headers
 * and body chunks until FlushResponse writes them out. EndOfRequest closes the connection and
 * reports to the Host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;

namespace SylaVan.Core.Servers
{
    /// <summary>
    /// One HTTP request read from a Connection and handed to the ASP.NET runtime (HttpRuntime.ProcessRequest),
    /// which asks it for the request's parts and gives it the answer. Every request is answered with
    /// "Connection: Close", so the answer's end is the end of the connection.
    /// </summary>
    internal sealed class Request : SimpleWorkerRequest
    {
        /// <summary>
        /// ReadHeaders stops collecting once this many bytes arrive without a blank line. A single
        /// read can take up to this many, so the buffer can grow to just under twice this before
        /// the check runs.
        /// </summary>
        private const int MaxHeaderBytes = 32 * 1024;
        /// <summary>
        /// Lowercase folders under the application root that are answered with 403. IsBadPath
        /// compares them with the lowercased app-relative path.
        /// </summary>
        private static readonly string[] BadPathPrefixes = { "/bin", "/app_code", "/app_data", "/app_globalresources", "/app_localresources", "/app_webreferences", "/app_browsers" };

        private Host host;
        private Connection conn;

        /// <summary>
        /// Holds every byte read while looking for the headers, including any body bytes that
        /// arrived with them; endHeadersOffset marks where the body begins.
        /// </summary>
        private byte[] headerBytes;
        private int endHeadersOffset;
        private string verb;
        private string url;
        private string protocol;
        private string path;
        private string filePath;
        private string pathInfo;
        private string pathTranslated;
        private string queryString;
        private byte[] queryStringBytes;
        private string[] knownRequestHeaders;
        private string[][] unknownRequestHeaders;
        /// <summary>
        /// Taken from the Content-Length header; it is 0 when the header is missing or not an
        /// integer.
        /// </summary>
        private int contentLength;
        private byte[] preloadedContent;

        /// <summary>
        /// Set at the first FlushResponse. Header calls after that are ignored, because the header
        /// block is already on the wire.
        /// </summary>
        private bool headersSent;
        private int responseStatus = 200;
        private StringBuilder responseHeaders = new StringBuilder();
        /// <summary>
        /// Body chunks are held here until FlushResponse. Each is a copy, so the runtime may reuse
        /// its own buffers.
        /// </summary>
        private List<byte[]> responseBody = new List<byte[]>();

        /// <summary>
        /// The base gets an empty page, an empty query and no writer; the request data comes from
        /// the overrides below instead.
        /// </summary>
        public Request(Host host, Connection conn)
            : base(string.Empty, string.Empty, null)
        {
            this.host = host;
            this.conn = conn;
        }

        /// <summary>
        /// Reads and parses the request; a request that can't be read gets 400, a path under bin
        /// or App_* gets 403, and the rest goes to the runtime.
        /// </summary>
        public void Process()
        {
            // Each early exit writes the error, which also closes the socket, and still calls
            // OnRequestEnd. The owning server is therefore told of the end just as it is through
            // EndOfRequest.
            if (!this.ReadHeaders())
            {
                this.conn.WriteErrorAndClose(400);
                this.host.OnRequestEnd(this.conn);
                return;
            }
            this.ParseRequestLine();
            if (this.verb == null || this.url == null || !this.url.StartsWith("/", StringComparison.Ordinal))
            {
                this.conn.WriteErrorAndClose(400);
                this.host.OnRequestEnd(this.conn);
                return;
            }
            // The check runs on the URL-decoded path, before headers are parsed.
            if (this.IsBadPath())
            {
                this.conn.WriteErrorAndClose(403);
                this.host.OnRequestEnd(this.conn);
                return;
            }
            // ParseHeaders must run before PreloadContent, which needs contentLength and the
            // Expect header.
            this.ParseHeaders();
            this.ParsePathInfo();
            this.PreloadContent();
            HttpRuntime.ProcessRequest(this);
        }

        #region Reading the request
        private bool ReadHeaders()
        {
            MemoryStream read = new MemoryStream();
            // Keeps reading until the blank line turns up, the client is silent for about 10
            // seconds or closes, or the limit is reached. Each round searches the whole collected
            // buffer again, so a terminator split across two reads is still found.
            while (read.Length < MaxHeaderBytes)
            {
                byte[] bytes = this.conn.ReadRequestBytes(MaxHeaderBytes);
                if (bytes == null || bytes.Length == 0)
                {
                    break;
                }
                read.Write(bytes, 0, bytes.Length);
                // headerBytes keeps every byte read, so any body bytes after the terminator stay
                // available to PreloadContent.
                this.headerBytes = read.ToArray();
                int end = FindHeadersEnd(this.headerBytes);
                if (end >= 0)
                {
                    this.endHeadersOffset = end;
                    return true;
                }
            }
            // Returns false when no terminator is found: an empty connection, a timeout or headers
            // that are too long. Process answers all of these with 400.
            return false;
        }

        /// <summary>
        /// The offset just after the empty line that ends the headers, or -1.
        /// </summary>
        private static int FindHeadersEnd(byte[] bytes)
        {
            // Accepts both LF LF and CRLF CRLF endings and returns the first one found from the
            // start. For example, 'GET / HTTP/1.0\r\n\r\n' is 18 bytes; the CRLF pair starts at
            // 14, so the result is 18.
            for (int i = 0; i < bytes.Length - 1; i++)
            {
                if (bytes[i] == '\n' && bytes[i + 1] == '\n')
                {
                    return i + 2;
                }
                // The i < Length - 3 test keeps i + 3 inside the array.
                if (i < bytes.Length - 3 && bytes[i] == '\r' && bytes[i + 1] == '\n' && bytes[i + 2] == '\r' && bytes[i + 3] == '\n')
                {
                    return i + 4;
                }
            }
            return -1;
        }

        /// <summary>
        /// Leaves verb and url null when there is no line or fewer than two words, which Process
        /// turns into 400.
        /// </summary>
        private void ParseRequestLine()
        {
            ByteParser parser = new ByteParser(this.headerBytes);
            ByteString line = parser.ReadLine();
            if (line == null)
            {
                return;
            }
            List<ByteString> elems = new List<ByteString>();
            // Runs of spaces produce empty pieces, which are dropped, so 'GET  /a  HTTP/1.1' still
            // yields three parts.
            foreach (ByteString elem in line.Split(' '))
            {
                if (!elem.IsEmpty)
                {
                    elems.Add(elem);
                }
            }
            if (elems.Count < 2)
            {
                return;
            }
            this.verb = elems[0].GetString();
            ByteString urlBytes = elems[1];
            this.url = urlBytes.GetString();
            // A request line with no version is taken as HTTP/1.0.
            this.protocol = elems.Count > 2 ? elems[2].GetString() : "HTTP/1.0";

            // Splits at the first '?' only when it is past the start. For example, '/a.aspx?x=1'
            // has '?' at index 7, which gives query 'x=1' and path '/a.aspx'.
            int query = urlBytes.IndexOf('?');
            this.queryStringBytes = query > 0 ? urlBytes.Substring(query + 1).GetBytes() : new byte[0];
            // The query text is decoded as UTF-8 but not URL-decoded; the raw bytes are kept for
            // GetQueryStringRawBytes.
            this.queryString = query > 0 ? Encoding.UTF8.GetString(this.queryStringBytes) : string.Empty;
            // Only the path part is URL-decoded, so '%2e%2e' is already '..' when IsBadPath checks
            // it.
            this.path = HttpUtility.UrlDecode(query > 0 ? urlBytes.Substring(0, query).GetString() : this.url);
        }

        private bool IsBadPath()
        {
            // Any '..', backslash or colon in the decoded path rejects it, wherever it appears,
            // including in a name like '/a..b.aspx'.
            if (this.path.IndexOf("..", StringComparison.Ordinal) >= 0 || this.path.IndexOf('\\') >= 0 || this.path.IndexOf(':') >= 0)
            {
                return true;
            }
            // Removes as many leading characters as the application's virtual path has, without
            // comparing them, then lowercases the rest. For example, with virtual path '/site/',
            // the path '/site/Bin/x.dll' leaves '/bin/x.dll', which matches '/bin' followed by a
            // slash.
            string appRelative = this.path.Substring(Math.Min(this.path.Length, this.host.VirtualPath.TrimEnd('/').Length)).ToLowerInvariant();
            foreach (string prefix in BadPathPrefixes)
            {
                // Matches the folder itself or anything below it, but not a name that only begins
                // the same way, such as '/binder'.
                if (appRelative == prefix || appRelative.StartsWith(prefix + "/", StringComparison.Ordinal))
                {
                    return true;
                }
            }
            return false;
        }

        private void ParseHeaders()
        {
            // Known headers are stored by the runtime's header index, so a known header sent twice
            // keeps only its last value. Unknown headers keep every occurrence.
            this.knownRequestHeaders = new string[RequestHeaderMaximum];
            List<string[]> unknown = new List<string[]>();
            ByteParser parser = new ByteParser(this.headerBytes);
            // Skips the request line.
            parser.ReadLine();
            // Stops at the end found by ReadHeaders, so body bytes in the same buffer are never
            // read as headers.
            while (parser.CurrentOffset < this.endHeadersOffset)
            {
                ByteString line = parser.ReadLine();
                if (line == null || line.IsEmpty)
                {
                    break;
                }
                int colon = line.IndexOf(':');
                // A line with no name before its colon is skipped, not rejected.
                if (colon <= 0)
                {
                    continue;
                }
                string name = line.Substring(0, colon).GetString().Trim();
                string value = line.Substring(colon + 1).GetString().Trim();
                int index = GetKnownRequestHeaderIndex(name);
                if (index >= 0)
                {
                    this.knownRequestHeaders[index] = value;
                }
                else
                {
                    unknown.Add(new string[] { name, value });
                }
            }
            this.unknownRequestHeaders = unknown.ToArray();
            int length;
            string contentLengthHeader = this.knownRequestHeaders[HeaderContentLength];
            // A missing or non-numeric Content-Length means there is no body.
            this.contentLength = (contentLengthHeader != null && int.TryParse(contentLengthHeader, out length)) ? length : 0;
        }

        /// <summary>
        /// Splits the path into the file (the first part ending in an existing file) and the path info after it.
        /// </summary>
        private void ParsePathInfo()
        {
            this.filePath = this.path;
            this.pathInfo = string.Empty;
            // Tries, from left to right, each segment that contains a dot and is followed by a
            // slash, and takes the first one that is an existing file. For example,
            // '/app/page.aspx/extra/1' checks '/app/page.aspx' and, if that file exists, gives
            // path info '/extra/1'. When no candidate exists, the whole path stays the file path.
            int dot = this.path.IndexOf('.');
            while (dot >= 0)
            {
                int slash = this.path.IndexOf('/', dot);
                if (slash < 0)
                {
                    break;
                }
                string candidate = this.path.Substring(0, slash);
                if (File.Exists(this.MapPath(candidate)))
                {
                    this.filePath = candidate;
                    this.pathInfo = this.path.Substring(slash);
                    break;
                }
                // The search resumes from the slash, so the next candidate ends at a later slash.
                dot = this.path.IndexOf('.', slash);
            }
            this.pathTranslated = this.MapPath(this.filePath);
        }

        private void PreloadContent()
        {
            // Body bytes that arrived with the headers are kept only up to Content-Length. For
            // example, 10 extra bytes with Content-Length 4 keep 4.
            int available = this.headerBytes.Length - this.endHeadersOffset;
            int preload = Math.Min(available, this.contentLength);
            this.preloadedContent = new byte[preload];
            if (preload > 0)
            {
                Buffer.BlockCopy(this.headerBytes, this.endHeadersOffset, this.preloadedContent, 0, preload);
            }
            // The interim 100 is sent only when part of the body is still to come and the client
            // sent Expect: 100-continue. It must go out before the runtime calls ReadEntityBody;
            // otherwise each read could wait its full 10 seconds for a body the client is holding
            // back.
            if (this.contentLength > preload && string.Equals(this.knownRequestHeaders[HeaderExpect], "100-continue", StringComparison.OrdinalIgnoreCase))
            {
                this.conn.Write100Continue();
            }
        }
        #endregion

        #region The request, as the runtime asks for it
        public override string GetUriPath() { return this.path; }
        public override string GetQueryString() { return this.queryString; }
        public override byte[] GetQueryStringRawBytes() { return this.queryStringBytes; }
        public override string GetRawUrl() { return this.url; }
        public override string GetHttpVerbName() { return this.verb; }
        public override string GetHttpVersion() { return this.protocol; }
        public override string GetRemoteAddress() { return this.conn.RemoteIP; }
        public override int GetRemotePort() { return 0; }
        public override string GetLocalAddress() { return this.conn.LocalIP; }
        public override int GetLocalPort() { return this.host.Port; }
        public override string GetFilePath() { return this.filePath; }
        public override string GetFilePathTranslated() { return this.pathTranslated; }
        public override string GetPathInfo() { return this.pathInfo; }
        public override string GetAppPath() { return this.host.VirtualPath; }
        public override string GetAppPathTranslated() { return this.host.PhysicalPath; }
        public override byte[] GetPreloadedEntityBody() { return this.preloadedContent; }
        /// <summary>
        /// True when the preloaded bytes already cover Content-Length, which includes every request
        /// with no body.
        /// </summary>
        public override bool IsEntireEntityBodyIsPreloaded() { return this.preloadedContent.Length >= this.contentLength; }
        /// <summary>
        /// index must be below RequestHeaderMaximum; a header the client did not send gives null.
        /// </summary>
        public override string GetKnownRequestHeader(int index) { return this.knownRequestHeaders[index]; }
        public override string[][] GetUnknownRequestHeaders() { return this.unknownRequestHeaders; }

        /// <summary>
        /// The host name the client asked for (the Host header without its port), so that the
        /// platform finds the application of that domain; localhost when the header is missing.
        /// </summary>
        public override string GetServerName()
        {
            // A missing Host header gives localhost. A port is stripped only when the last colon
            // comes after any ']', so an IPv6 literal keeps its inner colons: '[::1]:8080' gives
            // '[::1]', '[::1]' stays whole, and 'host:80' gives 'host'.
            string hostHeader = this.knownRequestHeaders[HeaderHost];
            if (string.IsNullOrEmpty(hostHeader))
            {
                return "localhost";
            }
            int colon = hostHeader.LastIndexOf(':');
            return (colon > 0 && hostHeader.IndexOf(']') < colon) ? hostHeader.Substring(0, colon) : hostHeader;
        }

        /// <summary>
        /// Matches the name ignoring case; when a header was sent twice, the first value wins.
        /// </summary>
        public override string GetUnknownRequestHeader(string name)
        {
            foreach (string[] header in this.unknownRequestHeaders)
            {
                if (string.Equals(header[0], name, StringComparison.OrdinalIgnoreCase))
                {
                    return header[1];
                }
            }
            return null;
        }

        public override string GetServerVariable(string name)
        {
            switch (name)
            {
                case "ALL_RAW":
                    // ALL_RAW returns the header block as received, including the request line and
                    // the final blank line.
                    return Encoding.UTF8.GetString(this.headerBytes, 0, this.endHeadersOffset);
                case "SERVER_PROTOCOL":
                    return this.protocol;
                case "SERVER_SOFTWARE":
                    return "SylaVanWS/" + Messages.VersionString;
                default:
                    // Any other variable returns empty text rather than null.
                    return string.Empty;
            }
        }

        /// <summary>
        /// Takes whatever the socket has, up to size bytes. After about 10 seconds without data it
        /// returns 0, which ends the body for the runtime. buffer must hold at least size bytes.
        /// </summary>
        public override int ReadEntityBody(byte[] buffer, int size)
        {
            byte[] bytes = this.conn.ReadRequestBytes(size);
            if (bytes == null)
            {
                return 0;
            }
            Buffer.BlockCopy(bytes, 0, buffer, 0, bytes.Length);
            return bytes.Length;
        }

        /// <summary>
        /// The physical path of a virtual path of the application (under the host's physical path).
        /// </summary>
        public override string MapPath(string virtualPath)
        {
            // Strips the application's virtual path when the path begins with it, ignoring case,
            // and maps the rest under PhysicalPath. For example, with '/site' and 'C:\web', the
            // path '/site/a/b.aspx' maps to 'C:\web\a\b.aspx'. A root application trims to empty
            // text, which every path starts with.
            string appPath = this.host.VirtualPath.TrimEnd('/');
            string relative = virtualPath ?? string.Empty;
            if (relative.StartsWith(appPath, StringComparison.OrdinalIgnoreCase))
            {
                relative = relative.Substring(appPath.Length);
            }
            // Trimming leading slashes keeps Path.Combine from treating the rest as rooted, which
            // would drop PhysicalPath.
            relative = relative.TrimStart('/').Replace('/', Path.DirectorySeparatorChar);
            return Path.Combine(this.host.PhysicalPath, relative);
        }
        #endregion

        #region The answer
        public override void SendStatus(int statusCode, string statusDescription)
        {
            // Only the code is kept; the connection writes the standard description for it.
            this.responseStatus = statusCode;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            // Header calls after the first flush are dropped.
            if (this.headersSent)
            {
                return;
            }
            switch (index)
            {
                case HeaderServer:
                case HeaderDate:
                case HeaderConnection:
                    // the connection writes these itself
                    return;
            }
            this.responseHeaders.Append(GetKnownResponseHeaderName(index) + ": " + value + "\r\n");
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (!this.headersSent)
            {
                this.responseHeaders.Append(name + ": " + value + "\r\n");
            }
        }

        public override void SendCalculatedContentLength(int contentLength)
        {
            if (!this.headersSent)
            {
                // This is the only source of Content-Length in the answer, because WriteHeaders
                // passes -1 to MakeResponseHeaders.
                this.responseHeaders.Append("Content-Length: " + contentLength + "\r\n");
            }
        }

        public override bool HeadersSent()
        {
            return this.headersSent;
        }

        public override bool IsClientConnected()
        {
            return this.conn.Connected;
        }

        /// <summary>
        /// Copies the data, because the runtime may reuse its buffer after the call; nothing
        /// reaches the socket until FlushResponse.
        /// </summary>
        public override void SendResponseFromMemory(byte[] data, int length)
        {
            if (length > 0)
            {
                byte[] bytes = new byte[length];
                Buffer.BlockCopy(data, 0, bytes, 0, length);
                this.responseBody.Add(bytes);
            }
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            // A zero length sends nothing; a negative length means to the end of the file.
            if (length == 0)
            {
                return;
            }
            using (FileStream f = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                this.SendResponseFromFileStream(f, offset, length);
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            if (length == 0)
            {
                return;
            }
            // ownsHandle is false, so disposing the stream leaves the runtime's handle open.
            using (FileStream f = new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(handle, false), FileAccess.Read))
            {
                this.SendResponseFromFileStream(f, offset, length);
            }
        }

        private void SendResponseFromFileStream(FileStream f, long offset, long length)
        {
            // Reads the whole range into memory. For example, a 1,000-byte file with offset 200
            // and length -1 reads 800 bytes. If the file ends early, the loop stops and only the
            // bytes read are queued.
            long size = f.Length;
            if (length < 0)
            {
                length = size - offset;
            }
            byte[] bytes = new byte[length];
            f.Seek(offset, SeekOrigin.Begin);
            int read = 0;
            while (read < length)
            {
                int n = f.Read(bytes, read, (int)length - read);
                if (n <= 0)
                {
                    break;
                }
                read += n;
            }
            this.SendResponseFromMemory(bytes, read);
        }

        public override void FlushResponse(bool finalFlush)
        {
            // The first flush sends the status and collected headers, with Connection: Close and
            // no length of its own; later flushes send only body chunks.
            if (!this.headersSent)
            {
                this.conn.WriteHeaders(this.responseStatus, this.responseHeaders.ToString());
                this.headersSent = true;
            }
            foreach (byte[] bytes in this.responseBody)
            {
                this.conn.WriteBody(bytes, 0, bytes.Length);
            }
            // Cleared so a later flush does not send these chunks again.
            this.responseBody.Clear();
            if (finalFlush)
            {
                // The final flush closes the socket. The Close in EndOfRequest then does nothing,
                // because Close has already cleared the socket.
                this.conn.Close();
            }
        }

        public override void CloseConnection()
        {
            this.conn.Close();
        }

        public override void EndOfRequest()
        {
            this.conn.Close();
            // Runs after Close, so the owning server is told only once the socket is shut.
            this.host.OnRequestEnd(this.conn);
        }
        #endregion
    }
}
