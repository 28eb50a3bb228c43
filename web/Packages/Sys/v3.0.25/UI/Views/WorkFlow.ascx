<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.WorkFlows.WorkFlow" %>
<%-- The workflow view: the workflow of the view's configuration document (the one named like the view) shows its
     start activity, or the StartActivityID of the address, in Activity1 (its view and its step buttons); WorkFlow.js
     runs the steps, writes the activity's place in Status1 and the step's messages in Messages. --%>
<asp:Panel ID="Messages" runat="server" CssClass="XV_Messages"></asp:Panel>
<asp:Panel ID="WorkFlow1" runat="server" CssClass="WF_Container">
    <div id="Status1" runat="server" class="WF_Status"></div>
    <wf:Activity ID="Activity1" runat="server" />
</asp:Panel>
