<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Packages.Pms.Web.Property.Availability" %>
<%-- The availability search of the hotel's public site (Availability): arrival and departure dates, then the
     free rooms with their price per night and a booking link into the guests' application. --%>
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
