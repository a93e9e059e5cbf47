// SQL Server stand-in (stubs/SqlServer), written for this project: the T-SQL engine. Parses each
// batch with ScriptDom, runs procedural statements itself and hands every query and expression to
// PostgreSQL (Gen/Dml translate); keeps a catalog of declared names and kept procedures per database.
using System.Collections.Concurrent;
using System.Data;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;

namespace SqlServerStandIn.Sql;

public sealed partial class Engine : ISqlEngine
{
    readonly string baseCs;
    readonly ConcurrentDictionary<string, DbCat> cats = new();
    readonly ConcurrentDictionary<string, bool> ready = new();
    readonly ConcurrentDictionary<string, uint> dbOids = new();
    readonly ConcurrentDictionary<string, TSqlFragment> parsed = new();
    readonly SemaphoreSlim preludeLock = new(1, 1);

    public Engine(string pgConnectionString)
    {
        var b = new NpgsqlConnectionStringBuilder(pgConnectionString) { SearchPath = "public,tsql,pg_catalog", Pooling = false, Timezone = TimeZoneInfo.Local.Id, IncludeErrorDetail = true };
        if (b.Timezone is null or "" || !TimeZoneInfo.Local.Id.Contains('/')) b.Timezone = "UTC";
        baseCs = b.ConnectionString;
    }

    sealed class DbCat
    {
        public Dictionary<string, List<ColMeta>> Tables = new();
        public Dictionary<string, ColMeta> ByName = new();
        public Dictionary<string, (string Kind, string Def)> Objects = new();
        public Dictionary<string, string> Display = new();
        public ConcurrentDictionary<uint, string> Rel = new();
        /// <summary>tsql.catver when this was read.</summary>
        public long Ver;
    }

    sealed class Var { public TypeInfo T = null!; public object? Value; public string? TableName; }

    sealed class Frame
    {
        public Dictionary<string, Var> Vars = new();
        public List<string> Temps = new();
        public string ProcName = "";
        public int Id;
    }

    sealed class State : IGenContext
    {
        public Session S = null!;
        public Engine E = null!;
        public Frame F = new();
        public bool NoCount, FmtOnly, XactAbort;
        public decimal? Ident;
        public int RowCount, Error, FrameIds, TryDepth, Fetch = -1;
        public Dictionary<string, Cursor> Cursors = new();
        public string? IdentityInsert;
        public (int Num, string Msg, int Sev, int State, int Line, string Proc)? Err;
        public Dictionary<string, List<ColMeta>> TempMeta = new();
        public DbCat Cat = new();
        public ColMeta? Column(string n) => Cat.ByName.TryGetValue(n, out var m) ? m : TempMeta.Values.SelectMany(x => x).FirstOrDefault(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
        public IReadOnlyList<ColMeta>? Table(string n) => TempMeta.TryGetValue(n, out var t) ? t : Cat.Tables.TryGetValue(n, out var c) ? c : null;
        public string DatabaseName => S.Database;
        public string Login => S.Login;
        public IReadOnlyList<string>? FunctionParams(string n) => E.FunctionParams(this, n);
        public bool IsFunction(string n) => Cat.Objects.TryGetValue(n, out var o) && o.Kind == "FN";
        public string? VarType(string n) => F.Vars.TryGetValue(n, out var v) && v.TableName == null ? v.T.Tsql : null;
        public string TableVar(string n) => F.Vars.TryGetValue(n, out var v) && v.TableName != null ? v.TableName : throw new TsqlError(1087, $"Must declare the table variable \"@{n}\".");
    }

    sealed class BreakEx : Exception { }
    sealed class ContinueEx : Exception { }
    sealed class ReturnEx : Exception { public int? Value; public ReturnEx(int? v) { Value = v; } }

    IReadOnlyList<string>? FunctionParams(State st, string name)
    {
        if (!st.Cat.Objects.TryGetValue(name, out var o) || o.Kind != "FN") return null;
        var frag = parsed.GetOrAdd(o.Def, d => Parse(d, out _));
        var fs = (frag as TSqlScript)?.Batches.SelectMany(b => b.Statements).OfType<FunctionStatementBody>().FirstOrDefault();
        return fs?.Parameters.Select(p => PgBase(TypeInfo.Of(p.DataType).Pg) is var b && b == "numeric" ? TypeInfo.Of(p.DataType).Pg : PgBase(TypeInfo.Of(p.DataType).Pg)).ToList();
    }

