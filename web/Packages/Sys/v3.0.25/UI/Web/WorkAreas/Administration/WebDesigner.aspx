<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.WorkAreas.WebDesigner" MasterPageFile="~/Packages/Sys/v3.0.25/UI/Templates/sys.master" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%-- The web designer (003 Web/Administration/WorkAreas/WebDesigner.ascx.cs), for administrators: the tree of
     account views, package documents, master page, styles, data and helps (NT); a node puts its document in the
     edit box (UpdateViewTrigger, UI/ClientScripts/WebDesigner.js); Save, Delete and Undo act on it. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="c1" runat="server">
    <ajax:ToolkitScriptManager ID="ScriptManager1" runat="server" />
    <asp:HiddenField ID="UpdateViewTrigger" runat="server" />
    <asp:HiddenField ID="UpdateNavTrigger" runat="server" />
    <asp:HiddenField ID="tbEditBoxHiddenField" runat="server" />
    <table class="SYS_WebDesigner" cellpadding="4" cellspacing="0" width="100%">
        <tr>
            <td colspan="2" class="SYS_WebDesigner_Buttons">
                <asp:LinkButton ID="btnRefresh" runat="server" />&nbsp;|
                <asp:LinkButton ID="btnSave" runat="server" />&nbsp;|
                <asp:LinkButton ID="btnDelete" runat="server" />&nbsp;|
                <asp:LinkButton ID="btnUndo" runat="server" />
                <asp:LinkButton ID="btnGenerateConfigurations" runat="server" />&nbsp;|
                <asp:LinkButton ID="btnExportData" runat="server" />&nbsp;|
                <asp:LinkButton ID="btnExit" runat="server" />&nbsp;|
                <asp:CheckBox ID="cbLoadViewFrame" runat="server" Text="Preview" />
                <asp:CheckBox ID="cbLoadPrint" runat="server" Text="Source" />
            </td>
        </tr>
        <tr>
            <td valign="top" width="30%" class="SYS_WebDesigner_Tree">
                <asp:TreeView ID="NT" runat="server" ShowLines="true" />
            </td>
            <td valign="top" class="SYS_WebDesigner_Edit">
                <asp:Label ID="tbPathBox" runat="server" />
                <textarea id="tbEditBox" runat="server" rows="30" cols="100" style="width:100%" wrap="off"></textarea>
                <asp:Panel ID="PrintPanel" runat="server" />
                <iframe id="viewFrame" runat="server" width="100%" height="400" frameborder="0"></iframe>
            </td>
        </tr>
    </table>
</asp:Content>
