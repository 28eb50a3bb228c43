-- Stands in for SQL Server's built-ins (T-SQL functions, bit comparisons, rowversion) on PostgreSQL.
-- Loaded first into each database (SylaVan_Sys_3_0_25, SylaVan_Pms_3_0_25) by db/setup.sh, before
-- db/<database>/*.sql. The SQL Server stand-in (stubs/SqlServer) relies on these names. Rerunnable.

CREATE SCHEMA IF NOT EXISTS dbo;

DO $$
BEGIN
    EXECUTE format('ALTER DATABASE %I SET search_path = dbo, public', current_database());
END
$$;
SET search_path = dbo, public;

-- tinyint: a smallint column declared with this domain goes back to SQL Server's clients as tinyint (byte).
DO $$
BEGIN
    CREATE DOMAIN public.tinyint AS smallint CHECK (VALUE BETWEEN 0 AND 255);
EXCEPTION WHEN duplicate_object THEN
    NULL;
END
$$;

-- bit: SQL Server writes 1/0 into bit columns and compares bit columns with 1/0.
UPDATE pg_cast SET castcontext = 'a'
 WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;

CREATE OR REPLACE FUNCTION public.sylavan_bool_eq_int(boolean, integer) RETURNS boolean
    LANGUAGE sql IMMUTABLE AS $$ SELECT $1 = ($2 <> 0) $$;
CREATE OR REPLACE FUNCTION public.sylavan_int_eq_bool(integer, boolean) RETURNS boolean
    LANGUAGE sql IMMUTABLE AS $$ SELECT ($1 <> 0) = $2 $$;
CREATE OR REPLACE FUNCTION public.sylavan_bool_ne_int(boolean, integer) RETURNS boolean
    LANGUAGE sql IMMUTABLE AS $$ SELECT $1 <> ($2 <> 0) $$;
CREATE OR REPLACE FUNCTION public.sylavan_int_ne_bool(integer, boolean) RETURNS boolean
    LANGUAGE sql IMMUTABLE AS $$ SELECT ($1 <> 0) <> $2 $$;

DO $$
BEGIN
    CREATE OPERATOR public.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.sylavan_bool_eq_int);
    CREATE OPERATOR public.= (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = public.sylavan_int_eq_bool);
    CREATE OPERATOR public.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.sylavan_bool_ne_int);
    CREATE OPERATOR public.<> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = public.sylavan_int_ne_bool);
    -- string concatenation with +
    CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
EXCEPTION WHEN duplicate_function OR duplicate_object THEN
    NULL;
END
$$;

-- Date and time
CREATE OR REPLACE FUNCTION public.getdate() RETURNS timestamp
    LANGUAGE sql VOLATILE AS $$ SELECT clock_timestamp()::timestamp(3) $$;
CREATE OR REPLACE FUNCTION public.sysdatetime() RETURNS timestamp
    LANGUAGE sql VOLATILE AS $$ SELECT clock_timestamp()::timestamp $$;
CREATE OR REPLACE FUNCTION public.getutcdate() RETURNS timestamp
    LANGUAGE sql VOLATILE AS $$ SELECT (clock_timestamp() AT TIME ZONE 'UTC')::timestamp(3) $$;

-- The stand-in turns DATEADD(day, ...) into dateadd('day', ...).
CREATE OR REPLACE FUNCTION public.sylavan_datepart_name(text) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE lower($1)
        WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year'
        WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter'
        WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month'
        WHEN 'dy' THEN 'dayofyear' WHEN 'y' THEN 'dayofyear'
        WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day'
        WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week'
        WHEN 'dw' THEN 'weekday' WHEN 'w' THEN 'weekday'
        WHEN 'hh' THEN 'hour'
        WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute'
        WHEN 'ss' THEN 'second' WHEN 's' THEN 'second'
        WHEN 'ms' THEN 'millisecond'
        ELSE lower($1) END $$;

CREATE OR REPLACE FUNCTION public.dateadd(part text, amount double precision, value timestamp) RETURNS timestamp
    LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE public.sylavan_datepart_name(part)
        WHEN 'year' THEN value + make_interval(years => trunc(amount)::integer)
        WHEN 'quarter' THEN value + make_interval(months => 3 * trunc(amount)::integer)
        WHEN 'month' THEN value + make_interval(months => trunc(amount)::integer)
        WHEN 'week' THEN value + make_interval(weeks => trunc(amount)::integer)
        WHEN 'hour' THEN value + make_interval(hours => trunc(amount)::integer)
        WHEN 'minute' THEN value + make_interval(mins => trunc(amount)::integer)
        WHEN 'second' THEN value + make_interval(secs => trunc(amount))
        WHEN 'millisecond' THEN value + make_interval(secs => trunc(amount) / 1000.0)
        ELSE value + make_interval(days => trunc(amount)::integer) END $$;

-- Counts the boundaries crossed between two values, as SQL Server does.
CREATE OR REPLACE FUNCTION public.datediff(part text, startdate timestamp, enddate timestamp) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE public.sylavan_datepart_name(part)
        WHEN 'year' THEN (extract(year FROM enddate) - extract(year FROM startdate))::integer
        WHEN 'quarter' THEN ((extract(year FROM enddate) * 4 + extract(quarter FROM enddate))
                           - (extract(year FROM startdate) * 4 + extract(quarter FROM startdate)))::integer
        WHEN 'month' THEN ((extract(year FROM enddate) * 12 + extract(month FROM enddate))
                         - (extract(year FROM startdate) * 12 + extract(month FROM startdate)))::integer
        WHEN 'week' THEN ((date_trunc('day', enddate)::date - extract(dow FROM enddate)::integer)
                        - (date_trunc('day', startdate)::date - extract(dow FROM startdate)::integer)) / 7
        WHEN 'hour' THEN (extract(epoch FROM date_trunc('hour', enddate) - date_trunc('hour', startdate)) / 3600)::integer
        WHEN 'minute' THEN (extract(epoch FROM date_trunc('minute', enddate) - date_trunc('minute', startdate)) / 60)::integer
        WHEN 'second' THEN extract(epoch FROM date_trunc('second', enddate) - date_trunc('second', startdate))::integer
        WHEN 'millisecond' THEN (extract(epoch FROM enddate - startdate) * 1000)::integer
        ELSE (enddate::date - startdate::date) END $$;

CREATE OR REPLACE FUNCTION public.datepart(part text, value timestamp) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE public.sylavan_datepart_name(part)
        WHEN 'year' THEN extract(year FROM value)
        WHEN 'quarter' THEN extract(quarter FROM value)
        WHEN 'month' THEN extract(month FROM value)
        WHEN 'dayofyear' THEN extract(doy FROM value)
        WHEN 'week' THEN extract(week FROM value)
        WHEN 'weekday' THEN extract(dow FROM value) + 1
        WHEN 'hour' THEN extract(hour FROM value)
        WHEN 'minute' THEN extract(minute FROM value)
        WHEN 'second' THEN floor(extract(second FROM value))
        WHEN 'millisecond' THEN floor(extract(milliseconds FROM value))::integer % 1000
        ELSE extract(day FROM value) END::integer $$;

CREATE OR REPLACE FUNCTION public.year(timestamp) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$ SELECT extract(year FROM $1)::integer $$;
CREATE OR REPLACE FUNCTION public.month(timestamp) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$ SELECT extract(month FROM $1)::integer $$;
CREATE OR REPLACE FUNCTION public.day(timestamp) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$ SELECT extract(day FROM $1)::integer $$;

-- Strings and values
CREATE OR REPLACE FUNCTION public.isnull(anycompatible, anycompatible) RETURNS anycompatible
    LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce($1, $2) $$;
CREATE OR REPLACE FUNCTION public.len(text) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$ SELECT length(rtrim($1, ' ')) $$;
CREATE OR REPLACE FUNCTION public.datalength(text) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$ SELECT octet_length($1) $$;
CREATE OR REPLACE FUNCTION public.datalength(bytea) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$ SELECT octet_length($1) $$;
CREATE OR REPLACE FUNCTION public.charindex(text, text, integer DEFAULT 1) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN position($1 IN substr($2, greatest($3, 1))) = 0 THEN 0
                ELSE position($1 IN substr($2, greatest($3, 1))) + greatest($3, 1) - 1 END $$;
CREATE OR REPLACE FUNCTION public.space(integer) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$ SELECT repeat(' ', $1) $$;
CREATE OR REPLACE FUNCTION public.replicate(text, integer) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$ SELECT repeat($1, $2) $$;
CREATE OR REPLACE FUNCTION public.newid() RETURNS uuid
    LANGUAGE sql VOLATILE AS $$ SELECT gen_random_uuid() $$;
CREATE OR REPLACE FUNCTION public.db_name() RETURNS text
    LANGUAGE sql STABLE AS $$ SELECT current_database()::text $$;

-- SCOPE_IDENTITY() / @@IDENTITY: the last identity value generated in this session, NULL before any.
CREATE OR REPLACE FUNCTION public.scope_identity() RETURNS numeric(38, 0)
    LANGUAGE plpgsql VOLATILE AS $$
BEGIN
    RETURN lastval();
EXCEPTION WHEN object_not_in_prerequisite_state THEN
    RETURN NULL;
END
$$;

-- rowversion: an increasing 8-byte value (the clock in microseconds), set on insert and update. It takes
-- no sequence, so that lastval() (SCOPE_IDENTITY) stays the identity value of the insert.
-- Use: CREATE TRIGGER ... BEFORE INSERT OR UPDATE ON dbo."tX" FOR EACH ROW
--      EXECUTE FUNCTION dbo.sylavan_rowversion();  (argument: the column, RecordTimeStamp by default)
CREATE OR REPLACE FUNCTION dbo.sylavan_rowversion() RETURNS trigger
    LANGUAGE plpgsql AS $$
DECLARE
    column_name text := coalesce(TG_ARGV[0], 'RecordTimeStamp');
BEGIN
    NEW := jsonb_populate_record(NEW, jsonb_build_object(column_name,
        '\x' || lpad(to_hex((extract(epoch FROM clock_timestamp()) * 1000000)::bigint), 16, '0')));
    RETURN NEW;
END
$$;
