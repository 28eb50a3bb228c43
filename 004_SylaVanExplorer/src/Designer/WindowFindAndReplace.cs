/*
 * Drives a find and replace dialog over the editor of one document window. It searches the
 * editor's full text with ordinal comparison, case-sensitive or not as the Match case box says.
 * FindNext searches from the end of the selection and wraps to the top. Replace swaps the
 * selection only when it equals the search text, then moves on. ReplaceAll rescans the text after
 * each replacement and reports the count in the status label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SylaVan.Explorer.Designer.Editor;

namespace SylaVan.Explorer.Designer
{
    /// <summary>
    /// Finds text in a document window's editor and replaces it: Find Next selects the next match
    /// after the caret (from the top again at the end), Replace replaces the selected match and finds
    /// the next one, Replace All replaces every match.
    /// </summary>
    public class WindowFindAndReplace : Form
    {
        private WindowDoc windowDoc = null;
        private TextBox txtFind;
        private TextBox txtReplace;
        private CheckBox chkMatchCase;
        private Label lblStatus;

        public WindowFindAndReplace(WindowDoc windowDoc)
        {
            this.windowDoc = windowDoc;
            this.InitializeComponent();
        }

        private EditorControl Editor
        {
            get { return this.windowDoc.EditorControl; }
        }

        private StringComparison Comparison
        {
            get { return this.chkMatchCase.Checked ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase; }
        }

        /// <summary>
        /// Selects the next match after the selection; false when the text holds none.
        /// </summary>
        public bool FindNext()
        {
            string text = this.Editor.Text;
            string find = this.txtFind.Text;
            // An empty search text finds nothing and leaves the status label as it was.
            if (find.Length == 0)
            {
                return false;
            }
            TextBox area = this.Editor.ActiveTextArea;
            // The search starts after the current selection, clamped to the text length. In
            // "abcabc" with "abc" selected at 0, it starts at 3 and selects the second match; from
            // there it starts at 6, finds nothing, and wraps to the first.
            int start = Math.Min(area.SelectionStart + area.SelectionLength, text.Length);
            int index = text.IndexOf(find, start, this.Comparison);
            if (index < 0)
            {
                index = text.IndexOf(find, 0, this.Comparison);
            }
            if (index < 0)
            {
                this.lblStatus.Text = "\"" + find + "\" was not found.";
                return false;
            }
            EditorControl.SelectText(this.Editor, index, index + find.Length);
            this.lblStatus.Text = string.Empty;
            return true;
        }

        public void Replace()
        {
            TextBox area = this.Editor.ActiveTextArea;
            // The selection is replaced only when it is a match, so a first click on Replace just
            // finds the next match.
            if (string.Equals(area.SelectedText, this.txtFind.Text, this.Comparison) && this.txtFind.Text.Length > 0)
            {
                this.Editor.Document.Replace(area.SelectionStart, area.SelectedText.Length, this.txtReplace.Text);
            }
            this.FindNext();
        }

        public int ReplaceAll()
        {
            string find = this.txtFind.Text;
            int count = 0;
            if (find.Length > 0)
            {
                int index = this.Editor.Text.IndexOf(find, 0, this.Comparison);
                while (index >= 0)
                {
                    this.Editor.Document.Replace(index, find.Length, this.txtReplace.Text);
                    count++;
                    // Searching resumes after the inserted text, so a replacement that contains
                    // the search text is not matched again: replacing "a" with "aa" in "aXa" gives
                    // "aaXaa" and a count of 2.
                    index = this.Editor.Text.IndexOf(find, index + this.txtReplace.Text.Length, this.Comparison);
                }
            }
            this.lblStatus.Text = count + " replaced.";
            return count;
        }

        private void InitializeComponent()
        {
            this.txtFind = new TextBox();
            this.txtReplace = new TextBox();
            this.chkMatchCase = new CheckBox();
            this.lblStatus = new Label();
            Button btnFindNext = new Button();
            Button btnReplace = new Button();
            Button btnReplaceAll = new Button();
            Button btnClose = new Button();
            Label lblFind = new Label();
            Label lblReplace = new Label();

            lblFind.Text = "Find what:";
            lblFind.SetBounds(10, 14, 80, 20);
            this.txtFind.SetBounds(95, 10, 220, 20);
            lblReplace.Text = "Replace with:";
            lblReplace.SetBounds(10, 44, 80, 20);
            this.txtReplace.SetBounds(95, 40, 220, 20);
            this.chkMatchCase.Text = "Match case";
            this.chkMatchCase.SetBounds(95, 70, 120, 20);
            this.lblStatus.SetBounds(10, 100, 305, 20);
            btnFindNext.Text = "Find Next";
            btnFindNext.SetBounds(325, 8, 95, 24);
            btnFindNext.Click += delegate { this.FindNext(); };
            btnReplace.Text = "Replace";
            btnReplace.SetBounds(325, 38, 95, 24);
            btnReplace.Click += delegate { this.Replace(); };
            btnReplaceAll.Text = "Replace All";
            btnReplaceAll.SetBounds(325, 68, 95, 24);
            btnReplaceAll.Click += delegate { this.ReplaceAll(); };
            btnClose.Text = "Close";
            btnClose.SetBounds(325, 98, 95, 24);
            btnClose.Click += delegate { this.Close(); };

            this.Controls.AddRange(new Control[] { lblFind, this.txtFind, lblReplace, this.txtReplace, this.chkMatchCase, this.lblStatus, btnFindNext, btnReplace, btnReplaceAll, btnClose });
            this.AcceptButton = btnFindNext;
            this.CancelButton = btnClose;
            this.ClientSize = new Size(430, 130);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "WindowFindAndReplace";
            this.Text = "Find and Replace";
        }
    }
}
