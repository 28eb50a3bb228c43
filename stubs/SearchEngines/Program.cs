// Stands in for the search engines (Bing, Google, Yahoo): answers their search services over a local list of pages.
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
    /// answers on 127.0.0.1: /bing (Bing's SOAP service), /google/pagerank (the PageRank of a page), /google (Google's
    /// SOAP service) and /yahoo (Yahoo's web search).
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
            listener.Prefixes.Add("http://127.0.0.1:" + settings["port"] + "/");
            listener.Start();
            Console.WriteLine("search engines' stand-in listening on 127.0.0.1:" + settings["port"] + " with " + pages.Count + " pages");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Answer(context, pages));
            }
        }

        /// <summary>
        /// Hands the request to the engine that its path names; a request that fails gets status 500 and the error.
        /// </summary>
        private static void Answer(HttpListenerContext context, PageList pages)
        {
            string path = context.Request.Url.AbsolutePath.ToLowerInvariant();
            string body = string.Empty;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            Console.WriteLine(DateTime.Now.ToString("s") + " " + context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery);
            string answer;
            string contentType = "text/xml; charset=utf-8";
            try
            {
                if (path.StartsWith("/bing"))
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
                answer = path.StartsWith("/yahoo") || path.StartsWith("/google/pagerank") ? ex.Message : Soap.Fault(ex.Message);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
