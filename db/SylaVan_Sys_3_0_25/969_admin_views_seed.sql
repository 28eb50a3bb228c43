-- The view editor (ViewEdit.aspx), ids 9500-9999.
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

