/*
 * Extends the ASP.NET CommandField for XGrid so every command button is an image taken from the
 * work area template. InitializeCell lets the base class build the buttons. In insert rows it adds
 * one extra image button wired to XGrid.HandleSaveBatch. In data cells it gives the edit or update
 * button and the delete button fixed IDs, and adds a browser confirm prompt to delete.
 */
namespace SylaVan.Core.Web.XGrids.Fields
{
	using System.Web.UI.WebControls;
	using SylaVan.Core.Web.XGrids.DisplayLayout;
	using System.Web.UI;

	public class CommandField : System.Web.UI.WebControls.CommandField, IXField
	{
		private XGrid xgrid = null;
		private XGridColumn xgridColumn = null;
		internal CommandField(XGrid xgrid, XGridColumn xgridColumn)
		{
			this.xgrid = xgrid;
			this.xgridColumn = xgridColumn;
			// The image button type makes the base class create ImageButtons, which the casts in
			// InitializeCell depend on.
			ButtonType = ButtonType.Image;
			CancelImageUrl = XGrid.WorkPage.WorkArea.Template.GetImagePath("cancel2.gif", true);
			DeleteImageUrl = XGrid.WorkPage.WorkArea.Template.GetImagePath("delete.gif", true);
			EditImageUrl = XGrid.WorkPage.WorkArea.Template.GetImagePath("edit.gif", true);
			InsertImageUrl = XGrid.WorkPage.WorkArea.Template.GetImagePath("insert.gif", true);
			NewImageUrl = XGrid.WorkPage.WorkArea.Template.GetImagePath("new.gif", true);
			SelectImageUrl = XGrid.WorkPage.WorkArea.Template.GetImagePath("select.gif", true);
			UpdateImageUrl = XGrid.WorkPage.WorkArea.Template.GetImagePath("update.gif", true);

		}
		public XGrid XGrid
		{
			get { return xgrid; }
		}
		public XGridColumn XGridColumn
		{
			get { return xgridColumn; }
		}

		public override void InitializeCell(DataControlFieldCell cell, DataControlCellType cellType, DataControlRowState rowState, int rowIndex)
		{
			base.InitializeCell(cell, cellType, rowState, rowIndex);

			// This compares for equality, so only a row state of exactly Insert gets the extra
			// save button.
			if (rowState == DataControlRowState.Insert)
			{
				ImageButton button = new ImageButton();
				button.Click += new ImageClickEventHandler(XGrid.HandleSaveBatch);
				button.ImageUrl = XGrid.WorkPage.WorkArea.Template.GetImagePath("insert.gif", true);
				button.ImageAlign = ImageAlign.AbsMiddle;
				cell.Controls.Add(button);
			}
			else
			{
				// If we are in a data cell with edit and delete buttons
				if (
					cellType == DataControlCellType.DataCell
					&&
					cell.Controls.Count > 2
					)
				{

					// Set edit button id
					ImageButton button = cell.Controls[0] as ImageButton;
					if (button != null && button.CommandName == "Edit")
					{
						// These short IDs stay distinct per row because each GridViewRow is its
						// own naming container.
						button.ID = "e1";
					}
					if (button != null && button.CommandName == "Update")
					{
						button.ID = "u1";
					}

					// Set delete button id and client confirm message
					button = cell.Controls[2] as ImageButton;
					if (button != null && button.CommandName == "Delete")
					{
						string text = "Confirm ?";
						button.ID = "d1";
						// The handler returns false when the user cancels, which stops the delete
						// postback.
						button.Attributes["onclick"] = "if (!confirm('" + text + "')) {return false;}";
					}
				}
			}

		}




	}
}
