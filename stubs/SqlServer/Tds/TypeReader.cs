// SQL Server stand-in (stubs/SqlServer), written for this project: reads TYPE_INFO and values as the client
// sends them (RPC parameters, table-valued parameters, bulk load rows), MS-TDS 2.2.5.
using System.Numerics;
using System.Text;

namespace SqlServerStandIn.Tds;

/// <summary>A TYPE_INFO as read from the wire.</summary>
public sealed class WireType
{
    public byte Tds;
    public int MaxLen;          // length byte/ushort/int from TYPE_INFO; 0xFFFF for PLP MAX
    public byte Precision, Scale;
    public int CodePage = 1252;
    public bool Plp;
    public TvpInfo? Tvp;
    public bool Nullable = true;
}

public sealed class TvpInfo
{
    public string TypeName = "";
    public List<(WireType Type, bool Default)> Columns = new();
}

public static class TypeReader
{
    public static WireType ReadTypeInfo(ByteReader r)
    {
        var t = new WireType { Tds = r.U8() };
        switch (t.Tds)
        {
            case 0x1F: t.MaxLen = 0; break;                                     // NULL
            case 0x30: t.MaxLen = 1; break; case 0x32: t.MaxLen = 1; break;    // INT1, BIT
            case 0x34: t.MaxLen = 2; break; case 0x38: t.MaxLen = 4; break;    // INT2, INT4
            case 0x7F: t.MaxLen = 8; break;                                     // INT8
            case 0x3A: case 0x3B: case 0x7A: t.MaxLen = 4; break;               // DATETIM4, FLT4, MONEY4
            case 0x3C: case 0x3D: case 0x3E: t.MaxLen = 8; break;               // MONEY, DATETIME, FLT8
            case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:  // GUID, INTN, BITN, FLTN, MONEYN, DATETIMN
                t.MaxLen = r.U8(); break;
            case 0x6A: case 0x6C:                                                // DECIMALN, NUMERICN
                t.MaxLen = r.U8(); t.Precision = r.U8(); t.Scale = r.U8(); break;
            case 0x28: break;                                                    // DATEN
            case 0x29: case 0x2A: case 0x2B: t.Scale = r.U8(); break;           // TIMEN, DATETIME2N, DATETIMEOFFSETN
            case 0xA5: case 0xAD:                                                // BIGVARBINARY, BIGBINARY
                t.MaxLen = r.U16(); t.Plp = t.MaxLen == 0xFFFF; break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF:                          // BIGVARCHAR, BIGCHAR, NVARCHAR, NCHAR
                t.MaxLen = r.U16(); t.Plp = t.MaxLen == 0xFFFF; t.CodePage = ReadCollation(r); break;
            case 0x22: t.MaxLen = r.I32(); break;                                // IMAGE
            case 0x23: case 0x63: t.MaxLen = r.I32(); t.CodePage = ReadCollation(r); break; // TEXT, NTEXT
            case 0xF1:                                                           // XML
                t.Plp = true; t.MaxLen = 0xFFFF;
                // The schema collection names of typed XML are read and dropped, so a value is
                // never checked against its schema as SQL Server does.
                if (r.U8() != 0) { r.BVarChar(); r.BVarChar(); r.UsVarChar(); }
                break;
            case 0xF3: t.Tvp = ReadTvpInfo(r); break;                            // TVP
            // Type codes not listed here, such as sql_variant (0x62) or CLR UDT (0xF0), throw
            // NotSupportedException, whereas SQL Server accepts parameters of those types.
            default: throw new NotSupportedException($"TDS type 0x{t.Tds:X2} is not supported");
        }
        return t;
    }

    static int ReadCollation(ByteReader r)
    {
        var c = r.Take(5);
        int lcid = c[0] | c[1] << 8 | (c[2] & 0x0F) << 16;
        return CodePageOf(lcid, c[4]);
    }

    /// <summary>
    /// Any nonzero sort ID gives 1252 here, whereas SQL Server takes the code page from the SQL
    /// sort order, and some of those use 437 or 850; Windows locales not listed, such as the East
    /// Asian ones, also fall to 1252 instead of their own code pages.
    /// </summary>
    public static int CodePageOf(int lcid, byte sortId) => sortId != 0 ? 1252 : (lcid & 0xFFFF) switch
    {
        0x0401 or 0x0801 or 0x0C01 or 0x1001 or 0x1401 or 0x1801 or 0x1C01 or 0x2001 or 0x2401 or 0x2801
            or 0x2C01 or 0x3001 or 0x3401 or 0x3801 or 0x3C01 or 0x4001 or 0x0429 or 0x0420 => 1256,
        0x0419 or 0x0422 or 0x0423 or 0x0402 => 1251,
        0x0408 => 1253, 0x041F => 1254, 0x040D => 1255,
        _ => 1252
    };

