<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.ConfigEditor.Editor" MasterPageFile="~/Packages/Sys/v3.0.25/UI/Templates/sys.master" %>
<%-- The configuration editor (003 Web/Administration/ConfigEditor/Editor.aspx.cs), for administrators:
     Editor.aspx?File=<web path of the file>&Path=<web path of its folder> shows the file in tbCodeText; Save writes
     it back, Save as writes it under the name in tbSaveAsTxt in the same folder. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="c1" runat="server">
    <asp:Label ID="lblStatus" runat="server" />
    <div>
        <asp:ImageButton ID="btnNavigator" runat="server" />
        <asp:ImageButton ID="btnSave" runat="server" />
        <asp:ImageButton ID="btnSaveAs" runat="server" />
        <asp:TextBox ID="tbSaveAsTxt" runat="server" Columns="40" />
    </div>
    <asp:Label ID="lblMessages" runat="server" />
    <asp:TextBox ID="tbCodeText" runat="server" TextMode="MultiLine" Rows="30" Columns="120" Wrap="false" style="width:100%" />
    <asp:Label ID="lblLinks" runat="server" />
    <div id="panelLinks" runat="server"></div>
</asp:Content>
