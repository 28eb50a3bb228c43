using System;
using System.Collections.Generic;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.WorkFlows
{
    /// <summary>
    /// A workflow of a configuration document ("Application/WorkFlows/WorkFlow"): its activities
    /// (each showing a view, with steps between them) and the statuses shown along them. Values
    /// are read on first access and kept.
    /// </summary>
    [Serializable]
    public sealed class WorkFlow
    {
        private Document document = null;
        private XmlNode node = null;

        private string id = null;
        private string startActivityID = null;
        private string path = null;
        private string activityStyle = null;
        private Dictionary<string, Activity> activities = null;
        private Dictionary<string, Status> statuses = null;

        internal WorkFlow(Document document, XmlNode node)
        {
            this.document = document;
            this.node = node;
        }

        public Document Document
        {
            get { return this.document; }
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

        /// <summary>
        /// The activity the workflow opens with.
        /// </summary>
        public string StartActivityID
        {
            get
            {
                if (startActivityID == null)
                {
                    startActivityID = XMLHelper.GetAttributeTypeStringEmpty(node, "StartActivityID");
                }
                return startActivityID;
            }
        }

        public string Path
        {
            get
            {
                if (path == null)
                {
                    path = XMLHelper.GetAttributeTypeStringEmpty(node, "Path");
                }
                return path;
            }
        }

        /// <summary>
        /// Inline style of every activity that has no Style of its own.
        /// </summary>
        public string ActivityStyle
        {
            get
            {
                if (activityStyle == null)
                {
                    activityStyle = XMLHelper.GetAttributeTypeStringEmpty(node, "ActivityStyle");
                }
                return activityStyle;
            }
        }

        /// <summary>
        /// The "Activities/Activity" elements keyed by ID, in document order; a repeated ID keeps
        /// the first.
        /// </summary>
        public Dictionary<string, Activity> Activities
        {
            get
            {
                if (activities == null)
                {
                    activities = new Dictionary<string, Activity>();
                    foreach (XmlNode activityNode in node.SelectNodes("Activities/Activity"))
                    {
                        Activity activity = new Activity(this, activityNode);
                        if (!activities.ContainsKey(activity.ID))
                        {
                            activities.Add(activity.ID, activity);
                        }
                    }
                }
                return activities;
            }
        }

        /// <summary>
        /// The "Statuses/Status" elements keyed by ID, in document order; a repeated ID keeps the
        /// first.
        /// </summary>
        public Dictionary<string, Status> Statuses
        {
            get
            {
                if (statuses == null)
                {
                    statuses = new Dictionary<string, Status>();
                    foreach (XmlNode statusNode in node.SelectNodes("Statuses/Status"))
                    {
                        Status status = new Status(this, statusNode);
                        if (!statuses.ContainsKey(status.ID))
                        {
                            statuses.Add(status.ID, status);
                        }
                    }
                }
                return statuses;
            }
        }
    }
}
