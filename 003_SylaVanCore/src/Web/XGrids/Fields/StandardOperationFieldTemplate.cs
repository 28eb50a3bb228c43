/*
 * Supplies the operation column of an XGrid. InstantiateIn adds controls according to the row type
 * fixed at construction. Data rows get Update and Cancel image buttons laid out in a one-row table
 * when editMode is true, or a single Select image button otherwise. Footer rows get an Add link
 * that asks for confirmation and a Cancel link. Header rows get nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;


namespace SylaVan.Core.Web.XGrids.Fields
{
	public class StandardOperationFieldTemplate : ITemplate
	{
		private DataControlRowType templateType;
		private bool editMode = false;

		public StandardOperationFieldTemplate(DataControlRowType type, bool editMode)
		{
			templateType = type;
			this.editMode = editMode;
		}


		public void InstantiateIn(Control container)
		{
			// The container must be an XGrid, or the cast throws. The grid is used only to resolve
			// button image paths through its work area template.
			XGrid xGrid = ((XGrid)container);

			switch (templateType)
			{
				case DataControlRowType.Header:
					break;
				case DataControlRowType.DataRow:
					if (editMode)
					{
						Table table = new Table();
						// Wraps the two edit buttons in a one-row table with padding 2, placing
						// Update and Cancel in side-by-side cells.
						table.CellPadding = 2;

						TableRow tableRow = new TableRow();

						TableCell cell = new TableCell();
						ImageButton btn = new ImageButton();
						btn.ID = "btnGridUpdate";
						btn.CommandName = "Update";
						btn.AlternateText = "Update";
						btn.ImageAlign = ImageAlign.AbsMiddle;
						btn.ImageUrl = xGrid.WorkPage.WorkArea.Template.GetImagePath("update.gif", true);
						// Only Update triggers page validation; Cancel and Select set
						// CausesValidation to false.
						btn.CausesValidation = true;
						cell.Controls.Add(btn);
						tableRow.Cells.Add(cell);

						cell = new TableCell();
						btn = new ImageButton();
						btn.ID = "btnGridCancel";
						btn.CommandName = "Cancel";
						btn.AlternateText = "Cancel";
						btn.ImageAlign = ImageAlign.AbsMiddle;
						btn.ImageUrl = xGrid.WorkPage.WorkArea.Template.GetImagePath("cancel.gif", true);
						btn.CausesValidation = false;
						cell.Controls.Add(btn);
						tableRow.Cells.Add(cell);

						table.Rows.Add(tableRow);
						container.Controls.Add(table);

						break;
					}
					else
					{
						ImageButton btn = new ImageButton();
						btn.ID = "btnGridSelect";
						btn.CommandName = "Select";
						btn.AlternateText = "Select";
						btn.ImageAlign = ImageAlign.AbsMiddle;
						btn.ImageUrl = xGrid.WorkPage.WorkArea.Template.GetImagePath("select.gif", true);
						btn.CausesValidation = false;
						container.Controls.Add(btn);

						break;
					}

				case DataControlRowType.Footer:
					SylaVan.Core.Web.XGrids.Buttons.ConfirmLinkButton btnAddNew = new SylaVan.Core.Web.XGrids.Buttons.ConfirmLinkButton();
					btnAddNew.ID = "lnkAdd";
					btnAddNew.Text = "Add";
					// The confirmation text is shown before the Add link's Click handler runs.
					btnAddNew.MessageText = "Are you sure you want to add this record?";
					btnAddNew.Click += new EventHandler(Grid1_AddRowClick);
					container.Controls.Add(btnAddNew);

					LinkButton btnCancelAdd = new LinkButton();
					btnCancelAdd.ID = "lnkCancelAdd";
					btnCancelAdd.Text = "Cancel";
					btnCancelAdd.Click += new EventHandler(Grid1_CancelAddRowClick);
					container.Controls.Add(btnCancelAdd);

					break;
			}
		}

		private void Grid1_AddRowClick(object sender, EventArgs e)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		private void Grid1_CancelAddRowClick(object sender, EventArgs e)
		{
			throw new Exception("The method or operation is not implemented.");
		}
	}
}
