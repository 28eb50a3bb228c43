-- Stored procedures of SylaVan_Sys_3_0_25 that the code names (001's Framework Module, Package, Localization,
-- Template, User, View and CountryHelper; 003's direct calls; 004's SqlServerManager), as PostgreSQL functions
-- of the same name. Parameters as the callers pass them, each DEFAULT NULL; OUTPUT parameters are INOUT.
-- Inside the bodies parameters are read positionally ($1, $2, ...) because their names are also column names.
-- The procedures behind the Framework classes WorkArea, Context, WorkAreaTemplate, Provider, Catalog,
-- Application and RequestHelper are in 50_framework.sql.

--------------------------------------------------------------------------------------------------------------
-- Modules (001 Framework/Module.cs, read by 003 ModuleManager and Module)
--------------------------------------------------------------------------------------------------------------

CREATE FUNCTION dbo."spSys_GetModules"() RETURNS SETOF dbo."tSys_Modules" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_Modules" ORDER BY "ModuleID";
$$;

CREATE FUNCTION dbo."spSys_GetModule"("ModuleID" integer DEFAULT NULL) RETURNS SETOF dbo."tSys_Modules"
LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_Modules" WHERE "ModuleID" = $1;
$$;

CREATE FUNCTION dbo."spSys_GetModuleWorkAreas"("ModuleID" integer DEFAULT NULL) RETURNS SETOF dbo."tSys_WorkAreas"
LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_WorkAreas" WHERE "ModuleID" = $1
	ORDER BY coalesce("ParentWorkAreaID", 0), "WorkAreaOrder", "WorkAreaID";
$$;

-- Every view slot of the module's work areas (loaded raw: the WorkAreaViewGuid is read).
CREATE FUNCTION dbo."spSys_GetModuleViews"("ModuleID" integer DEFAULT NULL) RETURNS SETOF dbo."vwSys_WorkAreaViews"
LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."vwSys_WorkAreaViews" WHERE "ModuleID" = $1
	ORDER BY "WorkAreaID", "SectionID", "ViewOrder";
$$;

CREATE FUNCTION dbo."spSys_GetWorkAreaTypes"() RETURNS SETOF dbo."tSys_WorkAreaTypes" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_WorkAreaTypes" WHERE "IsActive" ORDER BY "TypeID";
$$;

--------------------------------------------------------------------------------------------------------------
-- Cache and utilities (001 Framework/Package.cs ClearCache, 004 SqlServerManager.RunFirstTime)
--------------------------------------------------------------------------------------------------------------

-- The database keeps cached work-area trees in tSys_WorkAreasCache(Detail); clearing drops them.
CREATE FUNCTION dbo."spSys_Utils_ClearCache"() RETURNS void LANGUAGE sql AS $$
	DELETE FROM dbo."tSys_WorkAreasCacheDetail";
	DELETE FROM dbo."tSys_WorkAreasCache";
$$;

CREATE FUNCTION dbo."spSys_Utils_ClearCache_ByApplication"("ApplicationID" integer DEFAULT NULL) RETURNS void
LANGUAGE sql AS $$
	DELETE FROM dbo."tSys_WorkAreasCacheDetail" WHERE "SelApplicationID" = $1;
	DELETE FROM dbo."tSys_WorkAreasCache" WHERE "SelApplicationID" = $1;
$$;

-- Back to a clean runtime state: caches, logs, errors, usage counters and open connections are emptied.
CREATE FUNCTION dbo."spSys_Utils_ResetAll"() RETURNS void LANGUAGE sql AS $$
	DELETE FROM dbo."tSys_WorkAreasCacheDetail";
	DELETE FROM dbo."tSys_WorkAreasCache";
	DELETE FROM dbo."tSys_Logs";
	DELETE FROM dbo."tSys_Errors";
	DELETE FROM dbo."tSys_ApplicationUsageDetail";
	DELETE FROM dbo."tSys_ApplicationUsage";
	DELETE FROM dbo."tSys_Connections";
$$;

-- First start of a local installation: the master and batch checks fall due at once and everything is
-- compiled and validated on that start.
CREATE FUNCTION dbo."spSys_Utils_ExecuteFirstTimeExplorer"() RETURNS void LANGUAGE sql AS $$
	UPDATE dbo."tSys_Master" SET "MasterNextCheck" = LOCALTIMESTAMP, "BatchNextCheck" = LOCALTIMESTAMP,
		"CompileAll" = true, "ValidateAll" = true, "RecordDate" = LOCALTIMESTAMP;
	UPDATE dbo."tSys_Batches" SET "NextRunDate" = LOCALTIMESTAMP, "Retries" = 0;
$$;

--------------------------------------------------------------------------------------------------------------
-- Packages and master (001 Framework/Package.cs, read by 003 PackageManager and Configuration/Master)
--------------------------------------------------------------------------------------------------------------

-- A package row with its active version (the newest when none is marked active).
CREATE VIEW dbo."vwSys_Packages" AS
SELECT p.*, pv."PackageVersionID", pv."VersionGuid", pv."MajorVersion", pv."MinorVersion", pv."BuildNumber",
	pv."IsActive"
FROM dbo."tSys_Packages" p
LEFT JOIN LATERAL (
	SELECT * FROM dbo."tSys_PackageVersions" v WHERE v."PackageID" = p."PackageID"
	ORDER BY v."IsActive" DESC, v."MajorVersion" DESC, v."MinorVersion" DESC, v."BuildNumber" DESC
	LIMIT 1) pv ON true;

CREATE FUNCTION dbo."spSys_GetPackages"() RETURNS SETOF dbo."vwSys_Packages" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."vwSys_Packages" ORDER BY "PackageID";
$$;

CREATE FUNCTION dbo."spSys_GetPackageByName"("PackageName" text DEFAULT NULL) RETURNS SETOF dbo."vwSys_Packages"
LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."vwSys_Packages" WHERE lower("Name") = lower($1);
$$;

