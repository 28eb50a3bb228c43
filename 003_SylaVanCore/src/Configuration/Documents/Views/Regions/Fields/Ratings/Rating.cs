/*
 * Exposes rating display settings read lazily from attributes of a field's XML node, each cached
 * in a field after first access. Missing or unrecognized values fall back to defaults: five stars,
 * left-to-right top-to-bottom direction and horizontal alignment.
 */
using System;
using System.Xml;
using System.Web.UI.WebControls;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Ratings
{
    /// <summary>
    /// Rating data
    /// </summary>
    [Serializable]
    public sealed class Rating
    {
        private Field field = null;
        private XmlNode node = null;

        /// <summary>
        /// Null in these fields means the attribute has not been read yet; the getters fill them on
        /// first use.
        /// </summary>
        private string starCssClass = null;
        private string waitingStarCssClass = null;
        private string filledStarCssClass = null;
        private string emptyStarCssClass = null;

        /// <summary>
        /// Nullable so that null can mark an unread value apart from any real setting.
        /// </summary>
        private int? maxRating = null;
        private AjaxControlToolkit.RatingDirection? ratingDirection = null;
        private Orientation? ratingAlign = null;

        internal Rating(Field field, XmlNode node)
        {
            this.field = field;
            this.node = node;
        }

        public string StarCssClass
        {
            get
            {
                if (this.starCssClass == null)
                {
                    // Filled from the StarCssClass attribute once; later reads return the stored
                    // value without touching the node.
                    this.starCssClass = XMLHelper.GetAttributeTypeStringEmpty(node, "StarCssClass");
                }
                return this.starCssClass;
            }
        }

        public string WaitingStarCssClass
        {
            get
            {
                if (this.waitingStarCssClass == null)
                {
                    this.waitingStarCssClass = XMLHelper.GetAttributeTypeStringEmpty(node, "WaitingStarCssClass");
                }
                return this.waitingStarCssClass;
            }
        }

        public string FilledStarCssClass
        {
            get
            {
                if (this.filledStarCssClass == null)
                {
                    this.filledStarCssClass = XMLHelper.GetAttributeTypeStringEmpty(node, "FilledStarCssClass");
                }
                return this.filledStarCssClass;
            }
        }

        public string EmptyStarCssClass
        {
            get
            {
                if (this.emptyStarCssClass == null)
                {
                    this.emptyStarCssClass = XMLHelper.GetAttributeTypeStringEmpty(node, "EmptyStarCssClass");
                }
                return this.emptyStarCssClass;
            }
        }

        public int MaxRating
        {
            get
            {
                if (this.maxRating == null)
                {
                    // The helper's result is nullable. When the attribute gives no value, 5 is
                    // stored instead, so a node without MaxRating yields 5.
                    maxRating = XMLHelper.GetAttributeTypeInt(node, "MaxRating");
                    if (maxRating == null)
                    {
                        maxRating = 5;
                    }
                }
                return (int)this.maxRating;
            }
        }

        public AjaxControlToolkit.RatingDirection RatingDirection
        {
            get
            {
                if (this.ratingDirection == null)
                {
                    string _ratingDirection = XMLHelper.GetAttributeTypeStringEmpty(node, "RatingDirection");
                    // Only the exact text "1" selects right-to-left bottom-to-top. "2", an empty
                    // value or any other text, such as "0", falls to the default left-to-right
                    // top-to-bottom.
                    switch (_ratingDirection)
                    {
                        case "1":
                            ratingDirection = AjaxControlToolkit.RatingDirection.RightToLeftBottomToTop;
                            break;
                        case "2":
                        default:
                            ratingDirection = AjaxControlToolkit.RatingDirection.LeftToRightTopToBottom;
                            break;
                    }
                }
                return (AjaxControlToolkit.RatingDirection)this.ratingDirection;
            }
        }

        public Orientation RatingAlign
        {
            get
            {
                if (this.ratingAlign == null)
                {
                    string _ratingAlign = XMLHelper.GetAttributeTypeStringEmpty(node, "RatingAlign");
                    // Matching is case-sensitive: "vertical" gives Vertical, while "Vertical" or a
                    // missing attribute falls through to Horizontal.
                    switch (_ratingAlign)
                    {
                        case "vertical":
                            this.ratingAlign = Orientation.Vertical;
                            break;
                        case "horizontal":
                        default:
                            this.ratingAlign = Orientation.Horizontal;
                            break;
                    }
                }
                // The cast cannot fail here because every branch of the switch assigns a value.
                return (Orientation)this.ratingAlign;
            }
        }
    }
}
