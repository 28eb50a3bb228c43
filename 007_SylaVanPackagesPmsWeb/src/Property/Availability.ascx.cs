/*
 * Lets a visitor search for rooms they can book online between two dates and shows the free ones
 * as a table with booking links. A click on the search button runs LoadResultTable. It parses the
 * dates and looks up the property, the customer-direct agent and the guest application through
 * lazily cached properties. It then checks the forward booking limit and, for each online room
 * with a rate, rejects rooms that have stays in the range and looks up an active pricing plan
 * covering the whole stay. Each room priced above zero becomes a row built by LoadRow, and the
 * table or a message is appended to divResults.
 */
namespace SylaVan.Packages.Pms.Web.Property {
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Text;
    using System.Data;

    using SylaVan.Core.Applications;
    using SylaVan.Core.Web.Views;
    using SylaVan.Core.Packages;
    using SylaVan.Packages.Pms.Data.Linq;
	using SylaVan.Core.Web;

    public class Availability : ViewControl {

        #region Properties

        #region Packages

        /// <summary>
        /// Cached after the first lookup so that each later use in this control instance reuses the
        /// same package; it backs SysDataContext.
        /// </summary>
        private Package syspackage = null;
        private Package SysPackage {
            get {
                if ( this.syspackage == null ) {
                    this.syspackage = this.Application.PackageManager.GetPackage("Sys");
                }
                return this.syspackage;
            }
        }

        /// <summary>
        /// Cached like SysPackage; its database connection feeds DataContext, which every Pms query
        /// in this control shares.
        /// </summary>
        private Package pmspackage = null;
        private Package Pmspackage {
            get {
                if ( this.pmspackage == null ) {
                    this.pmspackage = this.Application.PackageManager.GetPackage("Pms");
                }
                return this.pmspackage;
            }
        }

        #endregion

        #region Data Contexts

        #region Pms

        private PmsDataContext dataContext = null;
        /// <summary>
        /// Created once on first access over the Pms package connection, so the property, agent,
        /// room, stay and pricing queries share one context.
        /// </summary>
        private PmsDataContext DataContext {
            get {
                if (this.dataContext == null) {
                    this.dataContext = new PmsDataContext((IDbConnection)this.Pmspackage.DBManager.SqlConnection);
                }
                return this.dataContext;
            }
        }

        #endregion

        #region Sys

        private SysDataContext sysDataContext = null;
        /// <summary>
        /// Opened over the Sys package connection and used only by UserApplication.
        /// </summary>
        private SysDataContext SysDataContext {
            get {
                if (this.sysDataContext == null) {
                    this.sysDataContext = new SysDataContext((IDbConnection)this.SysPackage.DBManager.SqlConnection);
                }
                return this.sysDataContext;
            }
        }

        #endregion

        #endregion

        #region Entities

        #region Property

        private tPms_Property property = null;
        /// <summary>
        /// First property whose ContextID matches the default context. If none exists the field
        /// stays null, so the query runs again on every access.
        /// </summary>
        private tPms_Property Property {
            get {
                if (this.property == null) {
                    var properties = this.DataContext.tPms_Properties.Where(c => c.ContextID == this.Application.DefaultContext.ContextID);
                    if (properties != null) {
                        if (properties.Count() > 0) {
                            this.property = properties.First();
                        }
                    }
                }
                return this.property;
            }
        }

        #endregion

        #region Agent

        private tPms_Agent onlineAgent = null;
        /// <summary>
        /// First agent of the default context flagged IsCustomerDirect; its AgentID picks which
        /// pricing plans apply to online searches.
        /// </summary>
        private tPms_Agent OnlineAgent {
            get {
                if (this.onlineAgent == null) {
                    var agents = this.DataContext.tPms_Agents.Where(c => c.ContextID == this.Application.DefaultContext.ContextID && c.IsCustomerDirect == true);
                    if (agents != null) {
                        if (agents.Count() > 0) {
                            this.onlineAgent = agents.First();
                        }
                    }
                }
                return this.onlineAgent;
            }
        }

        #endregion

        #region Application

        private tSys_Application userApplication = null;
        /// <summary>
        /// First Sys application of this account with ApplicationTypeID 120; its ID becomes the aid
        /// parameter of every booking link.
        /// </summary>
        private tSys_Application UserApplication {
            get {
                if (this.userApplication == null) {
                    var applications = this.SysDataContext.tSys_Applications.Where(c => c.AccountID == this.Application.AccountID && c.ApplicationTypeID == 120);
                    if (applications != null) {
                        if (applications.Count() > 0) {
                            this.userApplication = applications.First();
                        }
                    }
                }
                return this.userApplication;
            }
        }

