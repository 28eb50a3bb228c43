// Stands in for ICSharpCode.TextEditor.Document.FoldingManager. The stand-in's text box folds no
// lines, so there are no foldings to work out.
namespace ICSharpCode.TextEditor.Document
{
    public class FoldingManager
    {
        /// <summary>
        /// Works the foldings of the document out anew; with no folded display there is nothing to
        /// update.
        /// </summary>
        public void UpdateFoldings(string fileName, object parseInfo)
        {
        }
    }
}
