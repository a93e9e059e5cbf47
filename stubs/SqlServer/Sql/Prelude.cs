// SQL Server stand-in (stubs/SqlServer), written for this project: the PostgreSQL objects each
// database gets on first use — catalog tables, T-SQL built-in functions, operators for T-SQL's
// implicit conversions (bit vs 0/1, text vs number/date, string +), integer SUM/AVG.
using System.Text;

namespace SqlServerStandIn.Sql;

/// <summary>
/// Builds the PostgreSQL setup script run in each new database. Build starts from Core, which
/// itself begins with Casts, then appends generated operators: text or citext compared or combined
/// with numbers and dates, plus boolean compared with integer. A single counter n runs through
/// every loop, so each backing tsql function gets a unique name.
/// </summary>
static class Prelude
{
    public static string Build()
    {
        var sb = new StringBuilder(Core);
        // text vs number / date comparisons: compare as the non-text type, as SQL Server converts.
        string[] ops = { "=", "<>", "<", ">", "<=", ">=" };
        var pairs = new[] { ("integer", "numeric"), ("bigint", "numeric"), ("numeric", "numeric"), ("double precision", "double precision"), ("timestamp", "timestamp"), ("date", "timestamp") };
        int n = 0;
        foreach (var str in new[] { "citext", "text" })
        foreach (var (t, via) in pairs)
            foreach (var op in ops)
            {
                string conv = via == "timestamp" ? "tsql.ts($1::text)" : "$1::text::" + via;
                string conv2 = via == "timestamp" ? "tsql.ts($2::text)" : "$2::text::" + via;
                string own1 = via == "timestamp" ? "$1::timestamp" : "$1::" + via, own2 = via == "timestamp" ? "$2::timestamp" : "$2::" + via;
                sb.Append($"CREATE FUNCTION tsql.cmp{n}a({str}, {t}) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT {conv} {op} {own2}';\n");
                sb.Append($"CREATE OPERATOR tsql.{op} (LEFTARG = {str}, RIGHTARG = {t}, FUNCTION = tsql.cmp{n}a);\n");
                sb.Append($"CREATE FUNCTION tsql.cmp{n}b({t}, {str}) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT {own1} {op} {conv2}';\n");
                sb.Append($"CREATE OPERATOR tsql.{op} (LEFTARG = {t}, RIGHTARG = {str}, FUNCTION = tsql.cmp{n}b);\n");
                n++;
            }
        // arithmetic with a number held as text: the text converts to the number's type
        foreach (var str in new[] { "citext", "text" })
            foreach (var (t, conv) in new[] { ("integer", "integer"), ("numeric", "numeric"), ("bigint", "bigint"), ("double precision", "double precision") })
                foreach (var op in new[] { "+", "-", "*", "/" })
                {
                    sb.Append($"CREATE FUNCTION tsql.ar{n}a({str}, {t}) RETURNS {t} LANGUAGE sql IMMUTABLE AS 'SELECT $1::text::{conv} {op} $2';\n");
                    sb.Append($"CREATE OPERATOR tsql.{op} (LEFTARG = {str}, RIGHTARG = {t}, FUNCTION = tsql.ar{n}a);\n");
                    sb.Append($"CREATE FUNCTION tsql.ar{n}b({t}, {str}) RETURNS {t} LANGUAGE sql IMMUTABLE AS 'SELECT $1 {op} $2::text::{conv}';\n");
                    sb.Append($"CREATE OPERATOR tsql.{op} (LEFTARG = {t}, RIGHTARG = {str}, FUNCTION = tsql.ar{n}b);\n");
                    n++;
                }
        foreach (var op in new[] { "=", "<>" })
        {
            sb.Append($"CREATE FUNCTION tsql.cmp{n}a(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1::int {op} $2';\n");
            sb.Append($"CREATE OPERATOR tsql.{op} (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tsql.cmp{n}a);\n");
            sb.Append($"CREATE FUNCTION tsql.cmp{n}b(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 {op} $2::int';\n");
            sb.Append($"CREATE OPERATOR tsql.{op} (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = tsql.cmp{n}b);\n");
            n++;
        }
        return sb.ToString();
    }

