// Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
// Carries out T-SQL statements (parsed with ScriptDom) against SQLite for one client session.
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed class Var { public SqlType Type; public object Value; }

/// <summary>Where a session's results go (the TDS connection, or nowhere for start-up scripts).</summary>
interface IOut
{
    void Result(List<Expr> cols, List<object[]> rows);
    void Done(ushort curCmd, long? count);
}

sealed partial class Session
{
    public readonly Dictionary<string, Var> Vars = new();
    public bool NoCount, FmtOnly, Browse;
    public long? ScopeId;
    public long RowCount;
    public IOut Out;
    int savepoint;

    public Session(IOut o) { Out = o; }
    public void Reset() { Vars.Clear(); NoCount = FmtOnly = Browse = false; ScopeId = null; RowCount = 0; }

    /// <summary>The client's transaction (TDS transaction manager: 5 begin, 7 commit, 8 rollback) as a SQLite savepoint.</summary>
    string tran;
    public void Tran(int req)
    {
        if (req == 5 && tran == null) Db.Exec("SAVEPOINT " + (tran = "tran" + ++savepoint));
        else if (req is 7 or 8 && tran != null)
        {
            Db.Exec((req == 8 ? "ROLLBACK TO " + tran + "; " : "") + "RELEASE " + tran);
            Db.Invalidate();
            tran = null;
        }
    }

    public static TSqlScript Parse(string sql)
    {
        var script = (TSqlScript)new TSql160Parser(true).Parse(new StringReader(sql), out var errors);
        if (errors.Count > 0) throw new SqlError(102, errors[0].Message + $" (line {errors[0].Line})", 15);
        return script;
    }

    /// <summary>Runs a batch; the first error stops it (statements before it stay done).</summary>
    public void Run(string sql)
    {
        // A failing statement ends the whole batch here, unlike SQL Server, where many
        // statement-level errors such as a constraint violation let the rest of the batch run.
        foreach (var b in Parse(sql).Batches)
            foreach (var st in b.Statements) Stmt(st);
    }

    void Stmt(TSqlStatement st)
    {
        string sp = "sp" + ++savepoint;
        Db.Exec("SAVEPOINT " + sp);
        try { Do(st); Db.Exec("RELEASE " + sp); }
        catch
        {
            Funcs.Pending = null;
            Db.Exec("ROLLBACK TO " + sp + "; RELEASE " + sp);
            Db.Invalidate();
            throw;
        }
    }

    void Do(TSqlStatement st)
    {
        switch (st)
        {
            case SelectStatement s: DoSelect(s); break;
            case InsertStatement or UpdateStatement or DeleteStatement when FmtOnly: break;
            case InsertStatement i: Insert(i.InsertSpecification); break;
            case UpdateStatement u: Update(u.UpdateSpecification); break;
            case DeleteStatement d: Delete(d.DeleteSpecification); break;
            case IfStatement f:
                if (Test(f.Predicate)) Stmt(f.ThenStatement);
                else if (f.ElseStatement != null) Stmt(f.ElseStatement);
                break;
            case BeginEndBlockStatement be: foreach (var x in be.StatementList.Statements) Stmt(x); break;
            case ExecuteStatement ex: Execute(ex.ExecuteSpecification); break;
            case CreateTableStatement ct: CreateTable(ct); break;
            case CreateIndexStatement ci:
                var t = Table(ci.OnName);
                Db.AddIndex(t, ci.Name.Value, ci.Unique, false, false, ci.Columns.Select(c => ColName(c.Column)).ToList());
                break;
            case CreateViewStatement cv: CreateView(cv); break;
            case AlterTableAddTableElementStatement at: AlterAdd(at); break;
            case PredicateSetStatement ps:
                if ((ps.Options & SetOptions.NoCount) != 0) NoCount = ps.IsOn;
                if ((ps.Options & SetOptions.FmtOnly) != 0) FmtOnly = ps.IsOn;
                if ((ps.Options & SetOptions.NoBrowsetable) != 0) Browse = ps.IsOn;
                break;
            // These statements are accepted and ignored, unlike SQL Server: SET options other than
            // the three above, a database switch by USE, and T-SQL BEGIN/COMMIT/ROLLBACK
            // TRANSACTION in a script have no effect. Only the client's transaction manager
            // requests reach Tran.
            case SetCommandStatement: case UseStatement: case BeginTransactionStatement: case CommitTransactionStatement: case RollbackTransactionStatement: break;
            default: throw NotSupported(st);
        }
    }