    static TvpInfo ReadTvpInfo(ByteReader r)
    {
        var tvp = new TvpInfo();
        r.BVarChar();                                   // database
        string schema = r.BVarChar(), name = r.BVarChar();
        tvp.TypeName = schema.Length > 0 ? schema + "." + name : name;
        int count = r.U16();
        if (count != 0xFFFF)
            for (int i = 0; i < count; i++)
            {
                r.U32();                                // user type
                ushort flags = r.U16();
                var ct = ReadTypeInfo(r);
                ct.Nullable = (flags & 1) != 0;
                r.BVarChar();                           // column name (empty)
                tvp.Columns.Add((ct, (flags & 0x200) != 0));
            }
        while (true)                                    // optional ORDER_UNIQUE / COLUMN_ORDERING, then TVP_END
        {
            byte tok = r.U8();
            if (tok == 0x00) break;
            if (tok == 0x10) { int n = r.U16(); r.Take(n * 3); }
            else if (tok == 0x11) { int n = r.U16(); r.Take(n * 2); }
            else throw new InvalidDataException("bad TVP metadata");
        }
        return tvp;
    }

    /// <summary>The contract's ColumnInfo for a wire type.</summary>
    public static ColumnInfo ToColumnInfo(WireType t, string name = "")
    {
        (SqlType type, int len) = t.Tds switch
        {
            0x30 => (SqlType.TinyInt, 1), 0x34 => (SqlType.SmallInt, 2), 0x38 => (SqlType.Int, 4), 0x7F => (SqlType.BigInt, 8),
            0x26 => (t.MaxLen switch { 1 => SqlType.TinyInt, 2 => SqlType.SmallInt, 8 => SqlType.BigInt, _ => SqlType.Int }, t.MaxLen),
            0x32 or 0x68 => (SqlType.Bit, 1),
            0x6A or 0x6C => (SqlType.Decimal, 17),
            0x3C or 0x7A or 0x6E => (SqlType.Money, 8),
            0x3B => (SqlType.Real, 4), 0x3E => (SqlType.Float, 8), 0x6D => (t.MaxLen == 4 ? SqlType.Real : SqlType.Float, t.MaxLen),
            0x3A or 0x3D or 0x6F => (SqlType.DateTime, 8),
            0x28 => (SqlType.Date, 3), 0x29 => (SqlType.Time, 5), 0x2A or 0x2B => (SqlType.DateTime2, 8),
            0xE7 or 0xEF => (SqlType.NVarChar, t.Plp ? -1 : t.MaxLen / 2),
            0xA7 or 0xAF => (SqlType.VarChar, t.Plp ? -1 : t.MaxLen),
            0x63 => (SqlType.NText, -1), 0x23 => (SqlType.VarChar, -1), 0xF1 => (SqlType.NVarChar, -1),
            0xA5 or 0xAD => (SqlType.VarBinary, t.Plp ? -1 : t.MaxLen),
            0x22 => (SqlType.Image, -1),
            0x24 => (SqlType.UniqueIdentifier, 16),
            _ => (SqlType.NVarChar, -1)   // NULL type, TVP
        };
        byte prec = t.Tds is 0x6A or 0x6C ? t.Precision : type == SqlType.Money ? (byte)19 : (byte)38;
        byte scale = t.Tds is 0x6A or 0x6C or 0x29 or 0x2A or 0x2B ? t.Scale : type == SqlType.Money ? (byte)4 : (byte)0;
        return new ColumnInfo(name, type, len, prec, scale, t.Nullable);
    }

    /// <summary>Reads one value. inRow: text/ntext/image carry a text pointer (ROW tokens of bulk load).</summary>
    public static object? ReadValue(ByteReader r, WireType t, bool inRow = false)
    {
        if (t.Tvp != null) return ReadTvpRows(r, t.Tvp);
        if (t.Plp) return Decode(t, ReadPlp(r));
        switch (t.Tds)
        {
            case 0x1F: return null;
            case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3A: case 0x3B: case 0x7A:
            case 0x3C: case 0x3D: case 0x3E:
                return Decode(t, r.Take(t.MaxLen).ToArray());
            case 0x28: case 0x29: case 0x2A: case 0x2B: case 0x24: case 0x26: case 0x68: case 0x6D:
            case 0x6E: case 0x6F: case 0x6A: case 0x6C:
            {
                int n = r.U8();
                if (n != 0 && inRow && t.Tds is 0x6A or 0x6C) n = 17;   // SqlBulkCopy sends sign + 16 bytes whatever the length byte says
                return n == 0 ? null : Decode(t, r.Take(n).ToArray());
            }
            case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
            {
                int n = r.U16();
                return n == 0xFFFF ? null : Decode(t, r.Take(n).ToArray());
            }
            case 0x22: case 0x23: case 0x63:
            {
                if (inRow)
                {
                    int ptr = r.U8();
                    if (ptr == 0) return null;
                    r.Take(ptr + 8);                    // text pointer, timestamp
                }
                int n = r.I32();
                return n == -1 ? null : Decode(t, r.Take(n).ToArray());
            }
        }
        throw new NotSupportedException($"TDS type 0x{t.Tds:X2} value");
    }

