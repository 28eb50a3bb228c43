-- Stored procedures of the XView MessageTemplates (web/Packages/Sys/v3.0.25/UI/Views/MessageTemplates), run by the
-- ExecuteProc tasks of its services (web/Packages/Sys/v3.0.25/Services/Tasks/MessageTemplates): the package's
-- prefix (Package.DBManager.SqlStoredProcedurePrefix, "spSys_X3_0_25_") and the task's ID, as the configuration
-- exporter names them: list with the search region's values, get, insert, update and delete one template of
-- dbo."tSys_MessageTemplates". Parameters as the task files name them, each DEFAULT NULL; @SYSMESSAGE is the
-- message the view shows (INOUT where the procedure gives values back; an input where it gives rows).

-- The templates that match the search values: a text matches as a part, any other value when it is equal; an
-- empty or NULL value matches every row.
CREATE OR REPLACE FUNCTION dbo."spSys_X3_0_25_MessageTemplatesSelectByCustomFields"(
	"MessageTemplateID" integer DEFAULT NULL, "ContextID" integer DEFAULT NULL, "AccountID" integer DEFAULT NULL,
	"Code" text DEFAULT NULL, "Culture" text DEFAULT NULL, "Body" text DEFAULT NULL, "IsActive" boolean DEFAULT NULL,
	"IsContextTemplate" boolean DEFAULT NULL, "Description" text DEFAULT NULL, "SYSMESSAGE" text DEFAULT NULL)
RETURNS TABLE ("MessageTemplateID" integer, "ContextID" integer, "AccountID" integer, "Code" varchar(100),
	"Culture" varchar(5), "Body" text, "IsActive" boolean, "IsContextTemplate" boolean, "Description" varchar(250))
LANGUAGE sql STABLE AS $$
	SELECT t."MessageTemplateID", t."ContextID", t."AccountID", t."Code", t."Culture", t."Body", t."IsActive",
		t."IsContextTemplate", t."Description"
	FROM dbo."tSys_MessageTemplates" t
	WHERE ($1 IS NULL OR t."MessageTemplateID" = $1)
		AND ($2 IS NULL OR t."ContextID" = $2)
		AND ($3 IS NULL OR t."AccountID" = $3)
		AND (coalesce($4, '') = '' OR t."Code" LIKE '%' || $4 || '%')
		AND (coalesce($5, '') = '' OR t."Culture" LIKE '%' || $5 || '%')
		AND (coalesce($6, '') = '' OR t."Body" LIKE '%' || $6 || '%')
		AND ($7 IS NULL OR t."IsActive" = $7)
		AND ($8 IS NULL OR t."IsContextTemplate" = $8)
		AND (coalesce($9, '') = '' OR t."Description" LIKE '%' || $9 || '%')
	ORDER BY t."MessageTemplateID";
$$;

-- The template of the key.
CREATE OR REPLACE FUNCTION dbo."spSys_X3_0_25_MessageTemplatesSelect"("MessageTemplateID" integer DEFAULT NULL,
	"SYSMESSAGE" text DEFAULT NULL)
RETURNS TABLE ("MessageTemplateID" integer, "ContextID" integer, "AccountID" integer, "Code" varchar(100),
	"Culture" varchar(5), "Body" text, "IsActive" boolean, "IsContextTemplate" boolean, "Description" varchar(250))
LANGUAGE sql STABLE AS $$
	SELECT t."MessageTemplateID", t."ContextID", t."AccountID", t."Code", t."Culture", t."Body", t."IsActive",
		t."IsContextTemplate", t."Description"
	FROM dbo."tSys_MessageTemplates" t
	WHERE t."MessageTemplateID" = $1;
$$;

-- Inserts a template and gives back its new key; an error is given back in SYSMESSAGE and nothing is stored.
CREATE OR REPLACE FUNCTION dbo."spSys_X3_0_25_MessageTemplatesInsert"(INOUT "MessageTemplateID" integer DEFAULT NULL,
	"ContextID" integer DEFAULT NULL, "AccountID" integer DEFAULT NULL, "Code" text DEFAULT NULL,
	"Culture" text DEFAULT NULL, "Body" text DEFAULT NULL, "IsActive" boolean DEFAULT NULL,
	"IsContextTemplate" boolean DEFAULT NULL, "Description" text DEFAULT NULL, INOUT "SYSMESSAGE" text DEFAULT NULL)
LANGUAGE plpgsql AS $$
BEGIN
	INSERT INTO dbo."tSys_MessageTemplates" ("ContextID", "AccountID", "Code", "Culture", "Body", "IsActive",
		"IsContextTemplate", "Description")
	VALUES ($2, $3, $4, $5, $6, $7, $8, $9)
	RETURNING dbo."tSys_MessageTemplates"."MessageTemplateID" INTO "MessageTemplateID";
	"SYSMESSAGE" := '';
EXCEPTION WHEN OTHERS THEN
	"SYSMESSAGE" := 'Found error ' || SQLERRM || ' in insert. Cannot continue.';
END;
$$;

-- Updates the template of the key; an error is given back in SYSMESSAGE and nothing is stored.
CREATE OR REPLACE FUNCTION dbo."spSys_X3_0_25_MessageTemplatesUpdate"("MessageTemplateID" integer DEFAULT NULL,
	"ContextID" integer DEFAULT NULL, "AccountID" integer DEFAULT NULL, "Code" text DEFAULT NULL,
	"Culture" text DEFAULT NULL, "Body" text DEFAULT NULL, "IsActive" boolean DEFAULT NULL,
	"IsContextTemplate" boolean DEFAULT NULL, "Description" text DEFAULT NULL, INOUT "SYSMESSAGE" text DEFAULT NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE dbo."tSys_MessageTemplates" t
	SET "ContextID" = $2, "AccountID" = $3, "Code" = $4, "Culture" = $5, "Body" = $6, "IsActive" = $7,
		"IsContextTemplate" = $8, "Description" = $9
	WHERE t."MessageTemplateID" = $1;
	"SYSMESSAGE" := '';
EXCEPTION WHEN OTHERS THEN
	"SYSMESSAGE" := 'Found error ' || SQLERRM || ' in update. Cannot continue.';
END;
$$;

-- Deletes the template of the key.
CREATE OR REPLACE FUNCTION dbo."spSys_X3_0_25_MessageTemplatesDelete"("MessageTemplateID" integer DEFAULT NULL,
	INOUT "SYSMESSAGE" text DEFAULT NULL)
LANGUAGE plpgsql AS $$
BEGIN
	DELETE FROM dbo."tSys_MessageTemplates" t WHERE t."MessageTemplateID" = $1;
	"SYSMESSAGE" := '';
EXCEPTION WHEN OTHERS THEN
	"SYSMESSAGE" := 'Found error ' || SQLERRM || ' in delete. Cannot continue.';
END;
$$;
