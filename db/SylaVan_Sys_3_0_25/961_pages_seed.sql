-- The work-area pages and the workflow of the first application (95_web_seed.sql): the view type WorkFlow (the
-- user control web/Packages/Sys/v3.0.25/UI/Views/WorkFlow.ascx) and the work area MessageTemplateWizard (a root
-- work area of the module HOME, reached at saas.aspx?waid=2000, with the side bar on) whose view is the workflow
-- MessageTemplateWizard of web/Packages/Sys/v3.0.25/UI/Views/MessageTemplates/MessageTemplateWizard.xml; work
-- area and view take their help (Doc.aspx) from that document's documentation MessageTemplateWizard. The admin's
-- messages and favorites for the side bar page (SideBar.aspx), and the English texts of the pages: Doc.aspx,
-- Feedback.aspx, ScoreEdit.aspx, SideBar.aspx. Explicit ids 2000-2999.

INSERT INTO dbo."tSys_Views" ("ViewID", "ViewGuid", "PackageID", "Name", "Path", "Description", "IsActive",
	"IsAdmin", "IsSystem") VALUES
	(2000, gen_random_uuid(), 1, 'WorkFlow', 'Sys/UI/Views/WorkFlow.ascx', 'Workflow of activities', true, false, true);

INSERT INTO dbo."tSys_WorkAreas" ("WorkAreaID", "WorkAreaGuid", "ModuleID", "TypeID", "WorkAreaOrder", "IsRoot",
	"IsDefault", "Name", "TemplateID", "ShowMenu", "MenuDepth", "ShowMenuSystem", "ShowSideBar", "ShowBreadCrumbs",
	"ShowTab", "DocID", "DocPath", "MenuLocalizationKey") VALUES
	(2000, gen_random_uuid(), 1, 1, 20, true, false, 'MessageTemplateWizard', 1, true, 1, true, true, true, false,
	'MessageTemplateWizard', '\Sys\UI\Views\MessageTemplates\MessageTemplateWizard.xml', 'LCL_WA_MESSAGETEMPLATEWIZARD');

INSERT INTO dbo."tSys_WorkAreaAuths" ("WorkAreaID", "ApplicationID", "RoleID", "AuthType") VALUES
	(2000, NULL, 1, '*'),
	(2000, NULL, 10, 'V'),
	(2000, NULL, 20, 'V');

INSERT INTO dbo."tSys_WorkAreaViews" ("WorkAreaViewID", "WorkAreaViewGuid", "WorkAreaID", "Name", "SectionID",
	"ViewTemplateID", "ViewOrder", "ViewID", "ShowHeader", "ShowHeaderTitle", "ShowBody", "ShowFooter", "ShowPrint",
	"ShowMove", "ShowHelp", "ShowHelpDoc", "ShowRequest", "ShowConfig", "DocID", "DocPath", "HasCustomSettings",
	"DefaultCulture", "EnableLocalization", "EnableLog", "EnableValidation", "Width", "Height", "Version",
	"FilterByApplication", "FilterByContext", "ConfigPath") VALUES
	(2000, gen_random_uuid(), 2000, 'MessageTemplateWizard', 2, 1, 1, 2000, true, false, true, false, false, false,
	true, true, false, false, 'MessageTemplateWizard', '\Sys\UI\Views\MessageTemplates\MessageTemplateWizard.xml',
	false, 'en', false, false, false, 720, 0, 1, false, false,
	'\Sys\UI\Views\MessageTemplates\MessageTemplateWizard.xml');

INSERT INTO dbo."tSys_WorkAreaViewAuths" ("WorkAreaViewID", "ApplicationID", "RoleID", "AuthType") VALUES
	(2000, NULL, 1, '*'),
	(2000, NULL, 10, 'V*'),
	(2000, NULL, 20, 'V*');

-- The admin's side bar: two messages and a favorite.
INSERT INTO dbo."tSys_UserMessages" ("UserMessageID", "UserID", "Message", "Link", "CreationDate") VALUES
	(2000, 1, 'Welcome to the side bar of SylaVan', '/saas.aspx?waid=2000', LOCALTIMESTAMP),
	(2001, 1, 'Three message templates are waiting for a body', '/saas.aspx?waid=1000', LOCALTIMESTAMP);

INSERT INTO dbo."tSys_UserFavorites" ("UserFavoriteID", "UserID", "Name", "Url") VALUES
	(2000, 1, 'Message templates', '/saas.aspx?waid=1000');

-- The texts of the pages (system module 0, English), unless another seed has the key already.
INSERT INTO dbo."tSys_Localizations" ("LocalID", "ModuleID", "Culture", "Key", "Value", "Status", "Type")
SELECT v.* FROM (VALUES
	(2000, 0, 'en', 'LCL_WORKAREA_DOC_NOTFOUND', 'No help was found for this page.', 0, 0),
	(2001, 0, 'en', 'LCL_FEEDBACK_RATES', 'How do you rate this page?', 0, 0),
	(2002, 0, 'en', 'LCL_FEEDBACK_RATES_DESC', '1 is poor, 5 is excellent.', 0, 0),
	(2003, 0, 'en', 'LCL_FEEDBACK_COMMENTS', 'Comments', 0, 0),
	(2004, 0, 'en', 'LCL_FEEDBACK_SUBMIT', 'Send', 0, 0),
	(2005, 0, 'en', 'LCL_SCOREEDIT_LEVEL', 'Do you recommend it?', 0, 0),
	(2006, 0, 'en', 'LCL_SCOREEDIT_DESC', 'Your vote and comment go to the staff.', 0, 0),
	(2007, 0, 'en', 'LCL_SCOREEDIT_COMMENTS', 'Comments', 0, 0),
	(2008, 0, 'en', 'LCL_SCOREEDIT_YES', 'Yes', 0, 0),
	(2009, 0, 'en', 'LCL_SCOREEDIT_NO', 'No', 0, 0),
	(2010, 0, 'en', 'LCL_SIDEBAR_EVENTS', 'Events', 0, 0),
	(2011, 0, 'en', 'LCL_SIDEBAR_MESSAGES', 'Messages', 0, 0),
	(2012, 0, 'en', 'LCL_SIDEBAR_FAVORITES', 'Favorites', 0, 0),
	(2013, 0, 'en', 'LCL_SIDEBAR_LASTACTIONS', 'Last actions', 0, 0),
	(2014, 0, 'en', 'LCL_HEADER_SIDEBAR', 'Side bar', 0, 0),
	(2015, 0, 'en', 'LCL_BUTTONS_HELP', 'Help', 0, 0),
	(10002, 0, 'en', 'LCL_WA_MESSAGETEMPLATEWIZARD', 'New message template', 0, 0),
	(10003, 0, 'es', 'LCL_WA_MESSAGETEMPLATEWIZARD', 'Nueva plantilla de mensaje', 0, 0)
) AS v("LocalID", "ModuleID", "Culture", "Key", "Value", "Status", "Type")
WHERE NOT EXISTS (SELECT 1 FROM dbo."tSys_Localizations" l
	WHERE l."ModuleID" = v."ModuleID" AND l."Culture" = v."Culture" AND l."Key" = v."Key")
ON CONFLICT DO NOTHING;
