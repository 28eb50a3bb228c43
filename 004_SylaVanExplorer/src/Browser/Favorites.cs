/*
 * A dialog that edits the peer's favorites in a working list and writes them to the peer file only
 * on OK. Moving, deleting and renaming change that list and call FillList to redraw the list box.
 * List box rows and list entries share indexes, so SelectedIndex picks the favorite each handler
 * changes. Cancel only sets DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SylaVan.Core.P2P;

namespace SylaVan.Explorer.Browser
{
    /// <summary>
    /// Organizes the favorites of the peer: moves them up or down, renames or deletes them. OK saves
    /// the list (in its new order) to the peer file; the favorites menu of a browser window shows the
    /// change when the window is opened again.
    /// </summary>
    public class Favorites : Form
    {
        private Explorer explorer;
        private List<Favorite> favorites;
        private ListBox lbFavorites;
        private TextBox tbName;
        private Button btnUp;
        private Button btnDown;
        private Button btnDelete;
        private Button btnOk;
        private Button btnCancel;

        public Favorites(Explorer explorer)
        {
            this.explorer = explorer;
            if (explorer.ExplorerManager.Peer == null)
            {
                // Loads the peer only when none is loaded yet, so Peer can be read below.
                explorer.ExplorerManager.LoadPeer();
            }
            // A null Favorites list becomes an empty one.
            this.favorites = new List<Favorite>(explorer.ExplorerManager.Peer.Favorites ?? new List<Favorite>());
            this.favorites.Sort(delegate(Favorite a, Favorite b) { return a.Order.CompareTo(b.Order); });
            this.InitializeComponent();
            this.FillList(0);
        }

        /// <summary>
        /// Clamps selected into range: with 3 favorites, 5 selects row 2 and -1 selects row 0; with
        /// none, nothing is selected.
        /// </summary>
        private void FillList(int selected)
        {
            this.lbFavorites.Items.Clear();
            foreach (Favorite favorite in this.favorites)
            {
                this.lbFavorites.Items.Add(favorite.Name + "  (" + favorite.Url + ")");
            }
            if (this.favorites.Count > 0)
            {
                this.lbFavorites.SelectedIndex = Math.Max(0, Math.Min(selected, this.favorites.Count - 1));
            }
        }

        private void Move(int step)
        {
            int index = this.lbFavorites.SelectedIndex;
            int target = index + step;
            // Move(-1) on row 0 gives target -1 and does nothing.
            if (index < 0 || target < 0 || target >= this.favorites.Count)
            {
                return;
            }
            Favorite favorite = this.favorites[index];
            // Removing and then inserting at target swaps the favorite with its neighbour.
            this.favorites.RemoveAt(index);
            this.favorites.Insert(target, favorite);
            this.FillList(target);
        }

        private void lbFavorites_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.lbFavorites.SelectedIndex;
            this.tbName.Text = index >= 0 ? this.favorites[index].Name : string.Empty;
        }

        private void tbName_Leave(object sender, EventArgs e)
        {
            int index = this.lbFavorites.SelectedIndex;
            // A blank or unchanged name is ignored.
            if (index >= 0 && this.tbName.Text.Trim() != string.Empty && this.tbName.Text != this.favorites[index].Name)
            {
                this.favorites[index].Name = this.tbName.Text.Trim();
                this.FillList(index);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int index = this.lbFavorites.SelectedIndex;
            if (index >= 0)
            {
                this.favorites.RemoveAt(index);
                // Selects the row that took the deleted one's place, or the new last row.
                this.FillList(index);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Enter runs OK through AcceptButton without the box losing focus, so a pending rename
            // is applied here first.
            this.tbName_Leave(sender, e);
            // The order is the list's order, numbered as new favorites are (from 10 on).
            for (int i = 0; i < this.favorites.Count; i++)
            {
                // Three favorites get Order 10, 11 and 12.
                this.favorites[i].Order = i + 10;
            }
            this.explorer.ExplorerManager.Peer.Favorites = this.favorites;
            this.explorer.ExplorerManager.SavePeer(this.explorer.ExplorerManager.Peer);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lbFavorites = new ListBox();
            this.tbName = new TextBox();
            this.btnUp = new Button();
            this.btnDown = new Button();
            this.btnDelete = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            this.lbFavorites.Location = new Point(12, 12);
            this.lbFavorites.Size = new Size(360, 212);
            this.lbFavorites.SelectedIndexChanged += new EventHandler(this.lbFavorites_SelectedIndexChanged);
            this.tbName.Location = new Point(12, 232);
            this.tbName.Size = new Size(360, 20);
            this.tbName.Leave += new EventHandler(this.tbName_Leave);
            this.btnUp.Location = new Point(384, 12);
            this.btnUp.Size = new Size(90, 26);
            this.btnUp.Text = "Move Up";
            this.btnUp.Click += delegate { this.Move(-1); };
            this.btnDown.Location = new Point(384, 44);
            this.btnDown.Size = new Size(90, 26);
            this.btnDown.Text = "Move Down";
            this.btnDown.Click += delegate { this.Move(1); };
            this.btnDelete.Location = new Point(384, 76);
            this.btnDelete.Size = new Size(90, 26);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnOk.Location = new Point(288, 266);
            this.btnOk.Size = new Size(90, 26);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(384, 266);
            this.btnCancel.Size = new Size(90, 26);
            this.btnCancel.Text = "Cancel";

            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(486, 304);
            this.Controls.AddRange(new Control[] { this.lbFavorites, this.tbName, this.btnUp, this.btnDown, this.btnDelete, this.btnOk, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Text = "Organize Favorites";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
