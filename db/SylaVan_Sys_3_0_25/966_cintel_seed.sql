-- The content, directory and CIntel views, in an application of their own (7000, "cintel", of the administration
-- account; reached as saas.aspx?aid=7000 or /_7000_..._/saas.aspx, it has no domain of its own), ids 7000-7999.
-- Its work areas extend the module HOME (ExtensionApplicationID 7000, so the first application does not see them):
--   Site (7000), their root;
--   Search (7001, on cintel.master), the application's default work area: CIntelView3, the directory's matches and
--   the search engines' hits;
--   Directory (7002): DirView2, with Hotels (7003, a directory view whose default query is "hotel");
--   Site map (7004): SiteMapView (the siblings of the default work area, with their children) and ServiceView, with
--   About (7005): a content view whose html holds the @SYSFULLWEBPATH, @ACCOUNTWEBPATH and @ACCOUNTID placeholders.
-- The directory that the views search (spSys_SearchApplications4): twelve applications of type APP with their
-- categories (Category1/Category2, the filters), city and domain. Work areas and views are open to the anonymous
-- (20) and registered (10) users and to the administrators (1).

INSERT INTO dbo."tSys_Applications" ("ApplicationID", "SetupGuid", "ApplicationUniqueID", "ApplicationCode",
	"ApplicationName", "AccountID", "ContextID", "DayQuota", "ApplicationWorkAreaTemplateID", "ApplicationTypeID",
	"ApplicationStatusID", "Data", "DefaultCulture", "TimeZone", "ShowFooter", "StartWorkAreaID", "Description")
VALUES
	(7000, gen_random_uuid(), gen_random_uuid(), 'cintel', 'SylaVan search', 1, 1, 0, 1, 1, 1, '', 'en-US', 'UTC', true,
	7001, 'Search the directory and the web');

-- Work areas, their template (cintel.master for Search) and authorizations.
INSERT INTO dbo."tSys_WorkAreaTemplates" ("TemplateID", "AccountID", "ModuleID", "TemplateName", "TemplatePage",
	"DocTitle", "DocType", "MetaKeywords", "MetaDescription", "MetaEncoding", "MetaOthers", "LoadDefaultStyles",
	"StylePath", "ImagePath", "CustomHtmlHeader", "CustomHtmlFooter", "Description", "CreatedByApplicationID") VALUES
	(7001, 1, 1, 'CIntel', 'cintel.master', 'SylaVan search', 'XHTML 1.0 Transitional', 'search, directory',
	'Search the directory and the web', '', '', true, '', '', '', '', 'The content intelligence template', 1);

INSERT INTO dbo."tSys_WorkAreas" ("WorkAreaID", "WorkAreaGuid", "ModuleID", "ExtensionApplicationID", "TypeID",
	"ParentWorkAreaID", "WorkAreaOrder", "IsRoot", "IsDefault", "Name", "TitleLocalizationKey", "DescriptionLocalizationKey",
	"MenuLocalizationKey", "TemplateID", "ShowMenu", "MenuDepth", "ShowMenuSystem", "ShowSideBar", "ShowBreadCrumbs",
	"ShowTab") VALUES
	(7000, gen_random_uuid(), 1, 7000, 1, NULL, 0, true, false, 'Site', 'LCL_WA_SITE', NULL, 'LCL_WA_SITE', 1,
	true, 1, true, false, true, false),
	(7001, gen_random_uuid(), 1, 7000, 1, 7000, 0, false, true, 'Search', 'LCL_WA_SEARCH', 'LCL_WA_SEARCH_DESC',
	'LCL_WA_SEARCH', 7001, true, 1, true, false, true, false),
	(7002, gen_random_uuid(), 1, 7000, 1, 7000, 3, false, false, 'Directory', 'LCL_WA_DIRECTORY', 'LCL_WA_DIRECTORY_DESC',
	'LCL_WA_DIRECTORY', 1, true, 1, true, false, true, false),
	(7003, gen_random_uuid(), 1, 7000, 1, 7002, 1, false, false, 'Hotels', 'LCL_WA_HOTELS', NULL, 'LCL_WA_HOTELS', 1,
	true, 1, true, false, true, false),
	(7004, gen_random_uuid(), 1, 7000, 1, 7000, 4, false, false, 'SiteMap', 'LCL_WA_SITEMAP', 'LCL_WA_SITEMAP_DESC',
	'LCL_WA_SITEMAP', 1, true, 1, true, false, true, false),
	(7005, gen_random_uuid(), 1, 7000, 1, 7004, 1, false, false, 'About', 'LCL_WA_ABOUT', NULL, 'LCL_WA_ABOUT', 1,
	true, 1, true, false, true, false);

