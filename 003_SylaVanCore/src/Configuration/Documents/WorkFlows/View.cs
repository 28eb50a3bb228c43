using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.WorkFlows
{
    /// <summary>
    /// The view an activity shows (its "View" element): the view's configuration document and how
    /// it is displayed. Values are read on first access and kept.
    /// </summary>
    [Serializable]
    public sealed class View
    {
        private Activity activity = null;
        /// <summary>
        /// Null when the activity has no "View" child; every value then reads as its default.
        /// </summary>
        private XmlNode node = null;

        private string id = null;
        private string path = null;
        private string configPath = null;
        private bool? enableViewState = null;
        private bool? showMessages = null;
        private bool? showOperations = null;

        internal View(Activity activity, XmlNode node)
        {
            this.activity = activity;
            this.node = node;
        }

        /// <summary>
        /// The ID of the view in its document.
        /// </summary>
        public string ID
        {
            get
            {
                if (id == null)
                    id = XMLHelper.GetAttributeTypeStringEmpty(node, "ID");
                return id;
            }
        }

        /// <summary>
        /// The path of the view control (.ascx) that shows the view.
        /// </summary>
        public string Path
        {
            get
            {
                if (path == null)
                    path = XMLHelper.GetAttributeTypeStringEmpty(node, "Path");
                return path;
            }
        }

        /// <summary>
        /// The path of the view's configuration document.
        /// </summary>
        public string ConfigPath
        {
            get
            {
                if (configPath == null)
                    configPath = XMLHelper.GetAttributeTypeStringEmpty(node, "ConfigPath");
                return configPath;
            }
        }

        /// <summary>Defaults to true.</summary>
        public bool EnableViewState
        {
            get
            {
                if (!enableViewState.HasValue)
                {
                    enableViewState = XMLHelper.GetAttributeTypeBool(node, "EnableViewState");
                    if (!enableViewState.HasValue)
                        enableViewState = true;
                }
                return enableViewState.Value;
            }
        }

        /// <summary>Defaults to true.</summary>
        public bool ShowMessages
        {
            get
            {
                if (!showMessages.HasValue)
                {
                    showMessages = XMLHelper.GetAttributeTypeBool(node, "ShowMessages");
                    if (!showMessages.HasValue)
                        showMessages = true;
                }
                return showMessages.Value;
            }
        }

        /// <summary>Defaults to true.</summary>
        public bool ShowOperations
        {
            get
            {
                if (!showOperations.HasValue)
                {
                    showOperations = XMLHelper.GetAttributeTypeBool(node, "ShowOperations");
                    if (!showOperations.HasValue)
                        showOperations = true;
                }
                return showOperations.Value;
            }
        }
    }
}
