// SQL Server stand-in (stubs/SqlServer), written for this project: one client connection speaking TDS 7.4
// (PRELOGIN, LOGIN7, SQL batch, RPC, transaction manager, bulk load, attention) and handing the work to the engine.
using System.Buffers.Binary;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Channels;

namespace SqlServerStandIn.Tds;

public sealed class Connection
{
    static readonly string[] ProcNames =
    {
        "", "sp_cursor", "sp_cursoropen", "sp_cursorprepare", "sp_cursorexecute", "sp_cursorprepexec", "sp_cursorunprepare",
        "sp_cursorfetch", "sp_cursoroption", "sp_cursorclose", "sp_executesql", "sp_prepare", "sp_execute", "sp_prepexec",
        "sp_prepexecrpc", "sp_unprepare"
    };
    static int nextSpid = 51;
    static readonly bool Trace = Environment.GetEnvironmentVariable("TDS_TRACE") != null;   // logs each request

    readonly Stream stream;
    readonly ISqlEngine engine;
    readonly Settings settings;
    readonly PacketReader reader;
    readonly PacketWriter writer;
    readonly TdsState state;
    readonly Session session = new();
    readonly Channel<Message> queue = Channel.CreateUnbounded<Message>();
    readonly object gate = new();
    CancellationTokenSource? running;
    int pending;
    bool attnPending;
    string? bulkTable;
    string loginDatabase = "master";

    public Connection(Stream stream, ISqlEngine engine, Settings settings)
    {
        this.stream = stream; this.engine = engine; this.settings = settings;
        reader = new PacketReader(stream);
        writer = new PacketWriter(stream) { Spid = (ushort)Interlocked.Increment(ref nextSpid) };
        state = new TdsState { Session = session };
    }

    public async Task RunAsync(CancellationToken ct)
    {
        try
        {
            var m = await reader.ReadMessageAsync(ct);
            if (m?.Type == PacketType.PreLogin) { SendPreLogin(); m = await reader.ReadMessageAsync(ct); }
            if (m?.Type != PacketType.Login7 || !await LoginAsync(m, ct)) return;
            var readTask = ReadLoopAsync(ct);
            await foreach (var msg in queue.Reader.ReadAllAsync(ct)) await HandleAsync(msg, ct);
            await readTask;
        }
        catch (Exception e) when (e is IOException or OperationCanceledException or ObjectDisposedException or System.Net.Sockets.SocketException) { }
        catch (Exception e) { Console.Error.WriteLine($"connection {writer.Spid}: {e}"); }
        finally
        {
            try { session.Transaction?.Dispose(); session.Connection?.Dispose(); } catch { }
            stream.Dispose();
        }
    }

    async Task ReadLoopAsync(CancellationToken ct)
    {
        try
        {
            while (true)
            {
                var m = await reader.ReadMessageAsync(ct);
                if (m == null) break;
                if (Trace) Console.Error.WriteLine($"{DateTime.Now:HH:mm:ss.fff} [{writer.Spid}] {m.Type} status={m.Status} len={m.Data.Length} {Convert.ToHexString(m.Data.AsSpan(0, Math.Min(m.Data.Length, 256)))}");
                if (m.Type == PacketType.Attention)
                {
                    lock (gate)
                    {
                        if (pending > 0) { attnPending = true; running?.Cancel(); }
                        else { var s = NewSink(CancellationToken.None); s.Finish(attention: true); }
                    }
                    continue;
                }
                lock (gate) pending++;
                queue.Writer.TryWrite(m);
            }
        }
        catch (Exception e) when (e is IOException or OperationCanceledException or ObjectDisposedException or System.Net.Sockets.SocketException) { }
        finally
        {
            queue.Writer.TryComplete();
            lock (gate) running?.Cancel();
        }
    }

    ResultSink NewSink(CancellationToken ct) => new(writer, state, ct);

