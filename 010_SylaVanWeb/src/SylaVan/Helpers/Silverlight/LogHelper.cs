/*
 * Reports an exception with a browser alert showing the given message and the full exception text.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;

namespace SylaVan.Helpers.Silverlight
{
    public sealed class LogHelper
    {
        private static object objSaveExceptionsLock = new object();

        public static void SaveException(string message, System.Exception exc)
        {
            HtmlPage.Window.Alert(message + "\n\n" + exc.ToString());
        }
    }
}
