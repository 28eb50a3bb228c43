/*
 * Builds the WorkAreas object for each configuration level: the top level starts from a new
 * default object, a lower level reuses its parent's object, and AddSettings then layers this
 * level's section onto it.
 */
using System.Xml;

namespace SylaVan.Core.Configuration
{
    /// <summary>
    /// Configuration section handler for 'SylaVan/WorkAreas'.
    /// </summary>
    public sealed class WorkAreasHandler : System.Configuration.IConfigurationSectionHandler
    {
        object System.Configuration.IConfigurationSectionHandler.Create(object parent, object configContext, XmlNode configSection)
        {
            WorkAreas workAreas;
            if (parent == null)
            {
                workAreas = WorkAreas.Default;
            }
            else
            {
                workAreas = (WorkAreas)parent;
            }

            workAreas.AddSettings(configSection);

            return workAreas;
        }
    }
}
