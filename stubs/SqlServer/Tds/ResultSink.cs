// SQL Server stand-in (stubs/SqlServer), written for this project: turns the engine's results into TDS reply
// tokens (COLMETADATA, ROW, DONE*, ERROR, INFO, ENVCHANGE, RETURNSTATUS, RETURNVALUE), MS-TDS 2.2.7.
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn.Tds;

/// <summary>Per-connection state the reply writer needs besides the engine's Session.</summary>
public sealed class TdsState
{
    public required Session Session;
    public long Descriptor;          // current transaction descriptor (ENVCHANGE begin/commit)
    public bool InTran;
    long nextDescriptor;
    public long NewDescriptor() => Descriptor = Interlocked.Increment(ref nextDescriptor) + ((long)Environment.ProcessId << 32);
}

/// <summary>One reply message. Rpc: statement DONEs become DONEINPROC and Finish writes DONEPROC.</summary>
public sealed class ResultSink : IResultSink
{
    // Arabic_CI_AS: LCID 0x0401, ignore case/kana/width, code page 1256
    public static readonly byte[] Collation = { 0x01, 0x04, 0xD0, 0x00, 0x00 };

    readonly PacketWriter writer;
    readonly TdsState state;
    readonly CancellationToken ct;
    readonly MemoryStream buf = new();
    public bool Rpc;
    public IReadOnlyList<SqlParam>? Params;
    IReadOnlyList<ColumnInfo>? columns;
    bool resultSinceDone, errorSinceDone, anyError;
    byte[]? pendingDone;             // the last DONE, sent with MORE once something follows
    public bool Finished { get; private set; }

    public ResultSink(PacketWriter writer, TdsState state, CancellationToken ct)
    { this.writer = writer; this.state = state; this.ct = ct; }

    public bool HadError { get; private set; }

    // ---- IResultSink ----
    public void Columns(IReadOnlyList<ColumnInfo> cols)
    {
        ct.ThrowIfCancellationRequested();
        if (cols.Count == 0) return;
        BeginToken();
        columns = cols; resultSinceDone = true;
        U8(0x81); U16((ushort)cols.Count);
        foreach (var c in cols)
        {
            U32(0); U16((ushort)(c.Nullable ? 0x09 : 0x08));
            WriteTypeInfo(c);
            BVarChar(c.Name);
        }
        MaybeFlush();
    }

    public void Row(object?[] values)
    {
        ct.ThrowIfCancellationRequested();
        if (columns == null) throw new InvalidOperationException("Row before Columns");
        BeginToken();
        long start = buf.Length;
        try
        {
            U8(0xD1);
            for (int i = 0; i < columns.Count; i++) WriteValue(columns[i], i < values.Length ? values[i] : null);
        }
        catch { buf.SetLength(start); throw; }       // no half row on the wire
        MaybeFlush();
    }

    public void Done(long? rowCount)
    {
        SyncTransaction();
        BeginToken();
        ushort status = (ushort)((rowCount.HasValue ? 0x10 : 0) | (errorSinceDone ? 0x02 : 0));
        ushort cmd = (ushort)(resultSinceDone ? 0xC1 : 0xC3);
        var t = DoneToken(Rpc ? (byte)0xFF : (byte)0xFD, (ushort)(status | (Rpc ? 1 : 0)), cmd, rowCount ?? 0);
        if (Rpc) buf.Write(t); else pendingDone = t;
        resultSinceDone = errorSinceDone = false; columns = null;
        MaybeFlush();
    }

    public void Info(string message, int number = 0, byte severity = 0) => Message(0xAB, number, 1, Math.Min(severity, (byte)10), message, "", 1);

    public void Error(int number, byte state, byte severity, string message, string procName = "", int line = 1)
    {
        // A message of severity 10 or lower is raised to 16 and sent as an ERROR token, unlike SQL
        // Server, which sends such messages as INFO tokens.
        if (severity <= 10) severity = 16;
        errorSinceDone = anyError = HadError = true;
        Message(0xAA, number, state, severity, message, procName, line);
    }

    public void ReturnStatus(int value)
    {
        BeginToken(); U8(0x79); I32(value);
    }

    public void ReturnValue(string name, ColumnInfo type, object? value)
    {
        BeginToken();
        long start = buf.Length;
        int ordinal = 0;
        if (Params != null)
            for (int i = 0; i < Params.Count; i++)
                if (string.Equals(Params[i].Name, name, StringComparison.OrdinalIgnoreCase)) { ordinal = i; break; }
        U8(0xAC); U16((ushort)ordinal); BVarChar(name.StartsWith('@') ? name : "@" + name); U8(0x01);
        U32(0); U16(0x09);
        WriteTypeInfo(type);
        try { WriteValue(type, value); }
        catch { buf.SetLength(start); throw; }
    }

