using System;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SylaVan.Helpers
{
    /// <summary>
    /// General helpers: text, controls, browsers, errors, currencies.
    /// </summary>
    public sealed class Utils
    {
        #region Private Fields

        private static readonly Regex htmlTagRegex = new Regex("<[^>]*>", RegexOptions.Compiled);
        private static readonly Regex whiteSpaceRegex = new Regex(@"\s+", RegexOptions.Compiled);
        private static readonly Regex emailRegex = new Regex(@"^[A-Za-z0-9._%+\-']+@([A-Za-z0-9\-]+\.)*[A-Za-z0-9\-]+$", RegexOptions.Compiled);

        #endregion

        #region Constructors

        private Utils()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the application's root folder (ends with the path separator): the web site's folder, where
        /// the site's application domain starts, and the same folder for a program that runs from the
        /// site's bin folder (the Explorer).
        /// </summary>
        public static string BaseDirectory
        {
            get
            {
                string path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
                if (string.Equals(Path.GetFileName(path), "bin", StringComparison.OrdinalIgnoreCase))
                {
                    path = Path.GetDirectoryName(path);
                }
                return path + Path.DirectorySeparatorChar;
            }
        }

        #endregion

        #region Text

        /// <summary>
        /// Removes the HTML tags from the text; null stays null.
        /// </summary>
        public static string StripHTML(string text)
        {
            if (text == null)
            {
                return null;
            }

            return htmlTagRegex.Replace(text, string.Empty);
        }

        /// <summary>
        /// Collapses every run of white space into one space and trims the ends.
        /// </summary>
        public static string ReduceWhiteSpaces(string text)
        {
            if (text == null)
            {
                return null;
            }

            return whiteSpaceRegex.Replace(text, " ").Trim();
        }

        /// <summary>
        /// Cleans a search text: drops HTML tags and the characters that could break markup or a
        /// script ( &lt; &gt; " ' ; \ ), then collapses white space.
        /// </summary>
        public static string CleanText(string text)
        {
            if (text == null)
            {
                return string.Empty;
            }

            string result = StripHTML(text);
            result = Regex.Replace(result, "[<>\"';\\\\]", " ");
            return ReduceWhiteSpaces(result);
        }

        /// <summary>
        /// Upper-cases the first letter of every word ("hotel rooms" gives "Hotel Rooms").
        /// </summary>
        public static string UppercaseWords(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            char[] characters = text.ToCharArray();
            bool wordStart = true;
            for (int i = 0; i < characters.Length; i++)
            {
                if (char.IsWhiteSpace(characters[i]))
                {
                    wordStart = true;
                }
                else if (wordStart)
                {
                    characters[i] = char.ToUpper(characters[i], CultureInfo.CurrentCulture);
                    wordStart = false;
                }
            }

            return new string(characters);
        }

        /// <summary>
        /// Turns a name typed by a user into one fit for a key: accents dropped, letters, digits,
        /// '_' and '-' kept, spaces kept or turned into '_', everything else dropped.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="keepSpaces">True to keep spaces, false to turn them into '_'.</param>
        public static string NormalizeNames(string name, bool keepSpaces)
        {
            if (name == null)
            {
                return string.Empty;
            }

            string decomposed = name.Trim().Normalize(NormalizationForm.FormD);
            StringBuilder result = new StringBuilder();
            foreach (char character in decomposed)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(character) == UnicodeCategory.NonSpacingMark)
                {
                    continue;
                }

                if (char.IsLetterOrDigit(character) || character == '_' || character == '-')
                {
                    result.Append(character);
                }
                else if (character == ' ')
                {
                    result.Append(keepSpaces ? ' ' : '_');
                }
            }

            return result.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Returns the host of a URL ("http://www.example.com/a" gives "www.example.com"), or an
        /// empty string when the text is not an absolute URL.
        /// </summary>
        public static string GetUrlHost(string url)
        {
            Uri uri;
            if (url != null && Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri))
            {
                return uri.Host;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns "#RRGGBB" for the three decimal components.
        /// </summary>
        public static string ConvertRGBToHex(string red, string green, string blue)
        {
            return "#" + int.Parse(red, CultureInfo.InvariantCulture).ToString("X2")
                + int.Parse(green, CultureInfo.InvariantCulture).ToString("X2")
                + int.Parse(blue, CultureInfo.InvariantCulture).ToString("X2");
        }

        #endregion

        #region Validation

        /// <summary>
        /// Checks an e-mail address: its form, and that its domain resolves in DNS.
        /// </summary>
        public static bool IsEmailDoDomainValidation(string email)
        {
            if (email == null || !emailRegex.IsMatch(email.Trim()))
            {
                return false;
            }

            string domain = email.Trim().Substring(email.Trim().IndexOf('@') + 1);
            try
            {
                return Dns.GetHostAddresses(domain).Length > 0;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        #endregion

        #region Controls and browsers

        /// <summary>
        /// Finds a control by ID in the whole tree under root (root included), depth first.
        /// </summary>
        public static Control FindControlRecursive(Control root, string id)
        {
            if (root == null)
            {
                return null;
            }

            if (root.ID == id)
            {
                return root;
            }

            foreach (Control child in root.Controls)
            {
                Control found = FindControlRecursive(child, id);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        /// <summary>
        /// Finds a control by ID under root, asking each naming container first (FindControl) and
        /// then going down into its children.
        /// </summary>
        public static Control FindControlRecursive2(Control root, string id)
        {
            if (root == null)
            {
                return null;
            }

            Control found = root.FindControl(id);
            if (found != null)
            {
                return found;
            }

            foreach (Control child in root.Controls)
            {
                found = FindControlRecursive2(child, id);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the index of the item with the value, or -1.
        /// </summary>
        public static int GetSelectedIndex(ListItemCollection items, string value)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].Value == value)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Sets a non-public instance field declared by the given type.
        /// </summary>
        public static void SetPrivateField(object target, Type type, string fieldName, object value)
        {
            FieldInfo field = type.GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null)
            {
                field.SetValue(target, value);
            }
        }

        /// <summary>
        /// True when the current request comes from Internet Explorer.
        /// </summary>
        public static bool IsBrowserInternetExplorer()
        {
            string userAgent = GetUserAgent();
            return userAgent.Contains("MSIE") || userAgent.Contains("Trident/");
        }

        /// <summary>
        /// True when the current request comes from Firefox.
        /// </summary>
        public static bool IsBrowserFirefox()
        {
            return GetUserAgent().Contains("Firefox");
        }

        /// <summary>
        /// True when the current request comes from Opera.
        /// </summary>
        public static bool IsBrowserOpera()
        {
            string userAgent = GetUserAgent();
            return userAgent.Contains("Opera") || userAgent.Contains("OPR/");
        }

        #endregion

        #region Errors and messages

        /// <summary>
        /// Returns the messages of the exception and its inner exceptions, one a line.
        /// </summary>
        public static string GetErrorMessage(Exception exception)
        {
            StringBuilder message = new StringBuilder();
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                if (message.Length > 0)
                {
                    message.Append(Environment.NewLine);
                }

                message.Append(current.Message);
            }

            return message.ToString();
        }

        /// <summary>
        /// Returns the messages of the exception and its inner exceptions as HTML, one a line.
        /// </summary>
        public static string GetHTMLErrorMessage(Exception exception)
        {
            StringBuilder message = new StringBuilder();
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                if (message.Length > 0)
                {
                    message.Append("<BR>");
                }

                message.Append(HttpUtility.HtmlEncode(current.Message));
            }

            return message.ToString();
        }

        /// <summary>
        /// Lists the parameters of a command as HTML: name, type, direction and value, one a line.
        /// </summary>
        public static string FormatParameterMessage(SqlParameter[] parameters)
        {
            StringBuilder message = new StringBuilder();
            foreach (SqlParameter parameter in parameters)
            {
                if (parameter == null)
                {
                    continue;
                }

                message.Append(HttpUtility.HtmlEncode(parameter.ParameterName));
                message.Append(" (");
                message.Append(parameter.SqlDbType.ToString());
                if (parameter.Size > 0)
                {
                    message.Append("(");
                    message.Append(parameter.Size);
                    message.Append(")");
                }

                message.Append(", ");
                message.Append(parameter.Direction.ToString());
                message.Append(") = ");
                if (parameter.Value == null)
                {
                    message.Append("null");
                }
                else if (parameter.Value == DBNull.Value)
                {
                    message.Append("NULL");
                }
                else
                {
                    message.Append("'");
                    message.Append(HttpUtility.HtmlEncode(Convert.ToString(parameter.Value, CultureInfo.InvariantCulture)));
                    message.Append("'");
                }

                message.Append("<BR>");
            }

            return message.ToString();
        }

        #endregion

        #region Currencies

        /// <summary>
        /// Returns the culture's number format with the currency of the ISO code: its symbol (when
        /// a region using it is known) or the code itself in upper case.
        /// </summary>
        /// <param name="useSymbol">True for the symbol ("$"), false for the code ("USD").</param>
        /// <param name="currencyCode">The ISO 4217 code, any case.</param>
        /// <param name="culture">The culture whose patterns are kept.</param>
        public static NumberFormatInfo GetCurrencyFormatInfo(bool useSymbol, string currencyCode, CultureInfo culture)
        {
            NumberFormatInfo formatInfo = (NumberFormatInfo)culture.NumberFormat.Clone();
            string code = (currencyCode ?? string.Empty).Trim().ToUpperInvariant();
            formatInfo.CurrencySymbol = code;

            if (useSymbol)
            {
                foreach (CultureInfo specific in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
                {
                    try
                    {
                        RegionInfo region = new RegionInfo(specific.Name);
                        if (region.ISOCurrencySymbol == code)
                        {
                            formatInfo.CurrencySymbol = region.CurrencySymbol;
                            break;
                        }
                    }
                    catch (ArgumentException)
                    {
                        // A culture without a region has no currency.
                    }
                }
            }

            return formatInfo;
        }

        #endregion

        #region Cryptography

        /// <summary>
        /// Decrypts a Base64 text enciphered with Triple DES (ECB, PKCS7 padding) under the MD5
        /// hash of the key. A wrong key or a damaged text throws (CryptographicException or
        /// FormatException).
        /// </summary>
        /// <param name="cipherText">The Base64 cipher text.</param>
        /// <param name="key">The key phrase.</param>
        /// <returns>The plain text (UTF-8).</returns>
        public static string Decrypt(string cipherText, string key)
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);

            byte[] keyBytes;
            using (MD5 md5 = MD5.Create())
            {
                keyBytes = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            }

            using (TripleDES tripleDes = TripleDES.Create())
            {
                tripleDes.Key = keyBytes;
                tripleDes.Mode = CipherMode.ECB;
                tripleDes.Padding = PaddingMode.PKCS7;

                using (ICryptoTransform transform = tripleDes.CreateDecryptor())
                {
                    byte[] plainBytes = transform.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length);
                    return Encoding.UTF8.GetString(plainBytes);
                }
            }
        }

        #endregion

        #region Private Methods

        private static string GetUserAgent()
        {
            HttpContext context = HttpContext.Current;
            if (context == null || context.Request.UserAgent == null)
            {
                return string.Empty;
            }

            return context.Request.UserAgent;
        }

        #endregion
    }
}
