<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.WorkPages.WorkPage" MasterPageFile="~/Packages/Sys/v3.0.25/UI/Templates/sys.master" %>
<%-- The start page (Global.DefaultPageName). WorkPage resolves the work area from the query string and puts
     its template (WorkArea.Template.TemplatePath) in place of the master page named here. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="c1" runat="server"></asp:Content>
