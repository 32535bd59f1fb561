// Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
// T-SQL data types, the conversions between them, and the T-SQL functions registered in SQLite.
using System.Globalization;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

/// <summary>
/// Converts values between T-SQL types over SQLite. SqlType parses and normalizes type names,
/// merges two types by precedence, and turns any value into its .NET form (Net) and into what
/// SQLite stores (Store). Funcs registers T-SQL functions on the connection that run these
/// conversions. SqlError carries an error number and severity.
/// </summary>
sealed class SqlError : Exception
{
    public int Number; public byte Class;
    public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
}

sealed class SqlType
{
    public string Name; public int Len, Prec, Scale;
    static readonly string[] Order = ("datetimeoffset datetime2 datetime smalldatetime date time float real decimal numeric money smallmoney " +
        "bigint int smallint tinyint bit ntext text image uniqueidentifier nvarchar nchar varchar char varbinary binary").Split(' ');
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public SqlType(string name, int len = 0, int prec = 0, int scale = 0) { Name = name; Len = len; Prec = prec; Scale = scale; }
    public bool IsStr => Name is "char" or "varchar" or "nchar" or "nvarchar" or "text" or "ntext" or "sysname";
    public bool IsUni => Name is "nchar" or "nvarchar" or "ntext" or "sysname";
    public bool IsTemporal => Name is "date" or "time" or "datetime" or "datetime2" or "smalldatetime" or "datetimeoffset";
    public bool IsInt => Name is "tinyint" or "smallint" or "int" or "bigint";
    public bool IsDec => Name is "decimal" or "numeric" or "money" or "smallmoney";
    public bool IsBin => Name is "binary" or "varbinary" or "image" or "timestamp" or "rowversion";
    public bool IsMax => Len < 0 || Name is "text" or "ntext" or "image";
    int Rank { get { int i = Array.IndexOf(Order, Name); return i < 0 ? 99 : i; } }

    /// <summary>The type of an expression that combines a and b (CASE, UNION, arithmetic): SQL Server's precedence rule.</summary>
    public static SqlType Merge(SqlType a, SqlType b)
    {
        if (a == null) return b; if (b == null) return a;
        if (a.IsStr && b.IsStr)
            return new SqlType(a.IsUni || b.IsUni ? "nvarchar" : "varchar", a.IsMax || b.IsMax ? -1 : Math.Max(a.Len, b.Len));
        // For two decimals this gives the precision and scale of UNION and CASE. In SQL Server,
        // addition and subtraction add one more digit of precision and multiplication sums the
        // precisions, which this stub doesn't do.
        if (a.IsDec && b.IsDec) return new SqlType(a.Rank <= b.Rank ? a.Name : b.Name, 0, Math.Min(38, Math.Max(a.Prec - a.Scale, b.Prec - b.Scale) + Math.Max(a.Scale, b.Scale)), Math.Max(a.Scale, b.Scale));
        return a.Rank <= b.Rank ? a : b;
    }

    public static SqlType Parse(string s)
    {
        s = s.Trim().ToLowerInvariant();
        int i = s.IndexOf('(');
        if (i < 0) return Norm(s, null, null, false);
        var ps = s.Substring(i + 1).TrimEnd(')').Split(',');
        return Norm(s.Substring(0, i).Trim(), ps[0].Trim(), ps.Length > 1 ? ps[1].Trim() : null, false);
    }

    public static SqlType From(DataTypeReference d, bool inCast)
    {
        if (d is SqlDataTypeReference sd)
        {
            string a = sd.Parameters.Count > 0 ? (sd.Parameters[0] is MaxLiteral ? "max" : sd.Parameters[0].Value) : null;
            string b = sd.Parameters.Count > 1 ? sd.Parameters[1].Value : null;
            return Norm(sd.SqlDataTypeOption.ToString().ToLowerInvariant(), a, b, inCast);
        }
        string n = d.Name.BaseIdentifier.Value.ToLowerInvariant();
        if (n == "sysname") return new SqlType("nvarchar", 128);
        throw new SqlError(2715, $"Column, parameter, or variable: Cannot find data type {d.Name.BaseIdentifier.Value}.");
    }

