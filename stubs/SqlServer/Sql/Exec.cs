// SQL Server stand-in (stubs/SqlServer), written for this project: runs T-SQL statements one by
// one — queries and DML through PostgreSQL, control flow, variables, transactions, procedures.
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;

namespace SqlServerStandIn.Sql;

public sealed partial class Engine
{
    async Task RunList(State st, StatementList? list, IResultSink sink, CancellationToken ct)
    {
        if (list == null) return;
        foreach (var s in list.Statements) await Run(st, s, sink, ct);
    }

    async Task Run(State st, TSqlStatement s, IResultSink sink, CancellationToken ct)
    {
        ct.ThrowIfCancellationRequested();
        try
        {
            try { await RunOne(st, s, sink, ct); }
            catch (TsqlError te) when (te.Proc == null) { te.Proc = st.F.ProcName; te.Line = s.StartLine; throw; }
        }
        catch (TsqlError te) when (st.XactAbort && !te.Raised && !te.RolledBack && st.TryDepth == 0)
        {
            // SET XACT_ABORT ON: a run-time error ends the batch and rolls the transaction back
            te.Abort = te.RolledBack = true;
            if (st.S.TranCount > 0) await RollbackTransactionAsync(st.S, ct);
            throw;
        }
        catch (TsqlError te) when (!te.Abort && te.Number is 2627 or 2601 or 547 or 515 or 8134 or 8152 && s is not TryCatchStatement && st.TryDepth == 0)
        {
            // statement-terminating errors: the batch goes on, as in SQL Server
            Report(st, te, sink);
        }
    }


