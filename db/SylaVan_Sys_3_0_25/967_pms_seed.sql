-- The Pms package on the site: the hotel "Hotel Sylvan" of account 1, its context 8000 (the Pms database holds
-- its rooms, guests and accounts under that ContextID: db/SylaVan_Pms_3_0_25/90_seed.sql) and three applications
-- of the Pms package (2, web path Packages/Pms/v3.0.25, from 90_seed.sql):
--   8000 (type 100, the hotel's back office, hotel.localhost): module PMS with the folio (ACCOUNTS, AccountView),
--        the work area that shows an issued document (DOCUMENTS_VIEW), the AdWords and e-mail campaigns (CAMPAIGNS)
--        and the public site's SEO settings (SEO), the last two as XViews whose services run the Pms tasks;
--   8001 (type 110, the public hotel site, www.hotel.localhost, its master account domain): module PMS_PUB with
--        HOTEL and HOTEL_BOOKINGS (the availability search, Availability);
--   8002 (type 120, the guests' application, guests.hotel.localhost): module PMS_GUESTS with
--        PMS_GUESTS_NEW_RESERVATIONS, where the availability search's booking links lead.
-- The folio's saving and documents need role 1000 in the back office (AccountManager.ValidateAuthorizations):
-- admin has it. The back office is for signed-in users (roles 1, 10), the public site and the guests'
-- application also for anonymous users (role 20).

-- The hotel's account is an AdWords customer: the AdWords campaign list asks the AdWords service (stubs/AdWords).
UPDATE dbo."tSys_ASP_Accounts" SET "AdWordsCustomerID" = '123-456-8000' WHERE "AccountID" = 1;

INSERT INTO dbo."tSys_Contexts" ("ContextID", "ContextGuid", "AccountID", "ContextStatusID", "ContextTypeID",
	"Quota", "Description") VALUES
	(8000, gen_random_uuid(), 1, 1, 1, 100, 'Hotel Sylvan');

-- Templates: the back office's, and the public site's (its title and meta texts are the SEO data until SEO
-- settings are saved, GetSEOData; short, since the saved settings of the four pages share the application's Data,
-- 1000 characters).
INSERT INTO dbo."tSys_WorkAreaTemplates" ("TemplateID", "AccountID", "ModuleID", "TemplateName", "TemplatePage",
	"DocTitle", "DocType", "MetaKeywords", "MetaDescription", "MetaEncoding", "MetaOthers", "LoadDefaultStyles",
	"StylePath", "ImagePath", "CustomHtmlHeader", "CustomHtmlFooter", "Description", "CreatedByApplicationID") VALUES
	(8000, 1, 8000, 'Pms', 'sys.master', 'Hotel Sylvan - front office', 'XHTML 1.0 Transitional', 'hotel',
	'Front office', '', '', true, '', '', '', '', 'The back office template', 8000),
	(8001, 1, 8001, 'Hotel', 'sys.master', 'Hotel Sylvan', 'XHTML 1.0 Transitional', 'Lisbon', 'Rooms in Lisbon', '',
	'', true, '', '', '', '', 'The public site template', 8001);

INSERT INTO dbo."tSys_Modules" ("ModuleID", "ModuleGuid", "PackageID", "ModuleName", "ModuleWorkAreaTemplateID",
	"ShortDescription", "ShowSignUp", "ShowRecoverPassword", "Description") VALUES
	(8000, gen_random_uuid(), 2, 'PMS', 8000, 'Front office', false, false, 'The hotel''s back office'),
	(8001, gen_random_uuid(), 2, 'PMS_PUB', 8001, 'Hotel', false, false, 'The hotel''s public site'),
	(8002, gen_random_uuid(), 2, 'PMS_GUESTS', 8001, 'Guests', false, false, 'The hotel''s guests');

INSERT INTO dbo."tSys_Applications" ("ApplicationID", "SetupGuid", "ApplicationUniqueID", "ApplicationCode",
	"ApplicationName", "AccountID", "ContextID", "DayQuota", "ApplicationWorkAreaTemplateID", "ApplicationTypeID",
	"ApplicationStatusID", "Data", "DefaultCulture", "TimeZone", "ShowFooter", "StartWorkAreaID", "Description")
VALUES
	(8000, gen_random_uuid(), 'a1c5e0f2-8000-4c1d-9a57-000000008000', 'hotel', 'Hotel Sylvan', 1, 8000, 0, 8000, 100,
	1, '', 'en-US', 'UTC', true, 8000, 'The hotel''s back office'),
	(8001, gen_random_uuid(), 'a1c5e0f2-8000-4c1d-9a57-000000008001', 'hotel-site', 'Hotel Sylvan', 1, 8000, 0, 8001,
	110, 1, '', 'en-US', 'UTC', true, 8010, 'The hotel''s public site'),
	(8002, gen_random_uuid(), 'a1c5e0f2-8000-4c1d-9a57-000000008002', 'hotel-guests', 'Hotel Sylvan guests', 1, 8000, 0,
	8001, 120, 1, '', 'en-US', 'UTC', true, 8020, 'The hotel''s guests');

INSERT INTO dbo."tSys_ApplicationDomains" ("ApplicationDomainID", "ApplicationID", "DomainName", "MasterDomain",
	"IgnoreSubDomain", "IgnoreDomainSuffix", "MasterAccountDomain") VALUES
	(8000, 8000, 'hotel.localhost', false, false, false, false),
	(8001, 8001, 'www.hotel.localhost', false, false, false, true),
	(8002, 8002, 'guests.hotel.localhost', false, false, false, false);

INSERT INTO dbo."tSys_ApplicationModules" ("ApplicationModuleID", "ApplicationID", "ModuleID", "ModuleOrder") VALUES
	(8000, 8000, 8000, 1),
	(8001, 8001, 8001, 1),
	(8002, 8002, 8002, 1);

INSERT INTO dbo."tSys_WorkAreas" ("WorkAreaID", "WorkAreaGuid", "ModuleID", "TypeID", "ParentWorkAreaID",
	"WorkAreaOrder", "IsRoot", "IsDefault", "Name", "TemplateID", "ShowMenu", "MenuDepth", "ShowMenuSystem",
	"ShowSideBar", "ShowBreadCrumbs", "ShowTab", "MenuLocalizationKey") VALUES
	(8000, gen_random_uuid(), 8000, 1, NULL, 1, true, true, 'PMS', 8000, true, 2, true, false, true, false, 'LCL_WA_PMS'),
	(8001, gen_random_uuid(), 8000, 1, 8000, 1, false, false, 'ACCOUNTS', 8000, true, 2, true, false, true, false,
	'LCL_WA_PMS_ACCOUNTS'),
	(8002, gen_random_uuid(), 8000, 1, 8000, 2, false, false, 'DOCUMENTS_VIEW', 8000, true, 2, true, false, true, false,
	'LCL_WA_PMS_DOCUMENTS_VIEW'),
	(8003, gen_random_uuid(), 8000, 1, 8000, 3, false, false, 'CAMPAIGNS', 8000, true, 2, true, false, true, false,
	'LCL_WA_PMS_CAMPAIGNS'),
	(8004, gen_random_uuid(), 8000, 1, 8000, 4, false, false, 'SEO', 8000, true, 2, true, false, true, false,
	'LCL_WA_PMS_SEO'),
	(8010, gen_random_uuid(), 8001, 1, NULL, 1, true, true, 'HOTEL', 8001, true, 2, true, false, true, false,
	'LCL_WA_HOTEL'),
	(8011, gen_random_uuid(), 8001, 1, 8010, 1, false, false, 'HOTEL_BOOKINGS', 8001, true, 2, true, false, true, false,
	'LCL_WA_HOTEL_BOOKINGS'),
	(8020, gen_random_uuid(), 8002, 1, NULL, 1, true, true, 'PMS_GUESTS', 8001, true, 2, true, false, true, false,
	'LCL_WA_PMS_GUESTS'),
	(8021, gen_random_uuid(), 8002, 1, 8020, 1, false, false, 'PMS_GUESTS_NEW_RESERVATIONS', 8001, true, 2, true, false,
	true, false, 'LCL_WA_PMS_GUESTS_NEW_RESERVATIONS');

INSERT INTO dbo."tSys_WorkAreaAuths" ("WorkAreaAuthID", "WorkAreaID", "ApplicationID", "RoleID", "AuthType") VALUES
	(8000, 8000, NULL, 1, '*'), (8001, 8000, NULL, 10, 'V'),
	(8002, 8001, NULL, 1, '*'), (8003, 8001, NULL, 10, 'V'),
	(8004, 8002, NULL, 1, '*'), (8005, 8002, NULL, 10, 'V'),
	(8006, 8003, NULL, 1, '*'), (8007, 8003, NULL, 10, 'V'),
	(8008, 8004, NULL, 1, '*'), (8009, 8004, NULL, 10, 'V'),
	(8010, 8010, NULL, 1, '*'), (8011, 8010, NULL, 10, 'V'), (8012, 8010, NULL, 20, 'V'),
	(8013, 8011, NULL, 1, '*'), (8014, 8011, NULL, 10, 'V'), (8015, 8011, NULL, 20, 'V'),
	(8020, 8020, NULL, 1, '*'), (8021, 8020, NULL, 10, 'V'), (8022, 8020, NULL, 20, 'V'),
	(8023, 8021, NULL, 1, '*'), (8024, 8021, NULL, 10, 'V'), (8025, 8021, NULL, 20, 'V');

-- The Pms user controls and their slots in the middle section (SectionID 2).
INSERT INTO dbo."tSys_Views" ("ViewID", "ViewGuid", "PackageID", "Name", "Path", "Description", "IsActive",
	"IsAdmin", "IsSystem") VALUES
	(8000, gen_random_uuid(), 2, 'AccountView', 'Pms/UI/Views/Account/AccountView.ascx', 'Guest folio', true, false, false),
	(8001, gen_random_uuid(), 2, 'Availability', 'Pms/UI/Views/Property/Availability.ascx', 'Room availability', true,
	false, false);

INSERT INTO dbo."tSys_WorkAreaViews" ("WorkAreaViewID", "WorkAreaViewGuid", "WorkAreaID", "Name", "SectionID",
	"ViewTemplateID", "ViewOrder", "ViewID", "ShowHeader", "ShowHeaderTitle", "ShowBody", "ShowFooter", "ShowPrint",
	"ShowMove", "ShowHelp", "ShowHelpDoc", "ShowRequest", "ShowConfig", "HasCustomSettings", "DefaultCulture",
	"EnableLocalization", "EnableLog", "EnableValidation", "Width", "Height", "Version", "FilterByApplication",
	"FilterByContext") VALUES
	(8000, gen_random_uuid(), 8001, 'ACCOUNTS_FOLIO', 2, 1, 1, 8000, false, false, true, false, false, false, false, false,
	false, false, false, 'en', false, false, false, 1000, 800, 1, false, false),
	(8001, gen_random_uuid(), 8011, 'HOTEL_AVAILABILITY', 2, 1, 1, 8001, false, false, true, false, false, false, false,
	false, false, false, false, 'en', false, false, false, 800, 600, 1, false, false);

-- The XViews (view 1000, the XView control of 960_xviews_seed.sql) of the campaigns, the SEO settings and the issued
-- document; each view's name is the view ID in its configuration document (ConfigPath), whose services run the Pms
-- tasks.
INSERT INTO dbo."tSys_WorkAreaViews" ("WorkAreaViewID", "WorkAreaViewGuid", "WorkAreaID", "Name", "SectionID",
	"ViewTemplateID", "ViewOrder", "ViewID", "ShowHeader", "ShowHeaderTitle", "ShowBody", "ShowFooter", "ShowPrint",
	"ShowMove", "ShowHelp", "ShowHelpDoc", "ShowRequest", "ShowConfig", "HasCustomSettings", "DefaultCulture",
	"EnableLocalization", "EnableLog", "EnableValidation", "Width", "Height", "Version", "FilterByApplication",
	"FilterByContext", "ConfigPath") VALUES
	(8002, gen_random_uuid(), 8003, 'ADWORDS_CAMPAIGNS', 2, 1, 1, 1000, true, true, true, false, false, false, false, false,
	false, false, false, 'en', false, false, false, 960, 0, 1, false, false, '\Pms\UI\Views\Campaigns\AdWordsCampaigns.xml'),
	(8003, gen_random_uuid(), 8003, 'EMAIL_CAMPAIGNS', 2, 1, 2, 1000, true, true, true, false, false, false, false, false,
	false, false, false, 'en', false, false, false, 960, 0, 1, false, false, '\Pms\UI\Views\Campaigns\EmailCampaigns.xml'),
	(8004, gen_random_uuid(), 8004, 'SEO', 2, 1, 1, 1000, true, true, true, false, false, false, false, false, false,
	false, false, 'en', false, false, false, 960, 0, 1, false, false, '\Pms\UI\Views\SEO\SEO.xml'),
	(8005, gen_random_uuid(), 8002, 'DOCUMENTS_VIEW', 2, 1, 1, 1000, false, false, true, false, false, false, false, false,
	false, false, false, 'en', false, false, false, 960, 0, 1, false, false, '\Pms\UI\Views\Documents\Documents.xml');

INSERT INTO dbo."tSys_WorkAreaViewAuths" ("WorkAreaViewAuthID", "WorkAreaViewID", "ApplicationID", "RoleID",
	"AuthType") VALUES
	(8000, 8000, NULL, 1, '*'), (8001, 8000, NULL, 10, 'VV'),
	(8002, 8001, NULL, 1, '*'), (8003, 8001, NULL, 10, 'VV'), (8004, 8001, NULL, 20, 'VV'),
	(8005, 8002, NULL, 1, '*'), (8006, 8002, NULL, 10, 'V*'),
	(8007, 8003, NULL, 1, '*'), (8008, 8003, NULL, 10, 'V*'),
	(8009, 8004, NULL, 1, '*'), (8010, 8004, NULL, 10, 'V*'),
	(8011, 8005, NULL, 1, '*'), (8012, 8005, NULL, 10, 'VV');

-- The guests' new reservation (work area PMS_GUESTS_NEW_RESERVATIONS, where the availability search's booking links
-- lead): the workflow view (view 2000 of 961_pages_seed.sql) of web/Packages/Pms/v3.0.25/UI/Views/Reservations/
-- NewReservation.xml, for anonymous guests too.
INSERT INTO dbo."tSys_WorkAreaViews" ("WorkAreaViewID", "WorkAreaViewGuid", "WorkAreaID", "Name", "SectionID",
	"ViewTemplateID", "ViewOrder", "ViewID", "ShowHeader", "ShowHeaderTitle", "ShowBody", "ShowFooter", "ShowPrint",
	"ShowMove", "ShowHelp", "ShowHelpDoc", "ShowRequest", "ShowConfig", "HasCustomSettings", "DefaultCulture",
	"EnableLocalization", "EnableLog", "EnableValidation", "Width", "Height", "Version", "FilterByApplication",
	"FilterByContext", "ConfigPath") VALUES
	(14000, gen_random_uuid(), 8021, 'PMS_GUESTS_NEW_RESERVATIONS', 2, 1, 1, 2000, false, false, true, false, false,
	false, false, false, false, false, false, 'en', false, false, false, 720, 0, 1, false, false,
	'\Pms\UI\Views\Reservations\NewReservation.xml');

INSERT INTO dbo."tSys_WorkAreaViewAuths" ("WorkAreaViewAuthID", "WorkAreaViewID", "ApplicationID", "RoleID",
	"AuthType") VALUES
	(14000, 14000, NULL, 1, '*'), (14001, 14000, NULL, 10, 'V*'), (14002, 14000, NULL, 20, 'V*');

-- Role 1000 is the number the folio asks for.
INSERT INTO dbo."tSys_Roles" ("RoleID", "AccountID", "RoleName", "RoleDescription") VALUES
	(1000, 1, 'Front office', 'Posts on guest accounts and issues their documents')
ON CONFLICT DO NOTHING;

INSERT INTO dbo."tSys_Authorizations" ("AuthorizationID", "UserID", "ApplicationID", "RoleID") VALUES
	(8000, 1, 8000, 1), (8001, 1, 8000, 10), (8002, 1, 8000, 1000),
	(8003, 1, 8001, 1), (8004, 1, 8001, 10),
	(8005, 1, 8002, 1), (8006, 1, 8002, 10);

-- English texts of the Pms views (modules PMS and PMS_PUB), and the menu texts of the work areas (system module 0).
INSERT INTO dbo."tSys_Localizations" ("LocalID", "ModuleID", "Culture", "Key", "Value", "Status", "Type") VALUES
	(10007, 0, 'en', 'LCL_WA_PMS', 'Hotel', 0, 0),
	(10008, 0, 'en', 'LCL_WA_PMS_ACCOUNTS', 'Folio', 0, 0),
	(10009, 0, 'en', 'LCL_WA_PMS_DOCUMENTS_VIEW', 'Document', 0, 0),
	(10010, 0, 'en', 'LCL_WA_PMS_CAMPAIGNS', 'Campaigns', 0, 0),
	(10011, 0, 'en', 'LCL_WA_PMS_SEO', 'Search engines', 0, 0),
	(10012, 0, 'en', 'LCL_WA_HOTEL', 'Hotel', 0, 0),
	(10013, 0, 'en', 'LCL_WA_HOTEL_BOOKINGS', 'Bookings', 0, 0),
	(10014, 0, 'en', 'LCL_WA_PMS_GUESTS', 'Guests', 0, 0),
	(10015, 0, 'en', 'LCL_WA_PMS_GUESTS_NEW_RESERVATIONS', 'New reservation', 0, 0),
	(8000, 8000, 'en', 'LCL_ACCOUNTVIEW_INVALID_ACCOUNT', 'Choose an account and give the account to transfer to.', 0, 0),
	(8001, 8000, 'en', 'LCL_ACCOUNTVIEW_NOT_AUTHORIZED_TO_SAVE', 'You may not post on accounts.', 0, 0),
	(8002, 8000, 'en', 'LCL_ACCOUNTVIEW_PROCESSING_ACCOUNT_WITHOUT_VALID_ENTITY', 'The account has no guest to issue the document to.', 0, 0),
	(8003, 8000, 'en', 'LCL_ACCOUNTVIEW_PROCESSING_ITEM_ERROR_INVALID_PRODUCTID', 'Invalid product.', 0, 0),
	(8004, 8000, 'en', 'LCL_ACCOUNTVIEW_PROCESSING_ITEM_ERROR_INVALID_QUANTITY', 'Invalid quantity.', 0, 0),
	(8005, 8000, 'en', 'LCL_ACCOUNTVIEW_PROCESSING_ITEM_ERROR_INVALID_SALESPRICE', 'Invalid price.', 0, 0),
	(8006, 8000, 'en', 'LCL_ACCOUNTVIEW_PROCESSING_ITEM_ERROR_MUST_SELECT_DEPARTMENT', 'Choose the department to post to.', 0, 0),
	(8007, 8000, 'en', 'LCL_ACCOUNTVIEW_PROCESSING_ITEM_ERROR_NO_ROOMSTAY_SELECTED', 'Choose an account first.', 0, 0),
	(8008, 8000, 'en', 'LCL_ACCOUNTVIEW_PROCESSING_RESULT', 'Result', 0, 0),
	(8009, 8000, 'en', 'LCL_ACCOUNTVIEW_PROCESSING_RESULTS_HEADER', 'Posted items', 0, 0),
	(8010, 8000, 'en', 'LCL_BASKET_AMOUNT', 'Amount', 0, 0),
	(8011, 8000, 'en', 'LCL_BASKET_DESCRIPTION', 'Description', 0, 0),
	(8012, 8000, 'en', 'LCL_BASKET_ID', 'Item', 0, 0),
	(8013, 8000, 'en', 'LCL_BASKET_TOTALAMOUNT', 'Total', 0, 0),
	(8014, 8000, 'en', 'LCL_BRMSG_PROCESSED_OK', 'Posted.', 0, 0),
	(8015, 8000, 'en', 'LCL_PMS_ACCOUNTVIEW_OPERATION_TRANSFER', 'Transfer to account', 0, 0),
	(8016, 8000, 'en', 'LCL_PMS_ACCOUNTVIEW_OPERATION_UNMARK', 'Unmark', 0, 0),
	(8017, 8000, 'en', 'LCL_PMS_ACCOUNTVIEW_SAVE', 'Post to account', 0, 0),
	(8018, 8000, 'en', 'LCL_PMS_ACCOUNTVIEW_VIEWDOCUMENT', 'View document', 0, 0),
	(8019, 8000, 'en', 'LCL_PMS_ACCOUNT_TYPE_CHECKIN', 'Checked in', 0, 0),
	(8020, 8000, 'en', 'LCL_PMS_ACCOUNT_TYPE_CHECKOUT', 'Checked out', 0, 0),
	(8021, 8000, 'en', 'LCL_PMS_ACCOUNT_TYPE_RESERVED', 'Reserved', 0, 0),
	(8022, 8000, 'en', 'LCL_PMS_PRODUCTSERVICES_TYPES_CREDIT_NOTES', 'Credit notes', 0, 0),
	(8023, 8000, 'en', 'LCL_PMS_PRODUCTSERVICES_TYPES_PAYMENTS', 'Payments', 0, 0),
	(8024, 8000, 'en', 'LCL_PMS_PRODUCTSERVICES_TYPES_REFUND_NOTES', 'Refund notes', 0, 0),
	(8025, 8000, 'en', 'LCL_PMS_PRODUCTSERVICES_TYPES_STANDARD', 'Products and services', 0, 0),
	(8030, 8001, 'en', 'LCL_FIELDS_COMMENTS', 'Comments', 0, 0),
	(8031, 8001, 'en', 'LCL_FIELDS_DATEIN', 'Arrival', 0, 0),
	(8032, 8001, 'en', 'LCL_FIELDS_DATEOUT', 'Departure', 0, 0),
	(8033, 8001, 'en', 'LCL_FIELDS_DAYRATE', 'Price per night', 0, 0),
	(8034, 8001, 'en', 'LCL_FIELDS_ROOMNUMBER', 'Room', 0, 0),
	(8035, 8001, 'en', 'LCL_PMS_AVAILABILITY_AUTHENTICATE_FIRST', 'Sign in to book.', 0, 0),
	(8036, 8001, 'en', 'LCL_PMS_AVAILABILITY_DAYRATE_CONTACT_HOTEL', 'Ask the hotel for the price.', 0, 0),
	(8037, 8001, 'en', 'LCL_PMS_AVAILABILITY_INVALIDDATES', 'Give an arrival date before the departure date.', 0, 0),
	(8038, 8001, 'en', 'LCL_PMS_AVAILABILITY_NOROOMS_AVAILABLE', 'No rooms are free on these dates.', 0, 0),
	(8039, 8001, 'en', 'LCL_PMS_AVAILABILITY_RESERVATION_DAYS_LIMIT', 'Bookings are taken only so far ahead ', 0, 0),
	(8040, 8001, 'en', 'LCL_PMS_AVAILABILITY_ROOM_RESERVATION', 'Book this room', 0, 0),
	(8041, 8001, 'en', 'LCL_PMS_AVAILABILITY_ROOM_RESERVATIONS', 'Booking', 0, 0),
	(8042, 8001, 'en', 'LCL_PMS_SEARCH_ROOMS', 'Search rooms', 0, 0),
	(8050, 8000, 'en', 'LCL_PMS_OPERATIONS_OPEN', 'Open', 0, 0),
	(8051, 8000, 'en', 'LCL_PMS_OPERATIONS_RUN', 'Run', 0, 0),
	(8052, 8000, 'en', 'LCL_PMS_OPERATIONS_LIST', 'List', 0, 0),
	(8053, 8000, 'en', 'LCL_PMS_OPERATIONS_READ', 'Read', 0, 0),
	(8054, 8000, 'en', 'LCL_PMS_OPERATIONS_SAVE', 'Save', 0, 0);
