<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.Views.WorkAreaManagerView" %>
<%-- The work-area manager: the tree of the base work areas (each node opens WorkAreaEdit.aspx); the checked ones are
     edited, deleted, moved up or down (CommandName COMMAND_UP / COMMAND_DOWN); a new package work area is added;
     the tree's order is stored. --%>
<div class="CSS_T">
    <asp:Button ID="btnAdd" runat="server" Text="+" />
    <asp:Button ID="btnEdit" runat="server" Text="E" />
    <asp:Button ID="btnDelete" runat="server" Text="X" />
    <asp:Button ID="btnUp" runat="server" Text="Up" CommandName="COMMAND_UP" />
    <asp:Button ID="btnDown" runat="server" Text="Down" CommandName="COMMAND_DOWN" />
    <asp:Button ID="btnUpdateOrder" runat="server" Text="#" />
</div>
<asp:TreeView ID="treeWorkAreas" runat="server" CssClass="CSS_T" />
