/*
 * A Silverlight user control that, outside design mode, sizes the plugin element, the root visual,
 * a tree view named "tvNavigator" and the HTML element "mainFrame" to the browser window height,
 * or to the host height in full screen. Loading does the first sizing and hooks the browser's
 * resize event, and full-screen changes rerun the same sizing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Browser;

namespace SylaVan.Web.SNavigator
{
    public class AutoSizeUserControl : UserControl
    {
        private const double DefaultBaseWidth = 0;
        private const double DefaultBaseHeight = 0;

        public double BaseWidth
        {
            get { return (double) GetValue(BaseWidthProperty); }
            set { SetValue(BaseWidthProperty, value); }
        }

        public double BaseHeight
        {
            get { return (double) GetValue(BaseHeightProperty); }
            set { SetValue(BaseHeightProperty, value); }
        }

        /// <summary>
        /// Registered with a default of 0, as is BaseHeight below.
        /// </summary>
        public static readonly DependencyProperty BaseWidthProperty
                = DependencyProperty.Register(
                    "BaseWidth", typeof(double), typeof(AutoSizeUserControl),
                    new PropertyMetadata(DefaultBaseWidth));

        public static readonly DependencyProperty BaseHeightProperty
                = DependencyProperty.Register(
                    "BaseHeight", typeof(double), typeof(AutoSizeUserControl),
                    new PropertyMetadata(DefaultBaseHeight));

        public AutoSizeUserControl()
        {
            // Only outside the designer are the handlers wired, since they read the live browser
            // page and plugin host.
            if (!DesignerTools.IsInDesignMode)
            {
                Loaded += AutoSizeUserControl_Loaded;
                Application.Current.Host.Content.FullScreenChanged += Content_FullScreenChanged;
            }
        }

        /// <summary>
        /// Clamps only when min is positive and max exceeds min, then floors at 1: value 900, min
        /// 200, max 800 gives 800; value 0.5, min 0, max 0 skips both bounds and gives 1.
        /// </summary>
        private double AdjustRange(double value, double min, double max)
        {
            if (min > 0) if (value < min) value = min;
            if (max > min) if (value > max) value = max;
            if (value < 1) value = 1;
            return value;
        }

        private void AdjustControlSize()
        {
            Content host = Application.Current.Host.Content;
            Size size = new Size();
            // Full screen takes the host's own height; otherwise the browser window height is
            // used.
            if (host.IsFullScreen)
            {
                size.Height = host.ActualHeight;
            }
            else
            {
                size.Height = HtmlTools.BrowserWindowHeight;
            }
            // In full screen the plugin's HTML height is left unchanged.
            if (!host.IsFullScreen)
            {
                HtmlPage.Plugin.SetStyleAttribute("height", size.Height.ToString("F0") + "px");
            }
            FrameworkElement rootVisual = Application.Current.RootVisual as FrameworkElement;
            if (rootVisual != null)
            {
                rootVisual.Height = size.Height;
                // The tree view and frame are sized only when the root visual is a
                // FrameworkElement.
                TreeView tvNavigator = rootVisual.FindName("tvNavigator") as TreeView;
                if (tvNavigator != null)
                {
                    // Leaves 100 pixels for other content: a root height of 700 gives a tree view
                    // of 600.
                    tvNavigator.Height = rootVisual.Height - 100;
                }
                HtmlElement frame = HtmlPage.Document.GetElementById("mainFrame");
                if (frame != null)
                {
                    // "F0" drops the fraction, so a height of 612.7 is written as "613px".
                    frame.SetStyleAttribute("height", size.Height.ToString("F0") + "px");
                }
            }
        }

        private void AutoSizeUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            AdjustControlSize();
            // Later browser window resizes rerun the same sizing.
            HtmlPage.Window.AttachEvent("onresize", BrowserWindow_Resized);
        }

        private void BrowserWindow_Resized(object sender, HtmlEventArgs e)
        {
            AdjustControlSize();
        }

        private void Content_FullScreenChanged(object sender, EventArgs e)
        {
            AdjustControlSize();
        }
    }
}
