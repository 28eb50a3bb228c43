-- The XView data views of the first application (95_web_seed.sql): the view type XView (the user control
-- web/Packages/Sys/v3.0.25/UI/Views/XView.ascx) and the work area MessageTemplates (a root work area of the module
-- HOME, reached at saas.aspx?waid=1000) with the XView MessageTemplates in its middle section, whose configuration
-- document is web/Packages/Sys/v3.0.25/UI/Views/MessageTemplates/MessageTemplates.xml (search, grid and form of the
-- message templates; its services run the procedures of 31_xviews.sql). Work area and view are open to the signed-in
-- (10) and anonymous (20) users: they see, add, edit and delete templates ("V*"). Some message templates to list,
-- and the English texts that the view shows. Explicit ids 1000-1999.

INSERT INTO dbo."tSys_Views" ("ViewID", "ViewGuid", "PackageID", "Name", "Path", "Description", "IsActive",
	"IsAdmin", "IsSystem") VALUES
	(1000, gen_random_uuid(), 1, 'XView', 'Sys/UI/Views/XView.ascx', 'XML defined data view', true, false, true);

INSERT INTO dbo."tSys_WorkAreas" ("WorkAreaID", "WorkAreaGuid", "ModuleID", "TypeID", "WorkAreaOrder", "IsRoot",
	"IsDefault", "Name", "TemplateID", "ShowMenu", "MenuDepth", "ShowMenuSystem", "ShowSideBar", "ShowBreadCrumbs",
	"ShowTab", "MenuLocalizationKey") VALUES
	(1000, gen_random_uuid(), 1, 1, 10, true, false, 'MessageTemplates', 1, true, 1, true, false, true, false,
	'LCL_WA_MESSAGETEMPLATES');

INSERT INTO dbo."tSys_WorkAreaAuths" ("WorkAreaID", "ApplicationID", "RoleID", "AuthType") VALUES
	(1000, NULL, 1, '*'),
	(1000, NULL, 10, 'V'),
	(1000, NULL, 20, 'V');

INSERT INTO dbo."tSys_WorkAreaViews" ("WorkAreaViewID", "WorkAreaViewGuid", "WorkAreaID", "Name", "SectionID",
	"ViewTemplateID", "ViewOrder", "ViewID", "ShowHeader", "ShowHeaderTitle", "ShowBody", "ShowFooter", "ShowPrint",
	"ShowMove", "ShowHelp", "ShowHelpDoc", "ShowRequest", "ShowConfig", "HasCustomSettings", "DefaultCulture",
	"EnableLocalization", "EnableLog", "EnableValidation", "Width", "Height", "Version", "FilterByApplication",
	"FilterByContext", "ConfigPath") VALUES
	(1000, gen_random_uuid(), 1000, 'MessageTemplates', 2, 1, 1, 1000, false, false, true, false, false, false, false,
	false, false, false, false, 'en', false, false, false, 960, 0, 1, false, false,
	'\Sys\UI\Views\MessageTemplates\MessageTemplates.xml');

INSERT INTO dbo."tSys_WorkAreaViewAuths" ("WorkAreaViewID", "ApplicationID", "RoleID", "AuthType") VALUES
	(1000, NULL, 1, '*'),
	(1000, NULL, 10, 'V*'),
	(1000, NULL, 20, 'V*');

INSERT INTO dbo."tSys_MessageTemplates" ("MessageTemplateID", "ContextID", "AccountID", "Code", "Culture", "Body",
	"IsActive", "IsContextTemplate", "Description") VALUES
	(1000, 1, 1, 'WELCOME', 'en', 'Welcome to $APPLICATIONNAME$, $USERNAME$.', true, false, 'Welcome message'),
	(1001, 1, 1, 'WELCOME', 'es', 'Bienvenido a $APPLICATIONNAME$, $USERNAME$.', true, false, 'Welcome message (Spanish)'),
	(1002, 1, 1, 'PASSWORD_RECOVERY', 'en', 'Your password is $PASSWORD$.', true, false, 'Password recovery'),
	(1003, 1, 1, 'SIGNUP_CONFIRM', 'en', 'Please confirm your address: $URL$', true, false, 'Sign-up confirmation'),
	(1004, 1, 1, 'ACCOUNT_LOCKED', 'en', 'Your account was locked.', false, false, 'Account locked'),
	(1005, 1, 1, 'NEW_MESSAGE', 'en', 'You have a new message from $FROM$.', true, true, 'New user message'),
	(1006, 1, 1, 'CASE_OPENED', 'en', 'Case $CASEID$ was opened.', true, true, 'Support case opened'),
	(1007, 1, 1, 'CASE_CLOSED', 'en', 'Case $CASEID$ was closed.', true, true, 'Support case closed'),
	(1008, 1, 1, 'INVOICE', 'en', 'Your invoice $INVOICE$ is ready.', true, false, 'Invoice ready'),
	(1009, 1, 1, 'PAYMENT_RECEIVED', 'en', 'We received your payment of $AMOUNT$.', true, false, 'Payment received'),
	(1010, 1, 1, 'REMINDER', 'en', 'A reminder: $TEXT$', false, true, 'Reminder'),
	(1011, 1, 1, 'GOODBYE', 'en', 'Good bye, $USERNAME$.', true, false, 'Account closed');

