-- The plainest seed that lets the programs start: currencies, the master row, the system and Pms packages with
-- their active version, the system module (ModuleManager.SysModuleID = 0), the look-ups whose numbers 003's
-- enums fix (ApplicationType, ApplicationStatus, WorkAreaSection, ViewTemplate, SettingType), work-area types,
-- the kinds of rights, and countries. Accounts, applications and work areas come with the web platform's first
-- application (95_web_seed.sql).

INSERT INTO dbo."tSys_Currencies" ("CurrencyCode", "CurrencyID", "MinorUnit", "SupportsOnlinePayment", "Description",
	"EntityName", "IsActive") VALUES
	('EUR', 978, 2, true, 'Euro', 'European Union', true),
	('USD', 840, 2, true, 'US Dollar', 'United States', true),
	('GBP', 826, 2, true, 'Pound Sterling', 'United Kingdom', true);

INSERT INTO dbo."tSys_Master" ("MasterID", "MasterNextCheck", "BatchNextCheck", "CompileAll", "ValidateAll",
	"DisableValidation", "DisableCompilation", "DefaultCurrencyCode")
VALUES (1, LOCALTIMESTAMP, LOCALTIMESTAMP, false, false, false, false, 'EUR');

INSERT INTO dbo."tSys_Packages" ("PackageID", "PackageGuid", "Name", "IsSystem", "CreationDate", "Description") VALUES
	(1, gen_random_uuid(), 'Sys', true, LOCALTIMESTAMP, 'System package'),
	(2, gen_random_uuid(), 'Pms', false, LOCALTIMESTAMP, 'Property management package');

INSERT INTO dbo."tSys_PackageVersions" ("VersionGuid", "PackageID", "MajorVersion", "MinorVersion", "BuildNumber",
	"IsActive", "CreationDate", "Description") VALUES
	(gen_random_uuid(), 1, 3, 0, 25, true, LOCALTIMESTAMP, '3.0.25'),
	(gen_random_uuid(), 2, 3, 0, 25, true, LOCALTIMESTAMP, '3.0.25');

INSERT INTO dbo."tSys_Modules" ("ModuleID", "ModuleGuid", "PackageID", "ModuleName", "ShortDescription", "ShowSignUp",
	"ShowRecoverPassword", "Description")
VALUES (0, gen_random_uuid(), 1, 'SYS', 'System', false, false, 'System module');

INSERT INTO dbo."tSys_WorkAreaTypes" ("TypeID", "Code", "IsActive", "Description") VALUES
	(1, 'WORKAREA', true, 'Work area');

INSERT INTO dbo."tSys_WorkAreaSections" ("SectionID", "Code", "IsActive", "Description") VALUES
	(1, 'LEFT', true, 'Left'),
	(2, 'MIDDLE', true, 'Middle'),
	(3, 'RIGHT', true, 'Right');

INSERT INTO dbo."tSys_ViewTemplates" ("TemplateID", "TemplateName", "Description", "IsActive") VALUES
	(1, 'Normal', 'Normal', true);

INSERT INTO dbo."tSys_SettingTypes" ("SettingTypeID", "Code", "IsActive", "Description") VALUES
	(1, 'STRING', true, 'String'),
	(2, 'INTEGER', true, 'Integer'),
	(3, 'DOUBLE', true, 'Double'),
	(4, 'DATE', true, 'Date'),
	(5, 'BOOLEAN', true, 'Boolean');

INSERT INTO dbo."tSys_ApplicationTypes" ("ApplicationTypeID", "Code", "IsActive", "IsDefault", "Description") VALUES
	(1, 'APP', true, true, 'Application'),
	(2, 'CRM', true, false, 'CRM'),
	(100, 'PMS', true, false, 'Property management'),
	(110, 'PMS_P', true, false, 'Public hotel site'),
	(120, 'PMS_G', true, false, 'Guest application'),
	(130, 'PMS_MASTER', true, false, 'Property management master');

INSERT INTO dbo."tSys_ApplicationStates" ("ApplicationStatusID", "Code", "IsActive", "Description") VALUES
	(1, 'ACTIVE', true, 'Active'),
	(2, 'INACTIVE', true, 'Inactive'),
	(3, 'SUSPENDED', true, 'Suspended');

-- The rights that 003 checks (User.IsAuthorized): on work areas V (see) and P (manage), * for all; on views VV
-- (see), VA (add), VE (edit), VD (delete), VP (print), V* for all; on services SX (execute), S* for all.
INSERT INTO dbo."tSys_AuthorizationTypes" ("AuthType", "ObjectType", "IsActive", "Description") VALUES
	('V', 'WORKAREA', true, 'View'),
	('P', 'WORKAREA', true, 'Manage'),
	('*', 'WORKAREA', true, 'All'),
	('VV', 'VIEW', true, 'View'),
	('VA', 'VIEW', true, 'Add'),
	('VE', 'VIEW', true, 'Edit'),
	('VD', 'VIEW', true, 'Delete'),
	('VP', 'VIEW', true, 'Print'),
	('V*', 'VIEW', true, 'All'),
	('SX', 'SERVICE', true, 'Execute'),
	('S*', 'SERVICE', true, 'All');

INSERT INTO dbo."tSys_Countries" ("CountryCode", "Name", "IsActive") VALUES
	('AR', 'Argentina', true), ('AT', 'Austria', true), ('AU', 'Australia', true), ('BE', 'Belgium', true),
	('BR', 'Brazil', true), ('CA', 'Canada', true), ('CH', 'Switzerland', true), ('CN', 'China', true),
	('DE', 'Germany', true), ('DK', 'Denmark', true), ('ES', 'Spain', true), ('FI', 'Finland', true),
	('FR', 'France', true), ('GB', 'United Kingdom', true), ('GR', 'Greece', true), ('IE', 'Ireland', true),
	('IN', 'India', true), ('IT', 'Italy', true), ('JP', 'Japan', true), ('MX', 'Mexico', true),
	('NL', 'Netherlands', true), ('NO', 'Norway', true), ('PL', 'Poland', true), ('PT', 'Portugal', true),
	('RU', 'Russian Federation', true), ('SE', 'Sweden', true), ('TR', 'Turkey', true), ('US', 'United States', true),
	('ZA', 'South Africa', true);
