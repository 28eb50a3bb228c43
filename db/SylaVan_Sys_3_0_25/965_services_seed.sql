-- Web services, exports, updates and the data migrator (the administration pages Exporter, GenerateConfigurations,
-- Migrator and Update, Master.asmx): the first application's own work area DATA (an extension work area of
-- application 1, a root beside HOME), which GenerateConfigurations offers as the parent of the work areas it makes, and
-- the English texts of the pages' keys. Rights as in 95_web_seed.sql: roles 1 (administrators) and 10
-- (registered users).

INSERT INTO dbo."tSys_WorkAreas" ("WorkAreaID", "WorkAreaGuid", "ModuleID", "ExtensionApplicationID", "TypeID",
	"ParentWorkAreaID", "WorkAreaOrder", "IsRoot", "IsDefault", "Name", "TemplateID", "ShowMenu", "MenuDepth",
	"ShowMenuSystem", "ShowSideBar", "ShowBreadCrumbs", "ShowTab", "TitleLocalizationKey", "MenuLocalizationKey") VALUES
	(6000, gen_random_uuid(), 1, 1, 1, NULL, 6000, true, false, 'DATA', 1, true, 1, true, false, true, false, '$DATA', '@DATA');

-- The XView (XView.ascx, 960_xviews_seed.sql) at the view ID that GenerateConfigurations gives the views of the
-- work areas it makes (400, GenerateConfigurations.aspx.cs).
INSERT INTO dbo."tSys_Views" ("ViewID", "ViewGuid", "PackageID", "Name", "Path", "Description", "IsActive",
	"IsAdmin", "IsSystem") VALUES
	(400, gen_random_uuid(), 1, 'XView', 'Sys/UI/Views/XView.ascx', 'XML defined data view', true, false, true)
ON CONFLICT DO NOTHING;

-- The administrators' role as the configuration exporter and GenerateConfigurations name it (role 0, "Admins", in
-- the tasks' and work areas' authorizations they write), with the administrator in it.
INSERT INTO dbo."tSys_Roles" ("RoleID", "AccountID", "RoleName", "RoleDescription") VALUES
	(0, 1, 'Admins', 'Administrators of the generated work areas')
ON CONFLICT DO NOTHING;

INSERT INTO dbo."tSys_Authorizations" ("AuthorizationID", "UserID", "ApplicationID", "RoleID") VALUES
	(6000, 1, 1, 0);

INSERT INTO dbo."tSys_WorkAreaAuths" ("WorkAreaAuthID", "WorkAreaID", "ApplicationID", "RoleID", "AuthType") VALUES
	(6000, 6000, NULL, 1, '*'),
	(6001, 6000, NULL, 10, 'V');

INSERT INTO dbo."tSys_Localizations" ("LocalID", "ModuleID", "Culture", "Key", "Value", "Status", "Type") VALUES
	(6000, 0, 'en', 'LCL_BUTTONS_EXPORT', 'Export', 0, 0),
	(6001, 0, 'en', 'LCL_BUTTONS_CONFIGURE', 'Export configurations', 0, 0),
	(6002, 0, 'en', 'LCL_BUTTONS_MIGRATE', 'Migrate', 0, 0),
	(6003, 0, 'en', 'LCL_BUTTONS_SELECTALL', 'Select all', 0, 0),
	(6004, 0, 'en', 'LCL_BUTTONS_UNSELECTALL', 'Unselect all', 0, 0),
	(6005, 0, 'en', 'LCL_CSV_SEPARATOR_COMMA', 'Comma', 0, 0),
	(6006, 0, 'en', 'LCL_CSV_SEPARATOR_SEMICOMMA', 'Semicolon', 0, 0),
	(6007, 0, 'en', 'LCL_CSV_SEPARATOR_TAB', 'Tab', 0, 0),
	(6008, 0, 'en', 'LCL_CSV_SEPARATOR_DEFAULT', 'Default', 0, 0),
	(6009, 0, 'en', 'LCL_WAV_DATABASE_EXPORT_TO', 'Export the checked tables and views', 0, 0),
	(6010, 0, 'en', 'LCL_WAV_DATABASE_EXPORT_OUTPUTTYPE', 'as', 0, 0),
	(6011, 0, 'en', 'LCL_WAV_DATABASE_EXPORT_CSVSEPARATOR', 'separated by', 0, 0),
	(6012, 0, 'en', 'LCL_WAV_DATABASE_EXPORT_OK', 'Exported to', 0, 0),
	(6013, 0, 'en', 'LCL_UPDATE_CONFIRM_ACTION', 'Install the updates now?', 0, 0),
	(6014, 0, 'en', '$DATA', 'Data', 0, 0),
	(6015, 0, 'en', '@DATA', 'Data', 0, 0),
	(10006, 0, 'es', '@DATA', 'Datos', 0, 0)
ON CONFLICT DO NOTHING;
