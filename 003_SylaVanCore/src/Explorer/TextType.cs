namespace SylaVan.Core.Explorer
{
    /// <summary>
    /// Kind of a document that the designer opens in a text window: it decides the window's icon,
    /// its schema validation and whether the view designer follows it. The tree handlers open task
    /// documents as Task and view documents as View; those names stand for TaskDoc and ViewDoc,
    /// which the document windows test, and a view document is the one the view designer shows
    /// (ViewDesigner).
    /// </summary>
    public enum TextType
    {
        None,
        Unknown,
        Xml,
        XmlDoc,
        ViewDoc,
        WorkflowDoc,
        TaskDoc,
        JavaScript,
        View = ViewDoc,
        ViewDesigner = ViewDoc,
        Task = TaskDoc
    }
}
