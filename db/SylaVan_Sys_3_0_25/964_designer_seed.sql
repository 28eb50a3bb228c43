-- The designer's seed (ids 5000-5999). English texts of the system module for the buttons of the web designer,
-- its master page editor (WebDesigner2) and the configuration editor.
INSERT INTO dbo."tSys_Localizations" ("LocalID", "ModuleID", "Culture", "Key", "Value", "Status", "Type") VALUES
	(5100, 0, 'en', 'LCL_BUTTONS_REFRESH', 'Refresh', 0, 0),
	(5101, 0, 'en', 'LCL_BUTTONS_DELETE', 'Delete', 0, 0),
	(5102, 0, 'en', 'LCL_BUTTONS_GENERATE_CONFIGURATIONS', 'Generate configurations', 0, 0),
	(5103, 0, 'en', 'LCL_BUTTONS_EXPORT', 'Export', 0, 0),
	(5104, 0, 'en', 'LCL_BUTTONS_EXIT', 'Exit', 0, 0),
	(5105, 0, 'en', 'LCL_BUTTONS_RESET', 'Reset', 0, 0),
	(5106, 0, 'en', 'LCL_CONFIGEDITOR_NAVIGATOR', 'Folder', 0, 0),
	(5107, 0, 'en', 'LCL_CONFIGEDITOR_SAVE', 'Save', 0, 0),
	(5108, 0, 'en', 'LCL_CONFIGEDITOR_SAVEAS', 'Save as', 0, 0),
	(5109, 0, 'en', 'LCL_CONFIGEDITOR_LINKS', 'Files of this document', 0, 0),
	(10004, 0, 'en', 'LCL_WA_DESIGNER', 'Designer', 0, 0),
	(10005, 0, 'es', 'LCL_WA_DESIGNER', 'Diseñador', 0, 0);

-- Texts of the module HOME for the designer's localization folders, one
-- of the module (LCL_DESIGNER_MODULE_TITLE, in English and Spanish) and one of its work area Home
-- (LCL_DESIGNER_HOME_TITLE, linked to it in tSys_Localization_WorkAreas).
INSERT INTO dbo."tSys_Localizations" ("LocalID", "ModuleID", "Culture", "Key", "Value", "Status", "Type") VALUES
	(5000, 1, 'en', 'LCL_DESIGNER_MODULE_TITLE', 'Home module', 0, 0),
	(5001, 1, 'es', 'LCL_DESIGNER_MODULE_TITLE', 'Módulo de inicio', 0, 0),
	(5002, 1, 'en', 'LCL_DESIGNER_HOME_TITLE', 'Home', 0, 0);

INSERT INTO dbo."tSys_Localization_WorkAreas" ("LocalAreaID", "WorkAreaID", "LocalID") VALUES
	(5000, 1, 5002);

-- The work area Designer (a root work area of HOME, administrators only): its menu opens the web designer
-- (Packages/Sys/v3.0.25/UI/Web/WorkAreas/Administration/WebDesigner.aspx), and its middle section holds an XView
-- (the XView view of 960_xviews_seed.sql) of the view document Sys/UI/Views/designer/sample.xml, validated
-- against the application schema (EnableValidation), so that what the designer saves shows there.
INSERT INTO dbo."tSys_WorkAreas" ("WorkAreaID", "WorkAreaGuid", "ModuleID", "TypeID", "WorkAreaOrder", "IsRoot",
	"IsDefault", "Name", "TemplateID", "MenuUrl", "ShowMenu", "MenuDepth", "ShowMenuSystem", "ShowSideBar",
	"ShowBreadCrumbs", "ShowTab", "MenuLocalizationKey") VALUES
	(5000, gen_random_uuid(), 1, 1, 20, true, false, 'Designer', 1,
	'/Packages/Sys/v3.0.25/UI/Web/WorkAreas/Administration/WebDesigner.aspx?aid=1&waid=5000', true, 1, true, false, true,
	false, 'LCL_WA_DESIGNER');

INSERT INTO dbo."tSys_WorkAreaAuths" ("WorkAreaID", "ApplicationID", "RoleID", "AuthType") VALUES
	(5000, NULL, 1, '*');

INSERT INTO dbo."tSys_WorkAreaViews" ("WorkAreaViewID", "WorkAreaViewGuid", "WorkAreaID", "Name", "SectionID",
	"ViewTemplateID", "ViewOrder", "ViewID", "ConfigPath", "ShowHeader", "ShowHeaderTitle", "ShowBody", "ShowFooter",
	"ShowPrint", "ShowMove", "ShowHelp", "ShowHelpDoc", "ShowRequest", "ShowConfig", "HasCustomSettings",
	"DefaultCulture", "EnableLocalization", "EnableLog", "EnableValidation", "Width", "Height", "Version",
	"FilterByApplication", "FilterByContext") VALUES
	(5000, gen_random_uuid(), 5000, 'DesignerSample', 2, 1, 1, 1000, 'Sys/UI/Views/designer/sample.xml', false, false,
	true, false, false, false, false, false, false, false, false, 'en', false, false, true, 800, 600, 1, false, false);

INSERT INTO dbo."tSys_WorkAreaViewAuths" ("WorkAreaViewID", "ApplicationID", "RoleID", "AuthType") VALUES
	(5000, NULL, 1, 'V*');
