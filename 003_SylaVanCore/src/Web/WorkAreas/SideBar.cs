/*
 * Shows a side panel with four collapsible sections for the current user: a calendar of
 * highlighted events, messages, favorites and last actions. OnInit builds the message manager and
 * wires every handler. Loader runs on each Load: it localizes the labels, parses calendar events
 * from the query string into sideBarEvents, applies each section's open or closed state from the
 * profile flags ShowSideBarPanel1–4, adds the profile's own events and, on the first request only,
 * binds the three grids. Toggle buttons flip one flag, save the profile and redraw that section.
 * Grid handlers turn a row index into an item by counting through the matching profile collection
 * in enumeration order, act on it, and rebind.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

using SylaVan.Helpers;
using SylaVan.Core.Applications;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Web.XViews;

using SylaVan.Core.Configuration.Documents;
using SylaVan.Core.Users.Profiles;

namespace SylaVan.Core.Web.WorkAreas
{
    public class SideBar : WorkPage
    {
         
        #region Controls

        protected System.Web.UI.WebControls.Calendar calendarEvents;
        protected System.Web.UI.WebControls.GridView gvwLastActions;
        protected System.Web.UI.WebControls.GridView gvwFavorites;
        protected System.Web.UI.WebControls.GridView gvwMessages;

        protected System.Web.UI.WebControls.Label lblCalendarEvents;
        protected System.Web.UI.WebControls.Label lblLastActions;
        protected System.Web.UI.WebControls.Label lblFavorites;
        protected System.Web.UI.WebControls.Label lblMessages;

        protected System.Web.UI.WebControls.Image imgEvents;
        protected System.Web.UI.WebControls.Image imgLastActions;
        protected System.Web.UI.WebControls.Image imgFavorites;
        protected System.Web.UI.WebControls.Image imgMessages;

        protected System.Web.UI.WebControls.LinkButton btnEvents;
        protected System.Web.UI.WebControls.LinkButton btnMessages;
        protected System.Web.UI.WebControls.LinkButton btnFavorites;
        protected System.Web.UI.WebControls.LinkButton btnLastActions;

        protected System.Web.UI.HtmlControls.HtmlTable tableSideBar;
        protected System.Web.UI.HtmlControls.HtmlTable tableEvents;
        protected System.Web.UI.HtmlControls.HtmlTable tableMessages;
        protected System.Web.UI.HtmlControls.HtmlTable tableFavorites;
        protected System.Web.UI.HtmlControls.HtmlTable tableLastActions;

    
        #endregion

        #region Fields

        /// <summary>
        /// Raw query-string value with one trailing ';' removed; only read inside
        /// LoadCustomSideBarEvents.
        /// </summary>
        private string configData = null;

        /// <summary>
        /// Contiene todos los archivos de los diferentes actions que 
        /// el administrador del cache vigila para determinar el tiempo
        /// de invalidez de los items del cache
        /// </summary>
        public string[] CacheFileDependencies = null;

        /// <summary>
        /// Created in OnInit for each page instance and exposed through the MessageManager
        /// property.
        /// </summary>
        private MessageManager messageManager = null;

        /// <summary>
        /// Events to highlight on the calendar for this request, filled by Loader from the query
        /// string and then from the profile. calendarEvents_DayRender reads it while the page
        /// renders.
        /// </summary>
        private System.Collections.Generic.List<UserEvent> sideBarEvents = new System.Collections.Generic.List<UserEvent>();

        #endregion

        
        #region Accessors
        /// <summary>
        /// Obtiene o establece un manejador de mensajes para la página
        /// </summary>
        public MessageManager MessageManager
        {
            get
            {
                return messageManager;
            }
            set
            {
                messageManager = value;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Handlers are attached here, before Load fires, so Loader and the postback handlers run
        /// on this request. The manager uses the application's SQL connection, its ID and the
        /// product version.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            this.IsServiceMode = true;
            this.messageManager = new MessageManager(Application.PackageManager.System.DBManager.SqlConnection, Application.ID, SystemManager.ProductVersion); 
            this.Load += new System.EventHandler(this.Loader);
            gvwLastActions.RowCommand += new GridViewCommandEventHandler(gvwLastActions_RowCommand);
            gvwFavorites.RowCommand += new GridViewCommandEventHandler(gvwFavorites_RowCommand);
            gvwFavorites.RowEditing += new GridViewEditEventHandler(gvwFavorites_RowEditing);
            gvwFavorites.RowCancelingEdit += new GridViewCancelEditEventHandler(gvwFavorites_RowCancelingEdit);
            gvwFavorites.RowUpdating += new GridViewUpdateEventHandler(gvwFavorites_RowUpdating);
            gvwFavorites.RowDeleting += new GridViewDeleteEventHandler(gvwFavorites_RowDeleting);
            gvwMessages.RowCommand += new GridViewCommandEventHandler(gvwMessages_RowCommand);
            btnEvents.Click += new EventHandler(btnEvents_Click);
            btnMessages.Click += new EventHandler(btnMessages_Click);
            btnFavorites.Click += new EventHandler(btnFavorites_Click);
            btnLastActions.Click += new EventHandler(btnLastActions_Click);
            
            base.OnInit(e);
        }

        /// <summary>
        /// Finds the favorite by counting through Favorites until the counter equals e.RowIndex.
        /// This relies on the grid having been bound in that same order: RowIndex 2 deletes the
        /// third favorite. An index past the end deletes nothing. Resetting EditIndex and rebinding
        /// takes the grid out of edit mode and removes the row.
        /// </summary>
        void gvwFavorites_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            int i = 0;
            foreach (UserFavorite favorite in Application.UserManager.CurrentUser.Profile.Favorites)
            {
                if (i == e.RowIndex)
                {
                    favorite.Delete();
                    break;
                }
                i++;
            }

        
            gvwFavorites.EditIndex = -1;
            gvwFavorites.DataSource = Application.UserManager.CurrentUser.Profile.Favorites;
            gvwFavorites.DataBind();
        }

        /// <summary>
        /// Row commands are received here with no action taken; edit, update, cancel and delete are
        /// handled by their own events.
        /// </summary>
        private void gvwFavorites_RowCommand(object sender, GridViewCommandEventArgs e)
        {
           
        }
        
        void gvwFavorites_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            // Expects the edited row's first cell to hold a TextBox at control index 1; any other
            // template layout makes this cast throw.
            string name = ((TextBox)gvwFavorites.Rows[e.RowIndex].Cells[0].Controls[1]).Text;
            int i = 0;
            foreach (UserFavorite favorite in Application.UserManager.CurrentUser.Profile.Favorites)
            {
                if (i == e.RowIndex)
                {
                    // The matched favorite is updated through the profile by its ID, not by
                    // changing the favorite object directly.
                    Application.UserManager.CurrentUser.Profile.UpdateFavorite(favorite.ID, name);
                    break;
                }
                i++;
            }

            gvwFavorites.EditIndex = -1;
            gvwFavorites.DataSource = Application.UserManager.CurrentUser.Profile.Favorites;
            gvwFavorites.DataBind();
        }

        void gvwFavorites_RowEditing(object sender, GridViewEditEventArgs e)
        {
            // Load runs before postback events, so Loader has already removed this border. It
            // therefore shows only on the response that starts editing and disappears on the next
            // postback.
            gvwFavorites.EditIndex = e.NewEditIndex;
            tableSideBar.Style.Add("border", "2px outset gainsboro");
           
            // Loader binds the grid only on the first request, so every change to the edit state
            // must rebind here.
            gvwFavorites.DataSource = Application.UserManager.CurrentUser.Profile.Favorites;
            gvwFavorites.DataBind();
        }

        void gvwFavorites_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            gvwFavorites.EditIndex = -1;
            gvwFavorites.DataSource = Application.UserManager.CurrentUser.Profile.Favorites;
            gvwFavorites.DataBind();
        }
        
        /// <summary>
        /// Toggles the last-actions section (flag 4). Saving keeps the state across requests. The
        /// Refresh call is needed because Loader already drew the section with the old flag during
        /// Load.
        /// </summary>
        void btnLastActions_Click(object sender, EventArgs e)
        {
            if (Application.UserManager.CurrentUser.Profile.ShowSideBarPanel4 == true)
            {
                Application.UserManager.CurrentUser.Profile.ShowSideBarPanel4 = false;
            }
            else
            {
                Application.UserManager.CurrentUser.Profile.ShowSideBarPanel4 = true;
            }
            Application.UserManager.CurrentUser.Profile.Save();
            RefreshLastActions();
        }

        /// <summary>
        /// Same toggle for the favorites section, using flag 3.
        /// </summary>
        void btnFavorites_Click(object sender, EventArgs e)
        {
            if (Application.UserManager.CurrentUser.Profile.ShowSideBarPanel3 == true)
            {
                Application.UserManager.CurrentUser.Profile.ShowSideBarPanel3 = false;
            }
            else
            {
                Application.UserManager.CurrentUser.Profile.ShowSideBarPanel3 = true;
            }
            Application.UserManager.CurrentUser.Profile.Save();
            RefreshFavorites();
        }

        /// <summary>
        /// Same toggle for the messages section, using flag 2.
        /// </summary>
        void btnMessages_Click(object sender, EventArgs e)
        {
            if (Application.UserManager.CurrentUser.Profile.ShowSideBarPanel2 == true)
            {
                Application.UserManager.CurrentUser.Profile.ShowSideBarPanel2 = false;
            }
            else
            {
                Application.UserManager.CurrentUser.Profile.ShowSideBarPanel2 = true;
            }
            Application.UserManager.CurrentUser.Profile.Save();
            RefreshMessages();
        }

        /// <summary>
        /// Same toggle for the events calendar, using flag 1.
        /// </summary>
        void btnEvents_Click(object sender, EventArgs e)
        {
            if (Application.UserManager.CurrentUser.Profile.ShowSideBarPanel1 == true)
            {
                Application.UserManager.CurrentUser.Profile.ShowSideBarPanel1 = false;
            }
            else
            {
                Application.UserManager.CurrentUser.Profile.ShowSideBarPanel1 = true;
            }
            Application.UserManager.CurrentUser.Profile.Save();
            RefreshEvents();
        }

        /// <summary>
        /// Open sections get the close icon and only a bottom border; closed ones get the open icon
        /// and both borders. DayRender is attached only when the calendar is visible. Trace: if the
        /// calendar was open, Loader attaches the handler and the toggle closes it without
        /// attaching again. If it was closed, Loader skips the handler and the toggle attaches it
        /// once. Either way it is attached at most once per request.
        /// </summary>
        private void RefreshEvents()
        {

            if (Application.UserManager.CurrentUser.Profile.ShowSideBarPanel1 == true)
            {
                calendarEvents.Visible = true;
                // The button text is a raw img tag, so the LinkButton renders as an icon.
                btnEvents.Text = "<img src='" + SystemManager.RawWebPath + "/Shared/Images/SideBar/panel_close.gif' border='0'/>";
                tableEvents.Attributes["Style"] = "width:130px;border-bottom:1px solid gainsboro;";
                calendarEvents.DayRender += new DayRenderEventHandler(calendarEvents_DayRender);
            }
            else
            {
                calendarEvents.Visible = false;
                btnEvents.Text = "<img src='" + SystemManager.RawWebPath + "/Shared/Images/SideBar/panel_open.gif' border='0'/>";
                tableEvents.Attributes["Style"] = "width:130px;border-top:1px solid gainsboro;border-bottom:1px solid gainsboro;";
            }
        }

        /// <summary>
        /// For each rendered day cell, scans every event and matches on year, month and day only,
        /// ignoring the time. Each match overwrites the colors, and a non-empty tooltip or text
        /// replaces the earlier value, so the last matching event wins. Bold is only ever switched
        /// on, never off. Non-empty Text replaces the day number shown in the cell.
        /// </summary>
        void calendarEvents_DayRender(object sender, DayRenderEventArgs e)
        {
            if (sideBarEvents.Count > 0)
            {
                foreach (UserEvent evento in sideBarEvents)
                {
                    if (evento.Date.Year == e.Day.Date.Year)
                    {
                        if (evento.Date.Month == e.Day.Date.Month)
                        {
                            if (evento.Date.Day == e.Day.Date.Day)
                            {
                                e.Cell.ForeColor = System.Drawing.Color.FromName(evento.ForeColor);
                                e.Cell.BackColor = System.Drawing.Color.FromName(evento.BackColor);
                                if (evento.Bold == true)
                                {
                                    e.Cell.Font.Bold = true;
                                }
                                if (evento.ToolTip != string.Empty)
                                {
                                    e.Cell.ToolTip = evento.ToolTip;
                                }
                                if (evento.Text != string.Empty)
                                {
                                    e.Cell.Text = evento.Text;
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Same open/closed rendering as RefreshEvents, applied to the messages grid and its table.
        /// </summary>
        private void RefreshMessages()
        {

            if (Application.UserManager.CurrentUser.Profile.ShowSideBarPanel2 == true)
            {
                gvwMessages.Visible = true;
                btnMessages.Text = "<img src='" + SystemManager.RawWebPath + "/Shared/Images/SideBar/panel_close.gif' border='0'/>";
                tableMessages.Attributes["Style"] = "width:130px;border-bottom:1px solid gainsboro;";
            }
            else
            {
                gvwMessages.Visible = false;
                btnMessages.Text = "<img src='" + SystemManager.RawWebPath + "/Shared/Images/SideBar/panel_open.gif' border='0'/>";
                tableMessages.Attributes["Style"] = "width:130px;border-top:1px solid gainsboro;border-bottom:1px solid gainsboro;";
            }
        }

        /// <summary>
        /// Same open/closed rendering, applied to the favorites grid and its table.
        /// </summary>
        private void RefreshFavorites()
        {

            if (Application.UserManager.CurrentUser.Profile.ShowSideBarPanel3 == true)
            {
                gvwFavorites.Visible = true;
                btnFavorites.Text = "<img src='" + SystemManager.RawWebPath + "/Shared/Images/SideBar/panel_close.gif' border='0'/>";
                tableFavorites.Attributes["Style"] = "width:130px;border-bottom:1px solid gainsboro;";
            }
            else
            {
                gvwFavorites.Visible = false;
                btnFavorites.Text = "<img src='" + SystemManager.RawWebPath + "/Shared/Images/SideBar/panel_open.gif' border='0'/>";
                tableFavorites.Attributes["Style"] = "width:130px;border-top:1px solid gainsboro;border-bottom:1px solid gainsboro;";
            }
        }

        /// <summary>
        /// Same open/closed rendering, applied to the last-actions grid and its table.
        /// </summary>
        private void RefreshLastActions()
        {

            if (Application.UserManager.CurrentUser.Profile.ShowSideBarPanel4 == true)
            {
                gvwLastActions.Visible = true;
                btnLastActions.Text = "<img src='" + SystemManager.RawWebPath + "/Shared/Images/SideBar/panel_close.gif' border='0'/>";
                tableLastActions.Attributes["Style"] = "width:130px;border-bottom:1px solid gainsboro;";
            }
            else
            {
                gvwLastActions.Visible = false;
                btnLastActions.Text = "<img src='" + SystemManager.RawWebPath + "/Shared/Images/SideBar/panel_open.gif' border='0'/>";
                tableLastActions.Attributes["Style"] = "width:130px;border-top:1px solid gainsboro;border-bottom:1px solid gainsboro;";
            }
        }

        /// <summary>
        /// Every command from this grid is treated as a delete. CommandArgument must be a numeric
        /// row index, or int.Parse throws. The message at that position in Messages is deleted, and
        /// the grid is rebound to show the change.
        /// </summary>
        void gvwMessages_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            GridView gvRecibe = (GridView)e.CommandSource;
            int index = int.Parse(e.CommandArgument.ToString());

            int i = 0;
            foreach (UserMessage mess in Application.UserManager.CurrentUser.Profile.Messages)
            {
                if (i == index)
                {
                    mess.Delete();
                    break;
                }
                i++;
            }

            gvwMessages.DataSource = Application.UserManager.CurrentUser.Profile.Messages;
            gvwMessages.DataBind();
        }

        /// <summary>
        /// The index refers to the position in Actions, which is the reversed list the grid was
        /// bound with. For example, profile actions A, B, C become C, B, A, so index 0 adds C. The
        /// chosen action's name and URL become a new favorite, and the favorites grid is rebound so
        /// it appears at once.
        /// </summary>
        void gvwLastActions_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            GridView gvRecibe = (GridView)e.CommandSource;
            int index = int.Parse(e.CommandArgument.ToString());

            int j = 0;
            foreach (UserAction action in Actions)
            {
                if (j == index)
                {
                    Application.UserManager.CurrentUser.Profile.AddFavorite(action.Name, action.Url);
                    break;
                }
                j++;
            }

            gvwFavorites.DataSource = Application.UserManager.CurrentUser.Profile.Favorites;
            gvwFavorites.DataBind();
        }

        /// <summary>
        /// Expected format: entries separated by ';', each holding six '#'-separated fields: date,
        /// bold flag, fore color, back color, tooltip and text. For example, "d#1#Red#White#tip#X",
        /// where d is a date, yields a bold event with red text on white. An entry with fewer than
        /// six fields throws IndexOutOfRangeException, and an unparseable date makes DateTime.Parse
        /// throw.
        /// </summary>
        private void LoadCustomSideBarEvents()
        {
            object objConfigData = Request.QueryString[SylaVan.Helpers.XView.QS_ConfigData];
            if (objConfigData != null)
            {
                configData = objConfigData.ToString();

                // Removing the trailing ';' keeps Split from producing a final empty entry.
                if (configData.EndsWith(";") == true)
                {
                    configData = configData.Remove(configData.Length - 1, 1);
                }
                // An empty value, or a value that was only ";", adds no events.
                if (configData != string.Empty)
                {
                    string[] eventosdata = configData.Split(";".ToCharArray());
                    string datosEvento;
                    string[] datosEventoSplit;

                    UserEvent userEvento;
                    foreach (string s in eventosdata)
                    {

                        datosEvento = s;
                        datosEventoSplit = datosEvento.Split("#".ToCharArray());
                        userEvento = new UserEvent(Application.UserManager.CurrentUser.Profile);

                        userEvento.Date = DateTime.Parse(datosEventoSplit[0]);
                        // Any value other than "1" leaves Bold untouched.
                        if (datosEventoSplit[1] == "1")
                        {
                            userEvento.Bold = true;
                        }

                        userEvento.ForeColor = datosEventoSplit[2];
                        userEvento.BackColor = datosEventoSplit[3];
                        userEvento.ToolTip = datosEventoSplit[4];
                        // Text is HTML-encoded because DayRender writes it straight into the
                        // cell's text.
                        userEvento.Text = HttpUtility.HtmlEncode(datosEventoSplit[5]);

                        sideBarEvents.Add(userEvento);

                        
                    }


                }
            }
  
        }
        #endregion
        #region Methods
        /// <summary>
        /// Builds a new list on each call, so reversing it leaves the profile's collection
        /// unchanged. Binding and the row-index lookup in gvwLastActions_RowCommand both use this
        /// reversed order.
        /// </summary>
        public System.Collections.Generic.List<UserAction> Actions
        {
            get
            {
                System.Collections.Generic.List<UserAction> acciones = new System.Collections.Generic.List<UserAction>();
                foreach (UserAction action in Application.UserManager.CurrentUser.Profile.Actions)
                {
                    acciones.Add(action);
                }
                acciones.Reverse();
                return acciones;
            }
        }

        /// <summary>
        /// Runs on every request, before postback event handlers. Removing the border here undoes
        /// the edit-mode border set by a previous RowEditing.
        /// </summary>
        private void Loader(Object sender, EventArgs e)
        {

            tableSideBar.Style.Remove("border");
            lblCalendarEvents.Text = this.WorkArea.Localize("LCL_SIDEBAR_EVENTS");
            lblLastActions.Text = this.WorkArea.Localize("LCL_SIDEBAR_LASTACTIONS");
            lblFavorites.Text = this.WorkArea.Localize("LCL_SIDEBAR_FAVORITES");
            lblMessages.Text = this.WorkArea.Localize("LCL_SIDEBAR_MESSAGES");
            
            imgEvents.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/SideBar/events.gif";
            imgMessages.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/SideBar/messages.gif";
            imgFavorites.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/SideBar/favorites.gif";
            imgLastActions.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/SideBar/lastactions.gif";

            // Query-string events are added before the profile events below.
            LoadCustomSideBarEvents();
            RefreshEvents();
            RefreshMessages();
            RefreshFavorites();
            RefreshLastActions();
            

                if (!this.IsPostBack)
                {
                    Application.UserManager.CurrentUser.Profile.Events = null; //recargar los eventos que se quieren compartir con otros usuarios pero no se quieren
                                                                               //guardar en la configuracíón del usuario
                }
                        // Profile events are appended after the query-string ones. On a day
                        // matched by both, DayRender applies the profile event last, so its colors
                        // win.
                        foreach (UserEvent evento in Application.UserManager.CurrentUser.Profile.Events)
                        {
                            sideBarEvents.Add(evento);
                        }

                // Grids are bound only on the first request. On postbacks, the handlers above
                // rebind after each change.
                if (!this.IsPostBack)
                {
                    Application.UserManager.CurrentUser.Profile.Messages = null;

                    gvwMessages.DataSource = Application.UserManager.CurrentUser.Profile.Messages;
                    gvwMessages.DataBind();

                    gvwFavorites.DataSource = Application.UserManager.CurrentUser.Profile.Favorites;
                    gvwFavorites.DataBind();

                    // Same reversed order that gvwLastActions_RowCommand counts through.
                    gvwLastActions.DataSource = Actions;
                    gvwLastActions.DataBind();
                }
        }


        #endregion
    }
}