    async Task RunOne(State st, TSqlStatement s, IResultSink sink, CancellationToken ct)
    {
        switch (s)
        {
            case SelectStatement sel: await Select(st, sel, sink, ct); return;
            case InsertStatement { InsertSpecification.InsertSource: ExecuteInsertSource eis } ie: await InsertExec(st, ie.InsertSpecification, eis, sink, ct); return;
            case InsertStatement ins: { var g = NewGen(st); await Dml(st, g, g.Insert(ins.InsertSpecification, ins.WithCtesAndXmlNamespaces), sink, ct); return; }
            case UpdateStatement upd when await InsteadOf(st, upd.UpdateSpecification, sink, ct): return;
            case DeleteStatement del when await InsteadOf(st, del.DeleteSpecification, sink, ct): return;
            case UpdateStatement upd: { var g = NewGen(st); await Dml(st, g, g.Update(upd.UpdateSpecification, upd.WithCtesAndXmlNamespaces), sink, ct); return; }
            case DeleteStatement del: { var g = NewGen(st); await Dml(st, g, g.Delete(del.DeleteSpecification, del.WithCtesAndXmlNamespaces), sink, ct); return; }
            case MergeStatement mer: { var g = NewGen(st); await Dml(st, g, g.Merge(mer.MergeSpecification, mer.WithCtesAndXmlNamespaces), sink, ct); return; }
            case DeclareVariableStatement dv:
                foreach (var d in dv.Declarations)
                {
                    string vn = d.VariableName.Value.TrimStart('@').ToLowerInvariant();
                    if (d.DataType is UserDataTypeReference ud && st.Cat.Objects.TryGetValue(ud.Name.BaseIdentifier.Value.ToLowerInvariant(), out var tto) && tto.Kind == "TT")
                    {
                        string tn = $"@{vn}_{st.F.Id}";
                        await CreateTableType(st, tn, ud.Name.BaseIdentifier.Value.ToLowerInvariant(), null, ct);
                        st.F.Vars[vn] = new Var { T = TypeInfo.Of((DataTypeReference?)null), TableName = tn };
                        st.F.Temps.Add(tn);
                        continue;
                    }
                    var t = TypeInfo.Of(d.DataType);
                    var v = new Var { T = t };
                    st.F.Vars[d.VariableName.Value.TrimStart('@').ToLowerInvariant()] = v;
                    if (d.Value != null) v.Value = Coerce(await Scalar(st, d.Value, ct), t);
                }
                return;
            case DeclareTableVariableStatement dt:
                {
                    string n = dt.Body.VariableName.Value.TrimStart('@').ToLowerInvariant();
                    string tn = $"@{n}_{st.F.Id}";
                    await CreateTemp(st, tn, dt.Body.Definition, ct);
                    st.F.Vars[n] = new Var { T = TypeInfo.Of((DataTypeReference?)null), TableName = tn };
                    st.F.Temps.Add(tn);
                    return;
                }
            case SetVariableStatement sv:
                {
                    string n = sv.Variable.Name.TrimStart('@').ToLowerInvariant();
                    if (!st.F.Vars.TryGetValue(n, out var v)) throw new TsqlError(137, $"Must declare the scalar variable \"{sv.Variable.Name}\".");
                    ScalarExpression e = sv.Expression;
                    // Compound assignment maps -=, *= and /= to their operators, and every other
                    // kind becomes addition here. That includes %= and the bitwise &=, |= and ^=,
                    // for which SQL Server applies modulo or the bitwise operator.
                    if (sv.AssignmentKind != AssignmentKind.Equals)
                        e = new BinaryExpression { FirstExpression = sv.Variable, SecondExpression = new ParenthesisExpression { Expression = sv.Expression }, BinaryExpressionType = sv.AssignmentKind switch { AssignmentKind.SubtractEquals => BinaryExpressionType.Subtract, AssignmentKind.MultiplyEquals => BinaryExpressionType.Multiply, AssignmentKind.DivideEquals => BinaryExpressionType.Divide, _ => BinaryExpressionType.Add } };
                    v.Value = Coerce(await Scalar(st, e, ct), v.T);
                    return;
                }
            case IfStatement ifs:
                if (await Cond(st, ifs.Predicate, ct)) await Run(st, ifs.ThenStatement, sink, ct);
                else if (ifs.ElseStatement != null) await Run(st, ifs.ElseStatement, sink, ct);
                return;
            case WhileStatement ws:
                while (await Cond(st, ws.Predicate, ct))
                {
                    try { await Run(st, ws.Statement, sink, ct); }
                    catch (BreakEx) { break; }
                    catch (ContinueEx) { }
                }
                return;
            case BeginEndBlockStatement be: await RunList(st, be.StatementList, sink, ct); return;
            case DeclareCursorStatement dc: st.Cursors[dc.Name.Value.ToLowerInvariant()] = new Cursor { Sel = dc.CursorDefinition.Select }; return;
            case OpenCursorStatement oc:
                {
                    var c = CursorOf(st, oc.Cursor);
                    var g = NewGen(st);
                    c.Rows = await Query(st, g.Ctes(c.Sel.WithCtesAndXmlNamespaces) + g.Query(c.Sel.QueryExpression, false), g, null, ct, count: false);
                    c.Pos = 0;
                    return;
                }
            case FetchCursorStatement fc:
                {
                    var c = CursorOf(st, fc.Cursor);
                    if (c.Rows == null) throw new TsqlError(16917, "Cursor is not open.");
                    if (c.Pos >= c.Rows.Count) { st.Fetch = -1; return; }
                    var row = c.Rows[c.Pos++];
                    // Every FETCH takes the next row whatever its orientation, and surplus INTO
                    // variables or surplus columns are skipped silently. SQL Server honours PRIOR,
                    // FIRST, LAST and ABSOLUTE on scrollable cursors, and raises an error when the
                    // INTO list does not match the column count.
                    for (int i = 0; i < fc.IntoVariables.Count && i < row.Length; i++)
                    {
                        var v = st.F.Vars[fc.IntoVariables[i].Name.TrimStart('@').ToLowerInvariant()];
                        v.Value = Coerce(row[i], v.T);
                    }
                    st.Fetch = 0;
                    return;
                }
            // Closing a cursor that is not open just clears its rows here, while SQL Server raises
            // the cursor-is-not-open error.
            case CloseCursorStatement cc: CursorOf(st, cc.Cursor).Rows = null; return;
            // Deallocating a cursor name that does not exist does nothing here, whereas SQL Server
            // raises error 16916.
            case DeallocateCursorStatement dcs: st.Cursors.Remove(dcs.Cursor.Name.Value.ToLowerInvariant()); return;
            case BreakStatement: throw new BreakEx();
            case ContinueStatement: throw new ContinueEx();
            case ReturnStatement rs: throw new ReturnEx(rs.Expression != null ? Convert.ToInt32(await Scalar(st, rs.Expression, ct) ?? 0) : null);
            case TryCatchStatement tc:
                {
                    TsqlError? caught = null;
                    st.TryDepth++;
                    try { await RunList(st, tc.TryStatements, sink, ct); }
                    catch (TsqlError te) { caught = te; }
                    finally { st.TryDepth--; }
                    if (caught == null) return;
                    var prev = st.Err;
                    st.Err = (caught.Number, caught.Message, caught.Severity, caught.State, caught.Line, caught.Proc ?? st.F.ProcName);
                    try { await RunList(st, tc.CatchStatements, sink, ct); }
                    finally { st.Err = prev; }
                    return;
                }
            case PrintStatement ps: sink.Info(Convert.ToString(await Scalar(st, ps.Expression, ct), System.Globalization.CultureInfo.InvariantCulture) ?? ""); return;
            case RaiseErrorStatement re:
                {
                    object? first = await Scalar(st, re.FirstParameter, ct);
                    int sev = Convert.ToInt32(await Scalar(st, re.SecondParameter, ct) ?? 16), state = Convert.ToInt32(await Scalar(st, re.ThirdParameter, ct) ?? 1);
                    var args = new List<object?>();
                    foreach (var o in re.OptionalParameters) args.Add(await Scalar(st, o, ct));
                    // A numeric first argument gives the text "Error n" here instead of the
                    // sys.messages text that SQL Server looks up. SQL Server also raises its own
                    // error when that number is not in sys.messages.
                    string msg = first is string fs ? Printf(fs, args) : $"Error {first}";
                    int num = first is string ? 50000 : Convert.ToInt32(first);
                    var err = new TsqlError(num, msg, (byte)Math.Clamp(sev, 0, 25), (byte)Math.Clamp(state, 0, 255)) { Raised = true };
                    if (sev <= 10) { sink.Info(msg, num, (byte)sev); return; }
                    if (st.TryDepth > 0) throw err;                     // inside TRY: on to CATCH
                    // outside TRY the error goes to the client and the batch goes on with the next statement
                    err.Proc = st.F.ProcName; err.Line = re.StartLine;
                    Report(st, err, sink);
                    return;
                }
            case ThrowStatement th:
                if (th.ErrorNumber == null)
                {
                    if (st.Err is { } e) throw new TsqlError(e.Num, e.Msg, (byte)e.Sev, (byte)e.State) { Proc = e.Proc, Line = e.Line, Abort = true };
                    throw new TsqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
                }
                // THROW ends the batch (or goes to CATCH)
                throw new TsqlError(Convert.ToInt32(await Scalar(st, th.ErrorNumber, ct)), Convert.ToString(await Scalar(st, th.Message, ct)) ?? "", 16, (byte)Convert.ToInt32(await Scalar(st, th.State, ct) ?? 1)) { Abort = true };
            case BeginTransactionStatement: await BeginTran(st, ct); return;
            case CommitTransactionStatement:
                if (st.S.TranCount == 0) throw new TsqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                await CommitTransactionAsync(st.S, ct); return;
            case RollbackTransactionStatement rb:
                // A named rollback tries the savepoint of that name and, on any failure, falls
                // through to rolling back the whole transaction. SQL Server raises error 6401 when
                // no transaction or savepoint has that name.
                if (rb.Name != null && st.S.Transaction != null && st.S.TranCount > 0) { try { await st.S.Transaction.RollbackAsync(rb.Name.Value, ct); return; } catch (Exception) { } }
                if (st.S.TranCount == 0) throw new TsqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                await RollbackTransactionAsync(st.S, ct); return;
            // Outside a transaction, SAVE TRANSACTION is ignored here, whereas SQL Server raises
            // an error.
            case SaveTransactionStatement sav: if (st.S.Transaction != null) await st.S.Transaction.SaveAsync(sav.Name.Value, ct); return;
            case ExecuteStatement ex: await Exec(st, ex.ExecuteSpecification, sink, ct); return;
            case PredicateSetStatement pss:
                // Only NOCOUNT, FMTONLY and XACT_ABORT are tracked. Any other predicate SET
                // option, such as ANSI_NULLS or ARITHABORT, is accepted and has no effect, unlike
                // in SQL Server.
                if (pss.Options.HasFlag(SetOptions.NoCount)) st.NoCount = pss.IsOn;
                if (pss.Options.HasFlag(SetOptions.FmtOnly)) st.FmtOnly = pss.IsOn;
                if (pss.Options.HasFlag(SetOptions.XactAbort)) st.XactAbort = pss.IsOn;
                return;
            case SetIdentityInsertStatement sii:
                st.IdentityInsert = sii.IsOn ? sii.Table.BaseIdentifier.Value.ToLowerInvariant() : null;
                if (!sii.IsOn) await FixIdentity(st, sii.Table.BaseIdentifier.Value.ToLowerInvariant(), ct);
                return;
            case UseStatement us: await SwitchDb(st, us.DatabaseName.Value, sink, ct); return;
            // These statements are accepted and do nothing here. WAITFOR does not wait, SET
            // ROWCOUNT does not limit rows, and SET TRANSACTION ISOLATION LEVEL leaves the
            // isolation level unchanged, unlike in SQL Server.
            case SetTransactionIsolationLevelStatement or SetCommandStatement or CheckpointStatement or WaitForStatement or AlterDatabaseSetStatement or SetErrorLevelStatement or DbccStatement or SetRowCountStatement or SetTextSizeStatement or CreateSchemaStatement or AlterTableConstraintModificationStatement or CreateStatisticsStatement or UpdateStatisticsStatement:
                return;
        }
        if (await Ddl(st, s, sink, ct)) return;
        throw new TsqlError(102, $"Unsupported statement: {s.GetType().Name}");
    }

