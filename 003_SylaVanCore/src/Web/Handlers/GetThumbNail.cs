using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;

namespace SylaVan.Core.Web.Handlers
{
    /// <summary>
    /// /Handlers/GetThumbNail.ashx?file=path: a small copy (at most 100 pixels on its longer side, never
    /// enlarged) of an image of the site, as the image browser shows in its strip. The path is taken from
    /// the site's root; a file outside the site, or that is no image, is not found.
    /// </summary>
    public class GetThumbNail : IHttpHandler
    {
        private const int Size = 100;

        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            string file = context.Request.QueryString["file"];
            string root = Path.GetFullPath(context.Request.PhysicalApplicationPath);
            string path = string.IsNullOrEmpty(file) ? null : Path.GetFullPath(Path.Combine(root, file.Replace('\\', '/').TrimStart('/')));
            if (path == null || !path.StartsWith(root, StringComparison.OrdinalIgnoreCase) || !File.Exists(path))
            {
                context.Response.StatusCode = 404;
                return;
            }

            try
            {
                using (Bitmap image = new Bitmap(path))
                {
                    int max = Math.Max(image.Width, image.Height);
                    double ratio = max > Size ? Size * 1.0 / max : 1;
                    using (Image thumbnail = image.GetThumbnailImage(Math.Max(1, (int)(image.Width * ratio)), Math.Max(1, (int)(image.Height * ratio)), Abort, IntPtr.Zero))
                    {
                        MemoryStream png = new MemoryStream();
                        thumbnail.Save(png, ImageFormat.Png);
                        context.Response.ContentType = "image/png";
                        context.Response.BinaryWrite(png.ToArray());
                    }
                }
            }
            catch (ArgumentException)
            {
                context.Response.StatusCode = 404;
            }
        }

        /// <summary>
        /// GetThumbnailImage needs this callback; it never cuts the resizing short.
        /// </summary>
        private static bool Abort()
        {
            return false;
        }
    }
}