    static byte[]? ReadPlp(ByteReader r)
    {
        ulong total = r.U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int chunk = r.I32();
            if (chunk == 0) break;
            ms.Write(r.Take(chunk));
        }
        return ms.ToArray();
    }

    static TableValue ReadTvpRows(ByteReader r, TvpInfo tvp)
    {
        var cols = tvp.Columns.Select(c => ToColumnInfo(c.Type)).ToList();
        var rows = new List<object?[]>();
        while (true)
        {
            byte tok = r.U8();
            if (tok == 0x00) break;
            if (tok != 0x01) throw new InvalidDataException("bad TVP row");
            var row = new object?[cols.Count];
            for (int i = 0; i < cols.Count; i++)
                if (!tvp.Columns[i].Default) row[i] = ReadValue(r, tvp.Columns[i].Type);
            rows.Add(row);
        }
        return new TableValue(tvp.TypeName, cols, rows);
    }

    static readonly DateTime Epoch1900 = new(1900, 1, 1);

    static object? Decode(WireType t, byte[]? b)
    {
        if (b == null) return null;
        var r = new ByteReader(b);
        switch (t.Tds)
        {
            case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x26:
                return b.Length switch { 1 => (object)b[0], 2 => r.I16(), 4 => r.I32(), _ => r.I64() };
            case 0x68: return b[0] != 0;
            case 0x3B: return BitConverter.ToSingle(b);
            case 0x3E: return BitConverter.ToDouble(b);
            case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
            case 0x3C: case 0x7A: case 0x6E:
                if (b.Length == 4) return r.I32() / 10000m;
                { long hi = r.I32(); long lo = r.U32(); return ((hi << 32) | lo) / 10000m; }
            case 0x3A: case 0x3D: case 0x6F:
                if (b.Length == 4) return Epoch1900.AddDays(r.U16()).AddMinutes(r.U16());
                { int days = r.I32(); uint ticks = r.U32(); return Epoch1900.AddDays(days).AddTicks((long)Math.Round(ticks * 10000000.0 / 300)); }
            case 0x6A: case 0x6C:
            {
                bool neg = b[0] == 0;
                var m = new byte[16];
                b.AsSpan(1, Math.Min(16, b.Length - 1)).CopyTo(m);
                if (BitConverter.ToUInt32(m, 12) == 0 && t.Scale <= 28)
                    return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), neg, t.Scale);
                var mag = new BigInteger(m, isUnsigned: true);
                double dv = (double)mag / Math.Pow(10, t.Scale);
                return (decimal)(neg ? -dv : dv);
            }
            case 0x28: return DateOf(b, 0);
            case 0x29: return TimeOf(b, b.Length, t.Scale);
            case 0x2A: { int tl = b.Length - 3; return DateOf(b, tl).Add(TimeOf(b, tl, t.Scale)); }
            case 0x2B:
            {
                int tl = b.Length - 5;
                var utc = DateOf(b, tl).Add(TimeOf(b, tl, t.Scale));
                short off = BitConverter.ToInt16(b, tl + 3);
                // The offset is added to the UTC time and then dropped, giving a plain DateTime,
                // whereas SQL Server keeps the offset with a datetimeoffset value.
                return utc.AddMinutes(off);
            }
            case 0x24: return new Guid(b);
            case 0xE7: case 0xEF: case 0x63: case 0xF1: return Encoding.Unicode.GetString(b);
            case 0xA7: case 0xAF: case 0x23: return Encoding.GetEncoding(t.CodePage).GetString(b);
            default: return b;                                  // binary, image
        }
    }

    static DateTime DateOf(byte[] b, int at) => DateTime.MinValue.AddDays(b[at] | b[at + 1] << 8 | b[at + 2] << 16);

    static TimeSpan TimeOf(byte[] b, int len, int scale)
    {
        long v = 0;
        for (int i = len - 1; i >= 0; i--) v = v << 8 | b[i];
        for (int i = scale; i < 7; i++) v *= 10;
        return TimeSpan.FromTicks(v);
    }
}