    State St(Session s)
    {
        if (s.EngineState is not State st) s.EngineState = st = new State { S = s, E = this };
        return st;
    }

    // ---------------- connections and catalog ----------------
    NpgsqlConnection NewConn(string db) => new(new NpgsqlConnectionStringBuilder(baseCs) { Database = db.ToLowerInvariant() }.ConnectionString);

    async Task<NpgsqlConnection> OpenAsync(string db, CancellationToken ct)
    {
        var c = NewConn(db);
        try { await c.OpenAsync(ct); }
        catch (PostgresException pe) when (pe.SqlState == "3D000" && db.Equals("master", StringComparison.OrdinalIgnoreCase))
        {
            await using (var m = NewConn("postgres")) { await m.OpenAsync(ct); await new NpgsqlCommand("CREATE DATABASE master", m).ExecuteNonQueryAsync(ct); }
            await c.OpenAsync(ct);
        }
        string key = db.ToLowerInvariant();
        // a database dropped and made again (by another process too) gets a new oid: forget what was cached
        var oid = Convert.ToUInt32(await new NpgsqlCommand("SELECT oid FROM pg_database WHERE datname = current_database()", c).ExecuteScalarAsync(ct));
        if (dbOids.TryGetValue(key, out var known) && known != oid) { ready.TryRemove(key, out _); cats.TryRemove(key, out _); }
        dbOids[key] = oid;
        if (!ready.ContainsKey(key))
        {
            await preludeLock.WaitAsync(ct);
            try
            {
                var has = await new NpgsqlCommand("SELECT to_regnamespace('tsql') IS NOT NULL", c).ExecuteScalarAsync(ct);
                if (has is not true)
                {
                    await using var tx = await c.BeginTransactionAsync(ct);
                    await new NpgsqlCommand("SELECT pg_advisory_xact_lock(7474)", c, tx).ExecuteNonQueryAsync(ct);
                    if (await new NpgsqlCommand("SELECT to_regnamespace('tsql') IS NOT NULL", c, tx).ExecuteScalarAsync(ct) is not true)
                        await new NpgsqlCommand(Prelude.Build(), c, tx).ExecuteNonQueryAsync(ct);
                    await tx.CommitAsync(ct);
                }
                if (await new NpgsqlCommand("SELECT to_regclass('tsql.catver') IS NOT NULL", c).ExecuteScalarAsync(ct) is not true)
                {
                    // a database made before the catalog version existed
                    await using var tx = await c.BeginTransactionAsync(ct);
                    await new NpgsqlCommand("SELECT pg_advisory_xact_lock(7474)", c, tx).ExecuteNonQueryAsync(ct);
                    if (await new NpgsqlCommand("SELECT to_regclass('tsql.catver') IS NOT NULL", c, tx).ExecuteScalarAsync(ct) is not true)
                        await new NpgsqlCommand(Prelude.CatVer, c, tx).ExecuteNonQueryAsync(ct);
                    await tx.CommitAsync(ct);
                }
                await c.ReloadTypesAsync(ct);
                ready[key] = true;
            }
            finally { preludeLock.Release(); }
        }
        return c;
    }

    async Task<DbCat> CatAsync(State st, CancellationToken ct)
    {
        string db = st.S.Database.ToLowerInvariant();
        // the version is read before the catalog: a change committed meanwhile is seen at the next call
        long ver = Convert.ToInt64(await Cmd(st, "SELECT v FROM tsql.catver", null).ExecuteScalarAsync(ct) ?? 0L);
        if (cats.TryGetValue(db, out var c) && c.Ver == ver) return c;
        c = new DbCat { Ver = ver };
        await using (var r = await Cmd(st, "SELECT tbl, col, name, type, ord, ident, computed FROM tsql.columns ORDER BY tbl, ord", null).ExecuteReaderAsync(ct))
            while (await r.ReadAsync(ct))
            {
                var m = new ColMeta(r.GetString(0), r.GetString(2), r.GetString(3), r.GetInt32(4), r.GetBoolean(5), r.GetBoolean(6));
                if (!c.Tables.TryGetValue(r.GetString(0), out var l)) c.Tables[r.GetString(0)] = l = new();
                l.Add(m);
                c.ByName.TryAdd(r.GetString(1), m);
            }
        await using (var r = await Cmd(st, "SELECT name, kind, definition, display FROM tsql.objects", null).ExecuteReaderAsync(ct))
            while (await r.ReadAsync(ct)) { c.Objects[r.GetString(0)] = (r.GetString(1), r.IsDBNull(2) ? "" : r.GetString(2)); c.Display[r.GetString(0)] = r.GetString(3); }
        cats[db] = c;
        return c;
    }

