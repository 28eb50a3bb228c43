<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.WorkAreas.Migrator" MasterPageFile="~/Packages/Sys/v3.0.25/UI/Templates/sys.master" %>
<%-- Data migrator (administrators): copies the rows of one context of a package database into a context of
     another (DataMigrator.Migrate). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="c1" runat="server">
    <table class="CSS_T" cellpadding="2" cellspacing="2">
        <tr>
            <td><asp:Label ID="lblDatabaseFrom" runat="server" Text="From database" /></td>
            <td><asp:DropDownList ID="ddlDatabaseFrom" runat="server" /></td>
            <td><asp:Label ID="lblContextFrom" runat="server" Text="From context" /></td>
            <td><asp:TextBox ID="tbContextFrom" runat="server" Width="60px" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblDatabaseTo" runat="server" Text="To database" /></td>
            <td><asp:DropDownList ID="ddlDatabaseTo" runat="server" /></td>
            <td><asp:Label ID="lblContextTo" runat="server" Text="To context" /></td>
            <td><asp:TextBox ID="tbContextTo" runat="server" Width="60px" /></td>
        </tr>
        <tr>
            <td colspan="4"><asp:Button ID="btnMigrator" runat="server" /></td>
        </tr>
    </table>
    <asp:Label ID="lblMessage" runat="server" CssClass="SYS_Message" />
</asp:Content>
