-- The view editor (ViewEdit.aspx) and the administrators' own application, ids 9500-9999.
-- The English texts of ViewEdit.aspx (the keys it shares with WorkAreaEdit.aspx are in 963_admin_seed.sql).

INSERT INTO dbo."tSys_Localizations" ("LocalID", "ModuleID", "Culture", "Key", "Value", "Status", "Type") VALUES
	(9500, 0, 'en', 'LCL_WAV_SETTINGS_HEADER', 'View', 0, 0),
	(9501, 0, 'en', 'LCL_WAV_SETTINGS_WORKAREAVIEWID', 'View id', 0, 0),
	(9502, 0, 'en', 'LCL_WAV_SETTINGS_SAVED', 'The view is saved.', 0, 0),
	(9503, 0, 'en', 'LCL_FIELDS_VIEWTEMPLATE', 'Template', 0, 0),
	(9504, 0, 'en', 'LCL_FIELDS_SHOWHEADER', 'Show the header', 0, 0),
	(9505, 0, 'en', 'LCL_FIELDS_SHOWHEADERTITLE', 'Show the title', 0, 0),
	(9506, 0, 'en', 'LCL_FIELDS_SHOWBODY', 'Show the body', 0, 0),
	(9507, 0, 'en', 'LCL_FIELDS_SHOWFOOTER', 'Show the footer', 0, 0),
	(9508, 0, 'en', 'LCL_FIELDS_SHOWPRINT', 'Show the print button', 0, 0),
	(9509, 0, 'en', 'LCL_FIELDS_SHOWMOVE', 'Show the move button', 0, 0),
	(9510, 0, 'en', 'LCL_FIELDS_SHOWHELP', 'Show the help button', 0, 0),
	(9511, 0, 'en', 'LCL_FIELDS_WIDTH', 'Width', 0, 0),
	(9512, 0, 'en', 'LCL_FIELDS_HEIGHT', 'Height', 0, 0)
ON CONFLICT DO NOTHING;

-- Application 0, the administrators' own (system) application: the code keeps for it the header bar's Dashboard,
-- Clear cache and Updates links (MenuSystem), looks work areas up in it when the application has none of that id
-- (WorkPage), and the designers open their pages in it (aid=0). Of the admin account (95_web_seed.sql), reached at
-- admin.localhost or by aid=0 at any host (the domain is no master domain, to which the application would send
-- the other hosts' requests); its work areas are those of the system package's modules; admin is its
-- administrator.
INSERT INTO dbo."tSys_Applications" ("ApplicationID", "SetupGuid", "ApplicationUniqueID", "ApplicationCode",
	"ApplicationName", "AccountID", "ContextID", "DayQuota", "ApplicationWorkAreaTemplateID", "ApplicationTypeID",
	"ApplicationStatusID", "Data", "DefaultCulture", "TimeZone", "ShowFooter", "StartWorkAreaID", "Description")
VALUES
	(0, gen_random_uuid(), gen_random_uuid(), 'admin', 'SylaVan administration', 1, 1, 0, 1, 1, 1, '', 'en-US', 'UTC',
	true, 1, 'The administrators'' application');

INSERT INTO dbo."tSys_ApplicationDomains" ("ApplicationDomainID", "ApplicationID", "DomainName", "MasterDomain",
	"IgnoreSubDomain", "IgnoreDomainSuffix", "MasterAccountDomain") VALUES
	(9500, 0, 'admin.localhost', false, false, false, false);

INSERT INTO dbo."tSys_Authorizations" ("AuthorizationID", "UserID", "ApplicationID", "RoleID") VALUES
	(9500, 1, 0, 1),
	(9501, 1, 0, 10);