    static SqlType Norm(string n, string a, string b, bool inCast)
    {
        int A = a == null ? -2 : a == "max" ? -1 : int.Parse(a, Inv), B = b == null ? -2 : int.Parse(b, Inv);
        switch (n)
        {
            case "char": case "varchar": case "nchar": case "nvarchar": case "binary": case "varbinary":
                return new SqlType(n, A == -2 ? (inCast ? 30 : 1) : A);
            case "sysname": return new SqlType("nvarchar", 128);
            case "decimal": case "numeric": case "dec": return new SqlType(n == "dec" ? "decimal" : n, 0, A < 0 ? 18 : A, B < 0 ? 0 : B);
            case "money": return new SqlType(n, 0, 19, 4);
            case "smallmoney": return new SqlType(n, 0, 10, 4);
            case "time": case "datetime2": case "datetimeoffset": return new SqlType(n, 0, 0, A < 0 ? 7 : A);
            case "float": return new SqlType(A > 0 && A <= 24 ? "real" : "float");
            case "integer": return new SqlType("int");
            case "rowversion": return new SqlType("timestamp");
            default: return new SqlType(n);
        }
    }

    public override string ToString() => Name switch
    {
        "char" or "varchar" or "nchar" or "nvarchar" or "binary" or "varbinary" => $"{Name}({(Len < 0 ? "max" : Len.ToString(Inv))})",
        "decimal" or "numeric" => $"{Name}({Prec},{Scale})",
        "time" or "datetime2" or "datetimeoffset" => $"{Name}({Scale})",
        _ => Name
    };

    /// <summary>SQLite column affinity used to store values of this type.</summary>
    public string Affinity => IsInt || Name == "bit" ? "INTEGER" : Name is "float" or "real" ? "REAL" : IsDec ? "NUMERIC" : IsBin ? "BLOB" : "TEXT";

    /// <summary>sys.columns.max_length / COL_LENGTH.</summary>
    public int MaxLength => Name switch
    {
        "tinyint" or "bit" => 1, "smallint" => 2, "int" or "real" or "smallmoney" or "smalldatetime" => 4,
        "bigint" or "float" or "money" or "datetime" or "datetime2" => 8, "date" => 3, "time" => 5, "datetimeoffset" => 10,
        "uniqueidentifier" or "text" or "ntext" or "image" => 16,
        "decimal" or "numeric" => Prec <= 9 ? 5 : Prec <= 19 ? 9 : Prec <= 28 ? 13 : 17,
        "nchar" or "nvarchar" => Len < 0 ? -1 : Len * 2,
        _ => Len
    };

