<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.Views.RoleAuthorizationsView" %>
<%-- The rights of the account's roles on its applications' work areas and views: the tree opens on demand (work
     areas, their views, each with the roles and their rights as check boxes); btnEdit stores the checked rights. --%>
<asp:TreeView ID="tvAuthorizations" runat="server" CssClass="CSS_T" />
<div class="CSS_T"><asp:LinkButton ID="btnEdit" runat="server" /></div>