INSERT INTO dbo."tSys_WorkAreaAuths" ("WorkAreaID", "ApplicationID", "RoleID", "AuthType")
SELECT w, NULL, r, CASE WHEN r = 1 THEN '*' ELSE 'V' END
FROM unnest(ARRAY[7000, 7001, 7002, 7003, 7004, 7005]) w, unnest(ARRAY[1, 10, 20]) r;

-- The views, their settings (CustomSettings: spSys_GetWorkAreaViewBaseSettings, spSys_GetWorkAreaViewSettings)
-- and their slots: 2 is the middle section, 3 the right one, 1 the left one.
INSERT INTO dbo."tSys_SettingsTemplates" ("TemplateID", "Name", "Version", "IsActive") VALUES
	(7000, 'Search views', 1, true),
	(7001, 'Service views', 1, true);

INSERT INTO dbo."tSys_SettingsGroups" ("GroupID", "TemplateID", "Name", "IsActive") VALUES
	(7000, 7000, 'Search', true),
	(7001, 7001, 'Service', true);

INSERT INTO dbo."tSys_SettingsTemplateDetail" ("SettingID", "TemplateID", "GroupID", "SettingName", "SettingTypeID",
	"SettingOrder", "Required", "DefaultValue", "Description") VALUES
	(7000, 7000, 7000, 'CFG_WAV_SEARCH_TYPE', 1, 1, false, 'GENERIC', 'Application type of the directory'),
	(7001, 7000, 7000, 'CFG_WAV_SEARCH_NRESULTS', 2, 2, false, '30', 'Results a page'),
	(7002, 7000, 7000, 'CFG_WAV_SEARCH_DEFAULTQUERY', 1, 3, false, '', 'Query when none is given'),
	(7003, 7001, 7001, 'CFG_WAV_SERVICE_TYPE', 1, 1, false, '', 'Service type');

INSERT INTO dbo."tSys_Views" ("ViewID", "ViewGuid", "PackageID", "SettingsTemplateID", "Name", "Path", "Description",
	"IsActive", "IsAdmin", "IsSystem") VALUES
	(7000, gen_random_uuid(), 1, 7000, 'CIntelView3', 'Sys/UI/Views/CIntelView3.ascx', 'Directory and web search', true,
	false, true),
	(7001, gen_random_uuid(), 1, 7000, 'DirView2', 'Sys/UI/Views/DirView2.ascx', 'Directory search', true, false, true),
	(7002, gen_random_uuid(), 1, NULL, 'SiteMapView', 'Sys/UI/Views/SiteMapView.ascx', 'Site map', true, false, true),
	(7003, gen_random_uuid(), 1, 7001, 'ServiceView', 'Sys/UI/Views/ServiceView.ascx', 'Service', true, false, true);

INSERT INTO dbo."tSys_WorkAreaViews" ("WorkAreaViewID", "WorkAreaViewGuid", "WorkAreaID", "Name", "SectionID",
	"ViewTemplateID", "ViewOrder", "ViewID", "ShowHeader", "ShowHeaderTitle", "ShowBody", "ShowFooter", "ShowPrint",
	"ShowMove", "ShowHelp", "ShowHelpDoc", "ShowRequest", "ShowConfig", "HasCustomSettings", "DefaultCulture",
	"EnableLocalization", "EnableLog", "EnableValidation", "Width", "Height", "Version", "FilterByApplication",
	"FilterByContext") VALUES
	(7001, gen_random_uuid(), 7001, 'Search', 2, 1, 1, 7000, false, false, true, false, false, false, false, false,
	false, false, true, 'en', false, false, false, 800, 600, 1, false, false),
	(7002, gen_random_uuid(), 7002, 'Directory', 2, 1, 1, 7001, false, false, true, false, false, false, false, false,
	false, false, true, 'en', false, false, false, 800, 600, 1, false, false),
	(7003, gen_random_uuid(), 7003, 'Hotels', 2, 1, 1, 7001, false, false, true, false, false, false, false, false,
	false, false, true, 'en', false, false, false, 800, 600, 1, false, false),
	(7004, gen_random_uuid(), 7004, 'Site map', 2, 1, 1, 7002, false, false, true, false, false, false, false, false,
	false, false, false, 'en', false, false, false, 800, 600, 1, false, false),
	(7005, gen_random_uuid(), 7004, 'Services', 3, 1, 1, 7003, false, false, true, false, false, false, false, false,
	false, false, true, 'en', false, false, false, 200, 200, 1, false, false),
	(7006, gen_random_uuid(), 7005, 'About', 2, 1, 1, 1, false, false, true, false, false, false, false, false,
	false, false, false, 'en', false, false, false, 800, 600, 1, false, false);