    // ---- values ----
    public static long ToLong(object v) => v switch
    {
        long l => l, int i => i, short s => s, byte b => b, bool t => t ? 1 : 0,
        double d => (long)Math.Truncate(d), float f => (long)Math.Truncate(f), decimal m => (long)decimal.Truncate(m),
        string s => ParseLong(s),
        _ => throw Conversion(v, "int")
    };
    static long ParseLong(string s)
    {
        s = s.Trim();
        if (long.TryParse(s, NumberStyles.Integer, Inv, out var l)) return l;
        // Here 'true' or 'false' converts to 1 or 0 for every integer type. SQL Server accepts
        // those strings only for bit and fails with error 245 for int.
        if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1;
        if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0;
        throw new SqlError(245, $"Conversion failed when converting the varchar value '{s}' to data type int.");
    }
    public static double ToDouble(object v) => v switch
    {
        double d => d, float f => f, decimal m => (double)m, long l => l, int i => i, short s => s, byte b => b, bool t => t ? 1 : 0,
        string s when double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var d) => d,
        _ => throw Conversion(v, "float")
    };
    public static decimal ToDec(object v) => v switch
    {
        decimal m => m, double d => (decimal)d, float f => (decimal)f, long l => l, int i => i, short s => s, byte b => b, bool t => t ? 1 : 0,
        string s when decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out var m) => m,
        _ => throw Conversion(v, "numeric")
    };
    static SqlError Conversion(object v, string t) => new SqlError(8114, $"Error converting data type {v?.GetType().Name} to {t}. Value: '{v}'.");

    public static DateTime ToDate(object v)
    {
        switch (v)
        {
            case DateTime dd: return dd;
            case DateTimeOffset o: return o.DateTime;
            case TimeSpan t: return new DateTime(1900, 1, 1).Add(t);
            case long or int or double: return new DateTime(1900, 1, 1).AddDays(ToDouble(v));
            case byte[] b when b.Length >= 3: return new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16);
            case string s:
                s = s.Trim();
                if (DateTime.TryParseExact(s, new[] { "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss" },
                        Inv, DateTimeStyles.None, out var d)) return d;
                if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)) return d;
                if (TimeSpan.TryParse(s, Inv, out var ts)) return new DateTime(1900, 1, 1).Add(ts);
                throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
        }
        throw Conversion(v, "datetime");
    }

    public static TimeSpan ToTime(object v)
    {
        switch (v)
        {
            case TimeSpan t: return t;
            case DateTime d: return d.TimeOfDay;
            case byte[] b when b.Length >= 2:
                long n = 0;
                for (int i = b.Length - 1; i >= 1; i--) n = n << 8 | b[i];
                for (int i = b[0]; i < 7; i++) n *= 10;
                return new TimeSpan(n);
            case string s when TimeSpan.TryParse(s.Trim(), Inv, out var t): return t;
            case string s: return ToDate(s).TimeOfDay;
        }
        throw Conversion(v, "time");
    }

    public static string ToStr(object v) => v switch
    {
        string s => s, double d => d.ToString("R", Inv), float f => f.ToString("R", Inv), decimal m => m.ToString(Inv),
        bool b => b ? "1" : "0", DateTime d => d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fff", Inv),
        TimeSpan t => t.ToString(@"hh\:mm\:ss\.fffffff", Inv), Guid g => g.ToString().ToUpperInvariant(),
        byte[] b => "0x" + Convert.ToHexString(b), IFormattable f => f.ToString(null, Inv), _ => v.ToString()
    };

    /// <summary>Converts any value to the .NET value of this type (what TDS sends); strict: a too long string is an error (INSERT/UPDATE).</summary>
    public object Net(object v, bool strict = false)
    {
        if (v == null || v is DBNull) return null;
        switch (Name)
        {
            case "tinyint": return (byte)Range(ToLong(v), 0, 255);
            case "smallint": return (short)Range(ToLong(v), short.MinValue, short.MaxValue);
            case "int": return (int)Range(ToLong(v), int.MinValue, int.MaxValue);
            case "bigint": return ToLong(v);
            case "bit": return ToLong(v) != 0;
            case "float": return ToDouble(v);
            case "real": return (float)ToDouble(v);
            case "decimal": case "numeric": case "money": case "smallmoney":
                var m = Math.Round(ToDec(v), Scale, MidpointRounding.AwayFromZero);
                // Precisions above 28 are never checked for overflow here, unlike SQL Server,
                // which raises error 8115 for any value with too many integer digits.
                if (Prec > 0 && Prec < 29 && Math.Abs(m) >= (decimal)Math.Pow(10, Prec - Scale))
                    throw new SqlError(8115, $"Arithmetic overflow error converting {v.GetType().Name} to data type {Name}.");
                return m;
            case "date": return ToDate(v).Date;
            case "datetime": case "datetime2": case "datetimeoffset": return ToDate(v);
            // Seconds are dropped here, whereas SQL Server rounds smalldatetime to the nearest
            // minute, so 10:00:45 gives 10:00 here but 10:01 there.
            case "smalldatetime": var sd = ToDate(v); return sd.AddTicks(-(sd.Ticks % TimeSpan.TicksPerMinute));
            case "time": return ToTime(v);
            case "uniqueidentifier": return v is Guid g ? g : Guid.Parse(ToStr(v));
            case "binary": case "varbinary": case "image": case "timestamp":
                // Bytes pass through with no padding or truncation to Len, and strings become
                // UTF-8 bytes. SQL Server pads binary(n) with zero bytes, truncates to n, and
                // converts nvarchar text as UTF-16.
                return v as byte[] ?? Encoding.UTF8.GetBytes(ToStr(v));
        }
        string s = ToStr(v);
        if (Len > 0 && s.Length > Len)
        {
            if (strict) throw new SqlError(8152, "String or binary data would be truncated.");
            s = s.Substring(0, Len);
        }
        if (Name is "char" or "nchar" && Len > 0) s = s.PadRight(Len);
        return s;
    }
    /// <summary>
    /// The message always names int, while SQL Server names the actual target type, such as tinyint
    /// or smallint.
    /// </summary>
    static long Range(long l, long lo, long hi) => l < lo || l > hi ? throw new SqlError(8115, "Arithmetic overflow error converting expression to data type int.") : l;

    /// <summary>Converts any value to the form stored in SQLite for this type.</summary>
    public object Store(object v, bool strict = false)
    {
        var n = Net(v, strict);
        return n switch
        {
            null => null,
            DateTime d => d.ToString(Name switch { "date" => "yyyy-MM-dd", "datetime2" or "datetimeoffset" => "yyyy-MM-dd HH:mm:ss.fffffff", _ => "yyyy-MM-dd HH:mm:ss.fff" }, Inv),
            TimeSpan t => t.ToString(@"hh\:mm\:ss\.fffffff", Inv),
            bool b => b ? 1L : 0L, byte or short or int => Convert.ToInt64(n), float f => (double)f,
            decimal m => m == decimal.Truncate(m) && Math.Abs(m) < long.MaxValue ? (object)(long)m : (double)m,
            Guid g => g.ToString().ToUpperInvariant(),
            _ => n
        };
    }

    /// <summary>The type of a value whose type could not be told from the query.</summary>
    public static SqlType OfValue(object v) => v switch
    {
        long l => new SqlType(l is >= int.MinValue and <= int.MaxValue ? "int" : "bigint"),
        double => new SqlType("float"), byte[] => new SqlType("varbinary", -1), _ => new SqlType("nvarchar", 4000)
    };
}