    public bool DatabaseSent { get; private set; }
    public void DatabaseChanged(string oldName, string newName) { DatabaseSent = true; EnvChange(1, newName, oldName); }

    /// <summary>Ends one RPC of several in a message (DONEPROC with MORE).</summary>
    public void ProcDone(bool more)
    {
        SyncTransaction();
        BeginToken();
        buf.Write(DoneToken(0xFE, (ushort)((anyError ? 0x02 : 0) | (more ? 1 : 0)), 0xE0, 0));
        anyError = errorSinceDone = false;
    }

    // ---- the rest of the reply ----
    public void EnvChange(byte type, string newValue, string oldValue)
    {
        BeginToken();
        var n = Encoding.Unicode.GetBytes(newValue); var o = Encoding.Unicode.GetBytes(oldValue);
        U8(0xE3); U16((ushort)(3 + n.Length + o.Length)); U8(type);
        U8((byte)newValue.Length); buf.Write(n); U8((byte)oldValue.Length); buf.Write(o);
    }

    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
    {
        BeginToken();
        U8(0xE3); U16((ushort)(3 + newValue.Length + oldValue.Length)); U8(type);
        U8((byte)newValue.Length); buf.Write(newValue); U8((byte)oldValue.Length); buf.Write(oldValue);
    }

    public void LoginAck(string progName)
    {
        BeginToken();
        var n = Encoding.Unicode.GetBytes(progName);
        U8(0xAD); U16((ushort)(1 + 4 + 1 + n.Length + 4));
        U8(1); buf.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        U8((byte)progName.Length); buf.Write(n);
        buf.Write(new byte[] { 16, 0, 0x03, 0xE8 });   // 16.0.1000
    }

    /// <summary>Sends ENVCHANGE begin/commit/rollback when the session's transaction state changed.</summary>
    public void SyncTransaction(bool rollback = false)
    {
        bool inTran = state.Session.TranCount > 0;
        if (inTran == state.InTran) return;
        if (inTran) EnvChangeBytes(8, BitConverter.GetBytes(state.NewDescriptor()), Array.Empty<byte>());
        else { EnvChangeBytes((byte)(rollback ? 10 : 9), Array.Empty<byte>(), BitConverter.GetBytes(state.Descriptor)); state.Descriptor = 0; }
        state.InTran = inTran;
    }

    /// <summary>Ends the reply: final DONE/DONEPROC (with ATTN when cancelled), last packet with EOM.</summary>
    public void Finish(bool attention = false)
    {
        if (Finished) return;
        Finished = true;
        if (attention)
        {
            pendingDone = null;
            buf.Write(DoneToken(0xFD, 0x20, 0, 0));
        }
        else
        {
            SyncTransaction();
            if (Rpc) ProcDone(more: false);
            else if (pendingDone != null && !errorSinceDone)
            {
                buf.Write(pendingDone); pendingDone = null;
            }
            else
            {
                BeginToken();
                buf.Write(DoneToken(0xFD, (ushort)(errorSinceDone ? 0x02 : 0), 0, 0));
            }
        }
        Flush(true);
    }

    /// <summary>Discards what is buffered and not yet sent (before an attention reply).</summary>
    public void DropBuffered() { buf.SetLength(0); pendingDone = null; }

    void BeginToken()
    {
        if (pendingDone != null)
        {
            pendingDone[1] |= 0x01;                      // DONE_MORE
            buf.Write(pendingDone); pendingDone = null;
        }
    }

    void Message(byte token, int number, byte st, byte severity, string message, string proc, int line)
    {
        BeginToken();
        // Every message names the same fixed server, unlike SQL Server, which sends its own server
        // name.
        var server = "DRATALIO";
        int len = 4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + proc.Length * 2 + 4;
        U8(token); U16((ushort)len); I32(number); U8(st); U8(severity);
        U16((ushort)message.Length); buf.Write(Encoding.Unicode.GetBytes(message));
        BVarChar(server); BVarChar(proc); I32(line);
    }

    static byte[] DoneToken(byte token, ushort status, ushort cmd, long count)
    {
        var t = new byte[13];
        t[0] = token;
        BinaryPrimitives.WriteUInt16LittleEndian(t.AsSpan(1), status);
        BinaryPrimitives.WriteUInt16LittleEndian(t.AsSpan(3), cmd);
        BinaryPrimitives.WriteInt64LittleEndian(t.AsSpan(5), count);
        return t;
    }

    void MaybeFlush()
    {
        if (buf.Length >= writer.PacketSize * 4) Flush(false);
    }

