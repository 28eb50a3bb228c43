/*
 * Provides browser and Silverlight UI helpers: reading the page's CSS mode and the browser window
 * size from DOM properties, detecting whether code runs in a designer, and expanding or collapsing
 * a whole TreeView. Width and height both consult IsIECSSCompatibleMode to choose which element to
 * measure. The tree methods walk item containers recursively, deferring work through the item's
 * Dispatcher whenever they change an item's expanded state.
 */
#region

using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;

#endregion

namespace SylaVan.Web.SNavigator
{
    /// <summary>
    /// HtmlTools
    /// </summary>
    public static class HtmlTools
    {
        #region browser window properties (readonly)
        /// <summary>
        /// Gets a value indicating whether Internet Exporer is in CSS compatibility mode
        /// </summary>
        public static bool IsIECSSCompatibleMode
        {
            get
            {
                var ret = false;
                // Only the first four characters are compared, ignoring case, so "CSS1Compat"
                // gives true, while "BackCompat" or a missing property gives false.
                var strMode = HtmlPage.Document.GetProperty("compatMode") as string;
                if (strMode != null
                    && String.Compare(strMode, 0, "CSS1", 0, 4, StringComparison.InvariantCultureIgnoreCase) == 0)
                    ret = true;
                return ret;
            }
        }

        /// <summary>
        /// Gets the width of the browser window.
        /// </summary>
        /// <value>The width of the browser window.</value>
        /// 
        public static double BrowserWindowWidth
        {
            get
            {
                // window.innerWidth is tried first; when it is absent, clientWidth is read from
                // the root element in standards mode or from the body otherwise.
                var prop = HtmlPage.Window.GetProperty("innerWidth");
                if (prop != null)
                    return Convert.ToDouble(prop);

                // for lousy browsers, like IE
                if (IsIECSSCompatibleMode)
                {
                    prop = HtmlPage.Document.Body.Parent.GetProperty("clientWidth");
                    if (prop != null)
                        return Convert.ToDouble(prop);
                }
                else
                {
                    prop = HtmlPage.Document.Body.GetProperty("clientWidth");
                    if (prop != null)
                        return Convert.ToDouble(prop);
                }
                // NaN rather than zero signals that no width source was found, so callers must
                // check for it before doing arithmetic.
                return Double.NaN;
            }
        }

        /// <summary>
        /// Gets the height of the browser window.
        /// </summary>
        /// <value>The height of the browser window.</value>
        /// 
        public static double BrowserWindowHeight
        {
            get
            {
                // Same fallback order as BrowserWindowWidth, using the height properties.
                var prop = HtmlPage.Window.GetProperty("innerHeight");
                if (prop != null)
                    return Convert.ToDouble(prop);

                // for lousy browsers, like IE
                if (IsIECSSCompatibleMode)
                {
                    prop = HtmlPage.Document.Body.Parent.GetProperty("clientHeight");
                    if (prop != null)
                        return Convert.ToDouble(prop);
                }
                else
                {
                    prop = HtmlPage.Document.Body.GetProperty("clientHeight");
                    if (prop != null)
                        return Convert.ToDouble(prop);
                }
                return Double.NaN;
            }
        }
        #endregion
    }

    /// <summary>
    /// DesignerTools
    /// </summary>
    public static class DesignerTools
    {
        /// <summary>
        /// Null until first read; afterwards the cached result is returned and never recomputed.
        /// </summary>
        private static bool? designMode;

        /// <summary>
        /// Gets a value indicating whether the code runs in a designer
        /// </summary>
        public static bool IsInDesignMode
        {
            get
            {
                // True when there is no current Application or it is the base Application type
                // itself rather than a derived app class.
                if (!designMode.HasValue)
                    designMode = Application.Current == null
                                 || Application.Current.GetType() == typeof(Application);
                return designMode.Value;
            }
        }
    }

    /// <summary>
    /// TreeView 扩展方法
    /// </summary>
    public static class TreeViewExtensions
    {
        /// <summary>
        /// 展开TreeView中所有的项
        /// </summary>
        /// <param name="view"></param>
        public static void ExpandAll(this TreeView view)
        {
            if (view == null || view.Items == null)
                return;
            for (int i = 0; i < view.Items.Count; i++)
            {
                // ContainerFromIndex can yield null for an item without a generated container; the
                // per-item ExpandAll returns early on null, so such items are skipped.
                var item = view.ItemContainerGenerator.ContainerFromIndex(i) as TreeViewItem;
                ExpandAll(item);
            }
        }

        /// <summary>
        /// 展开指定的项
        /// </summary>
        /// <param name="item">指定的项</param>
        public static void ExpandAll(this TreeViewItem item)
        {
            if (item == null)
                return;
            // The old state decides the path: a collapsed item is expanded and revisited later,
            // while an already expanded item has its children walked now.
            var bool_oldExpandStatus = item.IsExpanded;
            item.IsExpanded = true;
            if (!bool_oldExpandStatus)
            {
                // The deferred call finds IsExpanded already true and so takes the child loop,
                // giving the expanded item's child containers a chance to exist before they are
                // looked up.
                item.Dispatcher.BeginInvoke(() => item.ExpandAll());
            }
            else
            {
                for (int i = 0; i < item.Items.Count; i++)
                {
                    var current = item.ItemContainerGenerator.ContainerFromIndex(i) as TreeViewItem;
                    ExpandAll(current);
                }
            }
        }

        /// <summary>
        /// 收缩指定的项
        /// </summary>
        /// <param name="item"></param>
        public static void CollapseAll(this TreeViewItem item)
        {
            if (item == null)
                return;
            // Mirrors ExpandAll: an expanded item is collapsed and revisited through the
            // Dispatcher, and the revisit, seeing false, collapses each child container
            // recursively.
            var oldBool = item.IsExpanded;
            item.IsExpanded = false;
            if (oldBool)
            {
                item.Dispatcher.BeginInvoke(() => item.CollapseAll());
            }
            else
            {
                // Children of an already collapsed item are still visited, so nested expanded
                // items are collapsed too.
                for (int i = 0; i < item.Items.Count; i++)
                {
                    var current = item.ItemContainerGenerator.ContainerFromIndex(i) as TreeViewItem;
                    CollapseAll(current);
                }
            }
        }
    }
}