    /// <summary>INSERT … EXEC: the procedure's result rows go into the table.</summary>
    async Task InsertExec(State st, InsertSpecification spec, ExecuteInsertSource src, IResultSink sink, CancellationToken ct)
    {
        var cap = new CaptureSink(sink);
        await Exec(st, src.Execute, cap, ct);
        var g = NewGen(st);
        string target = spec.Target is VariableTableReference vt ? Gen.Q(st.TableVar(vt.Variable.Name.TrimStart('@').ToLowerInvariant())) : g.TableName(((NamedTableReference)spec.Target).SchemaObject);
        string cols = spec.Columns.Count > 0 ? " (" + string.Join(", ", spec.Columns.Select(c => Gen.Q(c.MultiPartIdentifier.Identifiers[^1].Value))) + ")" : "";
        foreach (var r in cap.Rows)
        {
            await using var cmd = Cmd(st, $"INSERT INTO {target}{cols} VALUES ({string.Join(", ", r.Select((_, i) => "$" + (i + 1)))})", null);
            foreach (var v in r) cmd.Parameters.Add(new NpgsqlParameter { Value = v ?? DBNull.Value });
            await Guard(st, () => cmd.ExecuteNonQueryAsync(ct), ct);
        }
        st.RowCount = cap.Rows.Count;
        if (!st.NoCount) sink.Done(cap.Rows.Count);
    }

    /// <summary>Keeps result rows instead of sending them; messages and errors pass on.</summary>
    sealed class CaptureSink(IResultSink inner) : IResultSink
    {
        public readonly List<object?[]> Rows = new();
        public void Columns(IReadOnlyList<ColumnInfo> c) { }
        public void Row(object?[] v) => Rows.Add(v);
        public void Done(long? n) { }
        public void Info(string m, int n = 0, byte sev = 0) => inner.Info(m, n, sev);
        public void Error(int n, byte st, byte sev, string m, string p = "", int l = 1) => inner.Error(n, st, sev, m, p, l);
        public void ReturnStatus(int v) { }
        public void ReturnValue(string n, ColumnInfo t, object? v) { }
        public void DatabaseChanged(string o, string n) => inner.DatabaseChanged(o, n);
    }

    sealed class Cursor { public SelectStatement Sel = null!; public List<object?[]>? Rows; public int Pos; }

    static Cursor CursorOf(State st, CursorId id) =>
        st.Cursors.TryGetValue(id.Name.Value.ToLowerInvariant(), out var c) ? c : throw new TsqlError(16916, $"A cursor with the name '{id.Name.Value}' does not exist.");

    static string Printf(string fmt, List<object?> args)
    {
        int ai = 0;
        // Width, precision and flags are matched but not applied, so %5d inserts the bare value. A
        // null argument becomes an empty string, because Convert.ToString returns one for null,
        // where SQL Server prints (null). %% is left as two characters, where SQL Server prints
        // one.
        return System.Text.RegularExpressions.Regex.Replace(fmt, @"%[-+ #0]*\d*(?:\.\d+)?(?:l|h|I64)?[sdiuoxX]", m =>
            ai < args.Count ? Convert.ToString(args[ai++], System.Globalization.CultureInfo.InvariantCulture) ?? "(null)" : m.Value);
    }

    Gen NewGen(State st) => new(st);