    async Task HandleAsync(Message m, CancellationToken serverCt)
    {
        var cts = CancellationTokenSource.CreateLinkedTokenSource(serverCt);
        lock (gate) { running = cts; if (attnPending) cts.Cancel(); }
        var sink = NewSink(cts.Token);
        try
        {
            cts.Token.ThrowIfCancellationRequested();
            if (m.ResetConnection && m.Type != PacketType.BulkLoad)
            {
                await engine.ResetAsync(session, cts.Token);
                if (!string.Equals(session.Database, loginDatabase, StringComparison.OrdinalIgnoreCase))
                    await engine.UseDatabaseAsync(session, loginDatabase, sink, cts.Token);
                state.InTran = session.TranCount > 0; state.Descriptor = 0; bulkTable = null;
                sink.EnvChangeBytes(18, Array.Empty<byte>(), Array.Empty<byte>());
            }
            switch (m.Type)
            {
                case PacketType.SqlBatch: await BatchAsync(m.Data, sink, cts.Token); break;
                case PacketType.Rpc: await RpcAsync(m.Data, sink, cts.Token); break;
                case PacketType.TransactionManager: await TransactionAsync(m.Data, sink, cts.Token); break;
                case PacketType.BulkLoad: await BulkAsync(m.Data, sink, cts.Token); break;
                default: sink.Error(40000, 1, 16, $"unsupported TDS packet type {(int)m.Type}"); break;
            }
        }
        catch (OperationCanceledException) when (cts.IsCancellationRequested) { }
        catch (Exception e) when (e is not IOException)
        {
            Console.Error.WriteLine($"connection {writer.Spid}: {e}");
            sink.Error(50000, 1, 16, e.Message);
        }
        lock (gate)
        {
            bool attn = attnPending;
            attnPending = false; running = null;
            sink.Finish(attn);
            pending--;
        }
        cts.Dispose();
        if (session.Connection?.FullState.HasFlag(System.Data.ConnectionState.Broken) == true)
            throw new IOException("the PostgreSQL connection was lost");      // end the client connection too
    }

    // ---- PRELOGIN / LOGIN7 ----
    void SendPreLogin()
    {
        // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS, terminator
        var opts = new (byte Token, byte[] Data)[]
        {
            (0, new byte[] { 16, 0, 0x03, 0xE8, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }),
            (3, new byte[4]), (4, new byte[] { 0 })
        };
        var ms = new MemoryStream();
        int offset = opts.Length * 5 + 1;
        foreach (var (t, d) in opts)
        {
            ms.WriteByte(t);
            ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte((byte)(d.Length >> 8)); ms.WriteByte((byte)d.Length);
            offset += d.Length;
        }
        ms.WriteByte(0xFF);
        foreach (var (_, d) in opts) ms.Write(d);
        // The reply always declines encryption, unlike SQL Server, which can offer TLS, so a
        // client that insists on an encrypted connection cannot log in here.
        writer.Send(ms.ToArray(), true);
    }