    void Flush(bool eom)
    {
        int payload = writer.PacketSize - 8;
        var data = buf.GetBuffer().AsSpan(0, (int)buf.Length);
        if (eom) { writer.Send(data, true); buf.SetLength(0); return; }
        int full = data.Length / payload * payload;
        if (full == 0) return;
        writer.Send(data[..full], false);
        var rest = data[full..].ToArray();
        buf.SetLength(0); buf.Write(rest);
    }

    // ---- types ----
    static bool IsPlp(ColumnInfo c) => c.Type switch
    {
        SqlType.NVarChar or SqlType.VarChar => c.Length <= 0 || c.Length > 4000,
        SqlType.NText => true,
        SqlType.VarBinary or SqlType.Image => c.Length <= 0 || c.Length > 8000,
        _ => false
    };

    static byte Prec(ColumnInfo c) => c.Precision is >= 1 and <= 38 ? c.Precision : (byte)38;
    static byte Scale(ColumnInfo c) => Math.Min(c.Scale, Prec(c));
    static int DecLen(byte p) => p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17;

    void WriteTypeInfo(ColumnInfo c)
    {
        switch (c.Type)
        {
            case SqlType.Int: U8(0x26); U8(4); break;
            case SqlType.BigInt: U8(0x26); U8(8); break;
            case SqlType.SmallInt: U8(0x26); U8(2); break;
            case SqlType.TinyInt: U8(0x26); U8(1); break;
            case SqlType.Bit: U8(0x68); U8(1); break;
            case SqlType.Decimal: U8(0x6A); U8((byte)DecLen(Prec(c))); U8(Prec(c)); U8(Scale(c)); break;
            case SqlType.Money: U8(0x6E); U8(8); break;
            case SqlType.Float: U8(0x6D); U8(8); break;
            case SqlType.Real: U8(0x6D); U8(4); break;
            case SqlType.DateTime: U8(0x6F); U8(8); break;
            case SqlType.Date: U8(0x28); break;
            // Time and datetime2 always go out with scale 7, unlike SQL Server, which sends the
            // scale the column was declared with.
            case SqlType.Time: U8(0x29); U8(7); break;
            case SqlType.DateTime2: U8(0x2A); U8(7); break;
            case SqlType.UniqueIdentifier: U8(0x24); U8(16); break;
            // Image columns go out as VARBINARY, unlike SQL Server, which describes them with the
            // IMAGE type.
            case SqlType.VarBinary: case SqlType.Image:
                U8(0xA5); U16(IsPlp(c) ? (ushort)0xFFFF : (ushort)c.Length); break;
            default:                                  // NVarChar, VarChar, NText: all as NVARCHAR
                U8(0xE7); U16(IsPlp(c) ? (ushort)0xFFFF : (ushort)(c.Length * 2)); buf.Write(Collation); break;
        }
    }

