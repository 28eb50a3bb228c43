/*
 * An ImageButton that asks for client-side confirmation before posting back. EnableConfirmMsg and
 * MessageText persist in ViewState and fall back to defaults. OnInit uses them to set
 * OnClientClick to a call to ConfirmAction with the encoded message. The click is cancelled when
 * that call returns false.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace SylaVan.Core.Web.XGrids.Buttons
{

    [
DefaultProperty("Text"),
    ToolboxData("<{0}:ConfirmImageButton runat=server></{0}:ConfirmImageButton>")
    ]
    public class ConfirmImageButton : ImageButton
    {

        [Category("ImageButton Confirm Message")]
        [Description("Enable or not the message confirmation")]
        [DefaultValue(true)]
        [Bindable(true)]
        [Localizable(true)]
        public bool EnableConfirmMsg
        {
            get
            {
                // When no ViewState entry exists, confirmation is enabled.
                bool b = true;
                object o = ViewState["EnableConfirmMsg"];
                if (o != null) b = (bool)o;
                return b;
            }
            set { ViewState["EnableConfirmMsg"] = value; }
        }

        [Category("ImageButton Confirm Message")]
        [Description("Message to show on the client side")]
        [DefaultValue("Are you sure you want to delete the item?")]
        [Localizable(true)]
        [Bindable(true)]
        public string MessageText
        {
            get
            {
                // The default message is used when no text has been stored in ViewState.
                string s = "Are you sure you want to delete the item?";
                object o = ViewState["MessageText"];
                if (o != null) s = o.ToString();
                return s;
            }
            set { ViewState["MessageText"] = value; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (EnableConfirmMsg)
            {
                // This runs in OnInit, before ViewState is loaded on postback, so only values set
                // declaratively or before Init take effect here. JavaScriptStringEncode escapes
                // quotes and backslashes so the message cannot end the single-quoted literal. An
                // empty message leaves OnClientClick unchanged.
                if (!string.IsNullOrEmpty(MessageText)) this.OnClientClick = "return ConfirmAction('" + HttpUtility.JavaScriptStringEncode(MessageText) + "');";
            }
        }



    }
}
