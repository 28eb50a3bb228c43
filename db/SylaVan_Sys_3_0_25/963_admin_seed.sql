-- The administration work areas of the first application (95_web_seed.sql), ids 4000-4999: the module ADMIN (linked
-- to application 1) with the root work area Administration (4000, saas.aspx?aid=1&ModuleName=ADMIN&WorkAreaName=
-- ADMINISTRATION) that holds the work-area manager (WorkAreaManagerView), and its children Applications (4001,
-- ApplicationSelectorView), Role authorizations (4002, RoleAuthorizationsView) and User authorizations (4003,
-- UserAuthorizationsView); the views' markup is in web/Packages/Sys/v3.0.25/UI/Web/Views. Work areas and views are
-- open to the administrators (role 1) alone. The user "user" (password "user") of the account is a registered user
-- (role 10) and no administrator. The English texts of the administration pages and views (WorkAreaEdit.aspx,
-- WorkAreaDelete.aspx and the views above).

INSERT INTO dbo."tSys_Modules" ("ModuleID", "ModuleGuid", "PackageID", "ModuleName", "ModuleWorkAreaTemplateID",
	"ShortDescription", "ShowSignUp", "ShowRecoverPassword", "Description") VALUES
	(4000, gen_random_uuid(), 1, 'ADMIN', 1, 'Administration', false, false, 'Administration of the applications');

INSERT INTO dbo."tSys_ApplicationModules" ("ApplicationModuleID", "ApplicationID", "ModuleID", "ModuleOrder") VALUES
	(4000, 1, 4000, 3);

INSERT INTO dbo."tSys_WorkAreas" ("WorkAreaID", "WorkAreaGuid", "ModuleID", "TypeID", "ParentWorkAreaID",
	"WorkAreaOrder", "IsRoot", "IsDefault", "Name", "TitleLocalizationKey", "MenuLocalizationKey", "TemplateID",
	"ShowMenu", "MenuDepth", "ShowMenuSystem", "ShowSideBar", "ShowBreadCrumbs", "ShowTab") VALUES
	(4000, gen_random_uuid(), 4000, 1, NULL, 1, true, false, 'ADMINISTRATION', 'LCL_WA_ADMIN_ADMINISTRATION',
	'LCL_WA_ADMIN_ADMINISTRATION', 1, true, 1, true, false, true, false),
	(4001, gen_random_uuid(), 4000, 1, 4000, 10, false, false, 'APPLICATIONS', 'LCL_WA_ADMIN_APPLICATIONS',
	'LCL_WA_ADMIN_APPLICATIONS', 1, true, 1, true, false, true, false),
	(4002, gen_random_uuid(), 4000, 1, 4000, 20, false, false, 'ROLE_AUTHORIZATIONS', 'LCL_WA_ADMIN_ROLE_AUTHORIZATIONS',
	'LCL_WA_ADMIN_ROLE_AUTHORIZATIONS', 1, true, 1, true, false, true, false),
	(4003, gen_random_uuid(), 4000, 1, 4000, 30, false, false, 'USER_AUTHORIZATIONS', 'LCL_WA_ADMIN_USER_AUTHORIZATIONS',
	'LCL_WA_ADMIN_USER_AUTHORIZATIONS', 1, true, 1, true, false, true, false);

INSERT INTO dbo."tSys_WorkAreaAuths" ("WorkAreaAuthID", "WorkAreaID", "ApplicationID", "RoleID", "AuthType") VALUES
	(4000, 4000, NULL, 1, '*'),
	(4001, 4001, NULL, 1, '*'),
	(4002, 4002, NULL, 1, '*'),
	(4003, 4003, NULL, 1, '*');

INSERT INTO dbo."tSys_Views" ("ViewID", "ViewGuid", "PackageID", "Name", "Path", "Description", "IsActive",
	"IsAdmin", "IsSystem") VALUES
	(4000, gen_random_uuid(), 1, 'WorkAreaManagerView', 'Sys/UI/Web/Views/WorkAreaManagerView.ascx', 'Work areas',
	true, true, true),
	(4001, gen_random_uuid(), 1, 'ApplicationSelectorView', 'Sys/UI/Web/Views/ApplicationSelectorView.ascx',
	'Application selector', true, true, true),
	(4002, gen_random_uuid(), 1, 'RoleAuthorizationsView', 'Sys/UI/Web/Views/RoleAuthorizationsView.ascx',
	'Role authorizations', true, true, true),
	(4003, gen_random_uuid(), 1, 'UserAuthorizationsView', 'Sys/UI/Web/Views/UserAuthorizationsView.ascx',
	'User authorizations', true, true, true);