    /// <summary>After a catalog change: bumps the database's catalog version, so that every process
    /// working on this cluster (a serving `start`, an `exec`) reloads its cached catalog.</summary>
    async Task Invalidate(State st, CancellationToken ct)
    {
        await NonQuery(st, "UPDATE tsql.catver SET v = v + 1", null, ct);
        cats.TryRemove(st.S.Database.ToLowerInvariant(), out _);
    }

    NpgsqlCommand Cmd(State st, string sql, Gen? g)
    {
        var cmd = new NpgsqlCommand(sql, st.S.Connection, st.S.Transaction);
        cmd.CommandTimeout = 0;
        if (g != null) foreach (var v in g.Vars) cmd.Parameters.Add(Param(st, v));
        return cmd;
    }

    static string PgBase(string pg)
    {
        int i = pg.IndexOf('(');
        string b = i < 0 ? pg : pg[..i];
        return b switch { "timestamp" => "timestamp without time zone", "time" => "time without time zone", _ => b };
    }

    NpgsqlParameter Param(State st, string name)
    {
        object? val; string type;
        switch (name)
        {
            case "__ident": val = st.Ident; type = "numeric"; break;
            case "__rowcount": val = st.RowCount; type = "integer"; break;
            case "__trancount": val = st.S.TranCount; type = "integer"; break;
            case "__error": val = st.Error; type = "integer"; break;
            case "__fetch": val = st.Fetch; type = "integer"; break;
            case "__errmsg": val = st.Err?.Msg; type = "citext"; break;
            case "__errnum": val = st.Err?.Num; type = "integer"; break;
            case "__errsev": val = st.Err?.Sev; type = "integer"; break;
            case "__errstate": val = st.Err?.State; type = "integer"; break;
            case "__errline": val = st.Err?.Line; type = "integer"; break;
            case "__errproc": val = st.Err?.Proc; type = "citext"; break;
            default:
                if (!st.F.Vars.TryGetValue(name, out var v) || v.TableName != null) throw new TsqlError(137, $"Must declare the scalar variable \"@{name}\".");
                val = v.Value; type = PgBase(v.T.Pg);
                break;
        }
        return new NpgsqlParameter(name, val ?? DBNull.Value) { DataTypeName = type };
    }

