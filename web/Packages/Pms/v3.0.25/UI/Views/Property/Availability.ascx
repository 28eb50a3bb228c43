<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Packages.Pms.Web.Property.Availability" %>
<%@ Register TagPrefix="ajax" Namespace="AjaxControlToolkit" Assembly="AjaxControlToolkit" %>
<%-- The availability search of the hotel's public site (Availability): arrival and departure dates, then the
     free rooms with their price per night and a booking link into the guests' application. Its postbacks are
     asynchronous (the code puts the work page in service mode and an asynchronous postback): the search and its
     results come back into the page through the update panel. Mono's Menu of the template registers its script
     (MenuModern.js) before the script manager's, whose MicrosoftAjax.js then replaces its Sys object: the manager
     loads it again after its own, as .NET's Menu has the script manager do. --%>
<ajax:ToolkitScriptManager ID="ScriptManager1" runat="server" EnablePartialRendering="true">
    <Scripts><asp:ScriptReference Name="MenuModern.js" Assembly="System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" /></Scripts>
</ajax:ToolkitScriptManager>
<asp:UpdatePanel ID="upAvailability" runat="server">
<ContentTemplate>
<div class="PMS_AVL">
    <table class="PMS_AVL_Search" cellpadding="3" cellspacing="0">
        <tr>
            <td><asp:Label ID="lblDateIn" runat="server" AssociatedControlID="tbDateIn" /></td>
            <td><asp:TextBox ID="tbDateIn" runat="server" Columns="10" /></td>
            <td><asp:Label ID="lblDateOut" runat="server" AssociatedControlID="tbDateOut" /></td>
            <td><asp:TextBox ID="tbDateOut" runat="server" Columns="10" /></td>
            <td><asp:Button ID="btnSearch" runat="server" /></td>
        </tr>
    </table>
    <div id="divResults" class="PMS_AVL_Results" runat="server"></div>
</div>
</ContentTemplate>
</asp:UpdatePanel>