    // ---------------- expression evaluation ----------------
    async Task<object?> Scalar(State st, ScalarExpression? e, CancellationToken ct)
    {
        switch (e)
        {
            case null: return null;
            case IntegerLiteral i: return int.TryParse(i.Value, out var iv) ? iv : long.Parse(i.Value);
            case StringLiteral s: return s.Value;
            case NullLiteral: return null;
            case NumericLiteral n: return decimal.Parse(n.Value, System.Globalization.CultureInfo.InvariantCulture);
            case VariableReference v when st.F.Vars.TryGetValue(v.Name.TrimStart('@').ToLowerInvariant(), out var vv) && vv.TableName == null: return vv.Value;
            case UnaryExpression { UnaryExpressionType: UnaryExpressionType.Negative, Expression: IntegerLiteral il }: return -int.Parse(il.Value);
        }
        var g = NewGen(st);
        string sql = "SELECT " + g.Expr(e);
        var rows = await Query(st, sql, g, null, ct, count: false);
        return rows.Count > 0 ? rows[0][0] : null;
    }

    async Task<bool> Cond(State st, BooleanExpression b, CancellationToken ct)
    {
        var g = NewGen(st);
        var rows = await Query(st, "SELECT CASE WHEN " + g.Bool(b) + " THEN true ELSE false END", g, null, ct, count: false);
        return rows.Count > 0 && rows[0][0] is true;
    }

    // ---------------- running PostgreSQL commands ----------------
    /// <summary>Runs one command under a savepoint when inside a transaction, mapping PostgreSQL errors.</summary>
    async Task<T> Guard<T>(State st, Func<Task<T>> f, CancellationToken ct)
    {
        var tx = st.S.Transaction;
        if (tx != null) await tx.SaveAsync("_s", ct);
        try
        {
            var r = await f();
            if (tx != null) await tx.ReleaseAsync("_s", ct);
            return r;
        }
        catch (PostgresException pe)
        {
            if (tx != null) { try { await tx.RollbackAsync("_s", CancellationToken.None); } catch (Exception) { } }
            throw Map(pe, st);
        }
        catch (OperationCanceledException)
        {
            if (tx != null) { try { await tx.RollbackAsync("_s", CancellationToken.None); } catch (Exception) { } }
            throw;
        }
    }

