<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.ConfigEditor.Upload" MasterPageFile="~/Packages/Sys/v3.0.25/UI/Templates/sys.master" %>
<%-- Uploads a configuration file (003 Web/Administration/ConfigEditor/Upload.aspx.cs), for administrators:
     Upload.aspx?Path=<web path of the folder> saves the chosen file there. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="c1" runat="server">
    <asp:Label ID="Label1" runat="server" Text="Configuration file" />
    <input id="fileToUpload" type="file" runat="server" />
    <asp:Button ID="UploadBtn" runat="server" Text="Upload" />
    <asp:Label ID="lblMessages" runat="server" />
</asp:Content>