    /// <summary>Converts a CLR value to what a variable of type t holds.</summary>
    static object? Coerce(object? v, TypeInfo t)
    {
        if (v == null || v is DBNull) return null;
        try
        {
            switch (t.Sql)
            {
                case SqlType.Int: return v is bool b1 ? (b1 ? 1 : 0) : v is string s1 ? int.Parse(s1.Trim()) : Convert.ToInt32(v is decimal d1 ? Math.Truncate(d1) : v);
                case SqlType.BigInt: return v is bool b2 ? (b2 ? 1L : 0L) : Convert.ToInt64(v is decimal d2 ? Math.Truncate(d2) : v);
                // TinyInt shares the Int16 conversion, so a value such as 300 or -5 is stored in a
                // tinyint variable here, where SQL Server raises an arithmetic overflow error.
                case SqlType.SmallInt: case SqlType.TinyInt: return Convert.ToInt16(v is bool b3 ? (b3 ? 1 : 0) : v);
                // Only "1" or "true" give true; any other string, "abc" included, gives false
                // here, while SQL Server raises a conversion error for a string that is not a
                // valid bit value.
                case SqlType.Bit: return v is string s4 ? s4.Trim() is "1" || s4.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToBoolean(v);
                case SqlType.Decimal: case SqlType.Money:
                    { var d = v is bool b5 ? (b5 ? 1m : 0m) : Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture); return t.Scale < 28 && t.Sql == SqlType.Decimal && t.Pg != "numeric" ? Math.Round(d, t.Scale, MidpointRounding.AwayFromZero) : d; }
                case SqlType.Float: return Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture);
                case SqlType.Real: return Convert.ToSingle(v, System.Globalization.CultureInfo.InvariantCulture);
                case SqlType.DateTime: case SqlType.DateTime2: case SqlType.Date:
                    { var dt = v is DateTime x ? x : v is DateOnly dd ? dd.ToDateTime(TimeOnly.MinValue) : DateTime.Parse(v.ToString()!, System.Globalization.CultureInfo.InvariantCulture); return t.Sql == SqlType.Date ? dt.Date : dt; }
                case SqlType.Time: return v is TimeSpan ts ? ts : v is DateTime dt2 ? dt2.TimeOfDay : TimeSpan.Parse(v.ToString()!);
                case SqlType.VarBinary: case SqlType.Image: return v as byte[] ?? v;
                case SqlType.UniqueIdentifier: return v is Guid g ? g : Guid.Parse(v.ToString()!);
                default:
                    {
                        // A date converts to a string in the fixed yyyy-MM-dd HH:mm:ss.fff
                        // pattern, which differs from the default style SQL Server uses when it
                        // turns a datetime into character data.
                        string s = v switch { bool bb => bb ? "1" : "0", DateTime d8 => d8.ToString("yyyy-MM-dd HH:mm:ss.fff"), IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture), _ => v.ToString()! };
                        return t.Len > 0 && s.Length > t.Len ? s[..t.Len] : s;
                    }
            }
        }
        catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException)
        {
            throw new TsqlError(245, $"Conversion failed when converting the value '{v}' to data type {t.Tsql}.");
        }
    }

    // ---------------- ISqlEngine ----------------
    public async Task<bool> UseDatabaseAsync(Session session, string database, IResultSink sink, CancellationToken ct)
    {
        try { await SwitchDb(St(session), database, sink, ct); return true; }
        catch (TsqlError)
        {
            sink.Error(4060, 1, 11, $"Cannot open database \"{database}\" requested by the login. The login failed.");
            return false;
        }
    }

    async Task SwitchDb(State st, string database, IResultSink sink, CancellationToken ct)
    {
        var session = st.S;
        NpgsqlConnection c;
        try { c = await OpenAsync(database, ct); }
        catch (PostgresException pe) when (pe.SqlState == "3D000")
        {
            throw new TsqlError(911, $"Database '{database}' does not exist. Make sure that the name is entered correctly.");
        }
        string old = session.Database;
        if (session.Connection != null) await session.Connection.DisposeAsync();
        session.Connection = c;
        session.Transaction = null; session.TranCount = 0;
        session.Database = database;
        st.TempMeta.Clear();
        st.Cat = await CatAsync(st, ct);
        sink.DatabaseChanged(old, database);
    }

    /// <summary>Opens the session's connection again when it was lost; false (after sink.Error) when it cannot.</summary>
    async Task<bool> Ensure(Session s, IResultSink sink, CancellationToken ct)
    {
        try { await Ensure(s, ct); return true; }
        catch (PostgresException pe)
        {
            sink.Error(pe.SqlState == "3D000" ? 911 : 50000, 1, 16, pe.SqlState == "3D000" ? $"Database '{s.Database}' does not exist. Make sure that the name is entered correctly." : pe.MessageText);
            return false;
        }
    }

    async Task Ensure(Session s, CancellationToken ct)
    {
        if (s.Connection == null || s.Connection.State != ConnectionState.Open || s.Connection.FullState.HasFlag(ConnectionState.Broken))
        {
            if (s.Connection != null) await s.Connection.DisposeAsync();
            s.Connection = await OpenAsync(s.Database, ct);
            s.Transaction = null; s.TranCount = 0;
        }
        var st = St(s);
        st.Cat = await CatAsync(st, ct);
    }

    public async Task ExecuteBatchAsync(Session session, string sql, IResultSink sink, CancellationToken ct)
    {
        if (!await Ensure(session, sink, ct)) return;
        var st = St(session);
        st.F = new Frame { Id = ++st.FrameIds };
        try { await RunText(st, sql, sink, ct); }
        finally { await DropTemps(st, st.F, ct, tableVarsOnly: true); }
    }

    /// <summary>Parses and runs T-SQL text in the current frame. Nested (EXEC of a string): an error that
    /// ends the batch goes on to the caller, which ends too or goes to its CATCH, as in SQL Server.</summary>
    async Task RunText(State st, string sql, IResultSink sink, CancellationToken ct, bool nested = false)
    {
        var frag = Parse(sql, out var errors);
        if (errors.Count > 0)
        {
            var e = errors[0];
            var pe = new TsqlError(102, $"Incorrect syntax near '{Near(sql, e.Offset)}'. ({e.Message})", 15) { Proc = "", Line = e.Line };
            if (nested && st.TryDepth > 0) throw pe;
            Report(st, pe, sink);
            return;
        }
        foreach (var batch in ((TSqlScript)frag).Batches)
        {
            try { foreach (var x in batch.Statements) await Run(st, x, sink, ct); }
            catch (ReturnEx) { }
            catch (TsqlError) when (nested) { throw; }
            catch (TsqlError te) { Report(st, te, sink); }
            catch (BreakEx) { }
            catch (PostgresException pe) { if (nested) throw Map(pe, st); Report(st, Map(pe, st), sink); }
            catch (Exception e) when (e is not OperationCanceledException && e is not NpgsqlException && e is not ContinueEx)
            {
                if (nested) throw new TsqlError(50000, e.Message);
                Report(st, new TsqlError(50000, e.Message), sink);
            }
        }
    }

    static string Near(string sql, int off)
    {
        if (off < 0 || off >= sql.Length) return "";
        int e = off; while (e < sql.Length && !char.IsWhiteSpace(sql[e]) && e - off < 20) e++;
        return sql[off..e];
    }

    static TSqlFragment Parse(string sql, out IList<ParseError> errors)
    {
        var p = new TSql160Parser(true);
        using var rd = new StringReader(sql);
        return p.Parse(rd, out errors);
    }

    void Report(State st, TsqlError te, IResultSink sink)
    {
        st.Error = te.Number;
        if (te.Severity <= 10) sink.Info(te.Message, te.Number, te.Severity);
        else sink.Error(te.Number, te.State, te.Severity, te.Message, te.Proc ?? st.F.ProcName, Math.Max(te.Line, 1));
    }

    public async Task ExecuteRpcAsync(Session session, string procName, IReadOnlyList<SqlParam> parameters, IResultSink sink, CancellationToken ct)
    {
        if (!await Ensure(session, sink, ct)) return;
        var st = St(session);
        string name = StripName(procName);
        try
        {
            if (name is "sp_executesql")
            {
                string text = parameters.Count > 0 ? parameters[0].Value?.ToString() ?? "" : "";
                var outer = st.F;
                st.F = new Frame { Id = ++st.FrameIds };
                try
                {
                    // The second RPC parameter, the @params declaration list, is skipped, so each
                    // variable takes its type from the RPC parameter's own type rather than from
                    // the declared type as in SQL Server.
                    foreach (var p in parameters.Skip(2)) st.F.Vars[p.Name.TrimStart('@').ToLowerInvariant()] = MakeVar(st, p);
                    await RunText(st, text, sink, ct);
                    foreach (var p in parameters.Skip(2).Where(p => p.IsOutput))
                        sink.ReturnValue(p.Name, p.Type, OutParam(st.F.Vars[p.Name.TrimStart('@').ToLowerInvariant()].Value, p.Type));
                }
                finally { await DropTemps(st, st.F, ct, false); st.F = outer; }
                return;
            }
            // These system procedures are answered with error 2812 here, while SQL Server runs
            // them to prepare and execute statements.
            if (name is "sp_prepexec" or "sp_prepare" or "sp_unprepare" or "sp_execute")
            { sink.Error(2812, 62, 16, $"Could not find stored procedure '{procName}'."); return; }
            var args = parameters.Select(p => new Arg(p.Name == "" ? null : p.Name.TrimStart('@').ToLowerInvariant(), p.Value, p.Value is TableValue ? null : TypeInfo.Of(p.Type), p.IsOutput, p)).ToList();
            int rc = await CallProc(st, name, args, sink, ct);
            foreach (var a in args.Where(a => a.Output && a.Rpc != null)) sink.ReturnValue(a.Rpc!.Name, a.Rpc.Type, OutParam(a.Result, a.Rpc.Type));
            sink.ReturnStatus(rc);
        }
        catch (TsqlError te) { Report(st, te, sink); }
        catch (ReturnEx) { }
        catch (PostgresException pe) { Report(st, Map(pe, st), sink); }
        catch (Exception e) when (e is not OperationCanceledException && e is not NpgsqlException) { Report(st, new TsqlError(50000, e.Message), sink); }
    }

    Var MakeVar(State st, SqlParam p)
    {
        if (p.Value is TableValue tv) throw new TsqlError(102, "Table-valued parameters are only supported for stored procedures.");
        var t = TypeInfo.Of(p.Type);
        return new Var { T = t, Value = Coerce(p.Value, t) };
    }

    static object? OutParam(object? v, ColumnInfo t) => Out(Coerce(v, TypeInfo.Of(t)), t);

    static string StripName(string n)
    {
        n = n.Replace("[", "").Replace("]", "");
        int i = n.LastIndexOf('.');
        return (i >= 0 ? n[(i + 1)..] : n).ToLowerInvariant();
    }

    public async Task BeginTransactionAsync(Session session, CancellationToken ct)
    {
        await Ensure(session, ct);
        await BeginTran(St(session), ct);
    }

    async Task BeginTran(State st, CancellationToken ct)
    {
        if (st.S.TranCount == 0) st.S.Transaction = await st.S.Connection!.BeginTransactionAsync(ct);
        st.S.TranCount++;
    }

    public async Task CommitTransactionAsync(Session session, CancellationToken ct)
    {
        var st = St(session);
        if (session.TranCount == 0) return;
        if (--session.TranCount == 0 && session.Transaction != null) { await session.Transaction.CommitAsync(ct); session.Transaction = null; }
    }

    public async Task RollbackTransactionAsync(Session session, CancellationToken ct)
    {
        if (session.Transaction != null) { try { await session.Transaction.RollbackAsync(ct); } catch (Exception) { } session.Transaction = null; }
        session.TranCount = 0;
    }

    public async Task ResetAsync(Session session, CancellationToken ct)
    {
        await RollbackTransactionAsync(session, ct);
        var st = St(session);
        try
        {
            if (session.Connection?.State == ConnectionState.Open)
                await new NpgsqlCommand("DISCARD TEMP", session.Connection).ExecuteNonQueryAsync(ct);
        }
        catch (NpgsqlException)
        {
            // a lost connection is opened again by the next request
            if (session.Connection != null) await session.Connection.DisposeAsync();
            session.Connection = null;
        }
        st.TempMeta.Clear(); st.Cursors.Clear(); st.NoCount = false; st.IdentityInsert = null; st.Ident = null; st.Err = null; st.FmtOnly = false;
        st.XactAbort = false; st.Error = 0; st.RowCount = 0; st.Fetch = -1; st.TryDepth = 0; st.F = new Frame { Id = ++st.FrameIds };
    }

    public async Task BulkInsertAsync(Session session, string table, IReadOnlyList<ColumnInfo> columns, IReadOnlyList<object?[]> rows, IResultSink sink, CancellationToken ct)
    {
        if (!await Ensure(session, sink, ct)) return;
        var st = St(session);
        string t = StripName(table);
        var meta = st.Table(t);
        var idx = Enumerable.Range(0, columns.Count).Where(i => meta == null || !meta.Any(m => m.Ident && m.Name.Equals(columns[i].Name, StringComparison.OrdinalIgnoreCase))).ToList();
        string sql = $"INSERT INTO {(t.StartsWith('#') ? Gen.Q(t) : Gen.Q(t))} ({string.Join(", ", idx.Select(i => Gen.Q(columns[i].Name)))}) VALUES ({string.Join(", ", idx.Select(i => "$" + (idx.IndexOf(i) + 1)))})";
        try
        {
            await using var batch = new NpgsqlBatch(session.Connection, session.Transaction);
            foreach (var r in rows)
            {
                var bc = new NpgsqlBatchCommand(sql);
                foreach (var i in idx)
                {
                    var ti = TypeInfo.Of(columns[i]);
                    bc.Parameters.Add(new NpgsqlParameter { Value = Coerce(r[i], ti) ?? DBNull.Value, DataTypeName = PgBase(ti.Pg) });
                }
                batch.BatchCommands.Add(bc);
            }
            if (rows.Count > 0) await batch.ExecuteNonQueryAsync(ct);
            sink.Done(rows.Count);
        }
        catch (PostgresException pe) { Report(st, Map(pe, st), sink); }
    }
}
