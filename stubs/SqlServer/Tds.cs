// Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
// The part of TDS 7.4 that the SqlClient uses: PRELOGIN, LOGIN7, SQL batches, RPC (sp_executesql), result sets, DONE and ERROR tokens.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

sealed class Tds : IOut
{
    static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 }; // Turkish_CI_AS
    static int spids = 50;
    readonly TcpClient client;
    readonly NetworkStream ns;
    readonly MemoryStream o = new();
    readonly Session s;
    /// <summary>
    /// The first connection gets 51, and each later one the next number.
    /// </summary>
    readonly int spid = Interlocked.Increment(ref spids);
    int packetSize = 4096;
    byte packetId;
    bool inProc;

    public Tds(TcpClient c) { client = c; ns = c.GetStream(); s = new Session(this); }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, d) = Read();
                if (d == null) return;
                o.SetLength(0);
                if ((status & 0x18) != 0) s.Reset(); // RESETCONNECTION / RESETCONNECTIONSKIPTRAN from a pooled connection
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(d); break;
                    case 0x01: int p = Headers(d); Execute(false, () => s.Run(Encoding.Unicode.GetString(d, p, d.Length - p))); break;
                    case 0x03: Rpc(d); break;
                    case 0x06: Done(0xFD, 0x20, 0, 0); break; // attention: the request is already answered
                    case 0x0E: Tm(d); break;
                    default: return;
                }
                Send();
            }
        }
        catch (Exception e) when (e is IOException or ObjectDisposedException or SocketException) { }
        catch (Exception e) { Console.Error.WriteLine(e); } // a request it can't read ends this connection only
        finally { client.Close(); }
    }

    (byte, byte, byte[]) Read()
    {
        var h = new byte[8];
        var data = new MemoryStream();
        byte type = 0, status0 = 0;
        for (bool first = true; ; first = false)
        {
            if (!Fill(h)) return (0, 0, null);
            if (first) { type = h[0]; status0 = h[1]; }
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            if (!Fill(body)) return (0, 0, null);
            data.Write(body);
            if ((h[1] & 1) != 0) return (type, status0, data.ToArray());
        }
    }

    bool Fill(byte[] b)
    {
        for (int n = 0; n < b.Length;) { int k = ns.Read(b, n, b.Length - n); if (k <= 0) return false; n += k; }
        return true;
    }

    void Send()
    {
        var all = o.ToArray();
        int max = packetSize - 8, pos = 0;
        do
        {
            int n = Math.Min(max, all.Length - pos);
            bool last = pos + n >= all.Length;
            var h = new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(spid >> 8), (byte)spid, packetId++, 0 };
            ns.Write(h); ns.Write(all, pos, n);
            pos += n;
        } while (pos < all.Length);
        ns.Flush();
    }

    // ---- writing ----
    void B(int b) => o.WriteByte((byte)b);
    void U16(int v) { B(v); B(v >> 8); }
    void U32(long v) { U16((int)(v & 0xFFFF)); U16((int)(v >> 16 & 0xFFFF)); }
    void U64(long v) { U32(v & 0xFFFFFFFF); U32(v >> 32 & 0xFFFFFFFF); }
    void Raw(byte[] b) => o.Write(b);
    void BVar(string v) { B(v.Length); Raw(Encoding.Unicode.GetBytes(v)); }
    void UsVar(string v) { U16(v.Length); Raw(Encoding.Unicode.GetBytes(v)); }
    long Mark() { long m = o.Position; U16(0); return m; }
    void Patch(long m) { long end = o.Position; o.Position = m; U16((int)(end - m - 2)); o.Position = end; }

    void Done(int token, int status, int cmd, long count) { B(token); U16(status); U16(cmd); U64(count); }
    void EnvChange(int type, string nv, string old) { B(0xE3); var m = Mark(); B(type); BVar(nv); BVar(old); Patch(m); }

    void Message(int token, int number, int cls, string msg)
    {
        B(token); var m = Mark();
        // The server name is always localhost and the line number always 1, whereas SQL Server
        // sends its own name and the line of the batch where the error arose. Messages are also
        // cut to 4000 characters.
        U32(number); B(1); B(cls); UsVar(msg.Length > 4000 ? msg[..4000] : msg); BVar("localhost"); BVar(""); U32(1);
        Patch(m);
    }

    public void Done(ushort cmd, long? count) => Done(inProc ? 0xFF : 0xFD, 0x01 | (count.HasValue ? 0x10 : 0), cmd, count ?? 0);

    // ---- requests ----
    void PreLogin()
    {
        byte[][] opts = { new byte[] { 16, 0, 0x03, 0xE8, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, Array.Empty<byte>(), new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++) { B(i); B(off >> 8); B(off); B(0); B(opts[i].Length); off += opts[i].Length; }
        B(0xFF);
        foreach (var x in opts) Raw(x);
    }

    void Login(byte[] d)
    {
        int size = BitConverter.ToInt32(d, 8);
        packetSize = size is >= 512 and <= 32767 ? size : 4096;
        int dbOff = BitConverter.ToUInt16(d, 68), dbLen = BitConverter.ToUInt16(d, 70);
        string db = dbLen > 0 ? Encoding.Unicode.GetString(d, dbOff, dbLen * 2) : "master";
        // Every connection shares the one SQLite file. The first login's database name only sets
        // Db.Name; later logins naming another database still get the same data, unlike SQL
        // Server, which opens the named database or refuses the login.
        lock (Db.Lock) if (Db.Name == "master") Db.Name = db;
        EnvChange(1, db, "master");
        Message(0xAB, 5701, 0, $"Changed database context to '{db}'.");
        B(0xE3); var m = Mark(); B(7); B(5); Raw(Collation); B(0); Patch(m);
        EnvChange(2, "us_english", "");
        B(0xAD); m = Mark(); B(1); Raw(new byte[] { 0x74, 0, 0, 4 }); BVar("Microsoft SQL Server"); Raw(new byte[] { 16, 0, 0x03, 0xE8 }); Patch(m);
        EnvChange(4, packetSize.ToString(), "4096");
        Done(0xFD, 0, 0, 0);
    }

    void Tm(byte[] d)
    {
        // transaction manager requests (BEGIN/COMMIT/ROLLBACK from SqlTransaction): a rollback undoes the work since BEGIN; not isolated
        int p = Headers(d), req = BitConverter.ToUInt16(d, p);
        lock (Db.Lock) s.Tran(req);
        if (req == 5) { B(0xE3); var m = Mark(); B(8); B(8); U64(1); B(0); Patch(m); }
        else if (req is 7 or 8) { B(0xE3); var m = Mark(); B(req == 7 ? 9 : 10); B(0); B(8); U64(1); Patch(m); }
        Done(0xFD, 0, 0, 0);
    }

    static int Headers(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    void Execute(bool proc, Action run)
    {
        inProc = proc;
        int status = 0;
        lock (Db.Lock)
        {
            try { run(); }
            catch (SqlError e) { Message(0xAA, e.Number, e.Class, e.Message); status = 2; }
            catch (Exception e) { Console.Error.WriteLine(e); Message(0xAA, 50000, 16, e.Message); status = 2; }
        }
        // No RETURNVALUE tokens are sent, so output parameters come back unset. The return status
        // is always 0, even after an error, unlike SQL Server.
        if (proc) { B(0x79); U32(0); }
        Done(proc ? 0xFE : 0xFD, status, 0, 0);
    }

    void Rpc(byte[] d)
    {
        int p = Headers(d);
        int nameLen = BitConverter.ToUInt16(d, p); p += 2;
        string proc;
        // Of the procedure ids SQL Server accepts, only sp_executesql is known here. Any other id
        // becomes a name such as "#11", which Proc rejects with error 2812.
        if (nameLen == 0xFFFF) { int id = BitConverter.ToUInt16(d, p); p += 2; proc = id == 10 ? "sp_executesql" : "#" + id; }
        else { proc = Encoding.Unicode.GetString(d, p, nameLen * 2); p += nameLen * 2; }
        p += 2; // option flags
        var ps = new List<(string Name, SqlType Type, object Value)>();
        while (p < d.Length && d[p] != 0x80 && d[p] != 0xFF && d[p] != 0xFE)
        {
            int n = d[p++];
            string name = n == 0 ? null : Encoding.Unicode.GetString(d, p, n * 2); p += n * 2;
            p++; // status flags
            var (t, v) = Param(d, ref p);
            ps.Add((name, t, v));
        }
        Execute(true, () =>
        {
            if (proc == "sp_executesql" || proc.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                int skip = ps.Count > 1 && (ps[1].Name == null || ps[1].Name.Equals("@params", StringComparison.OrdinalIgnoreCase)) ? 2 : 1;
                s.ExecuteSql(SqlType.ToStr(ps[0].Value), ps.Skip(skip).ToList());
            }
            else s.Proc(proc, ps.Select(x => (x.Name, x.Value)).ToList());
        });
    }

    /// <summary>Reads one typed RPC parameter (TYPE_INFO and value) as its SQL Server type and .NET value.</summary>
    static (SqlType, object) Param(byte[] d, ref int p)
    {
        byte t = d[p++];
        int len, prec = 0, scale = 0;
        SqlType T(string n, int l = 0, int pr = 0, int sc = 0) => new(n, l, pr, sc);
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                int size = d[p++]; len = d[p++];
                if (len == 0) return (Fixed(t, size), null);
                var v = d.AsSpan(p, len).ToArray(); p += len;
                return (Fixed(t, size), FixedValue(t, v));
            case 0x1F: return (null, null);
            case 0x6A: case 0x6C:
                p++; prec = d[p++]; scale = d[p++]; len = d[p++];
                if (len == 0) return (T("decimal", 0, prec, scale), null);
                bool pos = d[p] == 1;
                var bits = new int[4];
                for (int i = 0; i < (len - 1) / 4 && i < 3; i++) bits[i] = BitConverter.ToInt32(d, p + 1 + i * 4);
                p += len;
                return (T("decimal", 0, prec, scale), new decimal(bits[0], bits[1], bits[2], !pos, (byte)scale));
            case 0x28:
                len = d[p++];
                var dt = len == 0 ? (object)null : new DateTime(1, 1, 1).AddDays(d[p] | d[p + 1] << 8 | d[p + 2] << 16); p += len;
                return (T("date"), dt);
            case 0x29: case 0x2A: case 0x2B:
                scale = d[p++]; len = d[p++];
                string tn = t == 0x29 ? "time" : "datetime2";
                if (len == 0) return (T(tn, 0, 0, scale), null);
                int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                long ticks = 0;
                for (int i = tl - 1; i >= 0; i--) ticks = ticks << 8 | d[p + i];
                for (int i = scale; i < 7; i++) ticks *= 10;
                object val = new TimeSpan(ticks);
                if (t != 0x29) val = new DateTime(1, 1, 1).AddDays(d[p + tl] | d[p + tl + 1] << 8 | d[p + tl + 2] << 16).AddTicks(ticks);
                p += len;
                return (T(tn, 0, 0, scale), val);
            case 0x63: case 0x23: // ntext/text (Mono sends an untyped NULL as ntext): max, collation, 4-byte length
                p += 9; len = BitConverter.ToInt32(d, p); p += 4;
                string ltn = t == 0x63 ? "ntext" : "text";
                if (len == -1) return (T(ltn, -1), null);
                string lv = (t == 0x63 ? Encoding.Unicode : Ansi(BitConverter.ToInt32(d, p - 9) & 0xFFFFF)).GetString(d, p, len); p += len;
                return (T(ltn, -1), lv);
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                int max = BitConverter.ToUInt16(d, p); p += 2;
                Encoding enc = Encoding.Unicode;
                bool uni = t is 0xE7 or 0xEF, bin = t is 0xA5 or 0xAD;
                if (!bin) { enc = uni ? Encoding.Unicode : Ansi(BitConverter.ToInt32(d, p) & 0xFFFFF); p += 5; }
                string name = bin ? "varbinary" : uni ? "nvarchar" : "varchar";
                byte[] raw;
                if (max == 0xFFFF)
                {
                    long total = BitConverter.ToInt64(d, p); p += 8;
                    if (total == -1) return (T(name, -1), null);
                    var ms = new MemoryStream();
                    for (int chunk; (chunk = BitConverter.ToInt32(d, p)) != 0; p += chunk) { p += 4; ms.Write(d, p, chunk); }
                    p += 4; raw = ms.ToArray();
                }
                else
                {
                    len = BitConverter.ToUInt16(d, p); p += 2;
                    if (len == 0xFFFF) return (T(name, uni ? max / 2 : max), null);
                    raw = d.AsSpan(p, len).ToArray(); p += len;
                }
                var type = T(name, max == 0xFFFF ? -1 : uni ? max / 2 : max);
                return (type, bin ? raw : enc.GetString(raw));
        }
        throw new SqlError(8016, $"The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Type 0x{t:X2} is not supported by the stand-in.");
    }

    /// <summary>
    /// Every other collation LCID falls back to code page 1252, unlike SQL Server, which takes the
    /// code page from the collation itself.
    /// </summary>
    static Encoding Ansi(int lcid) => Encoding.GetEncoding(lcid == 0x041F ? 1254 : 1252);

    static SqlType Fixed(byte t, int size) => t switch
    {
        0x26 => new SqlType(size switch { 1 => "tinyint", 2 => "smallint", 4 => "int", _ => "bigint" }),
        0x68 => new SqlType("bit"), 0x6D => new SqlType(size == 4 ? "real" : "float"),
        0x6E => new SqlType(size == 4 ? "smallmoney" : "money", 0, 19, 4), 0x6F => new SqlType(size == 4 ? "smalldatetime" : "datetime"),
        _ => new SqlType("uniqueidentifier")
    };

    static object FixedValue(byte t, byte[] v) => t switch
    {
        0x26 => v.Length switch { 1 => (object)v[0], 2 => BitConverter.ToInt16(v), 4 => BitConverter.ToInt32(v), _ => BitConverter.ToInt64(v) },
        0x68 => v[0] != 0,
        0x6D => v.Length == 4 ? BitConverter.ToSingle(v) : BitConverter.ToDouble(v),
        0x6E => (v.Length == 4 ? BitConverter.ToInt32(v) : (long)BitConverter.ToInt32(v) << 32 | BitConverter.ToUInt32(v, 4)) / 10000m,
        0x6F => v.Length == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v, 2))
                              : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v)).AddTicks((long)Math.Round(BitConverter.ToUInt32(v, 4) * 100000m / 3m)),
        _ => new Guid(v)
    };

    // ---- result sets ----
    public void Result(List<Expr> cols, List<object[]> rows)
    {
        long start = o.Position;
        try { ResultSet(cols, rows); } catch { o.SetLength(start); throw; }
    }

    void ResultSet(List<Expr> cols, List<object[]> rows)
    {
        B(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            U32(0);
            U16((c.Null ? 1 : 0) | (c.Ident ? 0x10 : 0) | 0x08);
            if (c.Null || FixedType(c.Type) == 0) TypeInfo(c.Type); else B(FixedType(c.Type));
            BVar(c.Name);
        }
        if (s.Browse) BrowseInfo(cols);
        foreach (var r in rows)
        {
            B(0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                if (cols[i].Null || FixedType(cols[i].Type) == 0) { Value(cols[i].Type, r[i]); continue; }
                long at = o.Position; // a NOT NULL column of a fixed-length type: the value without its length byte
                Value(cols[i].Type, r[i] ?? cols[i].Type.Net(0L));
                var bytes = o.ToArray()[(int)(at + 1)..]; o.SetLength(at); Raw(bytes);
            }
        }
    }

    /// <summary>TABNAME and COLINFO (SET NO_BROWSETABLE ON, as for SqlCommandBuilder): each column's base table and whether it is in the primary key.</summary>
    void BrowseInfo(List<Expr> cols)
    {
        var tables = cols.Where(c => c.Base != null).Select(c => c.Base).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        B(0xA4); var m = Mark();
        foreach (var t in tables) { B(1); UsVar(t); }
        Patch(m);
        B(0xA5); m = Mark();
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i];
            int ti = c.Base == null ? 0 : tables.FindIndex(t => t.Equals(c.Base, StringComparison.OrdinalIgnoreCase)) + 1;
            var info = ti == 0 ? null : Db.Table(c.Base);
            var pk = info == null ? "" : Db.Scalar("SELECT cols FROM sys_indexes WHERE object_id=$0 AND is_primary_key=1", info.Id) as string ?? "";
            string baseCol = c.Sql.Split('.').Last().Trim('"');
            bool key = pk.Split(',').Contains(baseCol, StringComparer.OrdinalIgnoreCase), renamed = ti != 0 && !baseCol.Equals(c.Name, StringComparison.Ordinal);
            B(i + 1); B(ti); B((ti == 0 ? 0x04 : 0) | (key ? 0x08 : 0) | (renamed ? 0x20 : 0));
            if (renamed) BVar(baseCol);
        }
        Patch(m);
    }

    /// <summary>The fixed-length TDS type that SQL Server uses for NOT NULL columns of this type, or 0.</summary>
    static byte FixedType(SqlType t) => t.Name switch
    {
        "tinyint" => 0x30, "smallint" => 0x34, "int" => 0x38, "bigint" => 0x7F, "bit" => 0x32, "float" => 0x3E, "real" => 0x3B,
        "money" or "smallmoney" => 0x3C, "datetime" or "smalldatetime" => 0x3D, _ => 0
    };

    static bool Lob(SqlType t) => t.IsMax || t.IsStr && t.Len > 4000 || t.IsBin && t.Len > 8000;

    void TypeInfo(SqlType t)
    {
        switch (t.Name)
        {
            case "tinyint": B(0x26); B(1); break;
            case "smallint": B(0x26); B(2); break;
            case "int": B(0x26); B(4); break;
            case "bigint": B(0x26); B(8); break;
            case "bit": B(0x68); B(1); break;
            case "float": B(0x6D); B(8); break;
            case "real": B(0x6D); B(4); break;
            case "decimal": case "numeric": B(0x6A); B(17); B(Math.Clamp(t.Prec, 1, 38)); B(t.Scale); break;
            case "money": case "smallmoney": B(0x6E); B(8); break;
            case "date": B(0x28); break;
            case "time": B(0x29); B(t.Scale); break;
            // datetimeoffset is sent as datetime2 with no offset bytes, so clients read a plain
            // DateTime. SQL Server sends its own datetimeoffset type carrying the offset.
            case "datetime2": case "datetimeoffset": B(0x2A); B(t.Scale); break;
            case "datetime": case "smalldatetime": B(0x6F); B(8); break;
            case "uniqueidentifier": B(0x24); B(16); break;
            default:
                if (t.IsBin) { B(0xA5); U16(Lob(t) ? 0xFFFF : Math.Max(1, t.Len)); }
                else { B(0xE7); U16(Lob(t) ? 0xFFFF : Math.Max(1, t.Len) * 2); Raw(Collation); }
                break;
        }
    }

    void Value(SqlType t, object v)
    {
        switch (t.Name)
        {
            case "tinyint": case "smallint": case "int": case "bigint":
                if (v == null) { B(0); break; }
                int n = t.Name switch { "tinyint" => 1, "smallint" => 2, "int" => 4, _ => 8 };
                B(n); long l = Convert.ToInt64(v); for (int i = 0; i < n; i++) B((int)(l >> 8 * i));
                break;
            case "bit": if (v == null) B(0); else { B(1); B((bool)v ? 1 : 0); } break;
            case "float": if (v == null) B(0); else { B(8); Raw(BitConverter.GetBytes(Convert.ToDouble(v))); } break;
            case "real": if (v == null) B(0); else { B(4); Raw(BitConverter.GetBytes(Convert.ToSingle(v))); } break;
            case "decimal": case "numeric":
                if (v == null) { B(0); break; }
                var m = (decimal)v;
                var bits = decimal.GetBits(decimal.Truncate(Math.Abs(Math.Round(m, t.Scale)) * Pow10(t.Scale)));
                B(17); B(m >= 0 ? 1 : 0); U32(bits[0] & 0xFFFFFFFFL); U32(bits[1] & 0xFFFFFFFFL); U32(bits[2] & 0xFFFFFFFFL); U32(0);
                break;
            case "money": case "smallmoney":
                if (v == null) { B(0); break; }
                long mo = (long)decimal.Round((decimal)v * 10000m); B(8); U32(mo >> 32 & 0xFFFFFFFF); U32(mo & 0xFFFFFFFF);
                break;
            case "date": if (v == null) B(0); else { B(3); Days((DateTime)v); } break;
            case "time": if (v == null) B(0); else Time(((TimeSpan)v).Ticks, t.Scale, 0); break;
            case "datetime2": case "datetimeoffset": if (v == null) B(0); else { var dt = (DateTime)v; Time(dt.TimeOfDay.Ticks, t.Scale, 3); Days(dt); } break;
            case "datetime": case "smalldatetime":
                if (v == null) { B(0); break; }
                var d = (DateTime)v; var b = new DateTime(1900, 1, 1);
                B(8); U32((long)(d.Date - b).TotalDays & 0xFFFFFFFF); U32((long)Math.Round(d.TimeOfDay.Ticks * 3m / 100000m));
                break;
            case "uniqueidentifier": if (v == null) B(0); else { B(16); Raw(((Guid)v).ToByteArray()); } break;
            default:
                byte[] raw = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes(SqlType.ToStr(v));
                if (Lob(t))
                {
                    if (raw == null) { U64(-1); break; }
                    U64(raw.Length);
                    if (raw.Length > 0) { U32(raw.Length); Raw(raw); }
                    U32(0);
                }
                else if (raw == null) U16(0xFFFF);
                else { U16(raw.Length); Raw(raw); }
                break;
        }
    }

    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
    void Days(DateTime d) { int days = (int)(d.Date - DateTime.MinValue).TotalDays; B(days); B(days >> 8); B(days >> 16); }
    void Time(long ticks, int scale, int extra)
    {
        for (int i = scale; i < 7; i++) ticks /= 10;
        int n = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
        B(n + extra);
        for (int i = 0; i < n; i++) B((int)(ticks >> 8 * i));
    }
}