    /// <summary>int ↔ bit assignments (INSERT 1 into a bit column) — a catalog setting, so a restore needs it first.</summary>
    public const string Casts = """
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'boolean'::regtype AND casttarget = 'integer'::regtype;
""";

    /// <summary>The catalog version: bumped by every change to tsql.columns/tsql.objects, read before using a cached catalog.</summary>
    public const string CatVer = "CREATE TABLE tsql.catver(v bigint NOT NULL); INSERT INTO tsql.catver VALUES (1);\n";

    /// <summary>
    /// Several functions here do less than SQL Server. datalength counts every text as two bytes
    /// per character, where SQL Server's varchar gives one. isnumeric accepts only plain or
    /// exponent numbers, while SQL Server also returns 1 for strings such as '$' or '+'. object_id
    /// ignores its type argument. col_length gives -1 for any existing column instead of its byte
    /// length. datepart always treats Sunday as the first weekday, ignoring SET DATEFIRST. str
    /// turns double precision into PostgreSQL's text, not SQL Server's six-digit form.
    /// </summary>
    const string Core = Casts + """
CREATE EXTENSION IF NOT EXISTS citext;
CREATE SCHEMA tsql;
CREATE SCHEMA msdb;
CREATE TABLE msdb.backupset(backup_set_id serial PRIMARY KEY, database_name citext, backup_start_date timestamp(3),
  backup_finish_date timestamp(3), type citext DEFAULT 'D', name citext, physical_device_name citext, backup_size numeric(20,0), user_name citext);
CREATE TABLE tsql.columns(tbl text, col text, name text, type text, ord int, ident boolean, computed boolean);
CREATE TABLE tsql.objects(id serial, name text PRIMARY KEY, kind text, display text, definition text, created timestamp DEFAULT localtimestamp);
CREATE TABLE tsql.catver(v bigint NOT NULL);
INSERT INTO tsql.catver VALUES (1);
CREATE CAST (citext AS integer) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS bigint) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS smallint) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS numeric) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS double precision) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS timestamp) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS date) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS time) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS boolean) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS uuid) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS bytea) WITH INOUT AS ASSIGNMENT;

CREATE FUNCTION tsql.getdate() RETURNS timestamp LANGUAGE sql VOLATILE AS 'SELECT localtimestamp(3)';
CREATE FUNCTION tsql.datalength(bytea) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT octet_length($1)';
CREATE FUNCTION tsql.datalength(text) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT 2 * length($1)';
CREATE FUNCTION tsql.len(text) RETURNS int LANGUAGE sql IMMUTABLE AS $$SELECT length(rtrim($1, ' '))$$;
CREATE FUNCTION tsql.charindex(text, text, int DEFAULT 1) RETURNS int LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN strpos(lower(substr($2, greatest($3,1))), lower($1)) = 0 THEN 0
    ELSE strpos(lower(substr($2, greatest($3,1))), lower($1)) + greatest($3,1) - 1 END$$;
CREATE FUNCTION tsql.replace(s text, f text, r text) RETURNS text LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE res text := ''; i int; ls text; lf text;
BEGIN
  IF s IS NULL OR f IS NULL OR r IS NULL THEN RETURN NULL; END IF;
  IF f = '' THEN RETURN s; END IF;
  IF lower(f) = upper(f) THEN RETURN pg_catalog.replace(s, f, r); END IF;
  ls := lower(s); lf := lower(f);
  LOOP
    i := strpos(ls, lf);
    EXIT WHEN i = 0;
    res := res || substr(s, 1, i - 1) || r;
    s := substr(s, i + length(f)); ls := substr(ls, i + length(f));
  END LOOP;
  RETURN res || s;
END$$;
CREATE FUNCTION tsql.textadd(text, text) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT ($1 || $2)::citext';
CREATE OPERATOR tsql.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql.textadd);
CREATE FUNCTION tsql.tsadd(timestamp, numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$SELECT $1 + $2 * interval '1 day'$$;
CREATE FUNCTION tsql.tssub(timestamp, numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$SELECT $1 - $2 * interval '1 day'$$;
CREATE OPERATOR tsql.+ (LEFTARG = timestamp, RIGHTARG = numeric, FUNCTION = tsql.tsadd);
CREATE OPERATOR tsql.- (LEFTARG = timestamp, RIGHTARG = numeric, FUNCTION = tsql.tssub);

-- dates: tsql.ts(x [, style]) turns anything into a timestamp (dates held as text included)
CREATE FUNCTION tsql.ts(timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE FUNCTION tsql.ts(timestamptz) RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT $1::timestamp';
CREATE FUNCTION tsql.ts(date) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1::timestamp';
CREATE FUNCTION tsql.ts(s text, st int DEFAULT 0) RETURNS timestamp LANGUAGE plpgsql STABLE AS $$
BEGIN
  s := btrim(s);
  IF s IS NULL THEN RETURN NULL; END IF;
  IF s = '' THEN RETURN '1900-01-01'::timestamp; END IF;
  IF st IN (3, 103, 4, 104, 5, 105) AND s ~ '^\d{1,2}[/.-]\d{1,2}[/.-]\d{2,4}' THEN
    RETURN regexp_replace(s, '^(\d{1,2})[/.-](\d{1,2})[/.-](\d{2,4})', '\3-\2-\1')::timestamp;
  END IF;
  IF st = 112 THEN RETURN to_timestamp(s, 'YYYYMMDD')::timestamp; END IF;
  RETURN s::timestamp;
END$$;
CREATE FUNCTION tsql.ts(timestamp, int) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE FUNCTION tsql.ts(date, int) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1::timestamp';
CREATE FUNCTION tsql.try_ts(s text, st int DEFAULT 0) RETURNS timestamp LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN tsql.ts(s, st); EXCEPTION WHEN others THEN RETURN NULL; END$$;
CREATE FUNCTION tsql.try_ts(timestamp, int DEFAULT 0) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE FUNCTION tsql.try_ts(date, int DEFAULT 0) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1::timestamp';
CREATE FUNCTION tsql.try_num(text) RETURNS numeric LANGUAGE plpgsql IMMUTABLE AS $$
BEGIN RETURN btrim($1)::numeric; EXCEPTION WHEN others THEN RETURN NULL; END$$;
CREATE FUNCTION tsql.try_num(numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE FUNCTION tsql.isnumeric(text) RETURNS int LANGUAGE sql IMMUTABLE AS
  $$SELECT CASE WHEN $1 ~ '^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?\s*$' THEN 1 ELSE 0 END$$;
CREATE FUNCTION tsql.isdate(text) RETURNS int LANGUAGE sql STABLE AS 'SELECT CASE WHEN tsql.try_ts($1) IS NULL THEN 0 ELSE 1 END';
-- conversions to int truncate as SQL Server does
CREATE FUNCTION tsql.toint(numeric) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT trunc($1)::int';
CREATE FUNCTION tsql.toint(double precision) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT trunc($1)::int';
CREATE FUNCTION tsql.toint(text) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT btrim($1)::int';
CREATE FUNCTION tsql.toint(boolean) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT $1::int';
CREATE FUNCTION tsql.tobig(numeric) RETURNS bigint LANGUAGE sql IMMUTABLE AS 'SELECT trunc($1)::bigint';
CREATE FUNCTION tsql.tobig(text) RETURNS bigint LANGUAGE sql IMMUTABLE AS 'SELECT btrim($1)::bigint';
CREATE FUNCTION tsql.tobit(numeric) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> 0';
CREATE FUNCTION tsql.tobit(boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE FUNCTION tsql.tobit(text) RETURNS boolean LANGUAGE sql IMMUTABLE AS
  $$SELECT CASE WHEN lower(btrim($1)) IN ('true','1') THEN true WHEN lower(btrim($1)) IN ('false','0') THEN false ELSE btrim($1)::numeric <> 0 END$$;
-- conversions to text, with CONVERT styles
CREATE FUNCTION tsql.str(text, int DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE FUNCTION tsql.str(numeric, int DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1::text';
CREATE FUNCTION tsql.str(double precision, int DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1::text';
CREATE FUNCTION tsql.str(bigint, int DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1::text';
CREATE FUNCTION tsql.str(integer, int DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1::text';
CREATE FUNCTION tsql.str(boolean, int DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1::int::text';
CREATE FUNCTION tsql.str(uuid, int DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT upper($1::text)';
CREATE FUNCTION tsql.str(time, int DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS $$SELECT to_char($1, 'HH24:MI:SS')$$;
CREATE FUNCTION tsql.str(d timestamp, st int DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE st WHEN 111 THEN to_char(d, 'YYYY/MM/DD') WHEN 11 THEN to_char(d, 'YY/MM/DD')
    WHEN 103 THEN to_char(d, 'DD/MM/YYYY') WHEN 3 THEN to_char(d, 'DD/MM/YY')
    WHEN 101 THEN to_char(d, 'MM/DD/YYYY') WHEN 1 THEN to_char(d, 'MM/DD/YY')
    WHEN 104 THEN to_char(d, 'DD.MM.YYYY') WHEN 105 THEN to_char(d, 'DD-MM-YYYY')
    WHEN 108 THEN to_char(d, 'HH24:MI:SS') WHEN 8 THEN to_char(d, 'HH24:MI:SS')
    WHEN 112 THEN to_char(d, 'YYYYMMDD') WHEN 23 THEN to_char(d, 'YYYY-MM-DD')
    WHEN 120 THEN to_char(d, 'YYYY-MM-DD HH24:MI:SS') WHEN 20 THEN to_char(d, 'YYYY-MM-DD HH24:MI:SS')
    WHEN 121 THEN to_char(d, 'YYYY-MM-DD HH24:MI:SS.MS') WHEN 21 THEN to_char(d, 'YYYY-MM-DD HH24:MI:SS.MS')
    WHEN 126 THEN to_char(d, 'YYYY-MM-DD"T"HH24:MI:SS.MS')
    ELSE to_char(d, 'Mon ') || lpad(extract(day from d)::text, 2) || to_char(d, ' YYYY ') || lpad(ltrim(to_char(d, 'HH12:MI')), 5) || to_char(d, 'AM') END$$;
CREATE FUNCTION tsql.str(d date, st int DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN st = 0 THEN to_char(d, 'YYYY-MM-DD') ELSE tsql.str(d::timestamp, st) END$$;

CREATE FUNCTION tsql.dateadd(p text, n numeric, d timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
  SELECT d + trunc(n) * CASE p WHEN 'year' THEN interval '1 year' WHEN 'quarter' THEN interval '3 months'
    WHEN 'month' THEN interval '1 month' WHEN 'week' THEN interval '7 days' WHEN 'hour' THEN interval '1 hour'
    WHEN 'minute' THEN interval '1 minute' WHEN 'second' THEN interval '1 second'
    WHEN 'millisecond' THEN interval '1 millisecond' ELSE interval '1 day' END$$;
CREATE FUNCTION tsql.datediff(p text, a timestamp, b timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE p
    WHEN 'year' THEN extract(year from b) - extract(year from a)
    WHEN 'quarter' THEN (extract(year from b) * 4 + extract(quarter from b)) - (extract(year from a) * 4 + extract(quarter from a))
    WHEN 'month' THEN (extract(year from b) * 12 + extract(month from b)) - (extract(year from a) * 12 + extract(month from a))
    WHEN 'week' THEN ((b::date - extract(dow from b)::int) - (a::date - extract(dow from a)::int)) / 7
    WHEN 'hour' THEN floor((extract(epoch from date_trunc('hour', b)) - extract(epoch from date_trunc('hour', a))) / 3600)
    WHEN 'minute' THEN floor((extract(epoch from date_trunc('minute', b)) - extract(epoch from date_trunc('minute', a))) / 60)
    WHEN 'second' THEN floor(extract(epoch from date_trunc('second', b)) - extract(epoch from date_trunc('second', a)))
    WHEN 'millisecond' THEN floor((extract(epoch from b) - extract(epoch from a)) * 1000)
    ELSE b::date - a::date END::int$$;
CREATE FUNCTION tsql.datepart(p text, d timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE p WHEN 'year' THEN extract(year from d) WHEN 'quarter' THEN extract(quarter from d)
    WHEN 'month' THEN extract(month from d) WHEN 'dayofyear' THEN extract(doy from d) WHEN 'day' THEN extract(day from d)
    WHEN 'week' THEN (extract(doy from d)::int + extract(dow from date_trunc('year', d))::int - 1) / 7 + 1
    WHEN 'weekday' THEN extract(dow from d) + 1 WHEN 'hour' THEN extract(hour from d) WHEN 'minute' THEN extract(minute from d)
    WHEN 'second' THEN floor(extract(second from d)) WHEN 'millisecond' THEN floor(extract(milliseconds from d)) % 1000
    ELSE NULL END::int$$;
CREATE FUNCTION tsql.datename(p text, d timestamp) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE p WHEN 'month' THEN to_char(d, 'FMMonth') WHEN 'weekday' THEN to_char(d, 'FMDay') ELSE tsql.datepart(p, d)::text END$$;
CREATE FUNCTION tsql.eomonth(d timestamp, m int DEFAULT 0) RETURNS date LANGUAGE sql IMMUTABLE AS
  $$SELECT (date_trunc('month', d) + (m + 1) * interval '1 month' - interval '1 day')::date$$;
CREATE FUNCTION tsql.object_id(n text, t text DEFAULT NULL) RETURNS int LANGUAGE plpgsql STABLE AS $$
DECLARE r int;
BEGIN
  n := lower(replace(replace(n, '[', ''), ']', ''));
  n := regexp_replace(n, '^(tempdb\.dbo\.|tempdb\.\.|dbo\.)', '');
  SELECT c.oid::int INTO r FROM pg_class c WHERE c.oid = to_regclass(quote_ident(n));
  IF r IS NULL THEN SELECT o.id + 1000000000 INTO r FROM tsql.objects o WHERE o.name = n; END IF;
  RETURN r;
END$$;
CREATE VIEW tsql.is_columns AS SELECT current_database()::citext AS table_catalog, 'dbo'::citext AS table_schema,
  coalesce(o.display, c.tbl)::citext AS table_name, c.name::citext AS column_name, c.ord AS ordinal_position,
  c.type::citext AS data_type, 'YES'::citext AS is_nullable FROM tsql.columns c LEFT JOIN tsql.objects o ON o.name = c.tbl;
CREATE VIEW tsql.is_tables AS SELECT current_database()::citext AS table_catalog, 'dbo'::citext AS table_schema, display::citext AS table_name,
  (CASE kind WHEN 'V' THEN 'VIEW' ELSE 'BASE TABLE' END)::citext AS table_type FROM tsql.objects WHERE kind IN ('U', 'V');
CREATE VIEW tsql.is_routines AS SELECT display::citext AS routine_name, 'dbo'::citext AS routine_schema,
  (CASE kind WHEN 'P' THEN 'PROCEDURE' ELSE 'FUNCTION' END)::citext AS routine_type, definition::citext AS routine_definition FROM tsql.objects WHERE kind IN ('P', 'FN');
CREATE VIEW tsql.sys_objects AS SELECT display::citext AS name, tsql.object_id(name) AS object_id, (CASE kind WHEN 'TT' THEN 'TT' WHEN 'FN' THEN 'FN' ELSE kind END)::citext AS type,
  1 AS schema_id, created AS create_date, created AS modify_date FROM tsql.objects;
CREATE VIEW tsql.sys_tables AS SELECT * FROM tsql.sys_objects WHERE type = 'U';
CREATE VIEW tsql.sys_views AS SELECT * FROM tsql.sys_objects WHERE type = 'V';
CREATE VIEW tsql.sys_procedures AS SELECT * FROM tsql.sys_objects WHERE type = 'P';
CREATE VIEW tsql.sys_columns AS SELECT tsql.object_id(c.tbl) AS object_id, c.name::citext AS name, c.ord AS column_id, c.ident AS is_identity, c.computed AS is_computed FROM tsql.columns c;
CREATE VIEW tsql.sys_databases AS SELECT datname::citext AS name, oid::int AS database_id, 'ONLINE'::citext AS state_desc FROM pg_database WHERE NOT datistemplate AND datname <> 'postgres';
CREATE VIEW tsql.sys_types AS SELECT display::citext AS name, (id + 1000000000) AS user_type_id, true AS is_table_type, true AS is_user_defined, 1 AS schema_id FROM tsql.objects WHERE kind = 'TT';
CREATE VIEW tsql.sys_table_types AS SELECT name, user_type_id, user_type_id AS type_table_object_id FROM tsql.sys_types;
CREATE VIEW tsql.sys_indexes AS SELECT substr(indexname, length(tablename) + 2)::citext AS name, tsql.object_id(tablename::text) AS object_id,
  (indexdef LIKE 'CREATE UNIQUE%') AS is_unique, (indexname LIKE '%pkey') AS is_primary_key FROM pg_indexes WHERE schemaname = 'public';
CREATE VIEW tsql.sys_schemas AS SELECT 'dbo'::citext AS name, 1 AS schema_id;
CREATE FUNCTION tsql.col_length(t text, c text) RETURNS int LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN count(*) = 0 THEN NULL ELSE -1 END FROM tsql.columns
  WHERE tbl = regexp_replace(lower(replace(replace(t, '[', ''), ']', '')), '^dbo\.', '') AND col = lower(c)$$;
CREATE FUNCTION tsql.type_id(t text) RETURNS int LANGUAGE sql STABLE AS $$
  SELECT id + 1000000000 FROM tsql.objects WHERE kind = 'TT' AND name = regexp_replace(lower(replace(replace(t, '[', ''), ']', '')), '^dbo\.', '')$$;
CREATE AGGREGATE tsql.sum(integer) (SFUNC = int4pl, STYPE = integer);
CREATE AGGREGATE tsql.sum(bigint) (SFUNC = int8pl, STYPE = bigint);
CREATE FUNCTION tsql.sum_i2(s integer, v smallint) RETURNS integer LANGUAGE sql IMMUTABLE AS
  'SELECT CASE WHEN v IS NULL THEN s WHEN s IS NULL THEN v::integer ELSE s + v END';
CREATE AGGREGATE tsql.sum(smallint) (SFUNC = tsql.sum_i2, STYPE = integer);
CREATE FUNCTION tsql.avg_int(bigint[]) RETURNS integer LANGUAGE sql IMMUTABLE AS
  'SELECT CASE WHEN $1[1] = 0 THEN NULL ELSE ($1[2] / $1[1])::integer END';
CREATE AGGREGATE tsql.avg(integer) (SFUNC = int4_avg_accum, STYPE = bigint[], FINALFUNC = tsql.avg_int, INITCOND = '{0,0}');

""";
}
