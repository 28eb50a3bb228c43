-- Views of SylaVan_Sys_3_0_25 that the code reads.

-- "roleID#type;" pairs of a work-area view's authorizations (the format View.LoadAuthorizations parses in 003).
-- A NULL application gives only the rows that hold for every application; an application adds its own rows.
CREATE OR REPLACE FUNCTION dbo."fnSys_WorkAreaViewAuthorizedRoles"("WorkAreaViewID" integer, "ApplicationID" integer)
RETURNS text LANGUAGE sql STABLE AS $$
	SELECT coalesce(string_agg(a."RoleID"::text || '#' || a."AuthType", ';' ORDER BY a."RoleID") || ';', '')
	FROM dbo."tSys_WorkAreaViewAuths" a
	WHERE a."WorkAreaViewID" = $1
	  AND (a."ApplicationID" IS NULL OR a."ApplicationID" = $2);
$$;

-- A work area's view slot with the view type it shows (columns of 009's vwSys_WorkAreaViews, which are the ones
-- 003's View.LoadData reads), plus the authorizations that hold for every application.
CREATE VIEW dbo."vwSys_WorkAreaViews" AS
SELECT
	wav."WorkAreaViewID", wav."WorkAreaID", wav."SectionID", wav."ViewTemplateID", wav."ViewOrder", wav."ViewID",
	wav."Name", wav."TitleLocalizationKey", wav."DescriptionLocalizationKey",
	wav."ShowHeader", wav."ShowHeaderTitle", wav."ShowBody", wav."ShowFooter", wav."ShowPrint", wav."ShowMove",
	wav."ShowHelp", wav."ShowHelpDoc", wav."ShowRequest", wav."ShowConfig", wav."DocID", wav."DocPath",
	wav."HasCustomSettings", wav."EnableLocalization", wav."EnableLog", wav."EnableValidation", wav."DefaultCulture",
	wav."Width", wav."Height", wav."Version", wav."FilterByApplication", wav."FilterByContext",
	wav."ConfigPath", wav."ViewPath", wav."WorkAreaViewGuid",
	v."Name" AS "ViewName", v."Path" AS "DefaultViewPath", v."IsAdmin", v."IsActive", v."IsSystem",
	wa."ModuleID",
	dbo."fnSys_WorkAreaViewAuthorizedRoles"(wav."WorkAreaViewID", NULL) AS "AuthorizedRoles"
FROM dbo."tSys_WorkAreaViews" wav
JOIN dbo."tSys_Views" v ON v."ViewID" = wav."ViewID"
JOIN dbo."tSys_WorkAreas" wa ON wa."WorkAreaID" = wav."WorkAreaID";

-- Orders with the service, status and type texts (read by 004 OrderHandler, filtered by AccountID).
CREATE VIEW dbo."vwSys_ASP_OM_Orders" AS
SELECT
	o."OrderID", o."ProviderID", o."AccountID", o."ServiceID", o."StatusID", o."TypeID",
	o."CreationDate",
	s."Description" AS "ServiceDescription",
	st."Description" AS "OrderStatus",
	ty."Description" AS "OrderType",
	o."GrossValue", o."DiscountValue", o."NetValue", o."TaxPerc", o."TaxValue", o."TotalValue",
	o."CurrencyCode", o."RefID", o."RefStartDate", o."RefEndDate", o."Comments"
FROM dbo."tSys_ASP_OM_Orders" o
LEFT JOIN dbo."tSys_ASP_Catalog_Services" s ON s."ServiceID" = o."ServiceID"
LEFT JOIN dbo."tSys_ASP_OM_OrderStates" st ON st."OrderStatusID" = o."StatusID"
LEFT JOIN dbo."tSys_ASP_OM_OrderTypes" ty ON ty."OrderTypeID" = o."TypeID";
