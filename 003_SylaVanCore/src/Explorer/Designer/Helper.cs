/*
 * Provides static designer helpers: message boxes with a default "Designer" caption, and tree-node
 * operations that work through the BaseHandler stored in each node's Tag. CreateNewTreeNode puts
 * the handler in that Tag. The add, remove, rename and move operations read it back from the
 * selected node and consult the handler before changing the tree. AddTreeNodeToCollection keeps
 * sorted handlers in culture-aware alphabetical order and appends unsorted ones, and
 * RenameTreeNode relies on it to reposition a renamed node.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SylaVan.Core.Explorer.Designer;
using SylaVan.Core.Explorer.Designer.Handlers;

namespace SylaVan.Core.Explorer.Designer
{
    public class Helper
    {
        /// <summary>
        /// Blocks instantiation; every member is static.
        /// </summary>
        private Helper() { }

        public static void ShowError(Form form, Exception e)
        {
            // Shows the full exception text including its stack trace, unlike the overloads below,
            // which show only e.Message after the caller's message.
            MessageBox.Show(form, e.ToString(), "Designer", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowError(Form form, Exception e, string message)
        {
            MessageBox.Show(form, message + Environment.NewLine + e.Message, "Designer", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowError(Form form, Exception e, string message, string caption)
        {
            MessageBox.Show(form, message + Environment.NewLine + e.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowError(Form form, string message)
        {
            MessageBox.Show(form, message, "Designer", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowError(Form form, string message, string caption)
        {
            MessageBox.Show(form, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowMessage(Form form, string message)
        {
            MessageBox.Show(form, message, "Designer", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowMessage(Form form, string message, string caption)
        {
            MessageBox.Show(form, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowMessage(Form form, string message, string caption, MessageBoxButtons buttons)
        {
            // The only overload that returns the pressed button, so callers can choose the buttons
            // and act on the answer.
            return MessageBox.Show(form, message, caption, buttons, MessageBoxIcon.Information);
        }

        public static TreeNode CreateNewTreeNode(BaseHandler handlerObject)
        {
            // The same image is used for the selected and unselected states; the handler placed in
            // Tag is what the other helpers cast back.
            return new TreeNode(handlerObject.Name)
                       {
                           ImageIndex = handlerObject.ImageIndex,
                           SelectedImageIndex = handlerObject.ImageIndex,
                           Tag = handlerObject
                       };
        }

        public static void AddTreeNode(TreeView treeView)
        {
            TreeNode selectedNode = treeView.SelectedNode;
            // The selected node must exist and carry a BaseCollectionHandler; creating the new
            // child is left to that collection handler.
            BaseCollectionHandler baseColHandler = (BaseCollectionHandler)selectedNode.Tag;
            baseColHandler.CreateNewChildNode(treeView);
        }

        public static void RemoveTreeNode(TreeView treeView)
        {
            TreeNode selectedNode = treeView.SelectedNode;
            if (selectedNode != null)
            {
                // Nodes without a handler in Tag are left in place; otherwise the handler's Delete
                // runs before the node leaves the tree.
                BaseHandler bHandler = (BaseHandler)selectedNode.Tag;
                if (bHandler != null)
                {
                    bHandler.Delete();
                    selectedNode.Remove();
                }
            }
        }

        public static void RenameTreeNode(TreeView treeView)
        {
            TreeNode selectedNode = treeView.SelectedNode;
            TreeNode parNode = selectedNode.Parent;
            BaseHandler meHandler = (BaseHandler)selectedNode.Tag;
            // Only handlers whose runtime class name ends in "DefHandler" may be renamed; anything
            // else raises an exception.
            if (!meHandler.GetType().Name.EndsWith("DefHandler"))
            {
                throw new Exception("Cannot rename");
            }
            NewItemForm nif = new NewItemForm("Rename", meHandler, "Name");
            DialogResult result = nif.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                // Cancel leaves the node text as it was.
                return;
            }
            selectedNode.Text = meHandler.Name;
            // A sorted node is taken out and reinserted so it lands at its new alphabetical
            // position among its siblings.
            if (meHandler.IsSorted)
            {
                selectedNode.Remove();
                AddTreeNodeToCollection(parNode, selectedNode);
            }
            // Reselects the node, which may now sit at a different index.
            treeView.SelectedNode = selectedNode;
        }

        public static void MoveTreeNode(TreeView treeView, TreeNodeMoveDirection moveDirection)
        {
            TreeNode selectedNode = treeView.SelectedNode;
            TreeNode parNode = selectedNode.Parent;
            BaseHandler meHandler = (BaseHandler)selectedNode.Tag;
            if (!meHandler.GetType().Name.EndsWith("DefHandler"))
            {
                throw new Exception("Cannot Move");
            }
            // Sorted siblings keep alphabetical order, so manual moves are refused for them.
            if (meHandler.IsSorted)
            {
                throw new Exception("Cannot move sorted item " + meHandler.TypeDisplayName);
            }
            int currIndex = parNode.Nodes.IndexOf(selectedNode);
            int newIndex = 0;
            switch (moveDirection)
            {
                case TreeNodeMoveDirection.Up:
                    // Moving up from the first position gives -1, which the check below turns into
                    // no move.
                    newIndex = currIndex - 1;
                    break;
                case TreeNodeMoveDirection.Down:
                    newIndex = currIndex + 1;
                    break;
                case TreeNodeMoveDirection.Top:
                    newIndex = 0;
                    break;
                case TreeNodeMoveDirection.Bottom:
                    // After the removal below, Count - 1 is the end of the shortened list, so
                    // Bottom places the node last.
                    newIndex = parNode.Nodes.Count - 1;
                    break;
            }
            if (newIndex >= 0)
            {
                parNode.Nodes.Remove(selectedNode);
                parNode.Nodes.Insert(newIndex, selectedNode);
            }
            treeView.SelectedNode = selectedNode;
        }

        public static void AddTreeNodeToCollection(TreeNode parentNode, TreeNode newChildNode)
        {
            int index = 0;
            string childNodeText = newChildNode.Text;
            TreeNodeCollection collection = parentNode.Nodes;
            int collectionCount = collection.Count;
            BaseHandler bHandler = (BaseHandler)newChildNode.Tag;
            // Culture-aware comparison, so the order follows the current culture's rules rather
            // than raw character codes.
            System.Globalization.CompareInfo comparer = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
            int c = 0;
            if (bHandler.IsSorted)
            {
                if (collectionCount > 0)
                {
                    // Fast path: if the new text sorts at or after the last child, append it, e.g.
                    // children "A","C","E" and new "F" give index 3.
                    if (comparer.Compare(collection[collectionCount - 1].Text, childNodeText) <= 0)
                    {
                        index = collectionCount;
                    }
                    else
                    {
                        // The search assumes the existing children are already in sorted order.
                        int lb = 0;
                        int ub = collectionCount;
                        int middle = 0;
                        // Binary search over [lb, ub): with "A","C","E" and new "D", middle 1 ("C"
                        // < "D") sets lb to 2, then middle 2 ("E" > "D") sets ub to 2, so "D" goes
                        // at index 2.
                        for (lb = 0, ub = collectionCount; lb < ub; )
                        {
                            middle = (lb + ub) / 2;
                            c = comparer.Compare(collection[middle].Text, childNodeText);
                            if (c == 0)
                            {
                                // equals strings
                                lb = middle;
                                // On equal text the new node is inserted at the matching index,
                                // ahead of the existing node.
                                break;
                            }
                            else if (c < 0)
                            {
                                // str < childNodeText
                                lb = middle + 1;
                            }
                            else
                            {
                                // childNodeText < str
                                ub = middle;
                            }
                        }
                        index = lb;
                    }
                }
                // With no children, index stays 0 and the node becomes the first child.
                collection.Insert(index, newChildNode);
            }
            else
            {
                // Unsorted handlers keep their insertion order.
                collection.Add(newChildNode);
            }
        }
    }
}