INSERT INTO dbo."tSys_WorkAreaViewAuths" ("WorkAreaViewID", "ApplicationID", "RoleID", "AuthType")
SELECT v, NULL, r, CASE WHEN r = 1 THEN '*' ELSE 'VV' END
FROM unnest(ARRAY[7001, 7002, 7003, 7004, 7005, 7006]) v, unnest(ARRAY[1, 10, 20]) r;

INSERT INTO dbo."tSys_WorkAreaViewSettings" ("SettingValueID", "WorkAreaViewID", "SettingName", "SettingValue") VALUES
	(7000, 7001, 'CFG_WAV_SEARCH_TYPE', 'APP'),
	(7001, 7001, 'CFG_WAV_SEARCH_NRESULTS', '6'),
	(7002, 7002, 'CFG_WAV_SEARCH_TYPE', 'APP'),
	(7003, 7002, 'CFG_WAV_SEARCH_NRESULTS', '8'),
	(7004, 7003, 'CFG_WAV_SEARCH_TYPE', 'APP'),
	(7005, 7003, 'CFG_WAV_SEARCH_DEFAULTQUERY', 'hotel'),
	(7006, 7005, 'CFG_WAV_SERVICE_TYPE', 'APP');

-- The html of About (stored html-encoded, as ContentView decodes it), with the placeholders that ContentView fills.
INSERT INTO dbo."tSys_ViewData" ("ApplicationID", "WorkAreaViewID", "Culture", "Version", "Type", "Data") VALUES
	(7000, 7006, 'en', 1, 0, '&lt;h2&gt;About this site&lt;/h2&gt;&lt;p&gt;The site answers at &lt;a href=&quot;@SYSFULLWEBPATH/saas.aspx&quot;&gt;@SYSFULLWEBPATH&lt;/a&gt;; the files of account @ACCOUNTID are under &lt;span class=&quot;AccountPath&quot;&gt;@ACCOUNTWEBPATH&lt;/span&gt;.&lt;/p&gt;');

-- The directory: applications of type APP (1) of the administration account, with their domains and categories.
INSERT INTO dbo."tSys_Applications" ("ApplicationID", "SetupGuid", "ApplicationUniqueID", "ApplicationCode",
	"ApplicationName", "AccountID", "ContextID", "DayQuota", "ApplicationWorkAreaTemplateID", "ApplicationTypeID",
	"ApplicationStatusID", "Data", "DefaultCulture", "TimeZone", "ShowFooter", "Description")
SELECT id, gen_random_uuid(), gen_random_uuid(), code, name, 1, 1, 0, 1, 1, 1, '', 'en', 'UTC', true, description
FROM (VALUES
	(7001, 'dir_alpine', 'Alpine Hotel', 'A mountain hotel with spa, ski room and rooms with a view.'),
	(7002, 'dir_seaside', 'Seaside Hotel', 'A family hotel by the beach, with pool and restaurant.'),
	(7003, 'dir_cityinn', 'City Inn Hotel', 'A small hotel in the old town, near the station.'),
	(7004, 'dir_lakehouse', 'Lake House', 'Holiday apartments on the lake shore.'),
	(7005, 'dir_campsite', 'Pine Camping', 'Camping and cabins in the pine forest.'),
	(7006, 'dir_crmfirst', 'First CRM', 'Customer relationship management for small business.'),
	(7007, 'dir_salesdesk', 'Sales Desk', 'Leads, contacts and campaigns in one online desk.'),
	(7008, 'dir_bikeshop', 'Bike Shop', 'City and mountain bikes, helmets and repairs.'),
	(7009, 'dir_bookshop', 'Corner Books', 'New and used books, delivered to your door.'),
	(7010, 'dir_pasta', 'Pasta Place', 'An Italian restaurant with fresh pasta every day.'),
	(7011, 'dir_hostel', 'Station Hostel', 'Cheap beds and private rooms next to the station; hotel comfort for less.'),
	(7012, 'dir_garden', 'Garden Center', 'Plants, seeds and garden tools for every season.')
) AS a(id, code, name, description);

INSERT INTO dbo."tSys_ApplicationDomains" ("ApplicationDomainID", "ApplicationID", "DomainName", "MasterDomain",
	"IgnoreSubDomain", "IgnoreDomainSuffix", "MasterAccountDomain")
SELECT "ApplicationID", "ApplicationID", replace(substr("ApplicationCode", 5), '_', '-') || '.example', true, false, false,
	false
FROM dbo."tSys_Applications" WHERE "ApplicationID" BETWEEN 7001 AND 7012;

