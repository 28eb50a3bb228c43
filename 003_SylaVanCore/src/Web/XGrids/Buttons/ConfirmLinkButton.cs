using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Drawing.Design;
namespace SylaVan.Core.Web.XGrids.Buttons
{
/// <summary>
/// A Linkbutton that confirms with the user before submitting the page.
/// </summary>
[DefaultProperty("Text"), ToolboxData("<{0}:ConfirmLinkButton runat=server></{0}:ConfirmLinkButton>")]
public class ConfirmLinkButton : LinkButton
{
[Category("LinkButton Confirm Message"),
DefaultValue("Are you sure you want to delete the item?"),
Localizable(true), Description("Message to show on the client side"), Bindable(true)]
public string MessageText
{
get
{
// Used whenever view state holds no value, so clearing the entry restores this default.
String s = "Are you sure you want to delete the item?";
object obj = ViewState["MessageText"];
if (obj != null)
s = obj.ToString();
return s;
}
set
{
ViewState["MessageText"] = value;
}
} // End MessageText property
[Bindable(true),
Localizable(true), Description("Enable or not the message confirmation"),
Category("LinkButton Confirm Message"),
DefaultValue(true)]
public bool EnableConfirmMsg
{
get
{
bool b = true;
object enableConfirmMessage = ViewState["EnableConfirmMsg"];
if (enableConfirmMessage != null)
b = (bool)enableConfirmMessage;
return b;
}
set
{
ViewState["EnableConfirmMsg"] = value;
}
} // end of EnableConfirmMessage
/// <summary>
/// The script is set once in OnInit, before view state loads, so only markup or values set earlier
/// take effect here.
/// </summary>
protected override void OnInit(EventArgs e)
{
base.OnInit(e);
// If Confirm message is enable and confirm message is filled.
if (EnableConfirmMsg)
{
// An empty message turns the confirmation off even when EnableConfirmMsg is true.
if (!string.IsNullOrEmpty(this.MessageText))
this.OnClientClick = "return ConfirmAction('" + HttpUtility.JavaScriptStringEncode(MessageText) + "');";
}
}
} //End ConfirmLinkButton Class
}
