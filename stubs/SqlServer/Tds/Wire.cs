// SQL Server stand-in (stubs/SqlServer), written for this project: TDS packet framing and a byte reader
// over one request message (MS-TDS 2.2.3).
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn.Tds;

public enum PacketType : byte
{
    SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, BulkLoad = 7, TransactionManager = 14, Login7 = 16, PreLogin = 18
}

/// <summary>One client message: the packets up to EOM joined.</summary>
public sealed record Message(PacketType Type, byte Status, byte[] Data)
{
    public bool ResetConnection => (Status & 0x18) != 0;
}

/// <summary>Reads whole messages from the socket.</summary>
public sealed class PacketReader(Stream stream)
{
    readonly byte[] header = new byte[8];

    public async Task<Message?> ReadMessageAsync(CancellationToken ct)
    {
        var body = new MemoryStream();
        PacketType type = 0; byte status = 0; bool first = true;
        while (true)
        {
            if (!await ReadExactAsync(header, 8, ct)) return null;
            int len = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            if (len < 8) throw new IOException("bad TDS packet length");
            var payload = new byte[len - 8];
            if (!await ReadExactAsync(payload, payload.Length, ct)) return null;
            if (first) { type = (PacketType)header[0]; status = header[1]; first = false; }
            body.Write(payload);
            if ((header[1] & 0x01) != 0) return new Message(type, status, body.ToArray());
        }
    }

    async Task<bool> ReadExactAsync(byte[] buf, int count, CancellationToken ct)
    {
        int got = 0;
        while (got < count)
        {
            int n = await stream.ReadAsync(buf.AsMemory(got, count - got), ct);
            if (n == 0) return false;
            got += n;
        }
        return true;
    }
}

/// <summary>Writes reply messages, split into packets of the negotiated size. Thread-safe per message.</summary>
public sealed class PacketWriter(Stream stream)
{
    public int PacketSize { get; set; } = 4096;
    /// <summary>
    /// Every connection reports SPID 51 unless this is set, whereas SQL Server gives each session
    /// its own.
    /// </summary>
    public ushort Spid { get; set; } = 51;
    public readonly object Lock = new();
    byte packetId;

    /// <summary>Sends data as packets; eom marks the last packet of the message.</summary>
    public void Send(ReadOnlySpan<byte> data, bool eom, PacketType type = PacketType.Reply)
    {
        lock (Lock)
        {
            int max = PacketSize - 8;
            do
            {
                int n = Math.Min(max, data.Length);
                bool last = n == data.Length;
                var pkt = new byte[n + 8];
                pkt[0] = (byte)type;
                pkt[1] = (byte)(last && eom ? 1 : 0);
                BinaryPrimitives.WriteUInt16BigEndian(pkt.AsSpan(2), (ushort)(n + 8));
                BinaryPrimitives.WriteUInt16BigEndian(pkt.AsSpan(4), Spid);
                pkt[6] = ++packetId;
                data[..n].CopyTo(pkt.AsSpan(8));
                stream.Write(pkt);
                data = data[n..];
                if (last) break;
            } while (true);
            if (eom) stream.Flush();
        }
    }
}

/// <summary>Little-endian reader over a message body.</summary>
public sealed class ByteReader(byte[] data, int pos = 0)
{
    public readonly byte[] Data = data;
    public int Pos = pos;
    public bool Eof => Pos >= Data.Length;
    public int Remaining => Data.Length - Pos;

    public ReadOnlySpan<byte> Take(int n)
    {
        if (n < 0 || Pos + n > Data.Length) throw new InvalidDataException("TDS message too short");
        var s = Data.AsSpan(Pos, n); Pos += n; return s;
    }
    public byte U8() => Take(1)[0];
    public ushort U16() => BinaryPrimitives.ReadUInt16LittleEndian(Take(2));
    public short I16() => BinaryPrimitives.ReadInt16LittleEndian(Take(2));
    public int I32() => BinaryPrimitives.ReadInt32LittleEndian(Take(4));
    public uint U32() => BinaryPrimitives.ReadUInt32LittleEndian(Take(4));
    public long I64() => BinaryPrimitives.ReadInt64LittleEndian(Take(8));
    public ulong U64() => BinaryPrimitives.ReadUInt64LittleEndian(Take(8));
    public string Unicode(int chars) => Encoding.Unicode.GetString(Take(chars * 2));
    public string BVarChar() => Unicode(U8());
    public string UsVarChar() => Unicode(U16());

    /// <summary>Skips ALL_HEADERS, returning the transaction descriptor if one was sent.</summary>
    public long SkipAllHeaders()
    {
        long descriptor = 0;
        int start = Pos, total = I32();
        if (total < 4 || start + total > Data.Length) { Pos = start; return 0; }
        while (Pos < start + total)
        {
            int hstart = Pos, hlen = I32();
            ushort htype = U16();
            // Only the transaction descriptor header is read; query notification and trace
            // activity headers are skipped, whereas SQL Server registers a query notification when
            // the client sends one.
            if (htype == 2) descriptor = I64();
            Pos = hstart + hlen;
        }
        Pos = start + total;
        return descriptor;
    }
}