INSERT INTO dbo."tSys_ApplicationExtensions" ("ApplicationExtensionID", "ApplicationID", "Category1", "Category2",
	"ApplicationCountryCode", "ApplicationCity", "AppScore", "AppLevel", "IsLinkActive", "LinkTypeID", "Phone",
	"PublicEmail") VALUES
	(7001, 7001, 'Travel', 'Hotels', 'AT', 'Innsbruck', 40, 2, false, 0, '+43 512 0001', 'info@alpine.example'),
	(7002, 7002, 'Travel', 'Hotels', 'PT', 'Faro', 35, 2, false, 0, '+351 289 0002', 'info@seaside.example'),
	(7003, 7003, 'Travel', 'Hotels', 'RO', 'Cluj', 20, 1, false, 0, '+40 264 0003', 'info@cityinn.example'),
	(7004, 7004, 'Travel', 'Apartments', 'CH', 'Lugano', 15, 1, false, 0, '+41 91 0004', 'info@lakehouse.example'),
	(7005, 7005, 'Travel', 'Camping', 'FR', 'Annecy', 10, 1, false, 0, '+33 4 0005', 'info@campsite.example'),
	(7006, 7006, 'Business', 'CRM', 'DE', 'Berlin', 30, 2, false, 0, '+49 30 0006', 'info@crmfirst.example'),
	(7007, 7007, 'Business', 'CRM', 'NL', 'Utrecht', 25, 1, false, 0, '+31 30 0007', 'info@salesdesk.example'),
	(7008, 7008, 'Shopping', 'Sports', 'IT', 'Trento', 12, 1, false, 0, '+39 461 0008', 'info@bikeshop.example'),
	(7009, 7009, 'Shopping', 'Books', 'GB', 'York', 8, 1, false, 0, '+44 1904 0009', 'info@bookshop.example'),
	(7010, 7010, 'Food', 'Restaurants', 'IT', 'Bologna', 18, 1, false, 0, '+39 51 0010', 'info@pasta.example'),
	(7011, 7011, 'Travel', 'Hostels', 'RO', 'Cluj', 9, 1, false, 0, '+40 264 0011', 'info@hostel.example'),
	(7012, 7012, 'Shopping', 'Garden', 'AT', 'Graz', 5, 1, false, 0, '+43 316 0012', 'info@garden.example');

-- Texts (system module, English): the work areas' titles, the search views' labels (their type APP reads the SHP
-- keys), their buttons and links.
INSERT INTO dbo."tSys_Localizations" ("LocalID", "ModuleID", "Culture", "Key", "Value", "Status", "Type") VALUES
	(7000, 0, 'en', 'LCL_WA_SITE', 'Site', 0, 0),
	(7001, 0, 'en', 'LCL_WA_SEARCH', 'Search', 0, 0),
	(7002, 0, 'en', 'LCL_WA_SEARCH_DESC', 'the directory and the web', 0, 0),
	(7003, 0, 'en', 'LCL_WA_DIRECTORY', 'Directory', 0, 0),
	(7004, 0, 'en', 'LCL_WA_DIRECTORY_DESC', 'the sites of the platform by category', 0, 0),
	(7005, 0, 'en', 'LCL_WA_HOTELS', 'Hotels', 0, 0),
	(7006, 0, 'en', 'LCL_WA_SITEMAP', 'Site map', 0, 0),
	(7007, 0, 'en', 'LCL_WA_SITEMAP_DESC', 'every page of the site', 0, 0),
	(7008, 0, 'en', 'LCL_WA_ABOUT', 'About', 0, 0),
	(7009, 0, 'en', 'LCL_DIRVIEW_SHP_HEADER', 'Directory of sites', 0, 0),
	(7010, 0, 'en', 'LCL_DIRVIEW_SHP_SEARCHQUERY', 'Type what you are looking for and press Search:', 0, 0),
	(7011, 0, 'en', 'LCL_DIRVIEW_SHP_LINK1', 'Add your site', 0, 0),
	(7012, 0, 'en', 'LCL_DIRVIEW_GENERIC_HEADER', 'Directory', 0, 0),
	(7013, 0, 'en', 'LCL_DIRVIEW_GENERIC_SEARCHQUERY', 'Type what you are looking for and press Search:', 0, 0),
	(7014, 0, 'en', 'LCL_DIRVIEW_GENERIC_LINK1', 'Add your site', 0, 0),
	(7015, 0, 'en', 'LCL_CINTELVIEW_BUTTON_GO', 'Search', 0, 0),
	(7016, 0, 'en', 'LCL_CINTELVIEW_SEARCHAPPLICATIONS_MORE', 'More', 0, 0),
	(7017, 0, 'en', 'LCL_SCORE_VOTES', 'votes', 0, 0)
ON CONFLICT DO NOTHING;
