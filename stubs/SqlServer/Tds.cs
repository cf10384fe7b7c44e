// Stand-in for SQL Server: the TDS 7.4 side (packets, prelogin, login7, SQL batch, RPC
// sp_executesql, bulk load, result tokens). Statements go to Engine.
using System.Net.Sockets;
using System.Numerics;
using System.Text;

enum SqlT { Int1, Int2, Int4, Int8, Bit, Flt4, Flt8, DateTime, Date, NVar, VarBin }

sealed class Col
{
    public string Name; public SqlT Type; public bool Identity;
    public Col(string name, SqlT type, bool identity = false) { Name = name; Type = type; Identity = identity; }
}

// Per-connection state the statements can change.
sealed class SessionState
{
    public bool FmtOnly;
    public string BulkTable;
}

sealed class TdsSession
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    readonly TcpClient client;
    readonly NetworkStream s;
    readonly Engine engine;
    readonly SessionState state = new SessionState();
    int packetSize = 4096;

    public TdsSession(TcpClient c, Engine e) { client = c; s = c.GetStream(); engine = e; }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte type, status;
                byte[] msg = ReadMessage(out type, out status);
                if (msg == null) return;
                if ((status & 0x08) != 0) { state.FmtOnly = false; state.BulkTable = null; } // reset connection
                var resp = new Resp();
                try
                {
                    switch (type)
                    {
                        case 0x12: Send(0x04, Prelogin()); continue;
                        case 0x10: Login(msg, resp); break;
                        case 0x01: engine.Execute(Encoding.Unicode.GetString(msg, Headers(msg), msg.Length - Headers(msg)), null, state, resp, false); break;
                        case 0x03: Rpc(msg, resp); break;
                        case 0x07: engine.BulkLoad(msg, state, resp); break;
                        case 0x06: resp.Done(0xFD, 0x20, 0, 0); break;
                        default: resp.Error("stand-in: TDS message type 0x" + type.ToString("X2") + " is not supported"); resp.Done(0xFD, 0x02, 0, 0); break;
                    }
                }
                catch (Exception e) when (!(e is IOException))
                {
                    // A request it cannot read (e.g. a datetime of 0001-01-01) gets an error, as SQL Server answers; the session goes on.
                    resp = new Resp();
                    resp.Error("The incoming tabular data stream (TDS) protocol stream is incorrect (stand-in: " + e.Message + ")");
                    resp.Done(0xFD, 0x02, 0, 0);
                }
                Send(0x04, resp.ToArray());
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
        finally { client.Close(); }
    }

    byte[] ReadMessage(out byte type, out byte status)
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        type = 0; status = 0;
        while (true)
        {
            if (!ReadFull(h, 8)) return null;
            if (ms.Length == 0) { type = h[0]; status = h[1]; }
            int len = (h[2] << 8) | h[3];
            var body = new byte[len - 8];
            if (!ReadFull(body, body.Length)) return null;
            ms.Write(body, 0, body.Length);
            if ((h[1] & 0x01) != 0) return ms.ToArray();
        }
    }

    bool ReadFull(byte[] b, int n)
    {
        for (int got = 0; got < n;)
        {
            int r = s.Read(b, got, n - got);
            if (r <= 0) return false;
            got += r;
        }
        return true;
    }

    void Send(byte type, byte[] data)
    {
        int max = packetSize - 8, off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
            Buffer.BlockCopy(data, off, p, 8, n);
            s.Write(p, 0, p.Length);
            off += n;
        } while (off < data.Length);
    }

    // ALL_HEADERS of SQL batch and RPC: the first DWORD is their total length.
    static int Headers(byte[] m) => m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;

    static byte[] Prelogin()
    {
        // VERSION 15.0.2000, ENCRYPTION not supported, INSTOPT match, THREADID, MARS off.
        byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        var ms = new MemoryStream();
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++)
        {
            ms.WriteByte((byte)i); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off);
            ms.WriteByte(0); ms.WriteByte((byte)opts[i].Length);
            off += opts[i].Length;
        }
        ms.WriteByte(0xFF);
        foreach (var o in opts) ms.Write(o, 0, o.Length);
        return ms.ToArray();
    }

    void Login(byte[] m, Resp r)
    {
        int size = BitConverter.ToInt32(m, 8);
        if (size >= 512 && size <= 32767) packetSize = size;
        r.EnvChange(1, "RemoteRealTimeLog", "master");
        r.EnvChangeCollation(Collation);
        r.EnvChange(2, "us_english", "");
        r.EnvChange(4, packetSize.ToString(), packetSize.ToString());
        r.LoginAck();
        r.Done(0xFD, 0, 0, 0);
    }

    void Rpc(byte[] m, Resp resp)
    {
        var rd = new TdsReader(m, Headers(m));
        int nameLen = rd.U16();
        string proc = nameLen == 0xFFFF ? (rd.U16() == 10 ? "sp_executesql" : "?") : rd.Chars(nameLen);
        rd.U16(); // option flags
        var values = new List<KeyValuePair<string, object>>();
        while (rd.Pos < m.Length && m[rd.Pos] != 0x80 && m[rd.Pos] != 0xFF)
        {
            string name = rd.Chars(rd.U8());
            rd.U8(); // status flags
            var ti = TypeInfo.Read(rd, false);
            values.Add(new KeyValuePair<string, object>(name, ti.ReadValue(rd)));
        }
        if (!proc.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0 || !(values[0].Value is string))
        {
            resp.Error("stand-in: only sp_executesql is supported, not " + proc);
            resp.Done(0xFE, 0x02, 0, 0);
            return;
        }
        var prms = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        for (int i = 2; i < values.Count; i++) prms[values[i].Key.TrimStart('@')] = values[i].Value;
        engine.Execute((string)values[0].Value, prms, state, resp, true);
    }
}

