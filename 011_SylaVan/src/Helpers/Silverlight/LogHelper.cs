using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;

namespace SylaVan.Helpers.Silverlight
{
    /// <summary>
    /// Log Helper Class
    /// </summary>
    public sealed class LogHelper
    {
         static readonly object objSaveExceptionsLock = new object();

        /// <summary>
        /// Save Exception
        /// </summary>
        /// <param name="message">message</param>
        /// <param name="exc">Exception</param>
         public static void SaveException( string message,Exception exc )
        {
            // Shows a blocking browser alert with the message and full exception text; throws if
            // exc is null.
            HtmlPage.Window.Alert(message+
                                  "\n\n" + exc.ToString());
        }

    }

}
