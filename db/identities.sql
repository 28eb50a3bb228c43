-- Loaded last into each database by db/setup.sh, after its seed files: identity columns continue after the
-- ids that the seeds write.
DO $$
DECLARE
	c record;
BEGIN
	FOR c IN SELECT table_name, column_name FROM information_schema.columns
		WHERE table_schema = 'dbo' AND is_identity = 'YES' LOOP
		EXECUTE format('SELECT setval(pg_get_serial_sequence(%L, %L), greatest(coalesce((SELECT max(%I) FROM dbo.%I), 0), 1), (SELECT count(*) > 0 FROM dbo.%I WHERE %I >= 1))',
			'dbo."' || c.table_name || '"', c.column_name, c.column_name, c.table_name, c.table_name, c.column_name);
	END LOOP;
END
$$;
