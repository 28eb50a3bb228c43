-- The custom fields of the message templates (ids 11000-11999): in the work area MessageTemplates of
-- 960_xviews_seed.sql, below its view MessageTemplates, the XView MessageTemplateFields, whose configuration document
-- web/Packages/Sys/v3.0.25/UI/Views/MessageTemplates/MessageTemplateFields.xml has a form region with dynamic fields
-- (HasDynamicFields). Its box Custom fields opens ConfigFields.aspx, which adds, edits and deletes the fields
-- (dbo."tSys_ContextMetaData"); the form shows them and keeps their values (dbo."tSys_ContextData"). The view has
-- the rights of the view MessageTemplates. The English texts of ConfigFields.aspx.

INSERT INTO dbo."tSys_WorkAreaViews" ("WorkAreaViewID", "WorkAreaViewGuid", "WorkAreaID", "Name", "SectionID",
	"ViewTemplateID", "ViewOrder", "ViewID", "ShowHeader", "ShowHeaderTitle", "ShowBody", "ShowFooter", "ShowPrint",
	"ShowMove", "ShowHelp", "ShowHelpDoc", "ShowRequest", "ShowConfig", "HasCustomSettings", "DefaultCulture",
	"EnableLocalization", "EnableLog", "EnableValidation", "Width", "Height", "Version", "FilterByApplication",
	"FilterByContext", "ConfigPath") VALUES
	(11000, gen_random_uuid(), 1000, 'MessageTemplateFields', 2, 1, 2, 1000, false, false, true, false, false, false,
	false, false, false, false, false, 'en', false, false, false, 960, 0, 1, false, false,
	'\Sys\UI\Views\MessageTemplates\MessageTemplateFields.xml');

INSERT INTO dbo."tSys_WorkAreaViewAuths" ("WorkAreaViewID", "ApplicationID", "RoleID", "AuthType") VALUES
	(11000, NULL, 1, '*'),
	(11000, NULL, 10, 'V*'),
	(11000, NULL, 20, 'V*');

INSERT INTO dbo."tSys_Localizations" ("LocalID", "ModuleID", "Culture", "Key", "Value", "Status", "Type") VALUES
	(11000, 0, 'en', 'LCL_CONFIGFIELDS_HEADER', 'Custom fields', 0, 0),
	(11001, 0, 'en', 'LCL_CONFIGFIELDS_FIELDHEADER', 'Text', 0, 0),
	(11002, 0, 'en', 'LCL_CONFIGFIELDS_FIELDHEADERSTYLE', 'Header style', 0, 0),
	(11003, 0, 'en', 'LCL_CONFIGFIELDS_FIELDBODYSTYLE', 'Body style', 0, 0),
	(11004, 0, 'en', 'LCL_CONFIGFIELDS_FIELDORDER', 'Order', 0, 0),
	(11005, 0, 'en', 'LCL_CONFIGFIELDS_FIELDHEADERTOP', 'Header on top', 0, 0),
	(11006, 0, 'en', 'LCL_CONFIGFIELDS_FIELDNEWLINE', 'New line', 0, 0),
	(11007, 0, 'en', 'LCL_CONFIGFIELDS_FIELDLISTDATA', 'List (text#value#selected;...)', 0, 0),
	(11008, 0, 'en', 'LCL_CONFIGFIELDS_FIELDMULTILINE', 'Multi-line', 0, 0),
	(11009, 0, 'en', 'LCL_CONFIGFIELDS_FIELDMULTILINEROWS', 'Rows', 0, 0),
	(11010, 0, 'en', 'LCL_CONFIGFIELDS_FIELDCOLSPAN', 'Columns', 0, 0),
	(11011, 0, 'en', 'LCL_CONFIGFIELDS_FIELDROWSPAN', 'Row span', 0, 0);