// Reads the little-endian TDS fields of a request.
sealed class TdsReader
{
    readonly byte[] b; public int Pos;
    public TdsReader(byte[] buf, int pos) { b = buf; Pos = pos; }
    public byte U8() => b[Pos++];
    public int U16() { int v = b[Pos] | (b[Pos + 1] << 8); Pos += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
    public ulong U64() { ulong v = BitConverter.ToUInt64(b, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(b, Pos, r, 0, n); Pos += n; return r; }
    public string Chars(int n) { string v = Encoding.Unicode.GetString(b, Pos, n * 2); Pos += n * 2; return v; }
}

// A TYPE_INFO of a parameter or bulk-load column, and how its values are read.
sealed class TypeInfo
{
    static readonly Encoding Ansi;
    static TypeInfo() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); Ansi = Encoding.GetEncoding(1252); }
    public byte Type; public int Len; public byte Scale; public bool Plp;

    public static TypeInfo Read(TdsReader r, bool inColMetadata)
    {
        var t = new TypeInfo { Type = r.U8() };
        switch (t.Type)
        {
            case 0x30: case 0x32: t.Len = 1; break;                              // INT1, BIT
            case 0x34: t.Len = 2; break;                                          // INT2
            case 0x38: case 0x3A: case 0x3B: case 0x7A: t.Len = 4; break;       // INT4, DATETIM4, FLT4, MONEY4
            case 0x3C: case 0x3D: case 0x3E: case 0x7F: t.Len = 8; break;       // MONEY, DATETIME, FLT8, INT8
            case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: t.Len = r.U8(); break;
            case 0x6A: case 0x6C: t.Len = r.U8(); r.U8(); t.Scale = r.U8(); break; // DECIMALN, NUMERICN
            case 0x28: break;                                                     // DATEN
            case 0x29: case 0x2A: case 0x2B: t.Scale = r.U8(); break;           // TIMEN, DATETIME2N, DATETIMEOFFSETN
            case 0xA5: case 0xAD: t.Len = r.U16(); t.Plp = t.Len == 0xFFFF; break; // BIGVARBINARY, BIGBINARY
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: t.Len = r.U16(); t.Plp = t.Len == 0xFFFF; r.Bytes(5); break;
            case 0x23: case 0x63: t.Len = r.I32(); r.Bytes(5); break;           // TEXT, NTEXT
            case 0x22: t.Len = r.I32(); break;                                    // IMAGE
            default: throw new NotSupportedException("stand-in: TDS type 0x" + t.Type.ToString("X2") + " is not supported");
        }
        if (inColMetadata && (t.Type == 0x23 || t.Type == 0x63 || t.Type == 0x22))
            for (int n = r.U8(); n > 0; n--) r.Chars(r.U16()); // table name parts
        return t;
    }

