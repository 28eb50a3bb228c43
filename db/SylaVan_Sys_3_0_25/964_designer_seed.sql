-- The designer's seed (ids 5000-5999): texts of the module HOME for the designer's localization folders, one
-- of the module (LCL_DESIGNER_MODULE_TITLE, in English and Spanish) and one of its work area Home
-- (LCL_DESIGNER_HOME_TITLE, linked to it in tSys_Localization_WorkAreas).
INSERT INTO dbo."tSys_Localizations" ("LocalID", "ModuleID", "Culture", "Key", "Value", "Status", "Type") VALUES
	(5000, 1, 'en', 'LCL_DESIGNER_MODULE_TITLE', 'Home module', 0, 0),
	(5001, 1, 'es', 'LCL_DESIGNER_MODULE_TITLE', 'Módulo de inicio', 0, 0),
	(5002, 1, 'en', 'LCL_DESIGNER_HOME_TITLE', 'Home', 0, 0);

INSERT INTO dbo."tSys_Localization_WorkAreas" ("LocalAreaID", "WorkAreaID", "LocalID") VALUES
	(5000, 1, 5002);