CREATE FUNCTION dbo."spSys_SavePackage"(INOUT "PackageID" integer DEFAULT NULL, "Name" text DEFAULT NULL,
	"IsSystem" boolean DEFAULT NULL, "Desc" text DEFAULT NULL, "Comments" text DEFAULT NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE dbo."tSys_Packages" SET "Name" = $2, "IsSystem" = coalesce($3, false), "Description" = $4,
		"Comments" = $5, "RecordDate" = LOCALTIMESTAMP
	WHERE "tSys_Packages"."PackageID" = $1;
	IF NOT FOUND THEN
		INSERT INTO dbo."tSys_Packages" ("PackageGuid", "Name", "IsSystem", "CreationDate", "Description", "Comments")
		VALUES (gen_random_uuid(), $2, coalesce($3, false), LOCALTIMESTAMP, $4, $5)
		RETURNING "tSys_Packages"."PackageID" INTO "PackageID";
	END IF;
END
$$;

CREATE FUNCTION dbo."spSys_DeletePackage"("PackageID" integer DEFAULT NULL) RETURNS void LANGUAGE sql AS $$
	DELETE FROM dbo."tSys_PackageVersions" WHERE "PackageID" = $1;
	DELETE FROM dbo."tSys_Packages" WHERE "PackageID" = $1;
$$;

-- Adds or updates one version; a version saved as active leaves the package's other versions inactive.
CREATE FUNCTION dbo."spSys_SavePackageVersion"("PackageID" integer DEFAULT NULL, "MajorVersion" integer DEFAULT NULL,
	"MinorVersion" integer DEFAULT NULL, "BuildNumber" integer DEFAULT NULL, "IsActive" boolean DEFAULT NULL,
	"Description" text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
	IF coalesce($5, false) THEN
		UPDATE dbo."tSys_PackageVersions" v SET "IsActive" = false WHERE v."PackageID" = $1;
	END IF;
	UPDATE dbo."tSys_PackageVersions" v SET "IsActive" = coalesce($5, false), "Description" = $6,
		"RecordDate" = LOCALTIMESTAMP
	WHERE v."PackageID" = $1 AND v."MajorVersion" = $2 AND v."MinorVersion" = $3 AND v."BuildNumber" = $4;
	IF NOT FOUND THEN
		INSERT INTO dbo."tSys_PackageVersions" ("VersionGuid", "PackageID", "MajorVersion", "MinorVersion",
			"BuildNumber", "IsActive", "CreationDate", "Description")
		VALUES (gen_random_uuid(), $1, $2, $3, $4, coalesce($5, false), LOCALTIMESTAMP, $6);
	END IF;
END
$$;

CREATE FUNCTION dbo."spSys_SavePackageDependency"("PackageName" text DEFAULT NULL, "MajorVersion" integer DEFAULT NULL,
	"MinorVersion" integer DEFAULT NULL, "BuildNumber" integer DEFAULT NULL, "DependencyPackageName" text DEFAULT NULL,
	"DependencyMajorVersion" integer DEFAULT NULL, "DependencyMinorVersion" integer DEFAULT NULL,
	"DependencyBuildNumber" integer DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
	UPDATE dbo."tSys_PackageDependencies" d SET "DependencyMajorVersion" = $6, "DependencyMinorVersion" = $7,
		"DependencyBuildNumber" = $8, "RecordDate" = LOCALTIMESTAMP
	WHERE d."PackageName" = $1 AND d."MajorVersion" = $2 AND d."MinorVersion" = $3 AND d."BuildNumber" = $4
	  AND d."DependencyPackageName" = $5;
	IF NOT FOUND THEN
		INSERT INTO dbo."tSys_PackageDependencies" ("PackageName", "MajorVersion", "MinorVersion", "BuildNumber",
			"DependencyPackageName", "DependencyMajorVersion", "DependencyMinorVersion", "DependencyBuildNumber")
		VALUES ($1, $2, $3, $4, $5, $6, $7, $8);
	END IF;
END
$$;

CREATE FUNCTION dbo."spSys_GetPackageDependencies"("PackageName" text DEFAULT NULL)
RETURNS SETOF dbo."tSys_PackageDependencies" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_PackageDependencies" WHERE lower("PackageName") = lower($1)
	ORDER BY "MajorVersion", "MinorVersion", "BuildNumber", "DependencyPackageName";
$$;

CREATE FUNCTION dbo."spSys_GetPackageVersions"("PackageID" integer DEFAULT NULL)
RETURNS SETOF dbo."tSys_PackageVersions" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_PackageVersions" WHERE "PackageID" = $1
	ORDER BY "MajorVersion" DESC, "MinorVersion" DESC, "BuildNumber" DESC;
$$;

-- The view types (tSys_Views) of a package.
CREATE FUNCTION dbo."spSys_GetPackageViewTypes"("PackageID" integer DEFAULT NULL) RETURNS SETOF dbo."tSys_Views"
LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_Views" WHERE "PackageID" = $1 ORDER BY "Name";
$$;

-- The setting definitions of each view type of a package.
CREATE FUNCTION dbo."spSys_GetPackageViewTypeSettings"("PackageID" integer DEFAULT NULL)
RETURNS TABLE("ViewID" integer, "ViewName" varchar, "SettingID" integer, "TemplateID" integer, "GroupID" integer,
	"SettingName" varchar, "SettingTypeID" integer, "SettingOrder" integer, "Required" boolean,
	"DefaultValue" varchar, "LocalizationKey" varchar, "Description" varchar, "SettingGroupDescription" varchar)
LANGUAGE sql STABLE AS $$
	SELECT v."ViewID", v."Name", d."SettingID", d."TemplateID", d."GroupID", d."SettingName", d."SettingTypeID",
		d."SettingOrder", d."Required", d."DefaultValue", d."LocalizationKey", d."Description", g."Description"
	FROM dbo."tSys_Views" v
	JOIN dbo."tSys_SettingsTemplateDetail" d ON d."TemplateID" = v."SettingsTemplateID"
	LEFT JOIN dbo."tSys_SettingsGroups" g ON g."GroupID" = d."GroupID"
	WHERE v."PackageID" = $1
	ORDER BY v."ViewID", d."SettingOrder";
$$;

CREATE FUNCTION dbo."spSys_GetPackageModules"("PackageID" integer DEFAULT NULL) RETURNS SETOF dbo."tSys_Modules"
LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_Modules" WHERE "PackageID" = $1 ORDER BY "ModuleID";
$$;

CREATE FUNCTION dbo."spSys_GetMaster"() RETURNS SETOF dbo."tSys_Master" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_Master" ORDER BY "MasterID" LIMIT 1;
$$;

CREATE FUNCTION dbo."spSys_SaveMaster"("MasterNextCheck" timestamp DEFAULT NULL, "BatchNextCheck" timestamp DEFAULT NULL,
	"CompileAll" boolean DEFAULT NULL, "ValidateAll" boolean DEFAULT NULL, "DisableValidation" boolean DEFAULT NULL,
	"DisableCompilation" boolean DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	UPDATE dbo."tSys_Master" SET "MasterNextCheck" = coalesce($1, "MasterNextCheck"),
		"BatchNextCheck" = coalesce($2, "BatchNextCheck"), "CompileAll" = coalesce($3, "CompileAll"),
		"ValidateAll" = coalesce($4, "ValidateAll"), "DisableValidation" = coalesce($5, "DisableValidation"),
		"DisableCompilation" = coalesce($6, "DisableCompilation"), "RecordDate" = LOCALTIMESTAMP
	WHERE "MasterID" = (SELECT min("MasterID") FROM dbo."tSys_Master");
$$;

--------------------------------------------------------------------------------------------------------------
-- Countries, message templates, localization (001 Framework/CountryHelper, Template, Localization)
--------------------------------------------------------------------------------------------------------------

CREATE FUNCTION dbo."spSys_GetCountries"() RETURNS SETOF dbo."tSys_Countries" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_Countries" ORDER BY "Name";
$$;

-- The active template of that code and culture: the context's own first, then the account's, then the
-- shared one (no context and no account).
CREATE FUNCTION dbo."spSys_GetMessageTemplate"("ContextID" integer DEFAULT NULL, "AccountID" integer DEFAULT NULL,
	"Code" text DEFAULT NULL, "Culture" text DEFAULT NULL)
RETURNS SETOF dbo."tSys_MessageTemplates" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_MessageTemplates" t
	WHERE t."Code" = $3 AND t."Culture" = $4 AND t."IsActive"
	  AND (t."ContextID" = $1 OR t."AccountID" = $2 OR (t."ContextID" IS NULL AND t."AccountID" IS NULL))
	ORDER BY CASE WHEN t."ContextID" = $1 THEN 0 WHEN t."AccountID" = $2 THEN 1 ELSE 2 END, t."MessageTemplateID"
	LIMIT 1;
$$;

-- Sets the text of a key in a module and culture, and ties the key to the work area that uses it.
-- A key that the system module already holds with the same text is not copied into the module.
CREATE FUNCTION dbo."spSys_UpdateLocalization"("ModuleID" integer DEFAULT NULL, "SysModuleID" integer DEFAULT NULL,
	"WorkAreaID" integer DEFAULT NULL, "Culture" text DEFAULT NULL, "Key" text DEFAULT NULL, "Value" text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
	local_id integer;
BEGIN
	IF $1 IS DISTINCT FROM $2 AND EXISTS (SELECT 1 FROM dbo."tSys_Localizations" l
			WHERE l."ModuleID" = $2 AND l."Culture" = $4 AND l."Key" = $5 AND l."Value" IS NOT DISTINCT FROM $6) THEN
		SELECT l."LocalID" INTO local_id FROM dbo."tSys_Localizations" l
		WHERE l."ModuleID" = $2 AND l."Culture" = $4 AND l."Key" = $5;
	ELSE
		UPDATE dbo."tSys_Localizations" l SET "Value" = $6, "RecordDate" = LOCALTIMESTAMP
		WHERE l."ModuleID" = $1 AND l."Culture" = $4 AND l."Key" = $5
		RETURNING l."LocalID" INTO local_id;
		IF local_id IS NULL THEN
			INSERT INTO dbo."tSys_Localizations" ("ModuleID", "Culture", "Key", "Value", "Status", "Type")
			VALUES ($1, $4, $5, $6, 0, 0)
			RETURNING "LocalID" INTO local_id;
		END IF;
	END IF;
	IF $3 IS NOT NULL AND $3 > 0 AND NOT EXISTS (SELECT 1 FROM dbo."tSys_Localization_WorkAreas" w
			WHERE w."WorkAreaID" = $3 AND w."LocalID" = local_id) THEN
		INSERT INTO dbo."tSys_Localization_WorkAreas" ("WorkAreaID", "LocalID") VALUES ($3, local_id);
	END IF;
END
$$;

-- Unties a key from a work area; the module's texts of that key go when no work area uses them any more.
CREATE FUNCTION dbo."spSys_DeleteLocalization"("ModuleID" integer DEFAULT NULL, "WorkAreaID" integer DEFAULT NULL,
	"Key" text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	DELETE FROM dbo."tSys_Localization_WorkAreas" w
	USING dbo."tSys_Localizations" l
	WHERE w."LocalID" = l."LocalID" AND w."WorkAreaID" = $2 AND l."ModuleID" = $1 AND l."Key" = $3;
	DELETE FROM dbo."tSys_Localizations" l
	WHERE l."ModuleID" = $1 AND l."Key" = $3
	  AND NOT EXISTS (SELECT 1 FROM dbo."tSys_Localization_WorkAreas" w WHERE w."LocalID" = l."LocalID");
$$;

CREATE FUNCTION dbo."spSys_GetTranslation"("LanguageSource" text DEFAULT NULL, "LanguageDest" text DEFAULT NULL,
	"TextSource" text DEFAULT NULL, INOUT "TextDest" text DEFAULT NULL)
LANGUAGE sql STABLE AS $$
	SELECT (SELECT t."TextDest" FROM dbo."tSys_Localization_Translations" t
		WHERE t."LanguageSource" = $1 AND t."LanguageDest" = $2 AND t."TextSource" = $3
		ORDER BY t."TranslationID" DESC LIMIT 1);
$$;

CREATE FUNCTION dbo."spSys_SaveTranslation"("LanguageSource" text DEFAULT NULL, "LanguageDest" text DEFAULT NULL,
	"TextSource" text DEFAULT NULL, "TextDest" text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
	UPDATE dbo."tSys_Localization_Translations" t SET "TextDest" = $4, "RecordDate" = LOCALTIMESTAMP
	WHERE t."LanguageSource" = $1 AND t."LanguageDest" = $2 AND t."TextSource" = $3;
	IF NOT FOUND THEN
		INSERT INTO dbo."tSys_Localization_Translations" ("LanguageSource", "LanguageDest", "TextSource", "TextDest")
		VALUES ($1, $2, $3, $4);
	END IF;
END
$$;

--------------------------------------------------------------------------------------------------------------
-- Users (001 Framework/User.cs, read by 003 Users/User and Users/Profiles/Profile)
--------------------------------------------------------------------------------------------------------------

CREATE FUNCTION dbo."spSys_GetUsersByAccount"("AccountID" integer DEFAULT NULL) RETURNS SETOF dbo."tSys_Users"
LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_Users" WHERE "AccountID" = $1 ORDER BY "UserName";
$$;

CREATE FUNCTION dbo."spSys_GetUser"("UserID" integer DEFAULT NULL) RETURNS SETOF dbo."tSys_Users"
LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_Users" WHERE "UserID" = $1;
$$;

CREATE FUNCTION dbo."spSys_SaveUserProfile"("UserID" integer DEFAULT NULL, "ShowSideBar" boolean DEFAULT NULL,
	"ShowSideBarPanel1" boolean DEFAULT NULL, "ShowSideBarPanel2" boolean DEFAULT NULL,
	"ShowSideBarPanel3" boolean DEFAULT NULL, "ShowSideBarPanel4" boolean DEFAULT NULL,
	"ShowWebTasks" boolean DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	UPDATE dbo."tSys_Users" SET "ShowSideBar" = coalesce($2, "ShowSideBar"),
		"ShowSideBarPanel1" = coalesce($3, "ShowSideBarPanel1"), "ShowSideBarPanel2" = coalesce($4, "ShowSideBarPanel2"),
		"ShowSideBarPanel3" = coalesce($5, "ShowSideBarPanel3"), "ShowSideBarPanel4" = coalesce($6, "ShowSideBarPanel4"),
		"ShowWebTasks" = coalesce($7, "ShowWebTasks"), "RecordDate" = LOCALTIMESTAMP
	WHERE "UserID" = $1;
$$;

CREATE FUNCTION dbo."spSys_AddUserMessage"("UserID" integer DEFAULT NULL, "Message" text DEFAULT NULL) RETURNS void
LANGUAGE sql AS $$
	INSERT INTO dbo."tSys_UserMessages" ("UserID", "Message", "CreationDate") VALUES ($1, $2, LOCALTIMESTAMP);
$$;

CREATE FUNCTION dbo."spSys_DeleteUserMessage"("UserID" integer DEFAULT NULL, "ID" integer DEFAULT NULL) RETURNS void
LANGUAGE sql AS $$
	DELETE FROM dbo."tSys_UserMessages" WHERE "UserID" = $1 AND "UserMessageID" = $2;
$$;

CREATE FUNCTION dbo."spSys_GetUserMessages"("UserID" integer DEFAULT NULL) RETURNS SETOF dbo."tSys_UserMessages"
LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_UserMessages" WHERE "UserID" = $1 ORDER BY "CreationDate" DESC, "UserMessageID" DESC;
$$;

CREATE FUNCTION dbo."spSys_GetUserFavorites"("UserID" integer DEFAULT NULL) RETURNS SETOF dbo."tSys_UserFavorites"
LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_UserFavorites" WHERE "UserID" = $1 ORDER BY "Name";
$$;

CREATE FUNCTION dbo."spSys_AddUserFavorite"("UserID" integer DEFAULT NULL, "Name" text DEFAULT NULL,
	"Url" text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	INSERT INTO dbo."tSys_UserFavorites" ("UserID", "Name", "Url") VALUES ($1, $2, $3);
$$;

CREATE FUNCTION dbo."spSys_UpdateUserFavorite"("UserID" integer DEFAULT NULL, "UserFavoriteID" integer DEFAULT NULL,
	"Name" text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	UPDATE dbo."tSys_UserFavorites" SET "Name" = $3, "RecordDate" = LOCALTIMESTAMP
	WHERE "UserID" = $1 AND "UserFavoriteID" = $2;
$$;

CREATE FUNCTION dbo."spSys_DeleteUserFavorite"("UserID" integer DEFAULT NULL, "ID" integer DEFAULT NULL) RETURNS void
LANGUAGE sql AS $$
	DELETE FROM dbo."tSys_UserFavorites" WHERE "UserID" = $1 AND "UserFavoriteID" = $2;
$$;

-- A user's calendar events. No table of the Sys database holds user events, so there are none.
CREATE FUNCTION dbo."spSys_GetUserEvents"("UserID" integer DEFAULT NULL)
RETURNS TABLE("Date" timestamp, "Text" varchar, "ToolTip" varchar, "ForeColor" varchar, "BackColor" varchar,
	"Bold" boolean)
LANGUAGE sql STABLE AS $$
	SELECT NULL::timestamp, NULL::varchar, NULL::varchar, NULL::varchar, NULL::varchar, NULL::boolean WHERE false;
$$;

CREATE FUNCTION dbo."spSys_DeleteApplicationUserRoles"("ApplicationID" integer DEFAULT NULL, "UserID" integer DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	DELETE FROM dbo."tSys_Authorizations" WHERE "ApplicationID" = $1 AND "UserID" = $2;
$$;

CREATE FUNCTION dbo."spSys_DeleteApplicationUserRole"("ApplicationID" integer DEFAULT NULL, "UserID" integer DEFAULT NULL,
	"RoleID" integer DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	DELETE FROM dbo."tSys_Authorizations" WHERE "ApplicationID" = $1 AND "UserID" = $2 AND "RoleID" = $3;
$$;

CREATE FUNCTION dbo."spSys_AddApplicationUserRole"("ApplicationID" integer DEFAULT NULL, "UserID" integer DEFAULT NULL,
	"RoleID" integer DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	INSERT INTO dbo."tSys_Authorizations" ("UserID", "ApplicationID", "RoleID", "TenantID", "RecordID", "RecordDate",
		"HasExtensions")
	SELECT $2, $1, $3, '\x'::bytea, gen_random_uuid(), LOCALTIMESTAMP, false
	WHERE NOT EXISTS (SELECT 1 FROM dbo."tSys_Authorizations" a
		WHERE a."ApplicationID" = $1 AND a."UserID" = $2 AND a."RoleID" = $3);
$$;

-- The roles a user holds in an application (003 Applications/UserManager.GetUserRoles). The implicit roles
-- 10 (authenticated) and 20 (anonymous) are not stored per user; User.IsAuthorized handles them.
CREATE FUNCTION dbo."spSys_GetUserRoles"("ApplicationID" integer DEFAULT NULL, "UserID" integer DEFAULT NULL)
RETURNS SETOF dbo."tSys_Roles" LANGUAGE sql STABLE AS $$
	SELECT r.* FROM dbo."tSys_Roles" r
	WHERE EXISTS (SELECT 1 FROM dbo."tSys_Authorizations" a
		WHERE a."RoleID" = r."RoleID" AND a."ApplicationID" = $1 AND a."UserID" = $2)
	ORDER BY r."RoleID";
$$;

-- The roles an account defined, with the master roles (ID below 100) when IncludeMaster
-- (003 Applications/UserManager.GetAccountRoles).
CREATE FUNCTION dbo."spSys_GetAccountRoles"("AccountID" integer DEFAULT NULL, "IncludeMaster" boolean DEFAULT NULL)
RETURNS SETOF dbo."tSys_Roles" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_Roles" r
	WHERE r."AccountID" = $1 OR (coalesce($2, false) AND r."RoleID" < 100)
	ORDER BY r."RoleID";
$$;

-- Moves a connection (an invitation between users) to a new status and stamps the date slot of that status
-- (1-5); the user who answers becomes its ToUserID.
CREATE FUNCTION dbo."spSys_UserConnectStatus"("ConnectionGuid" uuid DEFAULT NULL, "StatusID" integer DEFAULT NULL,
	"UserID" integer DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	UPDATE dbo."tSys_Connections" SET "ConnectionStatusID" = $2, "ToUserID" = coalesce($3, "ToUserID"),
		"StatusDate1" = CASE WHEN $2 = 1 THEN LOCALTIMESTAMP ELSE "StatusDate1" END,
		"StatusDate2" = CASE WHEN $2 = 2 THEN LOCALTIMESTAMP ELSE "StatusDate2" END,
		"StatusDate3" = CASE WHEN $2 = 3 THEN LOCALTIMESTAMP ELSE "StatusDate3" END,
		"StatusDate4" = CASE WHEN $2 = 4 THEN LOCALTIMESTAMP ELSE "StatusDate4" END,
		"StatusDate5" = CASE WHEN $2 = 5 THEN LOCALTIMESTAMP ELSE "StatusDate5" END,
		"RecordDate" = LOCALTIMESTAMP
	WHERE "ConnectionGuid" = $1;
$$;

-- Checks a user (by user name or e-mail) and password. On success the visit is recorded (hits, last address,
-- agent and access, the connection that brought the user) and the user row comes back; on failure the
-- failed-login counter grows and no row comes back.
CREATE FUNCTION dbo."spSys_UserAuthenticate"("ID" text DEFAULT NULL, "ConnectionGuid" uuid DEFAULT NULL,
	"Password" text DEFAULT NULL, "LastUserAddress" text DEFAULT NULL, "LastUserAgent" text DEFAULT NULL,
	"Comments" text DEFAULT NULL, "SYSFULLWEBPATH" text DEFAULT NULL, "ApplicationIDReferrer" integer DEFAULT NULL)
RETURNS SETOF dbo."tSys_Users" LANGUAGE plpgsql AS $$
DECLARE
	user_id integer;
BEGIN
	SELECT u."UserID" INTO user_id FROM dbo."tSys_Users" u
	WHERE (lower(u."UserName") = lower($1) OR lower(u."Email") = lower($1))
	  AND u."Password" IS NOT DISTINCT FROM $3
	ORDER BY u."UserID" LIMIT 1;
	IF user_id IS NULL THEN
		UPDATE dbo."tSys_Users" u SET "FailedLoginHits" = coalesce(u."FailedLoginHits", 0) + 1
		WHERE lower(u."UserName") = lower($1) OR lower(u."Email") = lower($1);
		RETURN;
	END IF;
	UPDATE dbo."tSys_Users" u SET "LoginHits" = coalesce(u."LoginHits", 0) + 1,
		"TotalHits" = coalesce(u."TotalHits", 0) + 1, "LastUserAddress" = $4, "LastUserAgent" = left($5, 500),
		"LastAccess" = LOCALTIMESTAMP
	WHERE u."UserID" = user_id;
	IF $2 IS NOT NULL THEN
		UPDATE dbo."tSys_ASP_Accounts" a SET "ConnectionGuid" = $2
		WHERE a."AccountID" = (SELECT u."AccountID" FROM dbo."tSys_Users" u WHERE u."UserID" = user_id)
		  AND a."ConnectionGuid" IS NULL;
	END IF;
	RETURN QUERY SELECT * FROM dbo."tSys_Users" u WHERE u."UserID" = user_id;
END
$$;

-- As spSys_UserAuthenticate, for a sign-in into an application: the user must hold a role in it (or be its
-- account's user), and the application becomes the user's default when he has none.
CREATE FUNCTION dbo."spSys_UserLogin"("ApplicationID" integer DEFAULT NULL, "ID" text DEFAULT NULL,
	"Password" text DEFAULT NULL, "ConnectionGuid" uuid DEFAULT NULL, "LastUserAddress" text DEFAULT NULL,
	"LastUserAgent" text DEFAULT NULL, "Comments" text DEFAULT NULL, "SYSFULLWEBPATH" text DEFAULT NULL,
	"ApplicationIDReferrer" integer DEFAULT NULL)
RETURNS SETOF dbo."tSys_Users" LANGUAGE plpgsql AS $$
DECLARE
	r dbo."tSys_Users";
BEGIN
	FOR r IN SELECT * FROM dbo."spSys_UserAuthenticate"($2, $4, $3, $5, $6, $7, $8, $9) LOOP
		IF EXISTS (SELECT 1 FROM dbo."tSys_Authorizations" a WHERE a."UserID" = r."UserID" AND a."ApplicationID" = $1)
		   OR EXISTS (SELECT 1 FROM dbo."tSys_Applications" ap WHERE ap."ApplicationID" = $1 AND ap."AccountID" = r."AccountID") THEN
			UPDATE dbo."tSys_Users" u SET "DefaultApplicationID" = coalesce(u."DefaultApplicationID", $1)
			WHERE u."UserID" = r."UserID";
			RETURN QUERY SELECT * FROM dbo."tSys_Users" u WHERE u."UserID" = r."UserID";
		END IF;
	END LOOP;
END
$$;

--------------------------------------------------------------------------------------------------------------
-- Work-area views (001 Framework/View.cs; 003 Views/View, Views/CustomSettings, WorkAreas/WorkArea)
--------------------------------------------------------------------------------------------------------------

CREATE FUNCTION dbo."spSys_UpdateViewSection"("WorkAreaViewID" integer DEFAULT NULL, "SectionID" integer DEFAULT NULL,
	"ViewOrder" integer DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	UPDATE dbo."tSys_WorkAreaViews" SET "SectionID" = $2, "ViewOrder" = $3, "RecordDate" = LOCALTIMESTAMP
	WHERE "WorkAreaViewID" = $1;
$$;

-- Adds a view slot (WorkAreaViewID 0 or unknown) or updates it; the id comes back in WorkAreaViewID.
CREATE FUNCTION dbo."spSys_SaveWorkAreaView"("WorkAreaID" integer DEFAULT NULL, INOUT "WorkAreaViewID" integer DEFAULT NULL,
	"SectionID" integer DEFAULT NULL, "ViewID" integer DEFAULT NULL, "ViewTemplateID" integer DEFAULT NULL,
	"ViewOrder" integer DEFAULT NULL, "Name" text DEFAULT NULL, "TitleLocalizationKey" text DEFAULT NULL,
	"ShowHeader" boolean DEFAULT NULL, "ShowHeaderTitle" boolean DEFAULT NULL, "ShowBody" boolean DEFAULT NULL,
	"ShowFooter" boolean DEFAULT NULL, "ShowPrint" boolean DEFAULT NULL, "ShowMove" boolean DEFAULT NULL,
	"ShowHelp" boolean DEFAULT NULL, "ShowHelpDoc" boolean DEFAULT NULL, "ShowRequest" boolean DEFAULT NULL,
	"DocID" text DEFAULT NULL, "DocPath" text DEFAULT NULL, "HasCustomSettings" boolean DEFAULT NULL,
	"EnableLocalization" boolean DEFAULT NULL, "DefaultCulture" text DEFAULT NULL, "Width" integer DEFAULT NULL,
	"Height" integer DEFAULT NULL, "Version" integer DEFAULT NULL, "EnableLog" boolean DEFAULT NULL,
	"EnableValidation" boolean DEFAULT NULL, "FilterByApplication" boolean DEFAULT NULL,
	"FilterByContext" boolean DEFAULT NULL, "ShowConfig" boolean DEFAULT NULL, "ConfigPath" text DEFAULT NULL,
	"ViewPath" text DEFAULT NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE dbo."tSys_WorkAreaViews" w SET "WorkAreaID" = $1, "SectionID" = $3, "ViewID" = $4, "ViewTemplateID" = $5,
		"ViewOrder" = $6, "Name" = $7, "TitleLocalizationKey" = $8, "ShowHeader" = coalesce($9, false),
		"ShowHeaderTitle" = coalesce($10, false), "ShowBody" = coalesce($11, false), "ShowFooter" = coalesce($12, false),
		"ShowPrint" = coalesce($13, false), "ShowMove" = coalesce($14, false), "ShowHelp" = coalesce($15, false),
		"ShowHelpDoc" = coalesce($16, false), "ShowRequest" = coalesce($17, false), "DocID" = $18, "DocPath" = $19,
		"HasCustomSettings" = coalesce($20, false), "EnableLocalization" = coalesce($21, false), "DefaultCulture" = $22,
		"Width" = coalesce($23, 0), "Height" = coalesce($24, 0), "Version" = coalesce($25, 0),
		"EnableLog" = coalesce($26, false), "EnableValidation" = coalesce($27, false),
		"FilterByApplication" = coalesce($28, false), "FilterByContext" = coalesce($29, false),
		"ShowConfig" = coalesce($30, false), "ConfigPath" = $31, "ViewPath" = $32, "RecordDate" = LOCALTIMESTAMP
	WHERE w."WorkAreaViewID" = $2;
	IF NOT FOUND THEN
		INSERT INTO dbo."tSys_WorkAreaViews" AS w ("WorkAreaViewGuid", "WorkAreaID", "Name", "SectionID", "ViewTemplateID",
			"ViewOrder", "ViewID", "TitleLocalizationKey", "ShowHeader", "ShowHeaderTitle", "ShowBody", "ShowFooter",
			"ShowPrint", "ShowMove", "ShowHelp", "ShowHelpDoc", "ShowRequest", "ShowConfig", "DocID", "DocPath",
			"HasCustomSettings", "DefaultCulture", "EnableLocalization", "EnableLog", "EnableValidation", "Width",
			"Height", "Version", "FilterByApplication", "FilterByContext", "ConfigPath", "ViewPath")
		VALUES (gen_random_uuid(), $1, $7, $3, $5, $6, $4, $8, coalesce($9, false), coalesce($10, false),
			coalesce($11, false), coalesce($12, false), coalesce($13, false), coalesce($14, false), coalesce($15, false),
			coalesce($16, false), coalesce($17, false), coalesce($30, false), $18, $19, coalesce($20, false), $22,
			coalesce($21, false), coalesce($26, false), coalesce($27, false), coalesce($23, 0), coalesce($24, 0),
			coalesce($25, 0), coalesce($28, false), coalesce($29, false), $31, $32)
		RETURNING w."WorkAreaViewID" INTO "WorkAreaViewID";
	END IF;
END
$$;

-- Adds the right, once per view, role and type (View.Save deletes a role's rights, then adds each of them).
CREATE FUNCTION dbo."spSys_UpdateWorkAreaViewAuthorization"("WorkAreaViewID" integer DEFAULT NULL,
	"RoleID" integer DEFAULT NULL, "AuthType" text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	INSERT INTO dbo."tSys_WorkAreaViewAuths" ("WorkAreaViewID", "RoleID", "AuthType")
	SELECT $1, $2, $3
	WHERE NOT EXISTS (SELECT 1 FROM dbo."tSys_WorkAreaViewAuths" a
		WHERE a."WorkAreaViewID" = $1 AND a."RoleID" = $2 AND a."AuthType" = $3 AND a."ApplicationID" IS NULL);
$$;

-- A role's authorizations on the view; a NULL or negative role removes all of them.
CREATE FUNCTION dbo."spSys_DeleteWorkAreaViewAuthorizations"("WorkAreaViewID" integer DEFAULT NULL,
	"RoleID" integer DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	DELETE FROM dbo."tSys_WorkAreaViewAuths"
	WHERE "WorkAreaViewID" = $1 AND ($2 IS NULL OR $2 < 0 OR "RoleID" = $2);
$$;

CREATE FUNCTION dbo."spSys_DeleteWorkAreaView"("WorkAreaViewID" integer DEFAULT NULL) RETURNS void LANGUAGE sql AS $$
	DELETE FROM dbo."tSys_WorkAreaViewAuths" WHERE "WorkAreaViewID" = $1;
	DELETE FROM dbo."tSys_WorkAreaViewSettings" WHERE "WorkAreaViewID" = $1;
	DELETE FROM dbo."tSys_ViewData" WHERE "WorkAreaViewID" = $1;
	DELETE FROM dbo."tSys_WorkAreaViews" WHERE "WorkAreaViewID" = $1;
$$;

-- The active view types; system and admin types only when asked for.
CREATE FUNCTION dbo."spSys_GetViewTypes"("IsSystem" boolean DEFAULT NULL, "IsAdmin" boolean DEFAULT NULL)
RETURNS SETOF dbo."tSys_Views" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_Views" v
	WHERE v."IsActive" AND (coalesce($1, false) OR NOT v."IsSystem") AND (coalesce($2, false) OR NOT v."IsAdmin")
	ORDER BY v."Name";
$$;

-- One view slot with the authorizations that hold in the application.
CREATE FUNCTION dbo."spSys_GetWorkAreaView"("ApplicationID" integer DEFAULT NULL, "SelWorkAreaViewID" integer DEFAULT NULL)
RETURNS SETOF dbo."vwSys_WorkAreaViews" LANGUAGE sql STABLE AS $$
	SELECT (jsonb_populate_record(v, jsonb_build_object('AuthorizedRoles',
		dbo."fnSys_WorkAreaViewAuthorizedRoles"(v."WorkAreaViewID", $1)))).*
	FROM dbo."vwSys_WorkAreaViews" v WHERE v."WorkAreaViewID" = $2;
$$;

CREATE FUNCTION dbo."spSys_GetWorkAreaViewByName"("ApplicationID" integer DEFAULT NULL, "ModuleID" integer DEFAULT NULL,
	"ViewName" text DEFAULT NULL)
RETURNS SETOF dbo."vwSys_WorkAreaViews" LANGUAGE sql STABLE AS $$
	SELECT (jsonb_populate_record(v, jsonb_build_object('AuthorizedRoles',
		dbo."fnSys_WorkAreaViewAuthorizedRoles"(v."WorkAreaViewID", $1)))).*
	FROM dbo."vwSys_WorkAreaViews" v WHERE v."ModuleID" = $2 AND v."Name" = $3
	ORDER BY v."WorkAreaViewID" LIMIT 1;
$$;

-- Stored content of a view slot; an application of -1 (or NULL) takes the content of any application.
CREATE FUNCTION dbo."spSys_GetViewData"("ApplicationID" integer DEFAULT NULL, "WorkAreaViewID" integer DEFAULT NULL,
	"Culture" text DEFAULT NULL, "Version" integer DEFAULT NULL, "Type" integer DEFAULT NULL)
RETURNS SETOF dbo."tSys_ViewData" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_ViewData" d
	WHERE d."WorkAreaViewID" = $2 AND d."Culture" = $3 AND d."Version" = $4 AND d."Type" = $5
	  AND (coalesce($1, -1) = -1 OR d."ApplicationID" = $1)
	ORDER BY d."RecordDate" DESC LIMIT 1;
$$;

CREATE FUNCTION dbo."spSys_UpdateViewData"("ApplicationID" integer DEFAULT NULL, "WorkAreaViewID" integer DEFAULT NULL,
	"Culture" text DEFAULT NULL, "Version" integer DEFAULT NULL, "Type" integer DEFAULT NULL, "Data" text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
	UPDATE dbo."tSys_ViewData" d SET "Data" = $6, "RecordDate" = LOCALTIMESTAMP
	WHERE d."ApplicationID" = $1 AND d."WorkAreaViewID" = $2 AND d."Culture" = $3 AND d."Version" = $4
	  AND d."Type" = $5;
	IF NOT FOUND THEN
		INSERT INTO dbo."tSys_ViewData" ("ApplicationID", "WorkAreaViewID", "Culture", "Version", "Type", "Data")
		VALUES ($1, $2, $3, $4, $5, $6);
	END IF;
END
$$;

-- The setting definitions of the view type behind a view slot, with their group's description.
CREATE FUNCTION dbo."spSys_GetWorkAreaViewBaseSettings"("WorkAreaViewID" integer DEFAULT NULL)
RETURNS TABLE("SettingID" integer, "TemplateID" integer, "GroupID" integer, "SettingName" varchar,
	"SettingTypeID" integer, "SettingOrder" integer, "Required" boolean, "DefaultValue" varchar,
	"LocalizationKey" varchar, "Description" varchar, "SettingGroupDescription" varchar)
LANGUAGE sql STABLE AS $$
	SELECT d."SettingID", d."TemplateID", d."GroupID", d."SettingName", d."SettingTypeID", d."SettingOrder",
		d."Required", d."DefaultValue", d."LocalizationKey", d."Description", g."Description"
	FROM dbo."tSys_WorkAreaViews" w
	JOIN dbo."tSys_Views" v ON v."ViewID" = w."ViewID"
	JOIN dbo."tSys_SettingsTemplateDetail" d ON d."TemplateID" = v."SettingsTemplateID"
	LEFT JOIN dbo."tSys_SettingsGroups" g ON g."GroupID" = d."GroupID"
	WHERE w."WorkAreaViewID" = $1
	ORDER BY d."SettingOrder", d."SettingID";
$$;

CREATE FUNCTION dbo."spSys_GetWorkAreaViewSettings"("WorkAreaViewID" integer DEFAULT NULL)
RETURNS SETOF dbo."tSys_WorkAreaViewSettings" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_WorkAreaViewSettings" WHERE "WorkAreaViewID" = $1 ORDER BY "SettingValueID";
$$;

CREATE FUNCTION dbo."spSys_UpdateWorkAreaViewSettings"("WorkAreaViewID" integer DEFAULT NULL,
	"SettingName" text DEFAULT NULL, "SettingValue" text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
	UPDATE dbo."tSys_WorkAreaViewSettings" s SET "SettingValue" = coalesce($3, ''), "RecordDate" = LOCALTIMESTAMP
	WHERE s."WorkAreaViewID" = $1 AND s."SettingName" = $2;
	IF NOT FOUND THEN
		INSERT INTO dbo."tSys_WorkAreaViewSettings" ("WorkAreaViewID", "SettingName", "SettingValue")
		VALUES ($1, $2, coalesce($3, ''));
	END IF;
END
$$;

--------------------------------------------------------------------------------------------------------------
-- Applications and rights (003 Applications/Application and Applications/UserManager, written with this
-- database; the procedures are named there)
--------------------------------------------------------------------------------------------------------------

CREATE FUNCTION dbo."spSys_UpdateApplicationCulture"("ApplicationID" integer DEFAULT NULL, "DefaultCulture" text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	UPDATE dbo."tSys_Applications" SET "DefaultCulture" = $2, "RecordDate" = LOCALTIMESTAMP WHERE "ApplicationID" = $1;
$$;

CREATE FUNCTION dbo."spSys_UpdateApplicationTimeZone"("ApplicationID" integer DEFAULT NULL, "TimeZone" text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	UPDATE dbo."tSys_Applications" SET "TimeZone" = $2, "RecordDate" = LOCALTIMESTAMP WHERE "ApplicationID" = $1;
$$;

CREATE FUNCTION dbo."spSys_GetApplicationTypes"() RETURNS SETOF dbo."tSys_ApplicationTypes" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_ApplicationTypes" WHERE "IsActive" ORDER BY "ApplicationTypeID";
$$;

-- The application of that type that ID names: a domain of it, or the e-mail or user name of a user whose
-- default application, account's application or authorized application it is.
CREATE FUNCTION dbo."spSys_GetApplicationByID"("ID" text DEFAULT NULL, "ApplicationTypeID" integer DEFAULT NULL)
RETURNS TABLE("ApplicationID" integer) LANGUAGE sql STABLE AS $$
	SELECT x."ApplicationID" FROM (
		SELECT d."ApplicationID", 0 AS rank FROM dbo."tSys_ApplicationDomains" d WHERE lower(d."DomainName") = lower($1)
		UNION ALL
		SELECT u."DefaultApplicationID", 1 FROM dbo."tSys_Users" u
		WHERE lower(u."Email") = lower($1) OR lower(u."UserName") = lower($1)
		UNION ALL
		SELECT ap."ApplicationID", 2 FROM dbo."tSys_Users" u JOIN dbo."tSys_Applications" ap ON ap."AccountID" = u."AccountID"
		WHERE lower(u."Email") = lower($1) OR lower(u."UserName") = lower($1)
		UNION ALL
		SELECT a."ApplicationID", 3 FROM dbo."tSys_Users" u JOIN dbo."tSys_Authorizations" a ON a."UserID" = u."UserID"
		WHERE lower(u."Email") = lower($1) OR lower(u."UserName") = lower($1)) x
	JOIN dbo."tSys_Applications" ap ON ap."ApplicationID" = x."ApplicationID"
	WHERE ap."ApplicationTypeID" = $2
	ORDER BY x.rank, x."ApplicationID"
	LIMIT 1;
$$;

-- The kinds of rights on an object type (WORKAREA, VIEW, SERVICE).
CREATE FUNCTION dbo."spSys_GetAuthTypes"("ObjectType" text DEFAULT NULL) RETURNS SETOF dbo."tSys_AuthorizationTypes"
LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tSys_AuthorizationTypes" WHERE "ObjectType" = $1 AND "IsActive" ORDER BY "AuthType";
$$;

-- The rights on a work area in the application and for all applications: the role's columns and AuthType.
CREATE FUNCTION dbo."spSys_GetWorkAreaAuthorizations"("ApplicationID" integer DEFAULT NULL, "WorkAreaID" integer DEFAULT NULL)
RETURNS TABLE("RoleID" integer, "AccountID" integer, "RoleName" varchar, "CreationDate" timestamp,
	"RoleDescription" varchar, "AuthType" varchar, "ApplicationID" integer)
LANGUAGE sql STABLE AS $$
	SELECT a."RoleID", coalesce(r."AccountID", 0), coalesce(r."RoleName", a."RoleID"::text)::varchar, r."CreationDate",
		r."RoleDescription", a."AuthType", a."ApplicationID"
	FROM dbo."tSys_WorkAreaAuths" a LEFT JOIN dbo."tSys_Roles" r ON r."RoleID" = a."RoleID"
	WHERE a."WorkAreaID" = $2 AND (a."ApplicationID" IS NULL OR a."ApplicationID" = $1)
	ORDER BY a."RoleID", a."AuthType";
$$;

CREATE FUNCTION dbo."spSys_GetWorkAreaViewAuthorizations"("ApplicationID" integer DEFAULT NULL,
	"WorkAreaViewID" integer DEFAULT NULL)
RETURNS TABLE("RoleID" integer, "AccountID" integer, "RoleName" varchar, "CreationDate" timestamp,
	"RoleDescription" varchar, "AuthType" varchar, "ApplicationID" integer)
LANGUAGE sql STABLE AS $$
	SELECT a."RoleID", coalesce(r."AccountID", 0), coalesce(r."RoleName", a."RoleID"::text)::varchar, r."CreationDate",
		r."RoleDescription", a."AuthType", a."ApplicationID"
	FROM dbo."tSys_WorkAreaViewAuths" a LEFT JOIN dbo."tSys_Roles" r ON r."RoleID" = a."RoleID"
	WHERE a."WorkAreaViewID" = $2 AND (a."ApplicationID" IS NULL OR a."ApplicationID" = $1)
	ORDER BY a."RoleID", a."AuthType";
$$;

-- Gives a role a right on a work area in an application (NULL: in all applications); one row per
-- application, work area and role.
CREATE FUNCTION dbo."spSys_UpdateApplicationAuthorization"("ApplicationID" integer DEFAULT NULL,
	"WorkAreaID" integer DEFAULT NULL, "RoleID" integer DEFAULT NULL, "AuthType" text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
	UPDATE dbo."tSys_WorkAreaAuths" a SET "AuthType" = $4, "RecordDate" = LOCALTIMESTAMP
	WHERE a."WorkAreaID" = $2 AND a."ApplicationID" IS NOT DISTINCT FROM $1 AND a."RoleID" = $3;
	IF NOT FOUND THEN
		INSERT INTO dbo."tSys_WorkAreaAuths" ("WorkAreaID", "ApplicationID", "RoleID", "AuthType") VALUES ($2, $1, $3, $4);
	END IF;
END
$$;

CREATE FUNCTION dbo."spSys_UpdateApplicationViewAuthorization"("ApplicationID" integer DEFAULT NULL,
	"WorkAreaViewID" integer DEFAULT NULL, "RoleID" integer DEFAULT NULL, "AuthType" text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
	UPDATE dbo."tSys_WorkAreaViewAuths" a SET "AuthType" = $4, "RecordDate" = LOCALTIMESTAMP
	WHERE a."WorkAreaViewID" = $2 AND a."ApplicationID" IS NOT DISTINCT FROM $1 AND a."RoleID" = $3;
	IF NOT FOUND THEN
		INSERT INTO dbo."tSys_WorkAreaViewAuths" ("WorkAreaViewID", "ApplicationID", "RoleID", "AuthType")
		VALUES ($2, $1, $3, $4);
	END IF;
END
$$;

-- Takes the rights on a work area away in an application (NULL: those for all applications); only the
-- role's when RoleID is given.
CREATE FUNCTION dbo."spSys_DeleteApplicationAuthorizations"("ApplicationID" integer DEFAULT NULL,
	"WorkAreaID" integer DEFAULT NULL, "RoleID" integer DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	DELETE FROM dbo."tSys_WorkAreaAuths"
	WHERE "WorkAreaID" = $2 AND "ApplicationID" IS NOT DISTINCT FROM $1 AND ($3 IS NULL OR "RoleID" = $3);
$$;

CREATE FUNCTION dbo."spSys_DeleteApplicationViewAuthorizations"("ApplicationID" integer DEFAULT NULL,
	"WorkAreaViewID" integer DEFAULT NULL, "RoleID" integer DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
	DELETE FROM dbo."tSys_WorkAreaViewAuths"
	WHERE "WorkAreaViewID" = $2 AND "ApplicationID" IS NOT DISTINCT FROM $1 AND ($3 IS NULL OR "RoleID" = $3);
$$;
