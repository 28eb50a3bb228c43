/*
 * Describes one activity of a workflow, backed by a single XML node. Attributes are read lazily
 * through XMLHelper and cached, with defaults for missing numbers and flags. Two child structures
 * are also built on first access and then reused: a View from the "View" child node, and a
 * dictionary of Step objects from the "Steps/Step" nodes, keyed by each step's ID. Each child
 * receives this Activity as its parent.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using SylaVan.Core.Configuration.Documents.WorkFlows.Steps;
using SylaVan.Helpers;
using System.Data.SqlClient;

namespace SylaVan.Core.Configuration.Documents.WorkFlows
{
    /// <summary>
    /// SylaVan.Core.Configuration.Documents.WorkFlows.Activity
    /// 指明One Document 的整个Activity Area设置的情况
    /// </summary>
    [Serializable]
    public sealed class Activity
    {
        /// <summary>
        /// workFlow is the owning workflow and, unlike the node, can be replaced through the
        /// WorkFlow setter.
        /// </summary>
        WorkFlow workFlow = null;
        XmlNode node = null;

        #region Filed
        /// <summary>
        /// Cached child objects, built on first access to View or Steps and reused after that.
        /// </summary>
        View view = null;
        Dictionary<string, Step> steps = null;

        string id = null;
        int? order = null;
        bool? enable = null;
        bool? showStatus = null;
        string style = null;
        string text = null;
        string localID = null;
        string statusID = null;
        string helpText = null;
        string helpLocalID = null;
        #endregion

        /// <summary>
        /// Internal, so only code in this assembly can create activities; it stores references and
        /// reads nothing yet.
        /// </summary>
        internal Activity(WorkFlow workFlow, XmlNode node)
        {
            this.workFlow = workFlow;
            this.node = node;
        }

        public WorkFlow WorkFlow
        {
            get { return this.workFlow; }
            set { this.workFlow = value; }
        }

        public View View
        {
            get
            {
                if (view == null)
                {
                    // SelectSingleNode returns null when there is no View child, so in that case
                    // View is constructed with a null node.
                    view = new View(this, node.SelectSingleNode("View"));
                }
                return view;
            }
        }

        public Dictionary<string, Step> Steps
        {
            get
            {
                if (steps == null)
                {
                    XmlNodeList nodeList = node.SelectNodes("Steps/Step");
                    // The dictionary is assigned before the loop, so an activity with no steps
                    // caches an empty dictionary instead of null and is not searched again.
                    steps = new Dictionary<string, Step>();
                    if (nodeList != null && nodeList.Count > 0)
                    {
                        Step step;
                        foreach(XmlNode aNode in nodeList)
                        {
                            step = new Step(this, aNode);
                            // Add throws ArgumentException on a repeated step ID. Because steps is
                            // already assigned, a later access returns whatever entries were added
                            // before the throw.
                            steps.Add(step.ID, step);
                        }
                    }
                }
                return steps;
            }
        }

        public string ID
        {
            get
            {
                if (id == null)
                {
                    id = XMLHelper.GetAttributeTypeStringEmpty(node, "ID");
                }
                return id;
            }
        }

        public int Order
        {
            get
            {
                if (order == null)
                {
                    // A missing or unreadable Order attribute is cached as -1.
                    order = XMLHelper.GetAttributeTypeInt(node, "Order");
                    if (!order.HasValue)
                        order = -1;
                }
                return order.Value;
            }
        }

        public bool Enable
        {
            get
            {
                if (enable == null)
                {
                    // Activities are enabled unless the Enable attribute explicitly says
                    // otherwise.
                    enable = XMLHelper.GetAttributeTypeBool(node, "Enable");
                    if (!enable.HasValue)
                        enable = true;
                }
                return enable.Value;
            }
        }

        public bool ShowStatus
        {
            get
            {
                if (showStatus == null)
                {
                    // Defaults to true as well, so the status is shown when the attribute is
                    // absent.
                    showStatus = XMLHelper.GetAttributeTypeBool(node, "ShowStatus");
                    if (!showStatus.HasValue)
                        showStatus = true;
                }
                return showStatus.Value;
            }
        }

        public string Style
        {
            get
            {
                if (style == null)
                {
                    style = XMLHelper.GetAttributeTypeStringEmpty(node, "Style");
                }
                return style;
            }
        }

        public string Text
        {
            get
            {
                if (text == null)
                {
                    text = XMLHelper.GetAttributeTypeStringEmpty(node, "Text");
                }
                return text;
            }
        }

        public string LocalID
        {
            get
            {
                if (localID == null)
                {
                    localID = XMLHelper.GetAttributeTypeStringEmpty(node, "LocalID");
                }
                return localID;
            }
        }

        /// <summary>
        /// The string properties from here on are plain cached reads with no fallback values.
        /// </summary>
        public string StatusID
        {
            get
            {
                if (statusID == null)
                {
                    statusID = XMLHelper.GetAttributeTypeStringEmpty(node, "StatusID");
                }
                return statusID;
            }
        }

        public string HelpText
        {
            get
            {
                if (helpText == null)
                {
                    helpText = XMLHelper.GetAttributeTypeStringEmpty(node, "HelpText");
                }
                return helpText;
            }
        }

        public string HelpLocalID
        {
            get
            {
                if (helpLocalID == null)
                {
                    helpLocalID = XMLHelper.GetAttributeTypeStringEmpty(node, "HelpLocalID");
                }
                return helpLocalID;
            }
        }
    }
}
