using System;
using System.Collections.Generic;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Settings
{
    /// <summary>
    /// The report settings of a report region ("Settings/Setting/Report"): page style, header and
    /// footer switches, an optional report file to load, and the columns to HTML-decode. Values
    /// are read on first access and kept.
    /// </summary>
    [Serializable]
    public sealed class Report
    {
        private Setting setting = null;
        /// <summary>
        /// Null when the setting has no Report child; every value then reads as empty or false.
        /// </summary>
        private XmlNode node = null;

        private ReportStyle reportStyle = null;
        private List<string> decodeFields = null;
        private string filePath = null;
        private string filePathSourceRegionID = null;
        private string filePathSourceFieldID = null;
        private string extraConfigs = null;
        private bool? export = null;
        private bool? fileLoad = null;
        private bool? enableHeader = null;
        private bool? enableFooter = null;

        public Report(Setting setting, XmlNode node)
        {
            this.setting = setting;
            this.node = node;
        }

        #region Properties

        /// <summary>
        /// The report's "Style" element; null when there is none, and then no report definition is
        /// generated.
        /// </summary>
        public ReportStyle ReportStyle
        {
            get
            {
                if (reportStyle == null && node != null)
                {
                    XmlNode styleNode = node.SelectSingleNode("Style");
                    if (styleNode != null)
                    {
                        reportStyle = new ReportStyle(this, styleNode);
                    }
                }
                return reportStyle;
            }
        }

        /// <summary>
        /// The DecodeFields attribute split at commas, blanks trimmed and empty entries left out;
        /// an empty list when not set.
        /// </summary>
        public List<string> DecodeFields
        {
            get
            {
                if (decodeFields == null)
                {
                    decodeFields = new List<string>();
                    foreach (string fieldID in XMLHelper.GetAttributeTypeStringEmpty(node, "DecodeFields").Split(','))
                    {
                        if (fieldID.Trim() != string.Empty)
                        {
                            decodeFields.Add(fieldID.Trim());
                        }
                    }
                }
                return decodeFields;
            }
        }

        public string FilePath
        {
            get
            {
                if (filePath == null)
                    filePath = XMLHelper.GetAttributeTypeStringEmpty(node, "FilePath");
                return filePath;
            }
        }

        public string FilePathSourceRegionID
        {
            get
            {
                if (filePathSourceRegionID == null)
                    filePathSourceRegionID = XMLHelper.GetAttributeTypeStringEmpty(node, "FilePathSourceRegionID");
                return filePathSourceRegionID;
            }
        }

        public string FilePathSourceFieldID
        {
            get
            {
                if (filePathSourceFieldID == null)
                    filePathSourceFieldID = XMLHelper.GetAttributeTypeStringEmpty(node, "FilePathSourceFieldID");
                return filePathSourceFieldID;
            }
        }

        /// <summary>
        /// The "ExtraConfigs" element as XML text (root ExtraConfigs); empty when there is none.
        /// </summary>
        public string ExtraConfigs
        {
            get
            {
                if (extraConfigs == null)
                {
                    XmlNode extraNode = node == null ? null : node.SelectSingleNode("ExtraConfigs");
                    extraConfigs = extraNode == null ? string.Empty : extraNode.OuterXml;
                }
                return extraConfigs;
            }
        }

        public bool Export
        {
            get
            {
                if (!export.HasValue)
                {
                    export = XMLHelper.GetAttributeTypeBool(node, "Export");
                    if (!export.HasValue)
                        export = false;
                }
                return export.Value;
            }
        }

        public bool FileLoad
        {
            get
            {
                if (!fileLoad.HasValue)
                {
                    fileLoad = XMLHelper.GetAttributeTypeBool(node, "FileLoad");
                    if (!fileLoad.HasValue)
                        fileLoad = false;
                }
                return fileLoad.Value;
            }
        }

        public bool EnableHeader
        {
            get
            {
                if (!enableHeader.HasValue)
                {
                    enableHeader = XMLHelper.GetAttributeTypeBool(node, "EnableHeader");
                    if (!enableHeader.HasValue)
                        enableHeader = false;
                }
                return enableHeader.Value;
            }
        }

        public bool EnableFooter
        {
            get
            {
                if (!enableFooter.HasValue)
                {
                    enableFooter = XMLHelper.GetAttributeTypeBool(node, "EnableFooter");
                    if (!enableFooter.HasValue)
                        enableFooter = false;
                }
                return enableFooter.Value;
            }
        }

        #endregion
    }
}