INSERT INTO dbo."tSys_WorkAreaViews" ("WorkAreaViewID", "WorkAreaViewGuid", "WorkAreaID", "Name", "SectionID",
	"ViewTemplateID", "ViewOrder", "ViewID", "ShowHeader", "ShowHeaderTitle", "ShowBody", "ShowFooter", "ShowPrint",
	"ShowMove", "ShowHelp", "ShowHelpDoc", "ShowRequest", "ShowConfig", "HasCustomSettings", "DefaultCulture",
	"EnableLocalization", "EnableLog", "EnableValidation", "Width", "Height", "Version", "FilterByApplication",
	"FilterByContext") VALUES
	(4000, gen_random_uuid(), 4000, 'WorkAreas', 2, 1, 1, 4000, false, false, true, false, false, false, false, false,
	false, false, false, 'en', false, false, false, 800, 400, 1, false, false),
	(4001, gen_random_uuid(), 4001, 'Applications', 2, 1, 1, 4001, false, false, true, false, false, false, false,
	false, false, false, false, 'en', false, false, false, 800, 200, 1, false, false),
	(4002, gen_random_uuid(), 4002, 'RoleAuthorizations', 2, 1, 1, 4002, false, false, true, false, false, false,
	false, false, false, false, false, 'en', false, false, false, 800, 400, 1, false, false),
	(4003, gen_random_uuid(), 4003, 'UserAuthorizations', 2, 1, 1, 4003, false, false, true, false, false, false,
	false, false, false, false, false, 'en', false, false, false, 800, 400, 1, false, false);

INSERT INTO dbo."tSys_WorkAreaViewAuths" ("WorkAreaViewAuthID", "WorkAreaViewID", "ApplicationID", "RoleID",
	"AuthType") VALUES
	(4000, 4000, NULL, 1, 'V*'),
	(4001, 4001, NULL, 1, 'V*'),
	(4002, 4002, NULL, 1, 'V*'),
	(4003, 4003, NULL, 1, 'V*');

-- A registered user who is no administrator.
INSERT INTO dbo."tSys_Users" ("UserID", "UserName", "Password", "Email", "AccountID", "UserGuid",
	"DefaultApplicationID", "UserStatusID", "UserTypeID", "FirstName", "LastName", "NewsLetter", "DefaultCulture",
	"ShowSideBar", "ShowSideBarPanel1", "ShowSideBarPanel2", "ShowSideBarPanel3", "ShowSideBarPanel4", "ShowWebTasks",
	"EnableTreeUI", "EnableTabUI", "Score") VALUES
	(4000, 'user', 'user', 'user@localhost', 1, gen_random_uuid(), 1, 1, 1, 'User', 'SylaVan', false, 'en-US',
	false, false, false, false, false, false, false, false, 0);

INSERT INTO dbo."tSys_Authorizations" ("AuthorizationID", "UserID", "ApplicationID", "RoleID") VALUES
	(4000, 4000, 1, 10);

