<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.Views.UserAuthorizationsView" %>
<%-- The roles of the account's users in each of its applications: the tree opens on demand (applications, users,
     the roles as check boxes); btnEdit stores the checked roles. --%>
<asp:TreeView ID="tvAuthorizations" runat="server" CssClass="CSS_T" />
<div class="CSS_T"><asp:LinkButton ID="btnEdit" runat="server" /></div>