    async Task<bool> LoginAsync(Message m, CancellationToken ct)
    {
        var d = m.Data;
        string Field(int at) => Encoding.Unicode.GetString(d, BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at)), BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at + 2)) * 2);
        int packetSize = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(8));
        bool integrated = (d[25] & 0x80) != 0;
        string user = Field(40), database = Field(68);
        var pw = d.AsSpan(BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(44)), BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(46)) * 2).ToArray();
        for (int i = 0; i < pw.Length; i++) { byte b = (byte)(pw[i] ^ 0xA5); pw[i] = (byte)(b << 4 | b >> 4); }
        string password = Encoding.Unicode.GetString(pw);

        var sink = NewSink(ct);
        string? expected = settings.Logins.FirstOrDefault(l => string.Equals(l.Key, user, StringComparison.OrdinalIgnoreCase)).Value;
        // Integrated (Windows) authentication is always refused, unlike SQL Server, which accepts
        // it when configured for it; SQL logins are checked only against the configured login
        // list.
        if (integrated || expected == null || expected != password)
        {
            sink.Error(18456, 1, 14, $"Login failed for user '{user}'.");
            sink.Finish();
            return false;
        }
        session.Login = user;
        if (database.Length == 0) database = "master";
        if (!await engine.UseDatabaseAsync(session, database, sink, ct))
        {
            if (!sink.HadError) sink.Error(4060, 1, 11, $"Cannot open database \"{database}\" requested by the login. The login failed.");
            sink.Error(18456, 1, 14, $"Login failed for user '{user}'.");
            sink.Finish();
            return false;
        }
        if (!sink.DatabaseSent) sink.DatabaseChanged("master", session.Database);
        loginDatabase = session.Database;
        sink.EnvChangeBytes(7, ResultSink.Collation, Array.Empty<byte>());
        sink.EnvChange(2, "us_english", "");
        if (packetSize <= 0) packetSize = 4096;
        packetSize = Math.Clamp(packetSize, 512, 32767);
        sink.LoginAck("Microsoft SQL Server");
        sink.EnvChange(4, packetSize.ToString(), "4096");
        sink.Finish();
        writer.PacketSize = packetSize;
        return true;
    }

    // ---- SQL batch ----
    static readonly Regex InsertBulk = new(@"^\s*insert\s+bulk\s+((?:\[[^\]]*\]|""[^""]*""|[^\s.(\[]+)(?:\s*\.\s*(?:\[[^\]]*\]|""[^""]*""|[^\s.(\[]+)?)*)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    static readonly Regex BulkMeta = new(@"^\s*select\s+@@trancount\s*;\s*set\s+fmtonly\s+on\s+select\s+\*\s+from\s+(.+?)\s+set\s+fmtonly\s+off\s*;?\s*(?:exec\s+\S*sp_tablecollations_\d+\s+N'.*'\s*;?\s*)?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

    async Task BatchAsync(byte[] data, ResultSink sink, CancellationToken ct)
    {
        var r = new ByteReader(data);
        r.SkipAllHeaders();
        string sql = Encoding.Unicode.GetString(data, r.Pos, r.Remaining);
        Match mt;
        if ((mt = InsertBulk.Match(sql)).Success) { bulkTable = mt.Groups[1].Value; return; }
        if ((mt = BulkMeta.Match(sql)).Success) { await BulkMetadataAsync(mt.Groups[1].Value, mt.Value.Contains("sp_tablecollations", StringComparison.OrdinalIgnoreCase), sink, ct); return; }
        await engine.ExecuteBatchAsync(session, sql, sink, ct);
    }

    // ---- RPC ----
    async Task RpcAsync(byte[] data, ResultSink sink, CancellationToken ct)
    {
        var r = new ByteReader(data);
        r.SkipAllHeaders();
        sink.Rpc = true;
        while (!r.Eof)
        {
            int len = r.U16();
            string name = len == 0xFFFF ? ProcName(r.U16()) : r.Unicode(len);
            r.U16();                                                    // option flags
            var ps = new List<SqlParam>();
            while (!r.Eof && r.Data[r.Pos] is not (0x80 or 0xFF))
            {
                string pname = r.BVarChar();
                byte status = r.U8();
                var type = TypeReader.ReadTypeInfo(r);
                object? value = TypeReader.ReadValue(r, type);
                ps.Add(new SqlParam(pname, TypeReader.ToColumnInfo(type, pname), value, (status & 1) != 0));
            }
            sink.Params = ps;
            await engine.ExecuteRpcAsync(session, name, ps, sink, ct);
            if (!r.Eof) { r.Pos++; sink.ProcDone(more: true); }
        }
    }

    static string ProcName(int id) => id < ProcNames.Length ? ProcNames[id] : $"sp_proc{id}";

    // ---- transaction manager ----
    async Task TransactionAsync(byte[] data, ResultSink sink, CancellationToken ct)
    {
        var r = new ByteReader(data);
        r.SkipAllHeaders();
        int type = r.U16();
        switch (type)
        {
            case 5:                                                     // TM_BEGIN_XACT
                if (!r.Eof) r.U8();
                await engine.BeginTransactionAsync(session, ct);
                sink.SyncTransaction();
                break;
            case 7: case 8:                                             // TM_COMMIT_XACT, TM_ROLLBACK_XACT
            {
                string name = r.Eof ? "" : r.BVarChar();
                bool begin = !r.Eof && (r.U8() & 1) != 0;
                if (type == 8 && name.Length > 0 && session.TranCount > 0)
                    await engine.ExecuteBatchAsync(session, $"ROLLBACK TRANSACTION [{name}]", new ResultFilter(sink), ct);
                else if (type == 7) await engine.CommitTransactionAsync(session, ct);
                else await engine.RollbackTransactionAsync(session, ct);
                sink.SyncTransaction(rollback: type == 8);
                if (begin) { await engine.BeginTransactionAsync(session, ct); sink.SyncTransaction(); }
                break;
            }
            case 9:                                                     // TM_SAVE_XACT
                await engine.ExecuteBatchAsync(session, $"SAVE TRANSACTION [{r.BVarChar()}]", new ResultFilter(sink), ct);
                break;
            default:
                sink.Error(40000, 1, 16, "distributed transactions are not supported");
                break;
        }
    }

    // ---- bulk load (SqlBulkCopy) ----
    async Task BulkMetadataAsync(string table, bool collations, ResultSink sink, CancellationToken ct)
    {
        sink.Columns(new[] { new ColumnInfo("", SqlType.Int, 4) });
        sink.Row(new object?[] { session.TranCount });
        sink.Done(1);
        var capture = new ResultFilter(sink, passResults: true);
        await engine.ExecuteBatchAsync(session, $"SELECT * FROM {table} WHERE 1 = 0", capture, ct);
        if (!collations || capture.LastColumns == null) return;
        sink.Columns(new[]
        {
            new ColumnInfo("colid", SqlType.Int, 4), new ColumnInfo("name", SqlType.NVarChar, 128),
            new ColumnInfo("tds_collation_100", SqlType.VarBinary, 5), new ColumnInfo("collation_100", SqlType.NVarChar, 128)
        });
        int id = 0;
        foreach (var c in capture.LastColumns)
        {
            bool text = c.Type is SqlType.NVarChar or SqlType.VarChar or SqlType.NText;
            // Every text column reports the same fixed collation, unlike SQL Server, which reports
            // each column's own collation.
            object? coll = text ? ResultSink.Collation : null; object? name = text ? "Arabic_CI_AS" : null;
            sink.Row(new[] { ++id, c.Name, coll, name });
        }
        sink.Done(id);
    }

    async Task BulkAsync(byte[] data, ResultSink sink, CancellationToken ct)
    {
        var table = bulkTable;
        bulkTable = null;
        if (table == null) { sink.Error(4804, 1, 16, "bulk load without INSERT BULK"); return; }
        var r = new ByteReader(data);
        var types = new List<WireType>();
        var cols = new List<ColumnInfo>();
        var rows = new List<object?[]>();
        while (!r.Eof)
        {
            byte tok = r.U8();
            if (tok == 0x81)
            {
                int n = r.U16();
                if (n == 0xFFFF) n = 0;
                for (int i = 0; i < n; i++)
                {
                    r.U32();
                    ushort flags = r.U16();
                    var t = TypeReader.ReadTypeInfo(r);
                    t.Nullable = (flags & 1) != 0;
                    if (t.Tds is 0x22 or 0x23 or 0x63) { int parts = r.U8(); for (int p = 0; p < parts; p++) r.UsVarChar(); }
                    types.Add(t);
                    cols.Add(TypeReader.ToColumnInfo(t, r.BVarChar()));
                }
            }
            else if (tok == 0xD1 || tok == 0xD2)
            {
                var row = new object?[types.Count];
                byte[]? nulls = tok == 0xD2 ? r.Take((types.Count + 7) / 8).ToArray() : null;
                for (int i = 0; i < types.Count; i++)
                    if (nulls == null || (nulls[i / 8] & (1 << (i % 8))) == 0) row[i] = TypeReader.ReadValue(r, types[i], inRow: true);
                rows.Add(row);
            }
            else if (tok is 0xFD or 0xFE or 0xFF) break;                  // the client's closing DONE
            else throw new InvalidDataException($"unexpected token 0x{tok:X2} in bulk load");
        }
        await engine.BulkInsertAsync(session, table, cols, rows, sink, ct);
    }
}

/// <summary>Passes messages through to the reply; drops or passes result sets, remembering the last columns.</summary>
sealed class ResultFilter(ResultSink inner, bool passResults = false) : IResultSink
{
    public IReadOnlyList<ColumnInfo>? LastColumns;
    public void Columns(IReadOnlyList<ColumnInfo> columns) { LastColumns = columns; if (passResults) inner.Columns(columns); }
    public void Row(object?[] values) { if (passResults) inner.Row(values); }
    public void Done(long? rowCount) { if (passResults) inner.Done(rowCount); }
    public void Info(string message, int number = 0, byte severity = 0) => inner.Info(message, number, severity);
    public void Error(int number, byte state, byte severity, string message, string procName = "", int line = 1) => inner.Error(number, state, severity, message, procName, line);
    public void ReturnStatus(int value) { }
    public void ReturnValue(string name, ColumnInfo type, object? value) { }
    public void DatabaseChanged(string oldName, string newName) => inner.DatabaseChanged(oldName, newName);
}
