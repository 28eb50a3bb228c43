// Stands in for the search engines (Bing, Google, Yahoo): answers their search services over a local list of pages,
// those of the settings' addresses on this machine and, as the site's proxy, those of the outside addresses.
namespace SylaVan.Stubs.SearchEngines
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// Reads the settings (searchengines.conf beside the program, then --port=N and --pages=FILE), loads the pages and
    /// answers on the port: /bing (Bing's SOAP service), /google/pagerank (the PageRank of a page), /google (Google's
    /// SOAP service) and /yahoo (Yahoo's web search) at this machine's address; as a proxy (a request for an absolute
    /// address), by the address's host: Google's AJAX search (ajax.googleapis.com), Yahoo's BOSS search
    /// (boss.yahooapis.com) and term extraction (search.yahooapis.com). A proxy's request names another host, which
    /// HttpListener only takes with a wildcard prefix: the port is listened on at every address.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Dictionary<string, string> settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                ["port"] = "8095",
                ["pages"] = "pages.xml"
            };
            string file = Path.Combine(AppContext.BaseDirectory, "searchengines.conf");
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    int equals = line.IndexOf('=');
                    if (!line.TrimStart().StartsWith("#") && equals > 0)
                    {
                        settings[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                    }
                }
            }
            foreach (string arg in args)
            {
                int equals = arg.IndexOf('=');
                if (arg.StartsWith("--", StringComparison.Ordinal) && equals > 2)
                {
                    settings[arg.Substring(2, equals - 2)] = arg.Substring(equals + 1);
                }
            }

            PageList pages = PageList.Load(Path.Combine(AppContext.BaseDirectory, settings["pages"]));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + settings["port"] + "/");
            listener.Start();
            Console.WriteLine("search engines' stand-in listening on port " + settings["port"] + " with " + pages.Count + " pages");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Answer(context, pages));
            }
        }

        /// <summary>
        /// Hands the request to the engine that its host names (a proxy's request), else to the one that its path names;
        /// a request that fails gets status 500 and the error.
        /// </summary>
        private static void Answer(HttpListenerContext context, PageList pages)
        {
            string host = context.Request.Url.Host.ToLowerInvariant();
            string path = context.Request.Url.AbsolutePath.ToLowerInvariant();
            string body = string.Empty;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            Console.WriteLine(DateTime.Now.ToString("s") + " " + context.Request.HttpMethod + " " + context.Request.RawUrl);
            string answer;
            string contentType = "text/xml; charset=utf-8";
            try
            {
                if (host == "ajax.googleapis.com" && path.StartsWith("/ajax/services/search/"))
                {
                    answer = GoogleAjaxEngine.Search(path.Substring(22), context.Request.QueryString, pages);
                    contentType = "text/javascript; charset=utf-8";
                }
                else if (host == "boss.yahooapis.com")
                {
                    answer = YahooBossEngine.Search(context.Request.Url.AbsolutePath, context.Request.QueryString, pages);
                }
                else if (host == "search.yahooapis.com" && path == "/contentanalysisservice/v1/termextraction")
                {
                    answer = YahooTermExtraction.Extract(System.Web.HttpUtility.ParseQueryString(body));
                }
                else if (!context.Request.Url.IsLoopback)
                {
                    context.Response.StatusCode = 404;
                    answer = "no search engine at " + context.Request.Url.GetLeftPart(UriPartial.Path);
                    contentType = "text/plain; charset=utf-8";
                }
                else if (path.StartsWith("/bing"))
                {
                    answer = BingEngine.Search(body, pages);
                }
                else if (path.StartsWith("/google/pagerank"))
                {
                    answer = GoogleEngine.PageRank(context.Request.QueryString["q"], pages);
                    contentType = "text/plain; charset=utf-8";
                }
                else if (path.StartsWith("/google"))
                {
                    answer = GoogleEngine.Search(body, pages);
                }
                else if (path.StartsWith("/yahoo"))
                {
                    answer = YahooEngine.WebSearch(context.Request.QueryString, pages);
                }
                else
                {
                    context.Response.StatusCode = 404;
                    answer = "no search engine at " + path;
                    contentType = "text/plain; charset=utf-8";
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                context.Response.StatusCode = 500;
                answer = !context.Request.Url.IsLoopback || path.StartsWith("/yahoo") || path.StartsWith("/google/pagerank") ? ex.Message : Soap.Fault(ex.Message);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