        #endregion

        #endregion

        #endregion

        #region Init

        private void Page_Load(object sender, EventArgs e) {
            this.ConfigureControls();
        }

        /// <summary>
        /// Flags the view as stand-alone only after the base class has set View from the arguments.
        /// </summary>
        public override void Initialize(Application application, SylaVan.Core.Packages.Modules.Views.View viewContext) {
            base.Initialize(application, viewContext);
            this.View.IsStandAloneView = true;
        }

        /// <summary>
        /// On a postback the work page is put into service and async postback mode before
        /// base.OnInit runs. The handlers are attached on every request so that the Click of the
        /// postback reaches btnSearch_Click.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            if ( this.IsPostBack ) {
                this.WorkPage.IsServiceMode = true;
                this.WorkPage.IsInAsyncPostBack = true;
            }

            this.Load += new System.EventHandler(Page_Load);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            base.OnInit(e);
        }

        #endregion

        #region Method

        /// <summary>
        /// Search and Load result table.
        /// </summary>
		private void btnSearch_Click(object sender, EventArgs e) {
            LoadResultTable();
        }

        /// <summary>
        /// Builds the result table from the entered dates. It appends either the table, an
        /// out-of-range notice or a no-result message, followed by line breaks, to divResults
        /// without clearing what is already there.
        /// </summary>
        private void LoadResultTable() {
			Table noPricingTable = new Table();
			noPricingTable.CellPadding = 2;
			noPricingTable.CellSpacing = 2;

			string strRoomNumber = WorkArea.Localize("LCL_FIELDS_ROOMNUMBER");
			string strRoomType = WorkArea.Localize("LCL_FIELDS_ROOMTYPE");
			string strRoomStatus = WorkArea.Localize("LCL_FIELDS_ROOMSTATUS");
			string strBuildingCode = WorkArea.Localize("LCL_FIELDS_BUILDINGCODE");
			string strFloorCode = WorkArea.Localize("LCL_FIELDS_FLOORCODE");
			string strRoomRateID = WorkArea.Localize("LCL_FIELDS_ROOMRATEID");
			string strComments = WorkArea.Localize("LCL_FIELDS_COMMENTS");
			string strRoomReservationHeader = WorkArea.Localize("LCL_PMS_AVAILABILITY_ROOM_RESERVATIONS");
			string strNoRate = WorkArea.Localize("LCL_PMS_AVAILABILITY_DAYRATE_CONTACT_HOTEL");
			string strAuthenticateFirst = WorkArea.Localize("LCL_PMS_AVAILABILITY_AUTHENTICATE_FIRST");

			// Solid border for the header row only; it is switched to a dashed border once the
			// header is rendered, so data rows get a lighter separator.
			string borderBottomStyle = "1px solid #e68b2c";

			DateTime? dateIn = null;
			// Empty or unparsable text leaves the date null, which later leads to the
			// invalid-dates message.
			if (tbDateIn.Text != string.Empty)
			{
				DateTime tmp;
				if (DateTime.TryParse(tbDateIn.Text, out tmp))
				{
					dateIn = tmp;
				}
			}

			DateTime? dateOut = null;
			if (tbDateOut.Text != string.Empty)
			{
				DateTime tmp;
				if (DateTime.TryParse(tbDateOut.Text, out tmp))
				{
					dateOut = tmp;
				}
			}

			// Hotel
			int propertyID = -1;
			// PropertyID stays -1 when no property is found for the context.
			if (this.Property != null)
			{
				propertyID = this.Property.PropertyID;
			}

			// Travel Agent/OTA/Direct Online
			int onlineAgentID = -1;
			if (this.OnlineAgent != null)
			{
				onlineAgentID = this.OnlineAgent.AgentID;
			}

			int count = 0;
			int guestApplicationID = -1;
			// When no guest application exists, the booking links carry aid=-1.
			if (this.UserApplication != null)
			{
				guestApplicationID = this.UserApplication.ApplicationID;
			}

			// A search runs only when both dates parsed and check-out is strictly after check-in.
			// Otherwise count stays 0 and the invalid-dates message is shown.
			if (dateIn != null && dateOut != null && dateOut > dateIn)
			{
				// Rejects check-ins beyond today plus the limit. With a limit of 30, a check-in 31
				// days after DateNow returns here with only the notice and its own two breaks.
				if (dateIn > this.Application.DateNow.AddDays(this.Property.ReservationForwardDaysLimit))
				{
					HtmlGenericControl container = new HtmlGenericControl("SPAN");
					container.InnerText = WorkArea.Localize("LCL_PMS_AVAILABILITY_RESERVATION_DAYS_LIMIT") + "( Max. " + this.Property.ReservationForwardDaysLimit.ToString() + " days )";
					container.Style.Add("color", "#e68b2c");
					container.Style.Add("font-weight", "bold");
					divResults.Controls.Add(container);
					divResults.Controls.Add(new HtmlGenericControl("BR"));
					divResults.Controls.Add(new HtmlGenericControl("BR"));
					return;
				}
				else
				{
					// Render header
					this.LoadRow(noPricingTable, guestApplicationID, propertyID, -1, null, null, null, strRoomNumber, strRoomType, strRoomStatus, strBuildingCode, strFloorCode, strRoomRateID, -1, string.Empty, strComments, strRoomReservationHeader, borderBottomStyle, true, strNoRate, strAuthenticateFirst);
					// After the header row, the last-column caption switches from the header key
					// to the per-row key, which becomes the link text.
					strRoomReservationHeader = WorkArea.Localize("LCL_PMS_AVAILABILITY_ROOM_RESERVATION");
					borderBottomStyle = "1px dashed #e68b2c";

					// Only rooms marked available for online reservation that have a rate are
					// considered, listed in room number order.
					var rooms = this.DataContext.vwPms_RoomRateDetails.Where(c => c.PropertyID == propertyID && c.IsAvailableForOnlineReservation == true && c.RoomRateID != null).OrderBy(c => c.RoomNumber);
					if (rooms != null)
					{
						if (rooms.Count() > 0)
						{
							#region Rooms

							foreach (var room in rooms)
							{
								// Validate room is occupied
								var roomsOccupied = this.DataContext.vwPms_RoomStayDetails.Where(c => c.PropertyID == propertyID && c.RoomID == room.RoomID && c.StayDate >= dateIn && c.StayDate < dateOut);
								if (roomsOccupied == null || (roomsOccupied != null && roomsOccupied.Count() == 0))
								{
									// A room with no overlapping stays is still left out when it
									// is not active.
									if (room.IsActive == true)
									{
										#region PricingPlan

										// -1 means no pricing plan was found. The day rate is only
										// set by a matching plan below.
										decimal dayRate = -1;
										string currency = string.Empty;
										tPms_PricingPlan pricingPlan = null;
										// The plan must belong to this property, the online agent
										// and the room's rate, and must span the whole stay. A
										// plan from day 1 to day 31 covers a stay from day 10 to
										// day 12, but one ending on day 11 does not.
										var pricingPlans = this.DataContext.tPms_PricingPlans.Where(c => c.PropertyID == propertyID
																									&& c.AgentID == onlineAgentID
																									&& c.RoomRateID == room.RoomRateID
																									&& c.StartDate <= dateIn
																									&& c.EndDate >= dateOut
																									&& c.IsActive == true);
										if (pricingPlans != null)
										{
											if (pricingPlans.Count() > 0)
											{
												// When several plans match, the first one returned
												// is used; the query sets no order.
												pricingPlan = pricingPlans.First();
												dayRate = pricingPlan.Amount;
												currency = pricingPlan.CurrencyCode;
												// A plan without a currency code falls back to the
												// property's default currency.
												if (currency == null || currency == string.Empty)
												{
													currency = this.Property.DefaultCurrencyCode;
												}
											}
										}

										#endregion

										#region Set up data

										strRoomNumber = room.RoomNumber;
										strRoomType = room.RoomType;
										strRoomStatus = room.RoomStatus;
										strBuildingCode = room.BuildingCode;
										strFloorCode = room.FloorCode;
										strRoomRateID = room.RoomRateCode;
										strComments = room.Comments;

										#endregion

										#region Add Row

										// Only a positive rate adds a row and counts. Rooms
										// without a plan (-1) or with a zero amount are left out
										// of the table entirely.
										if (dayRate > 0)
										{
											this.LoadRow(noPricingTable, guestApplicationID, propertyID, room.RoomID, room.RoomRateID, dateIn, dateOut, strRoomNumber, strRoomType, strRoomStatus, strBuildingCode, strFloorCode, strRoomRateID, dayRate, currency, strComments, strRoomReservationHeader, borderBottomStyle, false, strNoRate, strAuthenticateFirst);
											count++;
										}

										#endregion
									}
								}
							}

							#endregion
						}
					}
				}
			}

			// With nothing counted, the table, even though it holds the header row, is not shown.
			// The message then tells invalid dates apart from an empty result.
			if (count == 0)
			{
				HtmlGenericControl container = new HtmlGenericControl("SPAN");
				if (dateIn == null || dateOut == null || dateOut <= dateIn)
				{
					container.InnerText = WorkArea.Localize("LCL_PMS_AVAILABILITY_INVALIDDATES");
				}
				else
				{
					container.InnerText = WorkArea.Localize("LCL_PMS_AVAILABILITY_NOROOMS_AVAILABLE");
				}
				container.Style.Add("color", "#e68b2c");
				container.Style.Add("font-weight", "bold");
				divResults.Controls.Add(container);
			}
			else
			{
				divResults.Controls.Add(noPricingTable);
			}
			// Two breaks follow either the message or the table.
			divResults.Controls.Add(new HtmlGenericControl("BR"));
			divResults.Controls.Add(new HtmlGenericControl("BR"));
        }

        /// <summary>
        /// Appends one row of four fixed-width cells: room number, day rate, comments and
        /// reservation. isHeader makes the labels bold, shows the localized day-rate heading, and
        /// puts a plain caption instead of a booking link in the last cell.
        /// </summary>
        private void LoadRow(Table table, int guestApplicationID, int propertyID, int roomID, int? roomRateID, DateTime? dateIn, DateTime? dateOut, string roomNumber, string roomType, string roomStatus, string buildingCode, string floorCode, string roomRateCode, decimal dayRate, string currencyCode, string comments, string buttonDescription, string borderBottomStyle, bool isHeader, string noRateDescription, string authenticateFirstDescription){

            
            #region Row

            TableRow tableRow = new TableRow();

            #region Room

            TableCell tableCell = new TableCell();
            tableCell.HorizontalAlign = HorizontalAlign.Center;
            tableCell.VerticalAlign = VerticalAlign.Middle;
            tableCell.Style.Add("border-bottom", borderBottomStyle);
		
			tableCell.Style.Add("width", "100px");

            Label lblRoomNumber = new Label();
            lblRoomNumber.Text = roomNumber;
            lblRoomNumber.CssClass = "CSS_T";
				lblRoomNumber.Style.Add("color", "#003580");
            lblRoomNumber.Font.Bold = isHeader;
            tableCell.Controls.Add(lblRoomNumber);

            tableRow.Cells.Add(tableCell);

            #endregion

            #region DayRate (Currency)

            string strDayRate = string.Empty;
            bool hasNoRate = false;

            // A data row shows the amount followed by the currency in brackets, e.g. 85.50 and EUR
            // give "85.50 (EUR)". A rate of exactly -1 shows the no-rate image instead.
            if (isHeader == true)
            {
                strDayRate = WorkArea.Localize("LCL_FIELDS_DAYRATE");
            }
            else
            {
                if (dayRate != -1)
                {
                    strDayRate = dayRate.ToString() + " (" + currencyCode + ")";
                }
                else
                {
                    hasNoRate = true;
                }
            }

            tableCell = new TableCell();
            tableCell.HorizontalAlign = HorizontalAlign.Center;
            tableCell.VerticalAlign = VerticalAlign.Middle;
            tableCell.Style.Add("border-bottom", borderBottomStyle);
		
			tableCell.Style.Add("width", "150px");

            if (hasNoRate == true)
            {
                Image norate = new Image();
					norate.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/norate.gif";
                norate.ImageAlign = ImageAlign.AbsMiddle;
                norate.AlternateText = noRateDescription;
                norate.ToolTip = noRateDescription;
                tableCell.Controls.Add(norate);
            }
            else
            {
                Label dayRateCell = new Label();
                dayRateCell.Text = strDayRate;
                dayRateCell.CssClass = "CSS_T";
                dayRateCell.Font.Bold = isHeader;
					dayRateCell.Style.Add("color", "#003580");
                tableCell.Controls.Add(dayRateCell);
            }

            tableRow.Cells.Add(tableCell);

            #endregion

            #region Comments

            tableCell = new TableCell();
            tableCell.HorizontalAlign = HorizontalAlign.Center;
            tableCell.VerticalAlign = VerticalAlign.Middle;
            tableCell.Style.Add("border-bottom", borderBottomStyle);
		
			tableCell.Style.Add("width", "350px");

            Label commentsCell = new Label();
            // Empty or null comments become a non-breaking space so the cell still renders content
            // and keeps its border.
            if (comments == null || comments == string.Empty)
            {
                commentsCell.Text = "&nbsp;";
            }
            else
            {
                commentsCell.Text = comments;
            }
            commentsCell.CssClass = "CSS_T";
            commentsCell.Font.Bold = isHeader;
				commentsCell.Style.Add("color", "#003580");
            tableCell.Controls.Add(commentsCell);
            tableRow.Cells.Add(tableCell);

            #endregion

            #region Button

            tableCell = new TableCell();
            tableCell.HorizontalAlign = HorizontalAlign.Center;
            tableCell.VerticalAlign = VerticalAlign.Middle;
            tableCell.Style.Add("border-bottom", borderBottomStyle);
		
			tableCell.Style.Add("width", "200px");

            if (isHeader == true)
            {
                Label roomReservationCell = new Label();
                roomReservationCell.Text = buttonDescription;
                roomReservationCell.CssClass = "CSS_T";
					roomReservationCell.Style.Add("color", "#003580");
                roomReservationCell.Font.Bold = isHeader;
                tableCell.Controls.Add(roomReservationCell);
            }
            else
            {
				// The link opens the default page in the PMS_GUESTS new-reservations work area at
				// the CUSTOMERDATA activity, with the room, rate, dates, currency and day rate in
				// the query string.
				HyperLink roomReservationCell = new HyperLink();
				roomReservationCell.CssClass = "CSS_T";
				roomReservationCell.Text = buttonDescription;
				roomReservationCell.Style.Add("color", "#003580");
				StringBuilder sb = new StringBuilder();
				sb.Append(SystemManager.RawFullWebPath);
				sb.Append("/" + Global.DefaultPageName + "?aid=");				 
				sb.Append(guestApplicationID);                
				sb.Append("&" + SylaVan.Helpers.Constants.URLCultureID + "=");
				sb.Append(Culture.CurrentCulture.Name.ToString());
				sb.Append("&ModuleName=PMS_GUESTS&WorkAreaName=PMS_GUESTS_NEW_RESERVATIONS");
				sb.Append("&StartActivityID=CUSTOMERDATA&ActivityID=CUSTOMERDATA");
				sb.Append("&__CUSTOMERDATA_FORM1_FORM1_ROOMRATEID=");
				sb.Append(roomRateID);
				sb.Append("&__CUSTOMERDATA_FORM1_FORM1_ROOMID=");
				sb.Append(roomID);
				sb.Append("&__CUSTOMERDATA_FORM1_FORM1_DATEIN=");
				// Dates are written as year-month-day without zero padding, so month 3 and day 5
				// end in -3-5. Header rows never reach here, so dateIn and dateOut hold values on
				// this path.
				sb.Append(dateIn.Value.Year + "-" + dateIn.Value.Month + "-" + dateIn.Value.Day);
				sb.Append("&__CUSTOMERDATA_FORM1_FORM1_DATEOUT=");
				sb.Append(dateOut.Value.Year + "-" + dateOut.Value.Month + "-" + dateOut.Value.Day);
				sb.Append("&__CUSTOMERDATA_FORM1_FORM1_CURRENCYCODE=");
				sb.Append(currencyCode);
				sb.Append("&__CUSTOMERDATA_FORM1_FORM1_DAYRATE=");
				sb.Append(dayRate);
				roomReservationCell.NavigateUrl = sb.ToString();
	            tableCell.Controls.Add(roomReservationCell);
            }

            tableRow.Cells.Add(tableCell);

            #endregion

            table.Rows.Add(tableRow);
            #endregion

        }

        #endregion

        #region Screen Operation

        /// <summary>
        /// Runs on every load, postbacks included, so the captions are always set before rendering.
        /// </summary>
        private void ConfigureControls() {
            this.LoadLabels();
        }

        #region Global

        /// <summary>
        /// Fills the date captions and search button text from localized resources.
        /// </summary>
        private void LoadLabels() {
            this.lblDateIn.Text = WorkArea.Localize("LCL_FIELDS_DATEIN");
            this.lblDateOut.Text = WorkArea.Localize("LCL_FIELDS_DATEOUT");
            this.btnSearch.Text = WorkArea.Localize("LCL_PMS_SEARCH_ROOMS");
        }

        #endregion

        #endregion

        #region ScreenFields

        /// <summary>
        /// Fields matched by ID to the controls declared in the control's markup.
        /// </summary>
        protected System.Web.UI.WebControls.Label lblDateIn;
        protected System.Web.UI.WebControls.Label lblDateOut;

        protected System.Web.UI.WebControls.TextBox tbDateIn;
        protected System.Web.UI.WebControls.TextBox tbDateOut;

        protected System.Web.UI.WebControls.Button btnSearch;
        /// <summary>
        /// Receives the search output; LoadResultTable only appends to it.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlContainerControl divResults;

        #endregion

    }

}