    static readonly DateTime Epoch1900 = new(1900, 1, 1);
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    void WriteValue(ColumnInfo c, object? v)
    {
        if (v is DBNull) v = null;
        switch (c.Type)
        {
            case SqlType.Int: if (v == null) U8(0); else { U8(4); I32(Convert.ToInt32(Num(v), Inv)); } break;
            case SqlType.BigInt: if (v == null) U8(0); else { U8(8); I64(Convert.ToInt64(Num(v), Inv)); } break;
            case SqlType.SmallInt: if (v == null) U8(0); else { U8(2); U16((ushort)Convert.ToInt16(Num(v), Inv)); } break;
            case SqlType.TinyInt: if (v == null) U8(0); else { U8(1); U8(Convert.ToByte(Num(v), Inv)); } break;
            case SqlType.Bit: if (v == null) U8(0); else { U8(1); U8(ToBool(v) ? (byte)1 : (byte)0); } break;
            case SqlType.Decimal:
                if (v == null) { U8(0); break; }
                {
                    byte p = Prec(c), s = Scale(c); int len = DecLen(p);
                    decimal d = Math.Round(Convert.ToDecimal(Num(v), Inv), Math.Min((int)s, 28), MidpointRounding.AwayFromZero);
                    var mag = Unscaled(d, s);
                    U8((byte)len); U8(d < 0 ? (byte)0 : (byte)1);
                    var bytes = new byte[len - 1];
                    var mb = mag.ToByteArray(isUnsigned: true);
                    Array.Copy(mb, bytes, Math.Min(mb.Length, bytes.Length));
                    buf.Write(bytes);
                }
                break;
            case SqlType.Money:
                if (v == null) { U8(0); break; }
                {
                    long m = (long)Math.Round(Convert.ToDecimal(Num(v), Inv) * 10000m, MidpointRounding.AwayFromZero);
                    U8(8); I32((int)(m >> 32)); U32((uint)m);
                }
                break;
            case SqlType.Float: if (v == null) U8(0); else { U8(8); buf.Write(BitConverter.GetBytes(Convert.ToDouble(Num(v), Inv))); } break;
            case SqlType.Real: if (v == null) U8(0); else { U8(4); buf.Write(BitConverter.GetBytes(Convert.ToSingle(Num(v), Inv))); } break;
            case SqlType.DateTime:
                if (v == null) { U8(0); break; }
                {
                    var dt = ToDateTime(v);
                    int days = (int)Math.Floor((dt - Epoch1900).TotalDays);
                    long t300 = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (t300 >= 300L * 86400) { days++; t300 = 0; }
                    U8(8); I32(days); U32((uint)t300);
                }
                break;
            case SqlType.Date:
                if (v == null) { U8(0); break; }
                U8(3); Days(ToDateTime(v)); break;
            case SqlType.Time:
                if (v == null) { U8(0); break; }
                U8(5); Time(v is TimeSpan ts ? ts : v is string str ? TimeSpan.Parse(str, Inv) : ToDateTime(v).TimeOfDay); break;
            case SqlType.DateTime2:
                if (v == null) { U8(0); break; }
                { var dt = ToDateTime(v); U8(8); Time(dt.TimeOfDay); Days(dt); }
                break;
            case SqlType.UniqueIdentifier:
                if (v == null) { U8(0); break; }
                U8(16); buf.Write((v is Guid g ? g : Guid.Parse(v.ToString()!)).ToByteArray()); break;
            case SqlType.VarBinary: case SqlType.Image:
                Bytes(c, v == null ? null : v is byte[] b ? b : v is string sv ? Encoding.UTF8.GetBytes(sv) : Encoding.UTF8.GetBytes(Convert.ToString(v, Inv)!));
                break;
            default:
                Bytes(c, v == null ? null : Encoding.Unicode.GetBytes(ToText(v)));
                break;
        }
    }

    static BigInteger Unscaled(decimal d, int scale)
    {
        d = Math.Abs(d);
        var bits = decimal.GetBits(d);
        int dscale = (bits[3] >> 16) & 0xFF;
        var raw = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
        return scale >= dscale ? raw * BigInteger.Pow(10, scale - dscale) : raw / BigInteger.Pow(10, dscale - scale);
    }

    void Bytes(ColumnInfo c, byte[]? b)
    {
        if (IsPlp(c))
        {
            if (b == null) { U64(ulong.MaxValue); return; }
            U64((ulong)b.Length);
            if (b.Length > 0) { I32(b.Length); buf.Write(b); }
            I32(0);
        }
        else if (b == null) U16(0xFFFF);
        else { U16((ushort)b.Length); buf.Write(b); }
    }

    static object Num(object v) => v switch
    {
        bool b => b ? 1 : 0,
        string s => decimal.Parse(s.Trim(), NumberStyles.Float, Inv),
        _ => v
    };

    static bool ToBool(object v) => v switch
    {
        bool b => b,
        string s => s.Trim() is "1" || s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase),
        _ => Convert.ToDecimal(v, Inv) != 0
    };

    static DateTime ToDateTime(object v) => v switch
    {
        DateTime d => d,
        DateTimeOffset o => o.DateTime,
        DateOnly d => d.ToDateTime(TimeOnly.MinValue),
        string s => DateTime.Parse(s, Inv),
        _ => Convert.ToDateTime(v, Inv)
    };

    static string ToText(object v) => v switch
    {
        string s => s,
        bool b => b ? "1" : "0",
        DateTime d => d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fff", Inv),
        byte[] b => Convert.ToHexString(b),
        IFormattable f => f.ToString(null, Inv),
        _ => v.ToString() ?? ""
    };

    void Days(DateTime d) { int days = (int)(d.Date - DateTime.MinValue).TotalDays; U8((byte)days); U8((byte)(days >> 8)); U8((byte)(days >> 16)); }
    void Time(TimeSpan t) { long v = t.Ticks % TimeSpan.TicksPerDay; for (int i = 0; i < 5; i++) { U8((byte)v); v >>= 8; } }

    void U8(byte v) => buf.WriteByte(v);
    void U16(ushort v) { Span<byte> s = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(s, v); buf.Write(s); }
    void I32(int v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(s, v); buf.Write(s); }
    void U32(uint v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(s, v); buf.Write(s); }
    void I64(long v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(s, v); buf.Write(s); }
    void U64(ulong v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteUInt64LittleEndian(s, v); buf.Write(s); }
    void BVarChar(string s) { if (s.Length > 255) s = s[..255]; U8((byte)s.Length); buf.Write(Encoding.Unicode.GetBytes(s)); }
}