INSERT INTO dbo."tSys_Localizations" ("LocalID", "ModuleID", "Culture", "Key", "Value", "Status", "Type") VALUES
	(4000, 0, 'en', 'LCL_WA_ADMIN_ADMINISTRATION', 'Administration', 0, 0),
	(4001, 0, 'en', 'LCL_WA_ADMIN_APPLICATIONS', 'Applications', 0, 0),
	(4002, 0, 'en', 'LCL_WA_ADMIN_ROLE_AUTHORIZATIONS', 'Role authorizations', 0, 0),
	(4003, 0, 'en', 'LCL_WA_ADMIN_USER_AUTHORIZATIONS', 'User authorizations', 0, 0),
	(10016, 0, 'es', 'LCL_WA_ADMIN_ADMINISTRATION', 'Administración', 0, 0),
	(10017, 0, 'es', 'LCL_WA_ADMIN_APPLICATIONS', 'Aplicaciones', 0, 0),
	(10018, 0, 'es', 'LCL_WA_ADMIN_ROLE_AUTHORIZATIONS', 'Autorizaciones de los roles', 0, 0),
	(10019, 0, 'es', 'LCL_WA_ADMIN_USER_AUTHORIZATIONS', 'Autorizaciones de los usuarios', 0, 0),
	(4004, 0, 'en', 'LCL_BUTTONS_ADD', 'Add', 0, 0),
	(4005, 0, 'en', 'LCL_BUTTONS_ADD_VIEW', 'Add the view', 0, 0),
	(4006, 0, 'en', 'LCL_BUTTONS_DELETE', 'Delete', 0, 0),
	(4007, 0, 'en', 'LCL_BUTTONS_DELETE_CONFIRM_MESSAGE', 'Delete it?', 0, 0),
	(4008, 0, 'en', 'LCL_BUTTONS_DOWN', 'Down', 0, 0),
	(4009, 0, 'en', 'LCL_BUTTONS_EDIT', 'Edit', 0, 0),
	(4010, 0, 'en', 'LCL_BUTTONS_INSERT', 'Insert', 0, 0),
	(4011, 0, 'en', 'LCL_BUTTONS_REFRESH', 'Refresh', 0, 0),
	(4012, 0, 'en', 'LCL_BUTTONS_SAVE_CLOSE', 'Save and close', 0, 0),
	(4013, 0, 'en', 'LCL_BUTTONS_UP', 'Up', 0, 0),
	(4014, 0, 'en', 'LCL_BUTTONS_UPDATE', 'Update', 0, 0),
	(4015, 0, 'en', 'LCL_BUTTONS_UPDATEORDER', 'Store the order', 0, 0),
	(4016, 0, 'en', 'LCL_FIELDS_CUSTOMFOOTER', 'Custom footer html', 0, 0),
	(4017, 0, 'en', 'LCL_FIELDS_CUSTOMHEADER', 'Custom header html', 0, 0),
	(4018, 0, 'en', 'LCL_FIELDS_DOCID', 'Document id', 0, 0),
	(4019, 0, 'en', 'LCL_FIELDS_DOCPATH', 'Document path', 0, 0),
	(4020, 0, 'en', 'LCL_FIELDS_DOCTITLE', 'Page title', 0, 0),
	(4021, 0, 'en', 'LCL_FIELDS_IMAGEPATH', 'Image path', 0, 0),
	(4022, 0, 'en', 'LCL_FIELDS_ISDEFAULT', 'Default', 0, 0),
	(4023, 0, 'en', 'LCL_FIELDS_ISROOT', 'Root', 0, 0),
	(4024, 0, 'en', 'LCL_FIELDS_LOADDEFAULTSTYLES', 'Load the default styles', 0, 0),
	(4025, 0, 'en', 'LCL_FIELDS_MENUDEPTH', 'Menu depth', 0, 0),
	(4026, 0, 'en', 'LCL_FIELDS_MENUIMAGEPATH', 'Menu image', 0, 0),
	(4027, 0, 'en', 'LCL_FIELDS_MENUTARGET', 'Menu target', 0, 0),
	(4028, 0, 'en', 'LCL_FIELDS_MENUURL', 'Menu url', 0, 0),
	(4029, 0, 'en', 'LCL_FIELDS_METADESCRIPTION', 'Meta description', 0, 0),
	(4030, 0, 'en', 'LCL_FIELDS_METAENCODING', 'Meta encoding', 0, 0),
	(4031, 0, 'en', 'LCL_FIELDS_METAKEYWORDS', 'Meta keywords', 0, 0),
	(4032, 0, 'en', 'LCL_FIELDS_METAOTHERS', 'Other meta tags', 0, 0),
	(4033, 0, 'en', 'LCL_FIELDS_ORDER', 'Order', 0, 0),
	(4034, 0, 'en', 'LCL_FIELDS_SHOWBREADCRUMBS', 'Show the bread crumbs', 0, 0),
	(4035, 0, 'en', 'LCL_FIELDS_SHOWMENU', 'Show the menu', 0, 0),
	(4036, 0, 'en', 'LCL_FIELDS_SHOWMENUSYSTEM', 'Show the header bar', 0, 0),
	(4037, 0, 'en', 'LCL_FIELDS_SHOWSIDEBAR', 'Show the side bar', 0, 0),
	(4038, 0, 'en', 'LCL_FIELDS_SHOWTAB', 'Show the tabs', 0, 0),
	(4039, 0, 'en', 'LCL_FIELDS_STYLEPATH', 'Style sheet', 0, 0),
	(4040, 0, 'en', 'LCL_FIELDS_TEMPLATEDESCRIPTION', 'Description', 0, 0),
	(4041, 0, 'en', 'LCL_FIELDS_TEMPLATEID', 'Template id', 0, 0),
	(4042, 0, 'en', 'LCL_FIELDS_TEMPLATENAME', 'Template name', 0, 0),
	(4043, 0, 'en', 'LCL_FIELDS_TEMPLATEPAGE', 'Master page', 0, 0),
	(4044, 0, 'en', 'LCL_FIELDS_VIEWNAME', 'View name', 0, 0),
	(4045, 0, 'en', 'LCL_FIELDS_WORKAREANAME', 'Work area name', 0, 0),
	(4046, 0, 'en', 'LCL_ROLEAUTHS_SAVE', 'Save the rights', 0, 0),
	(4047, 0, 'en', 'LCL_USERAUTHS_SAVE', 'Save the roles', 0, 0),
	(4048, 0, 'en', 'LCL_WAV_WORKAREAMANAGER_ERROR_DELETE_FAILED', 'The work area could not be deleted', 0, 0),
	(4049, 0, 'en', 'LCL_WAV_WORKAREAMANAGER_TREE_EDITWORKAREA', 'Edit', 0, 0),
	(4050, 0, 'en', 'LCL_WA_SETTINGS_ADDVIEW', 'Add a view', 0, 0),
	(4051, 0, 'en', 'LCL_WA_SETTINGS_CENTERAREA', 'Middle section', 0, 0),
	(4052, 0, 'en', 'LCL_WA_SETTINGS_ERROR_NOT_ALLOWED_PARENT', 'This parent is not allowed', 0, 0),
	(4053, 0, 'en', 'LCL_WA_SETTINGS_HEADER', 'Work area', 0, 0),
	(4054, 0, 'en', 'LCL_WA_SETTINGS_LEFTAREA', 'Left section', 0, 0),
	(4055, 0, 'en', 'LCL_WA_SETTINGS_RIGHTAREA', 'Right section', 0, 0),
	(4056, 0, 'en', 'LCL_WA_SETTINGS_ROLESAUTH', 'Rights of the roles', 0, 0),
	(4057, 0, 'en', 'LCL_WA_SETTINGS_TEMPLATES', 'Template', 0, 0),
	(4058, 0, 'en', 'LCL_WA_SETTINGS_VIEWTYPE', 'View type', 0, 0),
	(4059, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_MODULES', 'Module', 0, 0),
	(4060, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_AUTHORIZATIONS', 'Authorizations', 0, 0),
	(4061, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_ACTIVE_TEMPLATE', 'Active template', 0, 0),
	(4062, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_LOCALIZATIONS_DESCRIPTION', 'Descriptions', 0, 0),
	(4063, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_LOCALIZATIONS_MENU', 'Menu texts', 0, 0),
	(4064, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_LOCALIZATIONS_TITLE', 'Titles', 0, 0),
	(4065, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_MAIN', 'Work area', 0, 0),
	(4066, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_MAINTAIN_TEMPLATES', 'Maintain the templates', 0, 0),
	(4067, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_SYSTEM_MAIN_MENU', 'Header bar', 0, 0),
	(4068, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_SYSTEM_OTHERS', 'Others', 0, 0),
	(4069, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_DOCUMENTATION', 'Documentation', 0, 0),
	(4070, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_MAIN', 'Main', 0, 0),
	(4071, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_NAVIGATION', 'Navigation', 0, 0),
	(4072, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_SYSTEM', 'System', 0, 0),
	(4073, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_TEMPLATES', 'Template', 0, 0),
	(4074, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_TEMPLATES_MAIN', 'Main', 0, 0),
	(4075, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_TEMPLATES_META', 'Meta', 0, 0),
	(4076, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_TEMPLATES_OTHERS', 'Others', 0, 0),
	(4077, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PANEL_VIEWS', 'Views', 0, 0),
	(4078, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PARENT', 'Parent', 0, 0),
	(4079, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PARENTS_PROMPTTEXT', 'Type to find a parent', 0, 0),
	(4080, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_PARENTWORKAREAID', 'Parent id', 0, 0),
	(4081, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_SAVED', 'The work area is saved.', 0, 0),
	(4082, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_TYPES', 'Type', 0, 0),
	(4083, 0, 'en', 'LCL_WA_SETTINGS_WORKAREA_WORKAREAID', 'Work area id', 0, 0),
	(4084, 0, 'en', 'LCL_WORKAREADELETE_CONFIRM', 'Delete this work area?', 0, 0)
ON CONFLICT DO NOTHING;
