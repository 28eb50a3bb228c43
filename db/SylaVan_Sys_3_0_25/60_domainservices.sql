-- Objects of SylaVan_Sys_3_0_25 that SysDomainService (009, the EF model SylaVan_Sys.ssdl) reads and that no LINQ to
-- SQL mapping of 001 gives: the columns its client entities carry beyond 001's, and two views.

-- tSys_ASP_Accounts as the RIA client entity carries it (billing address, card, AdWords and the Data26-36 columns).
ALTER TABLE dbo."tSys_ASP_Accounts"
	ADD COLUMN IF NOT EXISTS "AccountAddressCity" varchar(100),
	ADD COLUMN IF NOT EXISTS "AccountAddressCountryCode" varchar(3),
	ADD COLUMN IF NOT EXISTS "AccountAddressPostalCode" varchar(100),
	ADD COLUMN IF NOT EXISTS "AccountAddressStreet" varchar(500),
	ADD COLUMN IF NOT EXISTS "AccountAlertInfo" varchar(500),
	ADD COLUMN IF NOT EXISTS "AccountCCAmount" numeric(18,4),
	ADD COLUMN IF NOT EXISTS "AccountCCCurrencyCode" varchar(3),
	ADD COLUMN IF NOT EXISTS "AccountCCExpirationDateMonthEncrypt" bytea,
	ADD COLUMN IF NOT EXISTS "AccountCCExpirationDateYearEncrypt" bytea,
	ADD COLUMN IF NOT EXISTS "AccountCCNameEncrypt" bytea,
	ADD COLUMN IF NOT EXISTS "AccountCCNumberEncrypt" bytea,
	ADD COLUMN IF NOT EXISTS "AccountCCType" varchar(100),
	ADD COLUMN IF NOT EXISTS "AccountCCValidationCodeEncrypt" bytea,
	ADD COLUMN IF NOT EXISTS "AccountStatusInfo" varchar(500),
	ADD COLUMN IF NOT EXISTS "AdWordsConversionTrackerID" bigint,
	ADD COLUMN IF NOT EXISTS "AdWordsConversionTrackerSnippet" varchar(1000),
	ADD COLUMN IF NOT EXISTS "AdWordsCurrencyCode" varchar(3),
	ADD COLUMN IF NOT EXISTS "AdWordsCustomerID" varchar(20),
	ADD COLUMN IF NOT EXISTS "AdWordsMaxBudget" bigint,
	ADD COLUMN IF NOT EXISTS "AdWordsMaxCPC" numeric(18,4),
	ADD COLUMN IF NOT EXISTS "AdWordsUsage" integer,
	ADD COLUMN IF NOT EXISTS "Data26" integer,
	ADD COLUMN IF NOT EXISTS "Data27" integer,
	ADD COLUMN IF NOT EXISTS "Data28" varchar(250),
	ADD COLUMN IF NOT EXISTS "Data29" varchar(250),
	ADD COLUMN IF NOT EXISTS "Data30" varchar(250),
	ADD COLUMN IF NOT EXISTS "Data31" varchar(500),
	ADD COLUMN IF NOT EXISTS "Data32" varchar(100),
	ADD COLUMN IF NOT EXISTS "Data33" varchar(100),
	ADD COLUMN IF NOT EXISTS "Data34" varchar(100),
	ADD COLUMN IF NOT EXISTS "Data35" varchar(100),
	ADD COLUMN IF NOT EXISTS "Data36" varchar(100);

-- tSys_Applications as the RIA client entity carries it.
ALTER TABLE dbo."tSys_Applications"
	ADD COLUMN IF NOT EXISTS "ApplicationMasterPage" varchar(250);

-- The site-map tree of SysDomainService.GetWorkAreaViewBasicData: every work area with each of its views (one row
-- with empty view columns when it has none); AccountID and ContextID are those of the work area's extension
-- application (NULL for the platform's own work areas, which the module filter then lets through).
CREATE OR REPLACE VIEW dbo."vwSys_WorkAreaViewsTree" AS
SELECT
	wa."WorkAreaID", wa."ParentWorkAreaID", wa."IsRoot", wa."Name" AS "WorkAreaName", wa."ModuleID",
	wa."ExtensionApplicationID", a."AccountID", a."ContextID",
	wav."WorkAreaViewID", wav."Name" AS "WorkAreaViewName", v."Description" AS "ViewDescription"
FROM dbo."tSys_WorkAreas" wa
LEFT JOIN dbo."tSys_WorkAreaViews" wav ON wav."WorkAreaID" = wa."WorkAreaID"
LEFT JOIN dbo."tSys_Views" v ON v."ViewID" = wav."ViewID"
LEFT JOIN dbo."tSys_Applications" a ON a."ApplicationID" = wa."ExtensionApplicationID";

-- Each authorization (a user's role in an application) with the names of its user, application and role
-- (SysDomainService.GetAuthorizationDetails).
CREATE OR REPLACE VIEW dbo."vwSys_Authorizations" AS
SELECT
	au."AuthorizationID",
	au."UserID", u."UserName", u."FirstName", u."LastName", u."Email",
	au."ApplicationID", a."ApplicationCode", a."ApplicationName", a."Description" AS "ApplicationDescription",
	au."RoleID", r."RoleName", r."RoleDescription", r."LocalID" AS "RoleLocalID"
FROM dbo."tSys_Authorizations" au
JOIN dbo."tSys_Users" u ON u."UserID" = au."UserID"
JOIN dbo."tSys_Applications" a ON a."ApplicationID" = au."ApplicationID"
JOIN dbo."tSys_Roles" r ON r."RoleID" = au."RoleID";