    bool Unicode => Type == 0xE7 || Type == 0xEF || Type == 0x63;
    bool Binary => Type == 0xA5 || Type == 0xAD || Type == 0x22;

    // Returns null, long, double, bool, decimal, DateTime, string or byte[].
    public object ReadValue(TdsReader r)
    {
        int len;
        switch (Type)
        {
            case 0x30: case 0x32: case 0x34: case 0x38: case 0x3A: case 0x3B: case 0x7A: case 0x3C: case 0x3D: case 0x3E: case 0x7F:
                len = Len; break;
            case 0x28: case 0x29: case 0x2A: case 0x2B: case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x6A: case 0x6C:
                len = r.U8(); if (len == 0) return null; break;
            case 0x23: case 0x63: case 0x22:
                len = r.I32(); if (len == -1) return null; return Decode(r.Bytes(len));
            default:
                if (Plp)
                {
                    if (r.U64() == ulong.MaxValue) return null;
                    var ms = new MemoryStream();
                    for (int n = r.I32(); n != 0; n = r.I32()) ms.Write(r.Bytes(n), 0, n);
                    return Decode(ms.ToArray());
                }
                len = r.U16(); if (len == 0xFFFF) return null;
                return Decode(r.Bytes(len));
        }
        byte[] v = r.Bytes(len);
        switch (Type)
        {
            case 0x32: case 0x68: return v[0] != 0;
            case 0x3B: case 0x3E: case 0x6D:
                double f = len == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                // SQL Server refuses NaN and infinity; the session's catch answers with its error.
                if (double.IsNaN(f) || double.IsInfinity(f)) throw new InvalidDataException("the supplied value is not a valid instance of data type float");
                return f;
            case 0x3D: case 0x3A: case 0x6F:
                if (len == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2));
                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) / 0.3));
            case 0x3C: case 0x7A: case 0x6E:
                return len == 4 ? BitConverter.ToInt32(v, 0) / 10000m : (((long)BitConverter.ToInt32(v, 0) << 32) | BitConverter.ToUInt32(v, 4)) / 10000m;
            case 0x6A: case 0x6C:
                var mag = new BigInteger(v.AsSpan(1), isUnsigned: true);
                return (double)mag / Math.Pow(10, Scale) * (v[0] == 1 ? 1 : -1);
            case 0x24: return new Guid(v).ToString();
            case 0x28: return Day(v, 0);
            case 0x29: case 0x2A: case 0x2B:
                int tl = len - (Type == 0x2A ? 3 : Type == 0x2B ? 5 : 0);
                ulong units = 0;
                for (int i = tl - 1; i >= 0; i--) units = (units << 8) | v[i];
                var time = TimeSpan.FromTicks((long)(units * Math.Pow(10, 7 - Scale)));
                if (Type == 0x29) return time.ToString();
                var dt = Day(v, tl) + time;
                return Type == 0x2B ? dt.AddMinutes(BitConverter.ToInt16(v, tl + 3)) : dt;
            default:
                long x = 0;
                for (int i = len - 1; i >= 0; i--) x = (x << 8) | v[i];
                if (len < 8 && Type != 0x30 && (v[len - 1] & 0x80) != 0 && !(Type == 0x26 && len == 1)) x -= 1L << (8 * len);
                return x;
        }
    }

    static DateTime Day(byte[] v, int o) => new DateTime(1, 1, 1).AddDays(v[o] | (v[o + 1] << 8) | (v[o + 2] << 16));

    object Decode(byte[] v) => Binary ? v : (object)(Unicode ? Encoding.Unicode.GetString(v) : Ansi.GetString(v));
}

// The token stream of one response.
sealed class Resp
{
    readonly MemoryStream ms = new MemoryStream();
    readonly BinaryWriter w;
    public Resp() { w = new BinaryWriter(ms, Encoding.Unicode); }
    public byte[] ToArray() => ms.ToArray();

    void BVarChar(string v) { w.Write((byte)v.Length); w.Write(Encoding.Unicode.GetBytes(v)); }

