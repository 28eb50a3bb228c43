-- The web platform's first application: the plainest data that lets web/saas.aspx show a work area.
-- One application (ID 1, code "home") reached at the domain localhost (and 127.0.0.1), of account 1 (the admin
-- account, Account.IsAdmin) of provider 1, with its context; the module HOME of the system package Sys (v3.0.25,
-- from 90_seed.sql); the work-area template "sys.master" (web/Packages/Sys/v3.0.25/UI/Templates); the root and
-- default work area Home (the application's start work area) with a content view in its middle section
-- (web/Packages/Sys/v3.0.25/UI/Views/ContentView.ascx) and the view's html; the user admin (password admin)
-- with the roles Administrators (1) and Registered users (10). Role 20 is the anonymous users' role: work area
-- and view are open to roles 10 and 20 (003 Users/User.IsAuthorized), and to the administrators.
-- The application's GUID is web.config's SylaVan.Core.DefaultAppGUID.

-- Look-ups of the rows below (kept if 90_seed.sql has them already).
INSERT INTO dbo."tSys_ASP_AccountStates" ("AccountStatusID", "Code", "IsActive", "Description") VALUES
	(1, 'ACTIVE', true, 'Active')
ON CONFLICT DO NOTHING;

INSERT INTO dbo."tSys_ASP_AccountTypes" ("AccountTypeID", "Code", "DefaultDomainName", "DefaultApplicationsQuota",
	"DefaultContextsQuota", "DefaultUsersQuota", "DefaultEmail", "IsActive", "Description") VALUES
	(1, 'STANDARD', 'localhost', 10, 10, 10, 'admin@localhost', true, 'Standard account')
ON CONFLICT DO NOTHING;

INSERT INTO dbo."tSys_ContextStates" ("ContextStatusID", "Code", "IsActive", "Description") VALUES
	(1, 'ACTIVE', true, 'Active')
ON CONFLICT DO NOTHING;

INSERT INTO dbo."tSys_ContextTypes" ("ContextTypeID", "Code", "IsActive", "Description") VALUES
	(1, 'DEFAULT', true, 'Default context')
ON CONFLICT DO NOTHING;

INSERT INTO dbo."tSys_UserStates" ("UserStatusID", "Code", "IsActive", "Description") VALUES
	(1, 'ACTIVE', true, 'Active')
ON CONFLICT DO NOTHING;

INSERT INTO dbo."tSys_UserTypes" ("UserTypeID", "Code", "IsActive", "Description") VALUES
	(1, 'USER', true, 'User')
ON CONFLICT DO NOTHING;

-- Provider, account and context.
INSERT INTO dbo."tSys_ASP_Providers" ("ProviderID", "Name", "IsActive", "Description") VALUES
	(1, 'SylaVan', true, 'Default provider');

INSERT INTO dbo."tSys_ASP_Accounts" ("AccountID", "AccountGuid", "AccountName", "ProviderID", "AdminUserID",
	"AdminApplicationID", "AccountStatusID", "AccountTypeID", "UsersQuota", "ApplicationsQuota", "ContextsQuota",
	"AccountBalance", "AccountBalanceCurrencyCode", "AccountBalanceLastUpdate", "AccountCurrencyCode", "Culture",
	"TimeZone", "ActivationDate", "Description") VALUES
	(1, gen_random_uuid(), 'SylaVan', 1, 1, 1, 1, 1, 10, 10, 10, 0, 'EUR', LOCALTIMESTAMP, 'EUR', 'en-US', 'UTC',
	LOCALTIMESTAMP, 'Administration account');

INSERT INTO dbo."tSys_Contexts" ("ContextID", "ContextGuid", "AccountID", "ContextStatusID", "ContextTypeID",
	"Quota", "Description") VALUES
	(1, gen_random_uuid(), 1, 1, 1, 100, 'Default context');

-- The module HOME of the system package, with its template.
INSERT INTO dbo."tSys_WorkAreaTemplates" ("TemplateID", "AccountID", "ModuleID", "TemplateName", "TemplatePage",
	"DocTitle", "DocType", "MetaKeywords", "MetaDescription", "MetaEncoding", "MetaOthers", "LoadDefaultStyles",
	"StylePath", "ImagePath", "CustomHtmlHeader", "CustomHtmlFooter", "Description", "CreatedByApplicationID") VALUES
	(1, 1, 1, 'Default', 'sys.master', 'SylaVan', 'XHTML 1.0 Transitional', 'sylavan', 'SylaVan platform', '', '',
	true, '', '', '', '', 'The system template', 1);

INSERT INTO dbo."tSys_Modules" ("ModuleID", "ModuleGuid", "PackageID", "ModuleName", "ModuleWorkAreaTemplateID",
	"ShortDescription", "ShowSignUp", "ShowRecoverPassword", "Description") VALUES
	(1, gen_random_uuid(), 1, 'HOME', 1, 'Home', false, false, 'The first application''s module');

-- The application, its domains and modules.
INSERT INTO dbo."tSys_Applications" ("ApplicationID", "SetupGuid", "ApplicationUniqueID", "ApplicationCode",
	"ApplicationName", "AccountID", "ContextID", "DayQuota", "ApplicationWorkAreaTemplateID", "ApplicationTypeID",
	"ApplicationStatusID", "Data", "DefaultCulture", "TimeZone", "ShowFooter", "StartWorkAreaID", "Description")
VALUES
	(1, gen_random_uuid(), '2747fbd9-a27d-4bde-9a8f-152935814197', 'home', 'SylaVan', 1, 1, 0, 1, 1, 1, '', 'en-US',
	'UTC', true, 1, 'The first application');

INSERT INTO dbo."tSys_ApplicationDomains" ("ApplicationDomainID", "ApplicationID", "DomainName", "MasterDomain",
	"IgnoreSubDomain", "IgnoreDomainSuffix", "MasterAccountDomain") VALUES
	(1, 1, 'localhost', true, false, false, true),
	(2, 1, '127.0.0.1', false, false, false, false);

INSERT INTO dbo."tSys_ApplicationModules" ("ApplicationModuleID", "ApplicationID", "ModuleID", "ModuleOrder") VALUES
	(1, 1, 1, 1);

-- The work area Home: root, default and start work area, with the template above.
INSERT INTO dbo."tSys_WorkAreas" ("WorkAreaID", "WorkAreaGuid", "ModuleID", "TypeID", "WorkAreaOrder", "IsRoot",
	"IsDefault", "Name", "TemplateID", "ShowMenu", "MenuDepth", "ShowMenuSystem", "ShowSideBar", "ShowBreadCrumbs",
	"ShowTab") VALUES
	(1, gen_random_uuid(), 1, 1, 1, true, true, 'Home', 1, true, 1, true, false, true, false);

INSERT INTO dbo."tSys_WorkAreaAuths" ("WorkAreaID", "ApplicationID", "RoleID", "AuthType") VALUES
	(1, NULL, 1, '*'),
	(1, NULL, 10, 'V'),
	(1, NULL, 20, 'V');

-- The content view type and its slot in the middle section (SectionID 2) of Home, with its html (type 0,
-- Constants.ContentTypeNormal; stored html-encoded, as ContentView decodes it).
INSERT INTO dbo."tSys_Views" ("ViewID", "ViewGuid", "PackageID", "Name", "Path", "Description", "IsActive",
	"IsAdmin", "IsSystem") VALUES
	(1, gen_random_uuid(), 1, 'ContentView', 'Sys/UI/Views/ContentView.ascx', 'Html content', true, false, true);

INSERT INTO dbo."tSys_WorkAreaViews" ("WorkAreaViewID", "WorkAreaViewGuid", "WorkAreaID", "Name", "SectionID",
	"ViewTemplateID", "ViewOrder", "ViewID", "ShowHeader", "ShowHeaderTitle", "ShowBody", "ShowFooter", "ShowPrint",
	"ShowMove", "ShowHelp", "ShowHelpDoc", "ShowRequest", "ShowConfig", "HasCustomSettings", "DefaultCulture",
	"EnableLocalization", "EnableLog", "EnableValidation", "Width", "Height", "Version", "FilterByApplication",
	"FilterByContext") VALUES
	(1, gen_random_uuid(), 1, 'Welcome', 2, 1, 1, 1, false, false, true, false, false, false, false, false, false,
	false, false, 'en', false, false, false, 800, 600, 1, false, false);

INSERT INTO dbo."tSys_WorkAreaViewAuths" ("WorkAreaViewID", "ApplicationID", "RoleID", "AuthType") VALUES
	(1, NULL, 1, '*'),
	(1, NULL, 10, 'VV'),
	(1, NULL, 20, 'VV');

INSERT INTO dbo."tSys_ViewData" ("ApplicationID", "WorkAreaViewID", "Culture", "Version", "Type", "Data") VALUES
	(1, 1, 'en', 1, 0, '&lt;h1&gt;Welcome to SylaVan&lt;/h1&gt;&lt;p&gt;This is the work area Home of the application SylaVan, shown by its content view.&lt;/p&gt;');

-- The user admin and the roles.
INSERT INTO dbo."tSys_Roles" ("RoleID", "AccountID", "RoleName", "RoleDescription") VALUES
	(1, 1, 'Administrators', 'Administrators'),
	(10, 1, 'Registered users', 'Users that signed in'),
	(20, 1, 'Anonymous users', 'Users that did not sign in');

INSERT INTO dbo."tSys_Users" ("UserID", "UserName", "Password", "Email", "AccountID", "UserGuid",
	"DefaultApplicationID", "UserStatusID", "UserTypeID", "FirstName", "LastName", "NewsLetter", "DefaultCulture",
	"ShowSideBar", "ShowSideBarPanel1", "ShowSideBarPanel2", "ShowSideBarPanel3", "ShowSideBarPanel4", "ShowWebTasks",
	"EnableTreeUI", "EnableTabUI", "Score") VALUES
	(1, 'admin', 'admin', 'admin@localhost', 1, gen_random_uuid(), 1, 1, 1, 'Admin', 'SylaVan', false, 'en-US',
	false, false, false, false, false, false, false, false, 0);

INSERT INTO dbo."tSys_Authorizations" ("UserID", "ApplicationID", "RoleID") VALUES
	(1, 1, 1),
	(1, 1, 10);

-- English texts of the system module (ModuleID 0) for the keys that the start page's header bar, sections and
-- work page show (LocalizationEngine looks up the culture, then its parent "en").
INSERT INTO dbo."tSys_Localizations" ("ModuleID", "Culture", "Key", "Value", "Status", "Type") VALUES
	(0, 'en', 'LCL_AUTHORIZATION_DENIED', 'You are not authorized to see this page.', 0, 0),
	(0, 'en', 'LCL_BUTTONS_CANCEL', 'Cancel', 0, 0),
	(0, 'en', 'LCL_BUTTONS_SAVE', 'Save', 0, 0),
	(0, 'en', 'LCL_CULTURESELECTOR_CONFIGURE', 'Languages', 0, 0),
	(0, 'en', 'LCL_HEADER_ACCOUNT_MANAGE', 'Account', 0, 0),
	(0, 'en', 'LCL_HEADER_CLEAR_CACHE', 'Clear cache', 0, 0),
	(0, 'en', 'LCL_HEADER_DASHBOARD', 'Dashboard', 0, 0),
	(0, 'en', 'LCL_HEADER_DESIGNER2', 'Designer', 0, 0),
	(0, 'en', 'LCL_HEADER_HELP', 'Help', 0, 0),
	(0, 'en', 'LCL_HEADER_LOGOFF', 'Sign out', 0, 0),
	(0, 'en', 'LCL_HEADER_OPENCASE', 'Open a case', 0, 0),
	(0, 'en', 'LCL_HEADER_SHOW_UPDATES', 'Updates', 0, 0),
	(0, 'en', 'LCL_HEADER_TABUI', 'Tabs', 0, 0),
	(0, 'en', 'LCL_WAV_ERROR_LOADING_CONTROL', 'The view could not be loaded.', 0, 0),
	(0, 'en', 'LCL_WAV_SIGNIN_LOGIN', 'Sign in', 0, 0);
