// SQL Server stand-in (stubs/SqlServer), written for this project: schema statements — tables,
// indexes, views, kept procedures and INSTEAD OF triggers, scalar functions (as PL/pgSQL), table types, databases,
// BACKUP/RESTORE through pg_dump/pg_restore.
using System.Diagnostics;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;

namespace SqlServerStandIn.Sql;

public sealed partial class Engine
{
    async Task<bool> Ddl(State st, TSqlStatement s, IResultSink sink, CancellationToken ct)
    {
        var g = NewGen(st);
        switch (s)
        {
            case CreateTableStatement ct1:
                {
                    string tn = ct1.SchemaObjectName.BaseIdentifier.Value;
                    if (tn.StartsWith('#')) { await CreateTemp(st, tn, ct1.Definition, ct); if (st.F.ProcName != "") st.F.Temps.Add(tn); return true; }
                    var metas = new List<ColMeta>();
                    var parts = new List<string>();
                    int ord = 0;
                    foreach (var c in ct1.Definition.ColumnDefinitions) { parts.Add(g.ColumnDef(c, out var m, tn.ToLowerInvariant(), ++ord, ct1.Definition.ColumnDefinitions)); metas.Add(m); }
                    foreach (var k in ct1.Definition.TableConstraints) parts.Add(g.TableConstraint(k, tn));
                    await NonQuery(st, $"CREATE TABLE {g.TableName(ct1.SchemaObjectName)} ({string.Join(", ", parts)})", g, ct);
                    // Index names become table_index because PostgreSQL index names must be unique
                    // across the schema, while SQL Server scopes them to their table; CREATE INDEX
                    // and DROP INDEX below build the same name, so an index named IX on Orders is
                    // Orders_IX in PostgreSQL.
                    foreach (var ix in ct1.Definition.Indexes)
                        await NonQuery(st, $"CREATE {(ix.Unique ? "UNIQUE " : "")}INDEX {Gen.Q(tn + "_" + ix.Name.Value)} ON {Gen.Q(tn)} ({string.Join(", ", ix.Columns.Select(x => Gen.Q(x.Column.MultiPartIdentifier.Identifiers[^1].Value)))})", null, ct);
                    await SaveColumns(st, tn, metas, true, ct);
                    await SaveObject(st, tn, "U", null, ct);
                    return true;
                }
            case AlterTableAddTableElementStatement at:
                {
                    string tn = at.SchemaObjectName.BaseIdentifier.Value;
                    var existing = st.Table(tn.ToLowerInvariant());
                    int ord = existing?.Count ?? 0;
                    var metas = new List<ColMeta>();
                    foreach (var c in at.Definition.ColumnDefinitions)
                    {
                        await NonQuery(st, $"ALTER TABLE {g.TableName(at.SchemaObjectName)} ADD COLUMN {g.ColumnDef(c, out var m, tn.ToLowerInvariant(), ++ord)}", g, ct);
                        metas.Add(m);
                        // SQL Server leaves existing rows NULL in a new nullable column unless WITH VALUES
                        var def = c.DefaultConstraint ?? c.Constraints.OfType<DefaultConstraintDefinition>().FirstOrDefault();
                        bool notNull = c.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable) || c.IdentityOptions != null;
                        if (def != null && !def.WithValues && !notNull && c.ComputedColumnExpression == null)
                            await NonQuery(st, $"UPDATE {g.TableName(at.SchemaObjectName)} SET {Gen.Q(c.ColumnIdentifier.Value)} = NULL", null, ct);
                    }
                    foreach (var k in at.Definition.TableConstraints)
                    {
                        if (k is DefaultConstraintDefinition dc)
                            await NonQuery(st, $"ALTER TABLE {g.TableName(at.SchemaObjectName)} ALTER COLUMN {Gen.Q(dc.Column.Value)} SET DEFAULT {g.Expr(dc.Expression)}", g, ct);
                        else await NonQuery(st, $"ALTER TABLE {g.TableName(at.SchemaObjectName)} ADD {g.TableConstraint(k, tn)}", g, ct);
                    }
                    if (metas.Count > 0) await SaveColumns(st, tn, metas, false, ct);
                    return true;
                }
            case AlterTableAlterColumnStatement ac:
                {
                    string tn = ac.SchemaObjectName.BaseIdentifier.Value, cn = ac.ColumnIdentifier.Value;
                    if (ac.DataType != null)
                    {
                        var t = TypeInfo.Of(ac.DataType);
                        await NonQuery(st, $"ALTER TABLE {Gen.Q(tn)} ALTER COLUMN {Gen.Q(cn)} TYPE {t.Pg} USING {Gen.Q(cn)}::text::{t.Pg}", null, ct);
                        await NonQuery(st, $"UPDATE tsql.columns SET type = '{t.Tsql}' WHERE tbl = '{Esc(tn)}' AND col = '{Esc(cn)}'", null, ct);
                        await Invalidate(st, ct);
                    }
                    if (ac.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NoOptionDefined && ac.Collation == null)
                    {
                        bool notNull = ac.DataType != null && s.ToString() != null && Text(st, s).Contains("NOT NULL", StringComparison.OrdinalIgnoreCase);
                        await NonQuery(st, $"ALTER TABLE {Gen.Q(tn)} ALTER COLUMN {Gen.Q(cn)} {(notNull ? "SET" : "DROP")} NOT NULL", null, ct);
                    }
                    return true;
                }
            case AlterTableDropTableElementStatement ad:
                {
                    string tn = ad.SchemaObjectName.BaseIdentifier.Value;
                    foreach (var el in ad.AlterTableDropTableElements)
                    {
                        string what = el.TableElementType == TableElementType.Column ? "COLUMN" : "CONSTRAINT";
                        await NonQuery(st, $"ALTER TABLE {Gen.Q(tn)} DROP {what} {(el.IsIfExists ? "IF EXISTS " : "")}{Gen.Q(el.Name.Value)}", null, ct);
                        if (what == "COLUMN") await NonQuery(st, $"DELETE FROM tsql.columns WHERE tbl = '{Esc(tn)}' AND col = '{Esc(el.Name.Value)}'", null, ct);
                    }
                    await Invalidate(st, ct);
                    return true;
                }
            case CreateIndexStatement ci:
                {
                    string tn = ci.OnName.BaseIdentifier.Value;
                    string cols = string.Join(", ", ci.Columns.Select(x => Gen.Q(x.Column.MultiPartIdentifier.Identifiers[^1].Value) + (x.SortOrder == SortOrder.Descending ? " DESC" : "")));
                    string inc = ci.IncludeColumns.Count > 0 ? " INCLUDE (" + string.Join(", ", ci.IncludeColumns.Select(x => Gen.Q(x.MultiPartIdentifier.Identifiers[^1].Value))) + ")" : "";
                    string where = ci.FilterPredicate != null ? " WHERE " + g.Bool(ci.FilterPredicate) : "";
                    await NonQuery(st, $"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS {Gen.Q(tn + "_" + ci.Name.Value)} ON {g.TableName(ci.OnName)} ({cols}){inc}{where}", g, ct);
                    return true;
                }
            case DropIndexStatement di:
                foreach (var c in di.DropIndexClauses.OfType<DropIndexClause>())
                    await NonQuery(st, $"DROP INDEX IF EXISTS {Gen.Q(c.Object.BaseIdentifier.Value + "_" + c.Index.Value)}", null, ct);
                return true;
            case DropTableStatement dt:
                foreach (var o in dt.Objects)
                {
                    string tn = o.BaseIdentifier.Value;
                    // PostgreSQL refuses to drop a table that a view depends on, while SQL Server
                    // drops it and leaves a view that is not schema-bound invalid.
                    await NonQuery(st, $"DROP TABLE {(dt.IsIfExists ? "IF EXISTS " : "")}{g.TableName(o)}", null, ct);
                    if (tn.StartsWith('#')) st.TempMeta.Remove(tn.ToLowerInvariant());
                    else await DropObject(st, tn, ct);
                }
                return true;
            case TruncateTableStatement tr:
                await NonQuery(st, $"TRUNCATE TABLE {g.TableName(tr.TableName)} RESTART IDENTITY", null, ct);
                return true;
            case ViewStatementBody vs:
                {
                    string vn = vs.SchemaObjectName.BaseIdentifier.Value;
                    var q = vs.SelectStatement;
                    string sql = g.Ctes(q.WithCtesAndXmlNamespaces) + g.Query(q.QueryExpression, false);
                    Exists(st, s, vn);
                    string create = $"VIEW {Gen.Q(vn)}{(vs.Columns.Count > 0 ? "(" + string.Join(", ", vs.Columns.Select(c => Gen.Q(c.Value))) + ")" : "")} AS {sql}";
                    try { await NonQuery(st, "CREATE OR REPLACE " + create, g, ct); }
                    catch (TsqlError)
                    {
                        await NonQuery(st, $"DROP VIEW IF EXISTS {Gen.Q(vn)}", null, ct);
                        await NonQuery(st, "CREATE " + create, g, ct);
                    }
                    // declared names of the view's columns
                    var names = vs.Columns.Count > 0 ? vs.Columns.Select(c => c.Value).ToList()
                        : (q.QueryExpression as QuerySpecification ?? FirstSpec(q.QueryExpression))?.SelectElements.OfType<SelectScalarExpression>()
                            .Select(e => e.ColumnName?.Value ?? (e.Expression as ColumnReferenceExpression)?.MultiPartIdentifier?.Identifiers[^1].Value ?? "").Where(n => n != "").ToList() ?? new();
                    // tinyint columns (PostgreSQL has only smallint) are known from the view's select list
                    var tiny = vs.Columns.Count > 0 ? new HashSet<string>() : (q.QueryExpression as QuerySpecification ?? FirstSpec(q.QueryExpression))?.SelectElements.OfType<SelectScalarExpression>()
                        .Where(e => g.IsTiny(e.Expression)).Select(e => e.ColumnName?.Value ?? (e.Expression as ColumnReferenceExpression)?.MultiPartIdentifier?.Identifiers[^1].Value ?? "")
                        .ToHashSet(StringComparer.OrdinalIgnoreCase) ?? new();
                    int ord = 0;
                    await SaveColumns(st, vn, names.Select(n => new ColMeta(vn.ToLowerInvariant(), n, tiny.Contains(n) ? "tinyint" : st.Column(n.ToLowerInvariant())?.Type ?? "", ++ord, false, false)).ToList(), true, ct);
                    await SaveObject(st, vn, "V", null, ct);
                    return true;
                }
            case ProcedureStatementBody ps when s is CreateProcedureStatement or AlterProcedureStatement or CreateOrAlterProcedureStatement:
                Exists(st, s, ps.ProcedureReference.Name.BaseIdentifier.Value);
                await SaveObject(st, ps.ProcedureReference.Name.BaseIdentifier.Value, "P", Text(st, s), ct);
                return true;
            // Only scalar and inline table-valued functions are accepted; a multi-statement
            // table-valued function, which SQL Server supports, raises error 102 in
            // CreateFunction.
            case FunctionStatementBody fs:
                Exists(st, s, fs.Name.BaseIdentifier.Value);
                await CreateFunction(st, fs, ct);
                await SaveObject(st, fs.Name.BaseIdentifier.Value, "FN", Text(st, s), ct);
                return true;
            case CreateTypeTableStatement tt:
                Exists(st, s, tt.Name.BaseIdentifier.Value);
                await SaveObject(st, tt.Name.BaseIdentifier.Value, "TT", Text(st, s), ct);
                return true;
            case DropObjectsStatement dob when s is DropProcedureStatement or DropFunctionStatement or DropViewStatement:
                foreach (var o in dob.Objects)
                {
                    string n = o.BaseIdentifier.Value;
                    if (s is DropViewStatement) await NonQuery(st, $"DROP VIEW IF EXISTS {Gen.Q(n)}", null, ct);
                    if (s is DropFunctionStatement) await NonQuery(st, $"DROP FUNCTION IF EXISTS {Gen.Q(n)}", null, ct);
                    if (!dob.IsIfExists && !st.Cat.Objects.ContainsKey(n.ToLowerInvariant()))
                        throw new TsqlError(3701, $"Cannot drop the object '{n}', because it does not exist or you do not have permission.");
                    await DropObject(st, n, ct);
                }
                return true;
            // The catalog entry is removed even when no such type exists, where SQL Server reports
            // an error for a missing type.
            case DropTypeStatement dty:
                await DropObject(st, dty.Name.BaseIdentifier.Value, ct);
                return true;
            case CreateDatabaseStatement cd:
                // Only the name is used: file, log, collation and other options of CREATE DATABASE
                // are accepted and have no effect here.
                await OnServer($"CREATE DATABASE {Gen.Q(cd.DatabaseName.Value)}", ct);
                return true;
            case DropDatabaseStatement dd:
                foreach (var d in dd.Databases)
                {
                    if (st.S.Database.Equals(d.Value, StringComparison.OrdinalIgnoreCase))
                        throw new TsqlError(3702, $"Cannot drop database \"{d.Value}\" because it is currently in use.");
                    // other sessions' connections to it are closed (FORCE), as after SET SINGLE_USER WITH ROLLBACK IMMEDIATE
                    await OnServer($"DROP DATABASE {(dd.IsIfExists ? "IF EXISTS " : "")}{Gen.Q(d.Value)} WITH (FORCE)", ct);
                    ready.TryRemove(d.Value.ToLowerInvariant(), out _); cats.TryRemove(d.Value.ToLowerInvariant(), out _);
                }
                return true;
            case BackupDatabaseStatement bd: await Backup(st, bd, sink, ct); return true;
            case RestoreStatement rs: await Restore(st, rs, sink, ct); return true;
            // INSTEAD OF triggers are kept and run in place of an UPDATE/DELETE of their view (Exec.InsteadOf); others are ignored
            case TriggerStatementBody { TriggerType: TriggerType.InsteadOf } tb:
                // ON CONFLICT in SaveObject replaces a stored trigger of the same name, so a plain
                // CREATE TRIGGER over an existing one succeeds here, where SQL Server raises error
                // 2714.
                await SaveObject(st, tb.Name.BaseIdentifier.Value, "TR", Text(st, s), ct);
                return true;
            case DropTriggerStatement dtr:
                // Trigger names that are not stored are passed over silently, even without IF
                // EXISTS, where SQL Server raises error 3701.
                foreach (var o in dtr.Objects) await DropObject(st, o.BaseIdentifier.Value, ct);
                return true;
            // AFTER and FOR triggers, logins, users and ALTER DATABASE succeed without any effect,
            // so their SQL Server behavior (firing, security checks, changed options) is absent.
            case CreateTriggerStatement or AlterTriggerStatement or CreateLoginStatement or CreateUserStatement or AlterDatabaseStatement:
                return true;
        }
        return false;
    }

    /// <summary>A plain CREATE of an object that exists fails as in SQL Server; ALTER and CREATE OR ALTER replace.</summary>
    static void Exists(State st, TSqlStatement s, string name)
    {
        if (s is CreateProcedureStatement or CreateFunctionStatement or CreateViewStatement or CreateTypeTableStatement && st.Cat.Objects.ContainsKey(name.ToLowerInvariant()))
            throw new TsqlError(2714, $"There is already an object named '{name}' in the database.");
    }

    static QuerySpecification? FirstSpec(QueryExpression q) => q switch
    {
        QuerySpecification s => s, BinaryQueryExpression b => FirstSpec(b.FirstQueryExpression), QueryParenthesisExpression p => FirstSpec(p.QueryExpression), _ => null
    };

    static string Esc(string s) => s.ToLowerInvariant().Replace("'", "''");

    static string Text(State st, TSqlStatement s)
    {
        var sb = new StringBuilder();
        for (int i = s.FirstTokenIndex; i <= s.LastTokenIndex; i++) sb.Append(s.ScriptTokenStream[i].Text);
        return sb.ToString();
    }

    async Task SaveColumns(State st, string table, List<ColMeta> cols, bool replace, CancellationToken ct)
    {
        var sb = new StringBuilder();
        if (replace) sb.Append($"DELETE FROM tsql.columns WHERE tbl = '{Esc(table)}';");
        foreach (var c in cols)
            sb.Append($"INSERT INTO tsql.columns VALUES ('{Esc(table)}', '{Esc(c.Name)}', '{c.Name.Replace("'", "''")}', '{c.Type}', {c.Ord}, {c.Ident}, {c.Computed});");
        await NonQuery(st, sb.ToString(), null, ct);
        await Invalidate(st, ct);
        st.Cat = await CatAsync(st, ct);
    }

    async Task SaveObject(State st, string name, string kind, string? def, CancellationToken ct)
    {
        var g = NewGen(st);
        await using (var cmd = Cmd(st, "INSERT INTO tsql.objects(name, kind, display, definition) VALUES (@n, @k, @d, @t) ON CONFLICT (name) DO UPDATE SET kind = excluded.kind, display = excluded.display, definition = excluded.definition", null))
        {
            cmd.Parameters.AddWithValue("n", name.ToLowerInvariant()); cmd.Parameters.AddWithValue("k", kind);
            cmd.Parameters.AddWithValue("d", name); cmd.Parameters.AddWithValue("t", (object?)def ?? DBNull.Value);
            await Guard(st, () => cmd.ExecuteNonQueryAsync(ct), ct);
        }
        await Invalidate(st, ct);
        st.Cat = await CatAsync(st, ct);
    }

    async Task DropObject(State st, string name, CancellationToken ct)
    {
        await NonQuery(st, $"DELETE FROM tsql.objects WHERE name = '{Esc(name)}'; DELETE FROM tsql.columns WHERE tbl = '{Esc(name)}'", null, ct);
        await Invalidate(st, ct);
        st.Cat = await CatAsync(st, ct);
    }

    async Task RegisterTable(State st, string tn, CancellationToken ct)
    {
        var rows = await Query(st, $"SELECT attname::text FROM pg_attribute WHERE attrelid = '{Gen.Q(tn).Replace("'", "''")}'::regclass AND attnum > 0 AND NOT attisdropped ORDER BY attnum", NewGen(st), null, ct);
        int ord = 0;
        await SaveColumns(st, tn, rows.Select(r => new ColMeta(tn.ToLowerInvariant(), st.Column((string)r[0]!)?.Name ?? (string)r[0]!, st.Column((string)r[0]!)?.Type ?? "", ++ord, false, false)).ToList(), true, ct);
        await SaveObject(st, tn, "U", null, ct);
    }

    /// <summary>CREATE TABLE #t / DECLARE @t TABLE: a PostgreSQL temp table, with its names kept for the session.</summary>
    async Task CreateTemp(State st, string name, TableDefinition def, CancellationToken ct)
    {
        var g = NewGen(st);
        var metas = new List<ColMeta>();
        var parts = new List<string>();
        int ord = 0;
        foreach (var c in def.ColumnDefinitions) { parts.Add(g.ColumnDef(c, out var m, name.ToLowerInvariant(), ++ord, def.ColumnDefinitions)); metas.Add(m); }
        foreach (var k in def.TableConstraints) parts.Add(g.TableConstraint(k, name).Replace("CONSTRAINT ", "CONSTRAINT x" + st.FrameIds + "_"));
        await NonQuery(st, $"DROP TABLE IF EXISTS pg_temp.{Gen.Q(name)}; CREATE TEMP TABLE {Gen.Q(name)} ({string.Join(", ", parts)})", g, ct);
        st.TempMeta[name.ToLowerInvariant()] = metas;
    }

    /// <summary>A table-valued parameter: a temp table of the table type, filled with the rows sent.</summary>
    async Task CreateTableType(State st, string tn, string typeName, object? value, CancellationToken ct)
    {
        if (!st.Cat.Objects.TryGetValue(typeName, out var o) || o.Kind != "TT") throw new TsqlError(2715, $"Cannot find data type {typeName}.");
        var frag = parsed.GetOrAdd(o.Def, d => Parse(d, out _));
        var tt = ((TSqlScript)frag).Batches.SelectMany(b => b.Statements).OfType<CreateTypeTableStatement>().First();
        await CreateTemp(st, tn, tt.Definition, ct);
        if (value is TableRef tr)
            await NonQuery(st, $"INSERT INTO {Gen.Q(tn)} SELECT * FROM {Gen.Q(tr.Name)}", null, ct);
        else if (value is TableValue tv && tv.Rows.Count > 0)
        {
            var meta = st.TempMeta[tn.ToLowerInvariant()];
            var cols = meta.Where(m => !m.Ident && !m.Computed).OrderBy(m => m.Ord).ToList();
            await using var batch = new NpgsqlBatch(st.S.Connection, st.S.Transaction);
            foreach (var r in tv.Rows)
            {
                var bc = new NpgsqlBatchCommand($"INSERT INTO {Gen.Q(tn)} ({string.Join(", ", cols.Select(c => Gen.Q(c.Name)))}) VALUES ({string.Join(", ", cols.Select((c, i) => "$" + (i + 1)))})");
                for (int i = 0; i < cols.Count; i++)
                {
                    int src = Enumerable.Range(0, tv.Columns.Count).FirstOrDefault(j => tv.Columns[j].Name.Equals(cols[i].Name, StringComparison.OrdinalIgnoreCase), i);
                    var ti = src < tv.Columns.Count ? TypeInfo.Of(tv.Columns[src]) : new TypeInfo("nvarchar", "citext", SqlType.NVarChar);
                    bc.Parameters.Add(new NpgsqlParameter { Value = Coerce(src < r.Length ? r[src] : null, ti) ?? DBNull.Value, DataTypeName = PgBase(ti.Pg) });
                }
                batch.BatchCommands.Add(bc);
            }
            await Guard(st, () => batch.ExecuteNonQueryAsync(ct), ct);
        }
    }

    /// <summary>A scalar T-SQL function becomes a PL/pgSQL function so queries can call it.</summary>
    async Task CreateFunction(State st, FunctionStatementBody fs, CancellationToken ct)
    {
        var g = NewGen(st); g.PlPgSql = true;
        string name = Gen.Q(fs.Name.BaseIdentifier.Value);
        var pars = fs.Parameters.Select(p => "v_" + p.VariableName.Value.TrimStart('@').ToLowerInvariant() + " " + TypeInfo.Of(p.DataType).Pg).ToList();
        var decls = new StringBuilder();
        var body = new StringBuilder();
        string returns;
        if (fs.ReturnType is ScalarFunctionReturnType sr)
        {
            returns = TypeInfo.Of(sr.DataType).Pg;
            if (fs.StatementList != null) foreach (var s in fs.StatementList.Statements) PlStmt(g, s, decls, body, 1);
        }
        else if (fs.ReturnType is SelectFunctionReturnType sel)
        {
            // inline table-valued function: RETURNS SETOF record is awkward; build RETURNS TABLE from a probe
            string q = g.Ctes(sel.SelectStatement.WithCtesAndXmlNamespaces) + g.Query(sel.SelectStatement.QueryExpression, false);
            await NonQuery(st, $"DROP FUNCTION IF EXISTS {name}", null, ct);
            var sqlf = $"CREATE FUNCTION {name}({string.Join(", ", pars)}) RETURNS TABLE ({await ProbeColumns(st, q, fs, ct)}) LANGUAGE sql STABLE AS $fn$ {q} $fn$";
            await NonQuery(st, sqlf, null, ct);
            return;
        }
        else throw new TsqlError(102, "Only scalar and inline table-valued functions are supported.");
        await NonQuery(st, $"DROP FUNCTION IF EXISTS {name}", null, ct);
        await NonQuery(st, $"CREATE FUNCTION {name}({string.Join(", ", pars)}) RETURNS {returns} LANGUAGE plpgsql STABLE AS $fn$\nDECLARE\n{decls}BEGIN\n{body}END $fn$", null, ct);
    }

    async Task<string> ProbeColumns(State st, string q, FunctionStatementBody fs, CancellationToken ct)
    {
        // run the query once with NULL parameters, inside a rolled-back probe, to learn its column types
        string probe = q;
        foreach (var p in fs.Parameters.OrderByDescending(p => p.VariableName.Value.Length)) probe = probe.Replace("v_" + p.VariableName.Value.TrimStart('@').ToLowerInvariant(), "NULL::" + TypeInfo.Of(p.DataType).Pg);
        await using var cmd = Cmd(st, $"SELECT * FROM ({probe}) AS _p LIMIT 0", null);
        await using var r = await cmd.ExecuteReaderAsync(ct);
        return string.Join(", ", Enumerable.Range(0, r.FieldCount).Select(i => Gen.Q(r.GetName(i)) + " " + r.GetDataTypeName(i)));
    }

    void PlStmt(Gen g, TSqlStatement s, StringBuilder decls, StringBuilder b, int ind)
    {
        string pad = new(' ', ind * 2);
        switch (s)
        {
            case DeclareVariableStatement dv:
                foreach (var d in dv.Declarations)
                {
                    decls.Append($"  v_{d.VariableName.Value.TrimStart('@').ToLowerInvariant()} {TypeInfo.Of(d.DataType).Pg};\n");
                    if (d.Value != null) b.Append($"{pad}v_{d.VariableName.Value.TrimStart('@').ToLowerInvariant()} := {g.Expr(d.Value)};\n");
                }
                break;
            case SetVariableStatement sv:
                {
                    string v = g.Var(sv.Variable.Name);
                    string e = g.Expr(sv.Expression);
                    if (sv.AssignmentKind != AssignmentKind.Equals) e = $"{v} {(sv.AssignmentKind switch { AssignmentKind.SubtractEquals => "-", AssignmentKind.MultiplyEquals => "*", AssignmentKind.DivideEquals => "/", _ => "+" })} ({e})";
                    b.Append($"{pad}{v} := {e};\n");
                    break;
                }
            case SelectStatement sel:
                {
                    var assigns = new List<(string var, AssignmentKind kind)>();
                    string q = g.Ctes(sel.WithCtesAndXmlNamespaces) + g.Query(sel.QueryExpression, false, assigns);
                    if (assigns.Count == 0) throw new TsqlError(444, "Select statements included within a function cannot return data to a client.");
                    // T-SQL keeps the variables when no row comes back, and takes the last row's values
                    if (!decls.ToString().Contains("  _r record;")) decls.Append("  _r record;\n");
                    b.Append($"{pad}FOR _r IN {q} LOOP\n");
                    for (int i = 0; i < assigns.Count; i++) b.Append($"{pad}  v_{assigns[i].var} := _r.v{i};\n");
                    b.Append($"{pad}END LOOP;\n");
                    break;
                }
            case IfStatement ifs:
                b.Append($"{pad}IF {g.Bool(ifs.Predicate)} THEN\n");
                PlStmt(g, ifs.ThenStatement, decls, b, ind + 1);
                if (ifs.ElseStatement != null) { b.Append($"{pad}ELSE\n"); PlStmt(g, ifs.ElseStatement, decls, b, ind + 1); }
                b.Append($"{pad}END IF;\n");
                break;
            case WhileStatement ws:
                b.Append($"{pad}WHILE {g.Bool(ws.Predicate)} LOOP\n");
                PlStmt(g, ws.Statement, decls, b, ind + 1);
                b.Append($"{pad}END LOOP;\n");
                break;
            case BeginEndBlockStatement be:
                foreach (var x in be.StatementList.Statements) PlStmt(g, x, decls, b, ind);
                break;
            case ReturnStatement rs: b.Append($"{pad}RETURN {(rs.Expression != null ? g.Expr(rs.Expression) : "NULL")};\n"); break;
            case BreakStatement: b.Append($"{pad}EXIT;\n"); break;
            case ContinueStatement: b.Append($"{pad}CONTINUE;\n"); break;
            case PredicateSetStatement: break;
            // Any statement not handled above raises error 102, including statements SQL Server
            // allows inside a function.
            default: throw new TsqlError(102, $"Unsupported statement in a function: {s.GetType().Name}");
        }
    }

    async Task OnServer(string sql, CancellationToken ct)
    {
        try
        {
            await using var c = NewConn("postgres");
            await c.OpenAsync(ct);
            await new NpgsqlCommand(sql, c).ExecuteNonQueryAsync(ct);
        }
        catch (PostgresException pe) { throw Map(pe, null); }
    }

    // ---------------- BACKUP / RESTORE ----------------
    static string HostPath(string p)
    {
        p = p.Replace('\\', '/');
        // Backslashes become slashes and a drive letter is dropped, so C:\backup\db.bak becomes
        // /backup/db.bak on this machine.
        if (p.Length > 1 && p[1] == ':') p = p[2..];
        return p;
    }

    async Task<string> Device(State st, IList<DeviceInfo> devices, CancellationToken ct)
    {
        var d = devices.FirstOrDefault() ?? throw new TsqlError(3201, "A backup device must be given.");
        return HostPath(Convert.ToString(await Scalar(st, d.PhysicalDevice ?? (ScalarExpression?)d.LogicalDevice?.ValueExpression, ct)) ?? "");
    }

    async Task<string> DbName(State st, IdentifierOrValueExpression x, CancellationToken ct) =>
        x.Identifier?.Value ?? Convert.ToString(await Scalar(st, x.ValueExpression, ct)) ?? "";

    async Task RunTool(string tool, string args, CancellationToken ct)
    {
        var b = new NpgsqlConnectionStringBuilder(baseCs);
        string bin = Directory.Exists("/usr/lib/postgresql/15/bin") ? "/usr/lib/postgresql/15/bin/" : "";
        var psi = new ProcessStartInfo(bin + tool, args) { RedirectStandardError = true, RedirectStandardOutput = true, UseShellExecute = false };
        psi.Environment["PGHOST"] = b.Host ?? "localhost"; psi.Environment["PGPORT"] = b.Port.ToString();
        psi.Environment["PGUSER"] = b.Username ?? "postgres";
        if (b.Password != null) psi.Environment["PGPASSWORD"] = b.Password;
        using var p = Process.Start(psi)!;
        string err = await p.StandardError.ReadToEndAsync(ct);
        await p.WaitForExitAsync(ct);
        if (p.ExitCode != 0) throw new TsqlError(3013, $"{tool} failed: {err.Trim()}");
    }

    async Task Backup(State st, BackupDatabaseStatement bd, IResultSink sink, CancellationToken ct)
    {
        string db = await DbName(st, bd.DatabaseName, ct);
        string file = await Device(st, bd.Devices, ct);
        var start = DateTime.Now;
        var dir = Path.GetDirectoryName(file);
        if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir)) throw new TsqlError(3201, $"Cannot open backup device '{file}'. Operating system error 3(The system cannot find the path specified.).");
        // the record goes in first so that the backup carries it
        await using (var c = await OpenAsync(db, ct))
        {
            var cmd = new NpgsqlCommand("INSERT INTO msdb.backupset(database_name, backup_start_date, backup_finish_date, type, name, physical_device_name, user_name) VALUES (@d, @s, @f, 'D', @n, @p, @u)", c);
            cmd.Parameters.AddWithValue("d", db); cmd.Parameters.AddWithValue("s", start); cmd.Parameters.AddWithValue("f", DateTime.Now);
            cmd.Parameters.AddWithValue("n", db + "-Full Database Backup"); cmd.Parameters.AddWithValue("p", file); cmd.Parameters.AddWithValue("u", st.S.Login);
            await cmd.ExecuteNonQueryAsync(ct);
        }
        // The file is a pg_dump custom-format archive, not a SQL Server backup, so only Restore
        // here can read it; pg_dump overwrites the file, unlike SQL Server's default of appending
        // a new backup set, and options in the WITH clause are not read.
        await RunTool("pg_dump", $"-Fc -f \"{file}\" \"{db.ToLowerInvariant()}\"", ct);
        sink.Info($"BACKUP DATABASE successfully processed in {(DateTime.Now - start).TotalSeconds:0.000} seconds.", 3014, 0);
    }

    async Task Restore(State st, RestoreStatement rs, IResultSink sink, CancellationToken ct)
    {
        // RESTORE LOG, HEADERONLY, FILELISTONLY, VERIFYONLY and other kinds are rejected with
        // error 3013.
        if (rs.Kind != RestoreStatementKind.Database) throw new TsqlError(3013, "Only RESTORE DATABASE is supported.");
        string db = await DbName(st, rs.DatabaseName, ct);
        string file = await Device(st, rs.Devices, ct);
        if (!File.Exists(file)) throw new TsqlError(3201, $"Cannot open backup device '{file}'. Operating system error 2(The system cannot find the file specified.).");
        if (st.S.Database.Equals(db, StringComparison.OrdinalIgnoreCase)) throw new TsqlError(3102, $"RESTORE cannot process database '{db}' because it is in use by this session.");
        var start = DateTime.Now;
        string pg = Gen.Q(db);
        // An existing database is dropped without REPLACE being given and other sessions'
        // connections are closed by FORCE, where SQL Server refuses to restore over a database in
        // use; MOVE and other WITH options are not read.
        await OnServer($"DROP DATABASE IF EXISTS {pg} WITH (FORCE)", ct);
        await OnServer($"CREATE DATABASE {pg}", ct);
        ready.TryRemove(db.ToLowerInvariant(), out _); cats.TryRemove(db.ToLowerInvariant(), out _);
        await using (var c = NewConn(db))
        {
            await c.OpenAsync(ct);
            await new NpgsqlCommand(Prelude.Casts, c).ExecuteNonQueryAsync(ct);
        }
        await RunTool("pg_restore", $"--no-owner -d \"{db.ToLowerInvariant()}\" \"{file}\"", ct);
        sink.Info($"RESTORE DATABASE successfully processed in {(DateTime.Now - start).TotalSeconds:0.000} seconds.", 3014, 0);
    }
}