    public void EnvChange(byte type, string nv, string ov)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + 2 * (nv.Length + ov.Length)));
        w.Write(type); BVarChar(nv); BVarChar(ov);
    }

    public void EnvChangeCollation(byte[] c)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + c.Length)); w.Write((byte)7);
        w.Write((byte)c.Length); w.Write(c); w.Write((byte)0);
    }

    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + 2 * prog.Length + 4));
        w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 });
        BVarChar(prog); w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
    }

    // token: 0xFD DONE, 0xFE DONEPROC, 0xFF DONEINPROC; status 0x01 more, 0x02 error, 0x10 count.
    public void Done(byte token, ushort status, ushort curCmd, long count)
    {
        w.Write(token); w.Write(status); w.Write(curCmd); w.Write(count);
    }

    public void ReturnStatus(int v) { w.Write((byte)0x79); w.Write(v); }

    public void Error(string msg)
    {
        if (msg.Length > 4000) msg = msg.Substring(0, 4000);
        const string server = "SQLEXPRESS";
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + 2 * msg.Length + 1 + 2 * server.Length + 1 + 4));
        w.Write(50000); w.Write((byte)1); w.Write((byte)16);
        w.Write((ushort)msg.Length); w.Write(Encoding.Unicode.GetBytes(msg));
        BVarChar(server); w.Write((byte)0); w.Write(1);
    }

    public void ColMetadata(IList<Col> cols)
    {
        w.Write((byte)0x81); w.Write((ushort)cols.Count);
        foreach (var c in cols)
        {
            w.Write(0u); w.Write((ushort)(c.Identity ? 0x11 : 0x09)); // always nullable: the rows carry length bytes
            switch (c.Type)
            {
                case SqlT.Int1: w.Write((byte)0x26); w.Write((byte)1); break;
                case SqlT.Int2: w.Write((byte)0x26); w.Write((byte)2); break;
                case SqlT.Int4: w.Write((byte)0x26); w.Write((byte)4); break;
                case SqlT.Int8: w.Write((byte)0x26); w.Write((byte)8); break;
                case SqlT.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                case SqlT.Flt4: w.Write((byte)0x6D); w.Write((byte)4); break;
                case SqlT.Flt8: w.Write((byte)0x6D); w.Write((byte)8); break;
                case SqlT.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case SqlT.Date: w.Write((byte)0x28); break;
                case SqlT.NVar: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); break;
                case SqlT.VarBin: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
            }
            string n = c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name;
            BVarChar(n);
        }
    }

    // values are already converted to the column types (Engine.ToType).
    public void Row(IList<Col> cols, object[] vals)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < cols.Count; i++)
        {
            object v = vals[i];
            SqlT t = cols[i].Type;
            if (t == SqlT.NVar || t == SqlT.VarBin)
            {
                if (v == null) { w.Write(ulong.MaxValue); continue; }
                byte[] b = t == SqlT.NVar ? Encoding.Unicode.GetBytes((string)v) : (byte[])v;
                w.Write((ulong)b.Length);
                if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                w.Write(0);
                continue;
            }
            if (v == null) { w.Write((byte)0); continue; }
            switch (t)
            {
                case SqlT.Int1: w.Write((byte)1); w.Write((byte)(long)v); break;
                case SqlT.Int2: w.Write((byte)2); w.Write((short)(long)v); break;
                case SqlT.Int4: w.Write((byte)4); w.Write((int)(long)v); break;
                case SqlT.Int8: w.Write((byte)8); w.Write((long)v); break;
                case SqlT.Bit: w.Write((byte)1); w.Write((bool)v ? (byte)1 : (byte)0); break;
                case SqlT.Flt4: w.Write((byte)4); w.Write((float)(double)v); break;
                case SqlT.Flt8: w.Write((byte)8); w.Write((double)v); break;
                case SqlT.DateTime:
                    var d = (DateTime)v;
                    int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                    long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                    break;
                case SqlT.Date:
                    int dd = (int)(((DateTime)v).Date - DateTime.MinValue).TotalDays;
                    w.Write((byte)3); w.Write((byte)dd); w.Write((byte)(dd >> 8)); w.Write((byte)(dd >> 16));
                    break;
            }
        }
    }
}
