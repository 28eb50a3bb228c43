/*
 * Reads a field's media and image upload settings from the attributes of one XML node, lazily.
 * Each property reads its attribute through XMLHelper on first access. When the helper gives no
 * value it substitutes a fixed default; two string settings also substitute one for an empty
 * string. The result is cached in a private field so later reads skip the XML. Nothing is written
 * back to the node, and a node changed after a property's first read is not seen again by that
 * property. Defaults differ per property, so check each getter before relying on one.
 */
using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Fields
{
    /// <summary>
    /// Represents field media handler.
    /// Wraps the media configuration of a field.
    /// </summary>
    [Serializable]
    public sealed class Media
    {
        #region Private Data
        private SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field field = null;

        /// <summary>
        /// The XML element that every property reads its attribute from. The constructor takes it
        /// as given, and no getter checks it for null.
        /// </summary>
        private XmlNode node = null;

        /// <summary>
        /// String caches: null means not read yet. Once a non-null value is stored, the getter
        /// returns it without touching the node again.
        /// </summary>
        private string uploadLocalID = null;

        private string imageDirPath = null;

        private string imageAccountPath = null;

        private string allowedContentTypes = null;

        /// <summary>
        /// Value caches: HasValue false means not read yet. The default is assigned only straight
        /// after a read that produced no value. After the first access, a default and a real
        /// attribute value are cached the same way.
        /// </summary>
        private System.Nullable<int> maxContentLength = null;

        private System.Nullable<bool> showPictureManager = null;

        private System.Nullable<int> width = null;

        private System.Nullable<int> height = null;

        private System.Nullable<int> width2 = null;

        private System.Nullable<int> height2 = null;

        private System.Nullable<int> width3 = null;

        private System.Nullable<int> height3 = null;

        private System.Nullable<bool> enableThumbnail1 = null;

        private System.Nullable<bool> enableThumbnail2 = null;

        private System.Nullable<bool> enableThumbnail3 = null;

        private System.Nullable<int> layoutType = null;

        private System.Nullable<bool> showGallery = null;

        private System.Nullable<bool> showFilePath = null;

        private System.Nullable<bool> autoUpload = null;

        private System.Nullable<int> textBoxSize = null;
        #endregion
        #region Constructor
        /// <summary>
        /// Class constructor initializes the internal variables (Configuration document and instance node).
        /// </summary>
        /// <param name="node">Fields instance node.</param>
        internal Media(Field field, XmlNode node)
        {
            // Only stores references. No attribute is read here; each property reads its own on
            // first access.
            this.field = field; this.node = node;
        }
        #endregion
        #region Public Properties

        public string UploadLocalID
        {
            get
            {
                if (uploadLocalID == null)
                {
                    uploadLocalID = XMLHelper.GetAttributeTypeStringEmpty(node, "UploadLocalID");
                }

                // A present-but-empty attribute is treated like a missing one. It is replaced by
                // the fixed ID "LCL_BUTTONS_UPLOAD", which is then cached in place of the empty
                // string.
                if (uploadLocalID == string.Empty)
                {
                    uploadLocalID = "LCL_BUTTONS_UPLOAD";
                }

                return uploadLocalID;
            }
        }

        public string ImageDirPath
        {
            get
            {
                // No fallback here, as with ImageAccountPath below: an empty attribute stays
                // empty, and callers get the empty string rather than a default path.
                if (imageDirPath == null)
                {
                    imageDirPath = XMLHelper.GetAttributeTypeStringEmpty(node, "ImageDirPath");
                }

                return imageDirPath;
            }
        }

        public string ImageAccountPath
        {
            get
            {
                if (imageAccountPath == null)
                {
                    imageAccountPath = XMLHelper.GetAttributeTypeStringEmpty(node, "ImageAccountPath");
                }

                return imageAccountPath;
            }
        }
        public string AllowedContentTypes
        {
            get
            {
                if (allowedContentTypes == null)
                {
                    allowedContentTypes = XMLHelper.GetAttributeTypeStringEmpty(node, "AllowedContentTypes");
                }
                // Empty means the default list: five image MIME types separated by ';'. Any
                // consumer has to split on ';', and a configured value should use the same
                // separator.
                if (allowedContentTypes == string.Empty)
                {
                    allowedContentTypes = "image/x-png;image/png;image/pjpeg;image/jpeg;image/gif";
                }
                return allowedContentTypes;
            }
        }

        public int MaxContentLength
        {
            get
            {
                // Example: without a MaxContentLength attribute, the first call stores 30000 and
                // returns it. With MaxContentLength="50000", if the helper yields 50000, that is
                // returned instead. Either way, later calls return the cached number.
                if (!maxContentLength.HasValue)
                {
                    maxContentLength = XMLHelper.GetAttributeTypeInt(node, "MaxContentLength");
                    if (!maxContentLength.HasValue)
                    {
                        maxContentLength = 30000;
                    }
                }
                return maxContentLength.Value;
            }
        }

        public bool ShowPictureManager
        {
            get
            {
                // The picture manager stays off unless the attribute yields true.
                if (!showPictureManager.HasValue)
                {
                    showPictureManager = XMLHelper.GetAttributeTypeBool(node, "ShowPictureManager");
                    if (!showPictureManager.HasValue)
                    {
                        showPictureManager = false;
                    }
                }
                return showPictureManager.Value;
            }
        }

        public int Width
        {
            get
            {
                // Size settings default to 0 when the attribute gives no value, and the same
                // pattern repeats for Height and the 2 and 3 variants. A returned 0 therefore
                // cannot be told apart from an explicit 0 in the XML.
                if (!width.HasValue)
                {
                    width = XMLHelper.GetAttributeTypeInt(node, "Width");
                    if (!width.HasValue)
                    {
                        width = 0;
                    }
                }
                return width.Value;
            }
        }

        public int Height
        {
            get
            {
                if (!height.HasValue)
                {
                    height = XMLHelper.GetAttributeTypeInt(node, "Height");
                    if (!height.HasValue)
                    {
                        height = 0;
                    }
                }
                return height.Value;
            }
        }

        public int Width2
        {
            get
            {
                if (!width2.HasValue)
                {
                    width2 = XMLHelper.GetAttributeTypeInt(node, "Width2");
                    if (!width2.HasValue)
                    {
                        width2 = 0;
                    }
                }
                return width2.Value;
            }
        }

        public int Height2
        {
            get
            {
                if (!height2.HasValue)
                {
                    height2 = XMLHelper.GetAttributeTypeInt(node, "Height2");
                    if (!height2.HasValue)
                    {
                        height2 = 0;
                    }
                }
                return height2.Value;
            }
        }

        public int Width3
        {
            get
            {
                if (!width3.HasValue)
                {
                    width3 = XMLHelper.GetAttributeTypeInt(node, "Width3");
                    if (!width3.HasValue)
                    {
                        width3 = 0;
                    }
                }
                return width3.Value;
            }
        }

        public int Height3
        {
            get
            {
                if (!height3.HasValue)
                {
                    height3 = XMLHelper.GetAttributeTypeInt(node, "Height3");
                    if (!height3.HasValue)
                    {
                        height3 = 0;
                    }
                }
                return height3.Value;
            }
        }

        public bool EnableThumbnail1
        {
            get
            {
                // Thumbnail 1 defaults to false, while thumbnails 2 and 3 below default to true. A
                // node with none of these attributes enables only the second and third.
                if (!enableThumbnail1.HasValue)
                {
                    enableThumbnail1 = XMLHelper.GetAttributeTypeBool(node, "EnableThumbnail1");
                    if (!enableThumbnail1.HasValue)
                    {
                        enableThumbnail1 = false;
                    }
                }
                return enableThumbnail1.Value;
            }
        }

        public bool EnableThumbnail2
        {
            get
            {
                if (!enableThumbnail2.HasValue)
                {
                    enableThumbnail2 = XMLHelper.GetAttributeTypeBool(node, "EnableThumbnail2");
                    if (!enableThumbnail2.HasValue)
                    {
                        enableThumbnail2 = true;
                    }
                }
                return enableThumbnail2.Value;
            }
        }

        public bool EnableThumbnail3
        {
            get
            {
                if (!enableThumbnail3.HasValue)
                {
                    enableThumbnail3 = XMLHelper.GetAttributeTypeBool(node, "EnableThumbnail3");
                    if (!enableThumbnail3.HasValue)
                    {
                        enableThumbnail3 = true;
                    }
                }
                return enableThumbnail3.Value;
            }
        }

        public int LayoutType
        {
            get
            {
                // LayoutType defaults to 1, not 0, when the attribute gives no value.
                if (!layoutType.HasValue)
                {
                    layoutType = XMLHelper.GetAttributeTypeInt(node, "LayoutType");
                    if (!layoutType.HasValue)
                    {
                        layoutType = 1;
                    }
                }
                return layoutType.Value;
            }
        }

        public bool ShowGallery
        {
            get
            {
                // ShowGallery and ShowFilePath default to true, and AutoUpload defaults to false.
                if (!showGallery.HasValue)
                {
                    showGallery = XMLHelper.GetAttributeTypeBool(node, "ShowGallery");
                    if (!showGallery.HasValue)
                    {
                        showGallery = true;
                    }
                }
                return showGallery.Value;
            }
        }

        public bool ShowFilePath
        {
            get
            {
                if (!showFilePath.HasValue)
                {
                    showFilePath = XMLHelper.GetAttributeTypeBool(node, "ShowFilePath");
                    if (!showFilePath.HasValue)
                    {
                        showFilePath = true;
                    }
                }
                return showFilePath.Value;
            }
        }

        public bool AutoUpload
        {
            get
            {
                if (!autoUpload.HasValue)
                {
                    autoUpload = XMLHelper.GetAttributeTypeBool(node, "AutoUpload");
                    if (!autoUpload.HasValue)
                    {
                        autoUpload = false;
                    }
                }
                return autoUpload.Value;
            }
        }

        public int TextBoxSize
        {
            get
            {
                if (!textBoxSize.HasValue)
                {
                    // TextBoxSize falls back to 0, like the size settings.
                    textBoxSize = XMLHelper.GetAttributeTypeInt(node, "TextBoxSize");
                    if (!textBoxSize.HasValue)
                    {
                        textBoxSize = 0;
                    }
                }
                return textBoxSize.Value;
            }
        }

        #endregion
    }
}
