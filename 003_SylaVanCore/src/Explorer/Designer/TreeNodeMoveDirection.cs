namespace SylaVan.Core.Explorer.Designer
{
    /// <summary>
    /// Where Helper.MoveTreeNode moves the selected node among its siblings.
    /// </summary>
    public enum TreeNodeMoveDirection
    {
        Top,
        Up,
        Down,
        Bottom
    }
}