-- The texts of the view (system module 0, English), unless another seed has the key already.
INSERT INTO dbo."tSys_Localizations" ("LocalID", "ModuleID", "Culture", "Key", "Value", "Status", "Type")
SELECT v.* FROM (VALUES
	(1000, 0, 'en', 'LCL_OPERATIONS_SEARCH', 'Search', 0, 0),
	(1001, 0, 'en', 'LCL_OPERATIONS_SELECT', 'Get', 0, 0),
	(1002, 0, 'en', 'LCL_OPERATIONS_INSERT', 'Add', 0, 0),
	(1003, 0, 'en', 'LCL_OPERATIONS_UPDATE', 'Save', 0, 0),
	(1004, 0, 'en', 'LCL_OPERATIONS_DELETE', 'Delete', 0, 0),
	(1005, 0, 'en', 'LCL_OPERATIONS_CLEARFIELDS', 'New', 0, 0),
	(1006, 0, 'en', 'LCL_EXPORT_TO_EXCEL', 'Export to Excel', 0, 0),
	(1007, 0, 'en', 'LCL_EXPORT_TO_CSV', 'Export to CSV', 0, 0),
	(1008, 0, 'en', 'LCL_XDATAVIEW_WAIT_MESSAGE', 'Please wait...', 0, 0),
	(1009, 0, 'en', 'LCL_WAV_XDATAVIEW_CONFIRM_OPERATION', 'Do you want to go on?', 0, 0),
	(1010, 0, 'en', 'LCL_XDATAVIEW_CLEAN_VALIDATOR_MESSAGES', 'Clear the messages', 0, 0),
	(1011, 0, 'en', 'LCL_WAV_XDATAVIEW_ERROR_REQUIRED_FIELD', 'This field is required.', 0, 0),
	(1012, 0, 'en', 'LCL_WAV_XDATAVIEW_ERROR_DATATYPE_INVALID_INT', 'This is not a valid number.', 0, 0),
	(1013, 0, 'en', 'LCL_WAV_XDATAVIEW_EXECUTEPROCESS_OK', 'Done', 0, 0),
	(1014, 0, 'en', 'LCL_WAV_XDATAVIEW_EXECUTEPROCESS_NOTOK', 'The service could not be run.', 0, 0),
	(1015, 0, 'en', 'LCL_WAV_XDATAVIEW_EXECUTEPROCESS_NODATAFOUND', 'No data found.', 0, 0),
	(1016, 0, 'en', 'LCL_WAV_XDATAVIEW_ERROR', 'The view found errors.', 0, 0),
	(1017, 0, 'en', 'LCL_WEBMANAGER_LOADMESSAGES_PART1', 'Messages of the service', 0, 0),
	(1018, 0, 'en', 'LCL_WEBMANAGER_LOADMESSAGES_PART2', 'Error:', 0, 0),
	(1019, 0, 'en', 'LCL_FOOTER_REQUEST', 'Request help', 0, 0),
	(1020, 0, 'en', 'LCL_BUTTONS_REQUEST_HELP', 'Request help', 0, 0),
	(1021, 0, 'en', 'LCL_XGRID_EMPTY', 'No rows found.', 0, 0),
	(10000, 0, 'en', 'LCL_WA_MESSAGETEMPLATES', 'Message templates', 0, 0),
	(10001, 0, 'es', 'LCL_WA_MESSAGETEMPLATES', 'Plantillas de mensajes', 0, 0)
) AS v("LocalID", "ModuleID", "Culture", "Key", "Value", "Status", "Type")
WHERE NOT EXISTS (SELECT 1 FROM dbo."tSys_Localizations" l
	WHERE l."ModuleID" = v."ModuleID" AND l."Culture" = v."Culture" AND l."Key" = v."Key")
ON CONFLICT DO NOTHING;
