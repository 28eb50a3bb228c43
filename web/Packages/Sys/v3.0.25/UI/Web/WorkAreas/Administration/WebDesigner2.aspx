<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.WorkAreas.WebDesigner2" MasterPageFile="~/Packages/Sys/v3.0.25/UI/Templates/sys.master" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="FreeTextBox" Namespace="FreeTextBoxControls" TagPrefix="ftb" %>
<%-- The account's master page editor (003 Web/Administration/WorkAreas/WebDesigner2.aspx.cs), for account
     administrators: the head (masterPageHeadEditor) and body (masterPageBodyEditor) of the work area template's
     master page, from <template>.head.htm and .body.htm (the account's own when saved); Save builds the account's
     master page from <template>.default.htm, Reset deletes it. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="c1" runat="server">
    <ajax:ToolkitScriptManager ID="ScriptManager1" runat="server" />
    <div id="divMessages" runat="server" class="SYS_Messages"></div>
    <div>
        <asp:LinkButton ID="btnRefresh" runat="server" />&nbsp;|
        <asp:LinkButton ID="btnSave" runat="server" OnClientClick="UpdateMasterPageHeadData();" />&nbsp;|
        <asp:LinkButton ID="btnReset" runat="server" />
    </div>
    <div>Head</div>
    <textarea id="masterPageHeadEditor" runat="server" rows="8" cols="100" style="width:100%"></textarea>
    <asp:HiddenField ID="masterPageHeadData" runat="server" />
    <div>Body</div>
    <ftb:FreeTextBox ID="masterPageBodyEditor" runat="server" Width="100%" Height="300px" />
</asp:Content>
