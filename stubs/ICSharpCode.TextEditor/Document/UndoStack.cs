// Stands in for ICSharpCode.TextEditor.Document.UndoStack. The stand-in's text box keeps its own
// undo of the last edit, so there are no recorded steps to combine.
namespace ICSharpCode.TextEditor.Document
{
    public class UndoStack
    {
        /// <summary>
        /// Combines the last steps into one undo step.
        /// </summary>
        public void CombineLast(int actionCount)
        {
        }
    }
}