/// <summary>T-SQL built-in functions that SQLite lacks, registered on the SQLite connection.</summary>
static class Funcs
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public static SqlError Pending;
    static readonly Dictionary<string, SqlType> TypeCache = new();

    static SqlType T(string s) { lock (TypeCache) { if (!TypeCache.TryGetValue(s, out var t)) TypeCache[s] = t = SqlType.Parse(s); return t; } }
    static bool Nil(object o) => o == null || o is DBNull;
    static T2 Guard<T2>(Func<T2> f)
    {
        try { return f(); }
        catch (SqlError e) { Pending = e; throw; }
        catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException) { Pending = new SqlError(8114, e.Message); throw; }
    }

    public static void Register(Microsoft.Data.Sqlite.SqliteConnection c)
    {
        c.CreateFunction("tsql_cast", (object v, string t) => Guard(() => T(t).Store(v)));
        c.CreateFunction("tsql_store", (object v, string t) => Guard(() => T(t).Store(v, true)));
        c.CreateFunction("tsql_add", (object a, object b) => Guard(() => Add(a, b)));
        c.CreateFunction("tsql_str", (object v, object len, object dec) => Guard(() => Nil(v) ? null : Str(SqlType.ToDouble(v), Nil(len) ? 10 : (int)SqlType.ToLong(len), Nil(dec) ? 0 : (int)SqlType.ToLong(dec))));
        // A negative count gives an empty string here, while SQL Server's SPACE returns NULL for
        // it.
        c.CreateFunction("tsql_space", (object n) => Nil(n) ? null : new string(' ', (int)Math.Max(0, SqlType.ToLong(n))));
        c.CreateFunction("tsql_replace", (object s, object a, object b) => Nil(s) || Nil(a) || Nil(b) ? null :
            SqlType.ToStr(a).Length == 0 ? SqlType.ToStr(s) : SqlType.ToStr(s).Replace(SqlType.ToStr(a), SqlType.ToStr(b), StringComparison.OrdinalIgnoreCase));
        c.CreateFunction("tsql_getdate", () => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv), false);
        c.CreateFunction("tsql_objname", (object s) => Nil(s) ? null : ObjName(SqlType.ToStr(s)));
    }

    /// <summary>'+' whose operand types were not known from the query: concatenation of strings, otherwise addition.</summary>
    static object Add(object a, object b)
    {
        if (Nil(a) || Nil(b)) return null;
        if (a is string sa && b is string sb) return sa + sb;
        if (a is long la && b is long lb) return la + lb;
        var d = SqlType.ToDouble(a) + SqlType.ToDouble(b);
        return d == Math.Floor(d) && Math.Abs(d) < 1e15 && (a is long || b is long) && !(a is double || b is double) ? (object)(long)d : d;
    }

    /// <summary>STR(number, length, decimals): right-aligned; '*' * length when the integer part does not fit.</summary>
    public static string Str(double v, int len, int dec)
    {
        if (len <= 0) return null;
        dec = Math.Clamp(dec, 0, 16);
        string s = Math.Round(v, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
        if (s.Length > len)
        {
            string ip = Math.Round(v, 0, MidpointRounding.AwayFromZero).ToString("F0", Inv);
            if (ip.Length > len) return new string('*', len);
            int d = len - ip.Length - 1;
            s = d > 0 ? Math.Round(v, d, MidpointRounding.AwayFromZero).ToString("F" + d, Inv) : ip;
        }
        return s.PadLeft(len);
    }

    public static string ObjName(string s)
    {
        // 'name', '[dbo].[name]', 'dbo.name' -> name (a dotted name written inside brackets is not split)
        s = s.Trim();
        if (s.EndsWith("]")) { int i = s.LastIndexOf('['); return i >= 0 ? s.Substring(i + 1, s.Length - i - 2).Replace("]]", "]") : s; }
        int j = s.LastIndexOf('.');
        return j >= 0 ? s.Substring(j + 1) : s;
    }

}