    static TsqlError Map(PostgresException pe, State? st = null)
    {
        string obj = pe.TableName ?? "";
        string col = pe.ColumnName ?? "";
        if (st != null && st.Table(obj)?.FirstOrDefault(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase)) is { } cm) col = cm.Name;
        if (st != null && st.Cat.Display.TryGetValue(obj, out var disp)) obj = disp;
        switch (pe.SqlState)
        {
            case "23505":
                {
                    // Every unique violation becomes error 2627, labelled PRIMARY KEY or UNIQUE
                    // KEY from the constraint name alone, with the schema always shown as dbo. SQL
                    // Server reports a duplicate in a unique index as error 2601, with different
                    // wording.
                    bool pk = (pe.ConstraintName ?? "").Contains("pkey") || (pe.ConstraintName ?? "").StartsWith("pk", StringComparison.OrdinalIgnoreCase);
                    string key = System.Text.RegularExpressions.Regex.Match(pe.Detail ?? "", @"=\((.*)\)").Groups[1].Value;
                    return new TsqlError(2627, $"Violation of {(pk ? "PRIMARY KEY" : "UNIQUE KEY")} constraint '{pe.ConstraintName}'. Cannot insert duplicate key in object 'dbo.{obj}'. The duplicate key value is ({key}).", 14);
                }
            // The database name that SQL Server puts in this message is left empty here, and
            // PostgreSQL's own message text is appended instead.
            case "23503": return new TsqlError(547, $"The statement conflicted with the FOREIGN KEY constraint \"{pe.ConstraintName}\". The conflict occurred in database, table \"dbo.{obj}\". ({pe.MessageText})");
            case "23514": return new TsqlError(547, $"The statement conflicted with the CHECK constraint \"{pe.ConstraintName}\". The conflict occurred in table \"dbo.{obj}\".");
            case "23502": return new TsqlError(515, $"Cannot insert the value NULL into column '{col}', table 'dbo.{obj}'; column does not allow nulls. INSERT fails.");
            case "22012": return new TsqlError(8134, "Divide by zero error encountered.");
            case "22P02": case "22007": case "22008": return new TsqlError(245, "Conversion failed: " + pe.MessageText);
            case "22003": return new TsqlError(8115, "Arithmetic overflow error: " + pe.MessageText);
            case "22001": return new TsqlError(8152, "String or binary data would be truncated.");
            case "42P01": return new TsqlError(208, $"Invalid object name '{Quoted(pe.MessageText)}'.");
            case "42703": return new TsqlError(207, $"Invalid column name '{Quoted(pe.MessageText)}'.");
            case "42P04": return new TsqlError(1801, $"Database '{Quoted(pe.MessageText)}' already exists. Choose a different database name.");
            case "3D000": return new TsqlError(911, $"Database '{Quoted(pe.MessageText)}' does not exist. Make sure that the name is entered correctly.");
            case "42P07": case "42710": return new TsqlError(2714, $"There is already an object named '{Quoted(pe.MessageText)}' in the database.");
            case "42883": return new TsqlError(195, pe.MessageText);
            case "40P01": return new TsqlError(1205, "Transaction was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction.", 13);
            case "57014": return new TsqlError(3617, "Query was cancelled.");
        }
        return new TsqlError(50000, pe.MessageText + (pe.Detail != null ? " " + pe.Detail : ""));
    }

    static string Quoted(string m)
    {
        var x = System.Text.RegularExpressions.Regex.Match(m, "\"([^\"]+)\"");
        if (!x.Success) x = System.Text.RegularExpressions.Regex.Match(m, @"^column (\S+) does not exist");
        return x.Success ? x.Groups[1].Value.Split('.').Last() : m;
    }

    /// <summary>Runs a query; returns its rows. With a sink, the result set goes to the client.</summary>
    async Task<List<object?[]>> Query(State st, string sql, Gen g, IResultSink? sink, CancellationToken ct, int hideLast = 0, bool count = true)
    {
        return await Guard(st, async () =>
        {
            await using var cmd = Cmd(st, sql, g);
            await using var r = await cmd.ExecuteReaderAsync(ct);
            var rows = new List<object?[]>();
            int n = r.FieldCount;
            while (await r.ReadAsync(ct))
            {
                var row = new object?[n];
                for (int i = 0; i < n; i++) row[i] = r.IsDBNull(i) ? null : Value(r, i);
                rows.Add(row);
            }
            if (sink != null && n > hideLast)
            {
                var cols = new List<ColumnInfo>();
                var schema = r.GetColumnSchema();
                await r.DisposeAsync();
                for (int i = 0; i < n - hideLast; i++) cols.Add(await ColumnOf(st, g, schema[i], rows, i, ct));
                sink.Columns(cols);
                if (!st.FmtOnly)
                    foreach (var row in rows)
                    {
                        var o = new object?[cols.Count];
                        for (int i = 0; i < o.Length; i++) o[i] = Out(row[i], cols[i]);
                        sink.Row(o);
                    }
                sink.Done(st.NoCount ? null : rows.Count);
            }
            if (count) st.RowCount = rows.Count;
            return rows;
        }, ct);
    }

    static object? Value(NpgsqlDataReader r, int i)
    {
        object v = r.GetValue(i);
        return v switch
        {
            uint u => (int)u,
            DateOnly d => d.ToDateTime(TimeOnly.MinValue),
            TimeOnly t => t.ToTimeSpan(),
            DateTimeOffset o => o.LocalDateTime,
            DateTime { Kind: DateTimeKind.Utc } u2 => u2.ToLocalTime(),
            NpgsqlTypes.NpgsqlInterval iv => iv.ToString(),
            _ => v
        };
    }

    static object? Out(object? v, ColumnInfo c) => v == null ? null : c.Type switch
    {
        SqlType.TinyInt => Convert.ToByte(v),
        SqlType.Decimal or SqlType.Money => v is decimal d ? d : Convert.ToDecimal(v),
        SqlType.NVarChar => v as string ?? Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture),
        _ => v
    };

    /// <summary>Result column as SQL Server would describe it: declared name and type when it is a table column.</summary>
    async Task<ColumnInfo> ColumnOf(State st, Gen g, Npgsql.Schema.NpgsqlDbColumn col, List<object?[]> rows, int i, CancellationToken ct)
    {
        string pgName = col.ColumnName;
        ColMeta? meta = null;
        bool infoSchema = false;
        if (col.TableOID is uint oid and > 0 && !g.Aliases.ContainsKey(pgName))
        {
            string? rel = await RelName(st, oid, ct);
            if (rel != null) meta = st.Table(rel)?.FirstOrDefault(m => m.Name.Equals(pgName, StringComparison.OrdinalIgnoreCase));
            // INFORMATION_SCHEMA views (tsql.is_*): their columns are declared in upper case
            infoSchema = rel != null && rel.StartsWith("is_") && st.Table(rel) == null;
        }
        meta ??= g.Aliases.ContainsKey(pgName) || infoSchema ? null : st.Column(pgName);
        string name = pgName == "?column?" ? "" : g.Aliases.TryGetValue(pgName, out var a) ? a : meta?.Name ?? (infoSchema ? pgName.ToUpperInvariant() : pgName);
        string t = (col.DataTypeName ?? "").ToLowerInvariant();
        string mt = meta?.Type ?? "";
        if (t.StartsWith("numeric"))
        {
            int p = col.NumericPrecision ?? 0, sc = col.NumericScale ?? 0;
            if (p <= 0 || p > 38)
            {
                p = 38; sc = 0;
                // no declared scale (sums, averages, quotients): the values' own, long fractions kept to 6–12 places
                foreach (var row in rows)
                    if (row[i] is decimal d)
                        sc = Math.Max(sc, d.Scale <= 6 ? d.Scale : Math.Max(6, Math.Min(12, (int)(d / 1.000000000000000000000000000000000m).Scale)));
            }
            return new ColumnInfo(name, mt is "money" or "smallmoney" ? SqlType.Money : SqlType.Decimal, -1, (byte)p, (byte)sc);
        }
        SqlType ty = t switch
        {
            "integer" when g.TinyCols.Contains(pgName) => SqlType.TinyInt,       // ISNULL(tinyint, 0)
            "integer" or "oid" => SqlType.Int,
            "bigint" => SqlType.BigInt,
            "smallint" => mt == "tinyint" || g.TinyCols.Contains(pgName) ? SqlType.TinyInt : SqlType.SmallInt,
            "boolean" => SqlType.Bit,
            "double precision" => SqlType.Float,
            "real" => SqlType.Real,
            "date" => SqlType.Date,
            "bytea" => mt == "image" ? SqlType.Image : SqlType.VarBinary,
            "uuid" => SqlType.UniqueIdentifier,
            _ when t.StartsWith("timestamp") => SqlType.DateTime,
            _ when t.StartsWith("time") => SqlType.Time,
            _ => SqlType.NVarChar
        };
        int len = ty == SqlType.NVarChar && meta?.Len > 0 ? meta.Len : -1;
        return new ColumnInfo(name, ty, len);
    }

    async Task<string?> RelName(State st, uint oid, CancellationToken ct)
    {
        if (st.Cat.Rel.TryGetValue(oid, out var n)) return n;
        await using var cmd = Cmd(st, $"SELECT relname::text FROM pg_class WHERE oid = {oid}", null);
        n = await cmd.ExecuteScalarAsync(ct) as string;
        if (n != null && !n.StartsWith('#') && !n.StartsWith('@')) st.Cat.Rel[oid] = n;
        return n;
    }

    async Task<int> NonQuery(State st, string sql, Gen? g, CancellationToken ct) =>
        await Guard(st, async () => { await using var cmd = Cmd(st, sql, g); return await cmd.ExecuteNonQueryAsync(ct); }, ct);

    // ---------------- SELECT and DML ----------------
    async Task Select(State st, SelectStatement sel, IResultSink sink, CancellationToken ct)
    {
        var g = NewGen(st);
        var assigns = new List<(string var, AssignmentKind kind)>();
        string sql = g.Ctes(sel.WithCtesAndXmlNamespaces) + g.Query(sel.QueryExpression, true, assigns);
        if (sel.Into != null)
        {
            string tn = sel.Into.BaseIdentifier.Value;
            bool temp = tn.StartsWith('#');
            await NonQuery(st, $"CREATE {(temp ? "TEMP " : "")}TABLE {Gen.Q(tn)} AS {sql}", g, ct);
            st.RowCount = Convert.ToInt32(await Query(st, $"SELECT count(*)::int FROM {Gen.Q(tn)}", NewGen(st), null, ct) is var rc && rc.Count > 0 ? rc[0][0] : 0);
            if (temp) { st.TempMeta[tn.ToLowerInvariant()] = new(); if (st.F.ProcName != "") st.F.Temps.Add(tn); }
            else { await RegisterTable(st, tn, ct); }
            if (!st.NoCount) sink.Done(st.RowCount);
            return;
        }
        if (assigns.Count > 0)
        {
            var rows = await Query(st, sql, g, null, ct);
            if (rows.Count > 0)
            {
                var last = rows[^1];
                for (int i = 0; i < assigns.Count; i++)
                {
                    if (!st.F.Vars.TryGetValue(assigns[i].var, out var v)) throw new TsqlError(137, $"Must declare the scalar variable \"@{assigns[i].var}\".");
                    v.Value = Coerce(last[i], v.T);
                }
            }
            st.RowCount = rows.Count;
            return;
        }
        await Query(st, sql, g, sink, ct);
    }

    async Task Dml(State st, Gen g, string sql, IResultSink sink, CancellationToken ct)
    {
        int count;
        if (g.OutputCols > 0 || g.IdentCol != null)
        {
            var rows = await Query(st, sql, g, g.OutputCols > 0 && g.OutputIntoTable == null ? sink : null, ct, g.IdentCol != null ? 1 : 0);
            count = rows.Count;
            if (g.OutputIntoTable != null)
                foreach (var r in rows)
                {
                    await using var ins = Cmd(st, $"INSERT INTO {g.OutputIntoTable}{(g.OutputIntoCols!.Count > 0 ? " (" + string.Join(", ", g.OutputIntoCols) + ")" : "")} VALUES ({string.Join(", ", Enumerable.Range(0, g.OutputCols).Select(i => "$" + (i + 1)))})", null);
                    for (int i = 0; i < g.OutputCols; i++) ins.Parameters.Add(new NpgsqlParameter { Value = r[i] ?? DBNull.Value });
                    await Guard(st, () => ins.ExecuteNonQueryAsync(ct), ct);
                }
            if (g.IdentCol != null && rows.Count > 0 && rows[^1][^1] != null) st.Ident = Convert.ToDecimal(rows[^1][^1]);
            if (g.ExplicitIdent && g.TargetTable != null) await FixIdentity(st, g.TargetTable, ct);
        }
        else count = await NonQuery(st, sql, g, ct);
        st.RowCount = count; st.Error = 0;
        if (!st.NoCount && !(g.OutputCols > 0 && g.OutputIntoTable == null)) sink.Done(count);
    }

    /// <summary>UPDATE/DELETE of an object that has an INSTEAD OF trigger for it: the rows named become the
    /// trigger's `deleted` table, with the SET applied its `inserted` table (empty for DELETE), and the
    /// trigger's body runs instead of the statement.</summary>
    async Task<bool> InsteadOf(State st, UpdateDeleteSpecificationBase s, IResultSink sink, CancellationToken ct)
    {
        if (s.Target is not NamedTableReference nt) return false;
        var action = s is UpdateSpecification ? TriggerActionType.Update : TriggerActionType.Delete;
        var tr = st.Cat.Objects.Values.Where(o => o.Kind == "TR")
            .Select(o => ((TSqlScript)parsed.GetOrAdd(o.Def, d => Parse(d, out _))).Batches[0].Statements.OfType<TriggerStatementBody>().First())
            .FirstOrDefault(t => t.TriggerObject.Name.BaseIdentifier.Value.Equals(nt.SchemaObject.BaseIdentifier.Value, StringComparison.OrdinalIgnoreCase)
                && t.TriggerActions.Any(a => a.TriggerActionType == action));
        if (tr == null) return false;
        var g = NewGen(st);
        string where = s.WhereClause?.SearchCondition != null ? " WHERE " + g.Bool(s.WhereClause.SearchCondition) : "";
        await NonQuery(st, "DROP TABLE IF EXISTS pg_temp.\"deleted\", pg_temp.\"inserted\"", null, ct);
        await NonQuery(st, $"CREATE TEMP TABLE \"deleted\" AS SELECT * FROM {g.TableName(nt.SchemaObject)}{where}", g, ct);
        await NonQuery(st, $"CREATE TEMP TABLE \"inserted\" AS SELECT * FROM \"deleted\"{(s is UpdateSpecification ? "" : " WHERE false")}", null, ct);
        if (s is UpdateSpecification u)
        {
            var set = new UpdateSpecification { Target = new NamedTableReference { SchemaObject = new SchemaObjectName() } };
            ((NamedTableReference)set.Target).SchemaObject.Identifiers.Add(new Identifier { Value = "inserted" });
            foreach (var c in u.SetClauses) set.SetClauses.Add(c);
            var g2 = NewGen(st);
            await NonQuery(st, g2.Update(set, null), g2, ct);
        }
        int count = Convert.ToInt32((await Query(st, "SELECT count(*)::int FROM \"deleted\"", NewGen(st), null, ct))[0][0]);
        var outer = st.F; bool nc = st.NoCount;
        st.F = new Frame { Id = ++st.FrameIds, ProcName = tr.Name.BaseIdentifier.Value, Temps = { "deleted", "inserted" } };
        try { await RunList(st, tr.StatementList, sink, ct); }
        catch (ReturnEx) { }
        finally { await DropTemps(st, st.F, ct, false); st.F = outer; st.NoCount = nc; }
        st.RowCount = count; st.Error = 0;
        if (!st.NoCount) sink.Done(count);
        return true;
    }

    async Task FixIdentity(State st, string table, CancellationToken ct)
    {
        var ic = st.Table(table)?.FirstOrDefault(c => c.Ident);
        if (ic == null) return;
        string t = Gen.Q(table), c = Gen.Q(ic.Name);
        string tl = t.Replace("'", "''"), cl = ic.Name.ToLowerInvariant().Replace("'", "''");
        await NonQuery(st, $"SELECT setval(q.s, x.m + 1, false) FROM (SELECT pg_get_serial_sequence('{tl}', '{cl}')::regclass AS s) q, (SELECT max({c}) AS m FROM {t}) x " +
            "WHERE x.m IS NOT NULL AND x.m + 1 > coalesce(pg_sequence_last_value(q.s) + 1, (SELECT seqstart FROM pg_sequence WHERE seqrelid = q.s))", null, ct);
    }

    // ---------------- EXEC and procedures ----------------
    sealed class Arg
    {
        public string? Name; public object? Value; public TypeInfo? T; public bool Output; public SqlParam? Rpc; public object? Result; public string? CallerVar;
        public Arg(string? name, object? value, TypeInfo? t, bool output, SqlParam? rpc) { Name = name; Value = value; T = t; Output = output; Rpc = rpc; }
    }

    async Task Exec(State st, ExecuteSpecification spec, IResultSink sink, CancellationToken ct)
    {
        switch (spec.ExecutableEntity)
        {
            case ExecutableStringList sl:
                {
                    var sb = new System.Text.StringBuilder();
                    foreach (var x in sl.Strings) sb.Append(Convert.ToString(await Scalar(st, x, ct)));
                    var outer = st.F;
                    st.F = new Frame { Id = ++st.FrameIds };
                    try { await RunText(st, sb.ToString(), sink, ct, nested: true); }
                    finally { await DropTemps(st, st.F, ct, false); st.F = outer; }
                    return;
                }
            case ExecutableProcedureReference pr:
                {
                    string name = pr.ProcedureReference.ProcedureReference != null ? pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value.ToLowerInvariant()
                        : Convert.ToString(await Scalar(st, pr.ProcedureReference.ProcedureVariable, ct))!.ToLowerInvariant();
                    var args = new List<Arg>();
                    foreach (var p in pr.Parameters)
                    {
                        object? v = p.ParameterValue is VariableReference tvr && st.F.Vars.TryGetValue(tvr.Name.TrimStart('@').ToLowerInvariant(), out var tvar) && tvar.TableName != null
                            ? new TableRef(tvar.TableName) : p.ParameterValue is ColumnReferenceExpression cr && cr.MultiPartIdentifier?.Identifiers.Count == 1
                            ? cr.MultiPartIdentifier.Identifiers[0].Value : p.ParameterValue is DefaultLiteral ? DBNull.Value : await Scalar(st, p.ParameterValue, ct);
                        TypeInfo? t = p.ParameterValue is VariableReference vr && st.F.Vars.TryGetValue(vr.Name.TrimStart('@').ToLowerInvariant(), out var vv) ? vv.T : null;
                        var a = new Arg(p.Variable?.Name.TrimStart('@').ToLowerInvariant(), v, t, p.IsOutput, null);
                        if (p.ParameterValue is VariableReference vr2) a.CallerVar = vr2.Name.TrimStart('@').ToLowerInvariant();
                        if (a.CallerVar != null && st.F.Vars.TryGetValue(a.CallerVar, out var tvv) && tvv.TableName != null) a.Value = new TableRef(tvv.TableName);
                        args.Add(a);
                    }
                    if (name == "sp_executesql")
                    {
                        string text = Convert.ToString(args.Count > 0 ? args[0].Value : "") ?? "";
                        var outer = st.F;
                        var f = new Frame { Id = ++st.FrameIds };
                        // The second argument, the parameter definition string, is never read.
                        // Parameter types come from the caller's variables or are guessed from the
                        // values, whereas SQL Server declares the parameters from that definition
                        // and converts the values to it.
                        foreach (var a in args.Skip(2).Where(a => a.Name != null))
                            f.Vars[a.Name!] = new Var { T = a.T ?? Guess(a.Value), Value = a.Value };
                        st.F = f;
                        try { await RunText(st, text, sink, ct, nested: true); }
                        finally { await DropTemps(st, f, ct, false); st.F = outer; }
                        foreach (var a in args.Skip(2).Where(a => a.Output && a.CallerVar != null && a.Name != null))
                            if (outer.Vars.TryGetValue(a.CallerVar!, out var ov)) ov.Value = Coerce(f.Vars[a.Name!].Value, ov.T);
                        return;
                    }
                    int rc = await CallProc(st, name, args, sink, ct);
                    foreach (var a in args.Where(a => a.Output && a.CallerVar != null))
                        if (st.F.Vars.TryGetValue(a.CallerVar!, out var ov)) ov.Value = Coerce(a.Result, ov.T);
                    if (spec.Variable != null && st.F.Vars.TryGetValue(spec.Variable.Name.TrimStart('@').ToLowerInvariant(), out var rv)) rv.Value = Coerce(rc, rv.T);
                    return;
                }
        }
        throw new TsqlError(102, "Unsupported EXEC form");
    }

    sealed record TableRef(string Name);

    static TypeInfo Guess(object? v) => v switch
    {
        int => new("int", "integer", SqlType.Int), long => new("bigint", "bigint", SqlType.BigInt), decimal => new("decimal", "numeric", SqlType.Decimal),
        bool => new("bit", "boolean", SqlType.Bit), DateTime => new("datetime", "timestamp(3)", SqlType.DateTime), double => new("float", "double precision", SqlType.Float),
        byte[] => new("varbinary", "bytea", SqlType.VarBinary), Guid => new("uniqueidentifier", "uuid", SqlType.UniqueIdentifier), _ => new("nvarchar", "citext", SqlType.NVarChar)
    };

    ProcedureStatementBody? ProcBody(State st, string name)
    {
        if (!st.Cat.Objects.TryGetValue(name, out var o) || o.Kind != "P") return null;
        var frag = parsed.GetOrAdd(o.Def, d => Parse(d, out _));
        return frag is TSqlScript sc ? sc.Batches.SelectMany(b => b.Statements).OfType<ProcedureStatementBody>().FirstOrDefault() : null;
    }

    async Task<int> CallProc(State st, string name, List<Arg> args, IResultSink sink, CancellationToken ct)
    {
        var body = ProcBody(st, name);
        if (body == null)
        {
            if (name == "sp_tablecollations_100") { await TableCollations(st, Convert.ToString(args.FirstOrDefault()?.Value) ?? "", sink, ct); return 0; }
            throw new TsqlError(2812, $"Could not find stored procedure '{name}'.");
        }
        var f = new Frame { Id = ++st.FrameIds, ProcName = body.ProcedureReference.Name.BaseIdentifier.Value };
        var byName = new Dictionary<string, ProcedureParameter>();
        for (int i = 0; i < body.Parameters.Count; i++)
        {
            var p = body.Parameters[i];
            string pn = p.VariableName.Value.TrimStart('@').ToLowerInvariant();
            var arg = args.FirstOrDefault(a => a.Name == pn) ?? (i < args.Count && args[i].Name == null ? args[i] : null);
            // table type parameter (READONLY): a temp table holding the rows
            if (p.Modifier == ParameterModifier.ReadOnly || (st.Cat.Objects.TryGetValue(p.DataType.Name.BaseIdentifier.Value.ToLowerInvariant(), out var tt) && tt.Kind == "TT"))
            {
                string tn = $"@{pn}_{f.Id}";
                await CreateTableType(st, tn, p.DataType.Name.BaseIdentifier.Value.ToLowerInvariant(), arg?.Value, ct);
                f.Vars[pn] = new Var { T = TypeInfo.Of((DataTypeReference?)null), TableName = tn };
                f.Temps.Add(tn);
                continue;
            }
            var t = TypeInfo.Of(p.DataType);
            object? val;
            if (arg != null && arg.Value is not DBNull) val = arg.Value;
            else if (p.Value != null) val = await Scalar(st, p.Value, ct);
            else if (arg?.Value is DBNull) val = null;
            else if (p.Modifier == ParameterModifier.Output) val = null;
            else throw new TsqlError(201, $"Procedure or function '{body.ProcedureReference.Name.BaseIdentifier.Value}' expects parameter '@{p.VariableName.Value.TrimStart('@')}', which was not supplied.");
            f.Vars[pn] = new Var { T = t, Value = Coerce(val, t) };
            if (arg != null) arg.Name ??= pn;
        }
        foreach (var a in args.Where(a => a.Name != null && !f.Vars.ContainsKey(a.Name!)))
            throw new TsqlError(8145, $"@{a.Name} is not a parameter for procedure {name}.");
        var outer = st.F; bool nc = st.NoCount, xa = st.XactAbort;
        int tc = st.S.TranCount;
        st.F = f;
        int rc = 0;
        try { await RunList(st, body.StatementList, sink, ct); }
        catch (ReturnEx r) { rc = r.Value ?? 0; }
        finally
        {
            await DropTemps(st, f, ct, false);
            st.F = outer; st.NoCount = nc; st.XactAbort = xa;
        }
        if (st.S.TranCount != tc && st.TryDepth == 0)
            Report(st, new TsqlError(266, $"Transaction count after EXECUTE indicates a mismatching number of BEGIN and COMMIT statements. Previous count = {tc}, current count = {st.S.TranCount}.", 16, 2) { Proc = f.ProcName, Line = 0 }, sink);
        foreach (var a in args.Where(a => a.Output && a.Name != null && f.Vars.ContainsKey(a.Name!))) a.Result = f.Vars[a.Name!].Value;
        return rc;
    }

    async Task DropTemps(State st, Frame f, CancellationToken ct, bool tableVarsOnly)
    {
        foreach (var t in f.Temps.Where(t => !tableVarsOnly || t.StartsWith('@')))
        {
            try { await NonQuery(st, $"DROP TABLE IF EXISTS {Gen.Q(t)}", null, ct); } catch (TsqlError) { }
            st.TempMeta.Remove(t.ToLowerInvariant());
        }
        f.Temps.Clear();
    }

    async Task TableCollations(State st, string table, IResultSink sink, CancellationToken ct)
    {
        var cols = st.Table(StripName(table)) ?? new List<ColMeta>();
        sink.Columns(new[] { new ColumnInfo("colid", SqlType.Int), new ColumnInfo("name", SqlType.NVarChar, 128), new ColumnInfo("tds_collation", SqlType.VarBinary, 5), new ColumnInfo("collation_name", SqlType.NVarChar, 128) });
        int i = 1;
        foreach (var c in cols.OrderBy(c => c.Ord))
        {
            bool s = c.Type is "nvarchar" or "varchar" or "nchar" or "char" or "text" or "ntext";
            // Every character column gets the same fixed collation name and tds_collation bytes
            // whatever it was declared with, and other columns get nulls. SQL Server reports each
            // column's own collation.
            sink.Row(new object?[] { i++, c.Name, s ? new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 } : null, s ? "SQL_Latin1_General_CP1_CI_AS" : null });
        }
        sink.Done(null);
    }
}