    static string ColName(ColumnReferenceExpression c) => c.MultiPartIdentifier.Identifiers[^1].Value;

    TableInfo Table(SchemaObjectName n)
    {
        var t = Db.Table(n.BaseIdentifier.Value);
        return t is { Type: "U" } ? t : throw new SqlError(t == null ? 4902 : 8102, t == null
            ? $"Cannot find the object \"{n.BaseIdentifier.Value}\" because it does not exist or you do not have permissions."
            : $"'{t.Name}' is not a user table.");
    }

    // ---- running SQL ----
    SqliteCommand Cmd(string sql)
    {
        var c = Db.C.CreateCommand();
        c.CommandText = sql;
        // Every session variable is bound to every command, whether or not the statement names it.
        // Each value goes through its declared type's Store when it has one.
        foreach (var (k, v) in Vars) c.Parameters.AddWithValue(Param(k), v.Type?.Store(v.Value) ?? v.Value ?? DBNull.Value);
        return c;
    }
    int NonQuery(string sql, string verb) { using var c = Cmd(sql); try { return c.ExecuteNonQuery(); } catch (SqliteException e) { throw Db.Map(e, verb); } }

    List<object[]> Rows(string sql, List<Expr> cols)
    {
        var rows = new List<object[]>();
        using var c = Cmd(sql);
        try
        {
            using var r = c.ExecuteReader();
            while (r.Read())
            {
                var row = new object[cols.Count];
                for (int i = 0; i < cols.Count; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                rows.Add(row);
            }
        }
        catch (SqliteException e) { throw Db.Map(e, "SELECT"); }
        for (int i = 0; i < cols.Count; i++)
        {
            // A column with no type from the query takes its type from its first non-null value,
            // and is int when every value is null. SQL Server instead fixes result types from the
            // query itself, so an empty or all-null result can differ.
            cols[i].Type ??= rows.Select(x => x[i]).FirstOrDefault(x => x != null) is object o ? SqlType.OfValue(o) : new SqlType("int");
            foreach (var row in rows) row[i] = cols[i].Type.Net(row[i]);
        }
        return rows;
    }

    object Eval(ScalarExpression e)
    {
        var x = Scalar(e, null);
        var cols = new List<Expr> { x };
        return Rows("SELECT " + x.Sql, cols)[0][0];
    }

    bool Test(BooleanExpression b) => Eval(new SearchedCaseExpression { WhenClauses = { new SearchedWhenClause { WhenExpression = b, ThenExpression = new IntegerLiteral { Value = "1" } } },
        ElseExpression = new IntegerLiteral { Value = "0" } }) is int i && i == 1;

    void DoSelect(SelectStatement s)
    {
        if (s.Into != null) throw NotSupported(s.Into);
        var q = Select(s.QueryExpression, null);
        var rows = FmtOnly ? new List<object[]>() : Rows(q.Sql, q.Cols);
        Out.Result(q.Cols, rows);
        RowCount = rows.Count;
        Out.Done(0xC1, NoCount ? null : rows.Count);
    }

    // ---- DML ----
    (TableInfo, string alias) Target(TableReference t, FromClause from)
    {
        if (t is not NamedTableReference n) throw NotSupported(t);
        if (from != null)
        {
            // UPDATE x SET ... FROM T x WHERE ...: only the target itself may be in FROM
            if (from.TableReferences.Count != 1 || from.TableReferences[0] is not NamedTableReference f ||
                !(Eq(f.Alias?.Value ?? f.SchemaObject.BaseIdentifier.Value, n.SchemaObject.BaseIdentifier.Value))) throw NotSupported(from);
            return (Table(f.SchemaObject), f.Alias?.Value ?? f.SchemaObject.BaseIdentifier.Value);
        }
        return (Table(n.SchemaObject), n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value);
    }

    static string Store(string sql, Col c) => $"tsql_store({sql}, '{c.Type}')";

    void Insert(InsertSpecification i)
    {
        var (t, _) = Target(i.Target, null);
        var cols = i.Columns.Count > 0
            ? i.Columns.Select(c => t[ColName(c)] ?? throw new SqlError(207, $"Invalid column name '{ColName(c)}'.")).ToList()
            : t.Cols.Where(c => !c.Ident).ToList();
        var defs = t.Cols.Where(c => c.Def != null && !cols.Contains(c)).ToList();
        string head = $"INSERT INTO {Q(t.Name)} (" + string.Join(", ", cols.Concat(defs).Select(c => Q(c.Name))) + ") ";
        string sql;
        switch (i.InsertSource)
        {
            case ValuesInsertSource v when v.IsDefaultValues: sql = defs.Count == 0 ? $"INSERT INTO {Q(t.Name)} DEFAULT VALUES" : head + "VALUES (" + string.Join(", ", defs.Select(d => Store(d.Def, d))) + ")"; break;
            case ValuesInsertSource v:
                sql = head + "VALUES " + string.Join(", ", v.RowValues.Select(r =>
                {
                    if (r.ColumnValues.Count != cols.Count) throw new SqlError(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause.");
                    return "(" + string.Join(", ", r.ColumnValues.Select((x, k) => Store(x is DefaultLiteral ? cols[k].Def ?? "NULL" : Scalar(x, null).Sql, cols[k])).Concat(defs.Select(d => Store(d.Def, d)))) + ")";
                }));
                break;
            case SelectInsertSource s:
                var q = Select(s.Select, null, false);
                if (q.Cols.Count != cols.Count) throw new SqlError(121, "The select list for the INSERT statement contains a different number of items than the insert list.");
                sql = head + "SELECT " + string.Join(", ", cols.Select((c, k) => Store(Q("__c" + k), c)).Concat(defs.Select(d => Store(d.Def, d)))) + " FROM (" + q.Sql + ")";
                break;
            default: throw NotSupported(i.InsertSource);
        }
        int n = NonQuery(sql, "INSERT");
        if (n > 0 && t.Cols.Any(c => c.Ident)) ScopeId = (long)Db.Scalar("SELECT last_insert_rowid()");
        Count(0xC3, n);
    }

    void Count(ushort cmd, int n) { RowCount = n; Out.Done(cmd, NoCount ? null : n); }

    void Update(UpdateSpecification u)
    {
        var (t, alias) = Target(u.Target, u.FromClause);
        var sc = new Scope(); sc.Srcs.Add(new Src { Alias = alias, Table = t.Name, Cols = t.Cols });
        var sets = u.SetClauses.Select(s =>
        {
            if (s is not AssignmentSetClause a || a.Column == null || a.AssignmentKind != AssignmentKind.Equals) throw NotSupported(s);
            var c = t[ColName(a.Column)] ?? throw new SqlError(207, $"Invalid column name '{ColName(a.Column)}'.");
            return Q(c.Name) + " = " + Store(Scalar(a.NewValue, sc).Sql, c);
        });
        string sql = $"UPDATE {Q(t.Name)} AS {Q(alias)} SET " + string.Join(", ", sets) + Where(u.WhereClause, sc);
        Count(0xC5, NonQuery(sql, "UPDATE"));
    }

    void Delete(DeleteSpecification d)
    {
        var (t, alias) = Target(d.Target, d.FromClause);
        var sc = new Scope(); sc.Srcs.Add(new Src { Alias = alias, Table = t.Name, Cols = t.Cols });
        Count(0xC4, NonQuery($"DELETE FROM {Q(t.Name)} AS {Q(alias)}" + Where(d.WhereClause, sc), "DELETE"));
    }

    string Where(WhereClause w, Scope sc) => w == null ? "" : w.SearchCondition != null ? " WHERE " + Bool(w.SearchCondition, sc) : throw NotSupported(w);

    // ---- EXEC ----
    void Execute(ExecuteSpecification spec)
    {
        switch (spec.ExecutableEntity)
        {
            case ExecutableStringList sl:
                Run(string.Concat(sl.Strings.Select(x => SqlType.ToStr(x is StringLiteral l ? l.Value : Eval(x)))));
                break;
            case ExecutableProcedureReference pr when pr.ProcedureReference?.ProcedureReference != null:
                var args = pr.Parameters.Select(p => (p.Variable?.Name, Eval(p.ParameterValue))).ToList();
                Proc(pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value, args);
                break;
            default: throw NotSupported(spec.ExecutableEntity);
        }
    }

    /// <summary>A stored procedure called from a batch or by RPC.</summary>
    public void Proc(string name, List<(string Name, object Value)> args)
    {
        // sp_addextendedproperty is the only procedure known here. Any other name, including
        // system procedures that SQL Server provides, gives error 2812.
        switch (name.ToLowerInvariant())
        {
            case "sp_addextendedproperty":
                string[] names = { "@name", "@value", "@level0type", "@level0name", "@level1type", "@level1name", "@level2type", "@level2name" };
                var a = new string[8];
                for (int i = 0; i < args.Count && i < 8; i++)
                {
                    int k = args[i].Name == null ? i : Array.FindIndex(names, n => Eq(n, args[i].Name));
                    if (k < 0) throw new SqlError(8145, $"{args[i].Name} is not a parameter for procedure sp_addextendedproperty.");
                    a[k] = SqlType.ToStr(args[i].Value);
                }
                long major = 0, minor = 0;
                string target = a[3] ?? "";
                if (a[5] != null)
                {
                    var t = Db.Table(a[5]);
                    target += "." + a[5];
                    if (a[7] != null) target += "." + a[7];
                    var c = a[7] == null ? null : t?[a[7]];
                    if (t == null || a[7] != null && c == null)
                        throw new SqlError(15135, $"Object is invalid. Extended properties are not permitted on '{target}', or the object does not exist.");
                    major = t.Id; minor = c == null ? 0 : t.Cols.IndexOf(c) + 1;
                }
                if (Db.Scalar("SELECT 1 FROM sys_extended_properties WHERE major_id=$0 AND minor_id=$1 AND name=$2", major, minor, a[0]) != null)
                    throw new SqlError(15233, $"Property cannot be added. Property '{a[0]}' already exists for '{target}'.");
                Db.Exec("INSERT INTO sys_extended_properties VALUES($0,$1,$2,$3,$4,$5)", major == 0 ? 0 : 1, major == 0 ? "DATABASE" : "OBJECT_OR_COLUMN", major, minor, a[0], a[1]);
                break;
            default: throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        }
    }

    // ---- DDL ----
    void CreateTable(CreateTableStatement ct)
    {
        string name = ct.SchemaObjectName.BaseIdentifier.Value;
        var d = ct.Definition;
        var cols = new List<Col>();
        var pk = new List<string>(); string pkName = null;
        var uniques = new List<(string, List<string>)>();
        var defaults = new List<(string, Col)>();
        foreach (var cd in d.ColumnDefinitions)
        {
            if (cd.ComputedColumnExpression != null) throw NotSupported(cd);
            var c = new Col(cd.ColumnIdentifier.Value, SqlType.From(cd.DataType, false), true, cd.IdentityOptions != null);
            foreach (var k in cd.Constraints)
                switch (k)
                {
                    case NullableConstraintDefinition n: c.Null = n.Nullable; break;
                    case UniqueConstraintDefinition u when u.IsPrimaryKey == true: pk.Add(c.Name); pkName = u.ConstraintIdentifier?.Value; break;
                    case UniqueConstraintDefinition u: uniques.Add((u.ConstraintIdentifier?.Value, new List<string> { c.Name })); break;
                }
            if (cd.DefaultConstraint != null) { c.Def = Scalar(cd.DefaultConstraint.Expression, null).Sql; defaults.Add((cd.DefaultConstraint.ConstraintIdentifier?.Value, c)); }
            cols.Add(c);
        }
        foreach (var k in d.TableConstraints)
            if (k is UniqueConstraintDefinition u)
            {
                var list = u.Columns.Select(x => ColName(x.Column)).ToList();
                if (u.IsPrimaryKey) { pk = list; pkName = u.ConstraintIdentifier?.Value; } else uniques.Add((u.ConstraintIdentifier?.Value, list));
            }
        foreach (var p in pk) (cols.Find(c => Eq(c.Name, p)) ?? throw new SqlError(1911, $"Column name '{p}' does not exist in the target table or view.")).Null = false;
        var ident = cols.Find(c => c.Ident);
        // String columns use SQLite NOCASE, which folds only ASCII letters. Comparisons of other
        // letters therefore stay case-sensitive, unlike SQL Server's case-insensitive collation.
        var defs = cols.Select(c => Q(c.Name) + " " + (c == ident ? "INTEGER PRIMARY KEY AUTOINCREMENT" : c.Type.Affinity) + (c.Null ? "" : " NOT NULL") + (c.Type.IsStr ? " COLLATE NOCASE" : "")).ToList();
        if (pk.Count > 0 && !(pk.Count == 1 && ident != null && Eq(pk[0], ident.Name))) defs.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Q)) + ")");
        long id = Db.AddObject(name, "U", "USER_TABLE");
        Db.Exec($"CREATE TABLE {Q(name)} ({string.Join(", ", defs)})");
        for (int i = 0; i < cols.Count; i++) Db.AddColumn(id, i + 1, cols[i]);
        // Only the identity seed is applied, through sqlite_sequence; the increment is ignored,
        // unlike SQL Server's IDENTITY(seed, increment). For IDENTITY(100, 5), seq is set to 99,
        // so rows get 100, 101, 102 rather than 100, 105, 110.
        if (ident != null && ct.Definition.ColumnDefinitions.First(c => c.IdentityOptions != null).IdentityOptions.IdentitySeed is ScalarExpression seed && Eval(seed) is object sv && SqlType.ToLong(sv) != 1)
            Db.Exec("INSERT INTO sqlite_sequence(name, seq) VALUES($0, $1)", name, SqlType.ToLong(sv) - 1);
        var t = Db.Table(name);
        if (pk.Count > 0)
        {
            pkName ??= "PK__" + name;
            Db.AddObject(pkName, "PK", "PRIMARY_KEY_CONSTRAINT", id);
            if (pk.Count == 1 && ident != null && Eq(pk[0], ident.Name))
                Db.Exec("INSERT INTO sys_indexes VALUES($0,$1,1,1,'CLUSTERED',1,1,0,NULL,$2)", id, pkName, ident.Name);
            else Db.AddIndex(t, pkName, true, true, true, pk);
        }
        foreach (var (un, list) in uniques) { var n = un ?? "UQ__" + name + "_" + string.Join("_", list); Db.AddObject(n, "UQ", "UNIQUE_CONSTRAINT", id); Db.AddIndex(t, n, true, false, true, list); }
        foreach (var (dn, c) in defaults) Db.AddObject(dn ?? $"DF__{name}__{c.Name}", "D", "DEFAULT_CONSTRAINT", id);
        Db.Invalidate();
    }

    void CreateView(CreateViewStatement cv)
    {
        string name = cv.SchemaObjectName.BaseIdentifier.Value;
        var q = Select(cv.SelectStatement.QueryExpression, null);
        for (int i = 0; i < cv.Columns.Count && i < q.Cols.Count; i++) q.Cols[i].Name = cv.Columns[i].Value;
        for (int i = 0; i < q.Cols.Count; i++)
        {
            if (q.Cols[i].Name == "") throw new SqlError(4511, $"Create View or Function failed because no column name was specified for column {i + 1}.");
            if (q.Cols.FindIndex(c => Eq(c.Name, q.Cols[i].Name)) != i) throw new SqlError(4506, $"Column names in each view or function must be unique. Column name '{q.Cols[i].Name}' in view or function '{name}' is specified more than once.");
        }
        long id = Db.AddObject(name, "V", "VIEW");
        var sql = cv.Columns.Count > 0 ? "SELECT " + string.Join(", ", q.Cols.Select((c, i) => Q("__c" + i) + " AS " + Q(c.Name))) + " FROM (" + Select(cv.SelectStatement.QueryExpression, null, false).Sql + ")" : q.Sql;
        Db.Exec($"CREATE VIEW {Q(name)} AS {sql}");
        for (int i = 0; i < q.Cols.Count; i++) Db.AddColumn(id, i + 1, new Col(q.Cols[i].Name, q.Cols[i].Type ?? new SqlType("int"), q.Cols[i].Null, q.Cols[i].Ident));
        Db.Invalidate();
    }

    void AlterAdd(AlterTableAddTableElementStatement at)
    {
        var t = Table(at.SchemaObjectName);
        var d = at.Definition;
        foreach (var cd in d.ColumnDefinitions)
        {
            if (t[cd.ColumnIdentifier.Value] != null)
                throw new SqlError(2705, $"Column names in each table must be unique. Column name '{cd.ColumnIdentifier.Value}' in table '{t.Name}' is specified more than once.");
            if (cd.IdentityOptions != null || cd.ComputedColumnExpression != null) throw NotSupported(cd);
            var c = new Col(cd.ColumnIdentifier.Value, SqlType.From(cd.DataType, false));
            foreach (var k in cd.Constraints) if (k is NullableConstraintDefinition n) c.Null = n.Nullable;
            if (cd.DefaultConstraint != null) c.Def = Scalar(cd.DefaultConstraint.Expression, null).Sql;
            if (!c.Null && c.Def == null && Db.Scalar($"SELECT 1 FROM {Q(t.Name)} LIMIT 1") != null)
                throw new SqlError(4901, $"ALTER TABLE only allows columns to be added that can contain nulls, or have a DEFAULT definition specified. Column '{c.Name}' cannot be added to non-empty table '{t.Name}'.");
            string sqliteDef = !c.Null ? " NOT NULL DEFAULT " + (c.Def != null ? "(" + c.Def + ")" : c.Type.Affinity is "TEXT" ? "''" : "0") : "";
            Db.Exec($"ALTER TABLE {Q(t.Name)} ADD COLUMN {Q(c.Name)} {c.Type.Affinity}{sqliteDef}{(c.Type.IsStr ? " COLLATE NOCASE" : "")}");
            Db.AddColumn(t.Id, (int)(long)Db.Scalar("SELECT ifnull(max(column_id),0)+1 FROM sys_columns WHERE object_id=$0", t.Id), c);
            if (cd.DefaultConstraint != null) Db.AddObject(cd.DefaultConstraint.ConstraintIdentifier?.Value ?? $"DF__{t.Name}__{c.Name}", "D", "DEFAULT_CONSTRAINT", t.Id);
            Db.Invalidate(); t = Db.Table(t.Name);
        }
        foreach (var k in d.TableConstraints)
        {
            switch (k)
            {
                case DefaultConstraintDefinition df:
                    var c = t[df.Column.Value] ?? throw new SqlError(1752, $"Column '{df.Column.Value}' in table '{t.Name}' is invalid for creating a default constraint.");
                    if (c.Def != null) throw new SqlError(1781, "Column already has a DEFAULT bound to it.");
                    Db.AddObject(df.ConstraintIdentifier?.Value ?? $"DF__{t.Name}__{c.Name}", "D", "DEFAULT_CONSTRAINT", t.Id);
                    Db.Exec("UPDATE sys_columns SET default_sql=$0 WHERE object_id=$1 AND name=$2", Scalar(df.Expression, null).Sql, t.Id, c.Name);
                    break;
                case UniqueConstraintDefinition u:
                    string n = u.ConstraintIdentifier?.Value ?? (u.IsPrimaryKey ? "PK__" : "UQ__") + t.Name;
                    Db.AddObject(n, u.IsPrimaryKey ? "PK" : "UQ", u.IsPrimaryKey ? "PRIMARY_KEY_CONSTRAINT" : "UNIQUE_CONSTRAINT", t.Id);
                    Db.AddIndex(t, n, true, u.IsPrimaryKey, true, u.Columns.Select(x => ColName(x.Column)).ToList());
                    break;
                default: break; // foreign keys and checks are not kept
            }
            Db.Invalidate(); t = Db.Table(t.Name);
        }
    }

    // ---- RPC ----
    /// <summary>sp_executesql: the statement runs with the parameters as variables.</summary>
    public void ExecuteSql(string sql, List<(string Name, SqlType Type, object Value)> ps)
    {
        var saved = new Dictionary<string, Var>(Vars);
        try
        {
            // Keys are upper-cased, so a name differing only in case replaces the same variable.
            // The finally block restores the earlier set even when the batch fails.
            foreach (var p in ps) if (p.Name != null) Vars[p.Name.ToUpperInvariant()] = new Var { Type = p.Type, Value = p.Value };
            Run(sql);
        }
        finally { Vars.Clear(); foreach (var kv in saved) Vars[kv.Key] = kv.Value; }
    }
}
