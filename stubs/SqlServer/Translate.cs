// Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
// Turns T-SQL expressions and queries (the ScriptDom syntax tree) into SQLite SQL, and tells the SQL Server type of every result column.
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed class Expr { public string Sql, Name = "", Base; public SqlType Type; public bool Null = true, Ident; }
sealed class Src { public string Alias, Table, Base; public List<Col> Cols; public bool Outer; }
sealed class Scope { public List<Src> Srcs = new(); public Scope Up; public List<Expr> Out; }
sealed class Query { public string Sql; public List<Expr> Cols = new(); }

sealed partial class Session
{
    static string Q(string id) => Db.Q(id);
    static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
    static bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    static SqlType T(string s) => SqlType.Parse(s);
    static SqlError NotSupported(TSqlFragment f) => new SqlError(40000, $"The SQL Server stand-in does not support {f.GetType().Name} (line {f.StartLine}).");

    /// <summary>The table a name refers to: sys.* views, or user tables and views.</summary>
    static TableInfo Resolve(SchemaObjectName n)
    {
        string b = n.BaseIdentifier.Value;
        var t = Eq(n.SchemaIdentifier?.Value, "sys") ? Db.Sys(b) : Db.Table(b);
        return t ?? throw new SqlError(208, $"Invalid object name '{(n.SchemaIdentifier != null ? n.SchemaIdentifier.Value + "." : "")}{b}'.");
    }

    public Query Select(QueryExpression qe, Scope up, bool named = true)
    {
        Query q;
        Scope sc;
        switch (qe)
        {
            case QueryParenthesisExpression p: q = Select(p.QueryExpression, up, named); sc = new Scope { Up = up, Out = q.Cols }; break;
            case BinaryQueryExpression b:
                var l = Select(b.FirstQueryExpression, up, named); var r = Select(b.SecondQueryExpression, up, named);
                if (l.Cols.Count != r.Cols.Count) throw new SqlError(205, "All queries combined using a UNION, INTERSECT or EXCEPT operator must have an equal number of expressions in their target lists.");
                string op = b.BinaryQueryExpressionType switch { BinaryQueryExpressionType.Union => b.All ? " UNION ALL " : " UNION ", BinaryQueryExpressionType.Except => " EXCEPT ", _ => " INTERSECT " };
                static string Member(QueryExpression m, Query x) => m is QuerySpecification { TopRowFilter: null, OrderByClause: null } ? x.Sql : "SELECT * FROM (" + x.Sql + ")";
                q = new Query { Sql = Member(b.FirstQueryExpression, l) + op + Member(b.SecondQueryExpression, r) };
                for (int i = 0; i < l.Cols.Count; i++)
                    q.Cols.Add(new Expr { Name = l.Cols[i].Name, Sql = Q(l.Cols[i].Name), Type = SqlType.Merge(l.Cols[i].Type, r.Cols[i].Type), Null = l.Cols[i].Null || r.Cols[i].Null });
                sc = new Scope { Up = up, Out = q.Cols };
                break;
            case QuerySpecification s:
                sc = new Scope { Up = up };
                q = Spec(s, sc, named);
                sc.Out = q.Cols;
                break;
            default: throw NotSupported(qe);
        }
        if (qe.OrderByClause != null)
            q.Sql += " ORDER BY " + string.Join(", ", qe.OrderByClause.OrderByElements.Select(o =>
                (o.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier.Count == 1 && sc.Out.FindIndex(x => Eq(x.Name, c.MultiPartIdentifier[0].Value)) is int ix && ix >= 0
                    ? Q(named ? sc.Out[ix].Name : "__c" + ix) : Scalar(o.Expression, sc).Sql) + (o.SortOrder == SortOrder.Descending ? " DESC" : "")));
        if (qe is QuerySpecification qs && qs.TopRowFilter != null)
        {
            // TOP ... PERCENT throws NotSupported (error 40000) here, while SQL Server accepts it
            // and returns that percentage of the rows, rounded up.
            if (qs.TopRowFilter.Percent) throw NotSupported(qs.TopRowFilter);
            q.Sql += " LIMIT " + Scalar(qs.TopRowFilter.Expression, sc).Sql;
        }
        return q;
    }

    Query Spec(QuerySpecification s, Scope sc, bool named)
    {
        var q = new Query();
        string from = s.FromClause == null ? "" : " FROM " + string.Join(", ", s.FromClause.TableReferences.Select(t => TableRef(t, sc)));
        foreach (var el in s.SelectElements)
        {
            switch (el)
            {
                case SelectStarExpression st:
                    string qual = st.Qualifier?.Identifiers.Last().Value;
                    var srcs = sc.Srcs.Where(x => qual == null || Eq(x.Alias, qual)).ToList();
                    if (srcs.Count == 0) throw new SqlError(qual == null ? 263 : 4104, qual == null ? "Must specify table to select from." : $"The multi-part identifier \"{qual}\" could not be bound.");
                    foreach (var src in srcs)
                        foreach (var c in src.Cols)
                            q.Cols.Add(new Expr { Sql = Q(src.Alias) + "." + Q(c.Name), Name = c.Name, Type = c.Type, Null = c.Null || src.Outer, Ident = c.Ident, Base = src.Base });
                    break;
                case SelectScalarExpression se:
                    var x = Scalar(se.Expression, sc);
                    x.Name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression ? x.Name : "");
                    q.Cols.Add(x);
                    break;
                default: throw NotSupported(el);
            }
        }
        var sql = new System.Text.StringBuilder("SELECT ");
        if (s.UniqueRowFilter == UniqueRowFilter.Distinct) sql.Append("DISTINCT ");
        sql.Append(string.Join(", ", q.Cols.Select((c, i) => c.Sql + " AS " + Q(!named || c.Name == "" ? "__c" + i : c.Name))));
        sql.Append(from);
        if (s.WhereClause != null) sql.Append(" WHERE ").Append(Bool(s.WhereClause.SearchCondition, sc));
        // Only plain expressions are accepted in GROUP BY here, so ROLLUP, CUBE, GROUPING SETS and
        // the empty grouping () throw NotSupported, although SQL Server supports all of them.
        if (s.GroupByClause != null)
            sql.Append(" GROUP BY ").Append(string.Join(", ", s.GroupByClause.GroupingSpecifications.Select(g =>
                g is ExpressionGroupingSpecification eg ? Scalar(eg.Expression, sc).Sql : throw NotSupported(g))));
        if (s.HavingClause != null) sql.Append(" HAVING ").Append(Bool(s.HavingClause.SearchCondition, sc));
        q.Sql = sql.ToString();
        return q;
    }

    string TableRef(TableReference t, Scope sc)
    {
        switch (t)
        {
            case NamedTableReference n:
                var ti = Resolve(n.SchemaObject);
                var alias = n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value;
                sc.Srcs.Add(new Src { Alias = alias, Table = ti.Name, Cols = ti.Cols, Base = ti.Type == "S" ? null : ti.Name });
                return Q(ti.Name) + " AS " + Q(alias);
            case QualifiedJoin j:
                int before = sc.Srcs.Count;
                string l = TableRef(j.FirstTableReference, sc);
                int mid = sc.Srcs.Count;
                string r = TableRef(j.SecondTableReference, sc);
                var kind = j.QualifiedJoinType;
                if (kind is QualifiedJoinType.LeftOuter or QualifiedJoinType.FullOuter) for (int i = mid; i < sc.Srcs.Count; i++) sc.Srcs[i].Outer = true;
                if (kind is QualifiedJoinType.RightOuter or QualifiedJoinType.FullOuter) for (int i = before; i < mid; i++) sc.Srcs[i].Outer = true;
                string k = kind switch { QualifiedJoinType.Inner => " INNER JOIN ", QualifiedJoinType.LeftOuter => " LEFT JOIN ", QualifiedJoinType.RightOuter => " RIGHT JOIN ", _ => " FULL JOIN " };
                return l + k + r + " ON " + Bool(j.SearchCondition, sc);
            case UnqualifiedJoin u when u.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin:
                return TableRef(u.FirstTableReference, sc) + " CROSS JOIN " + TableRef(u.SecondTableReference, sc);
            case JoinParenthesisTableReference p: return "(" + TableRef(p.Join, sc) + ")";
            case QueryDerivedTable d:
                var q = Select(d.QueryExpression, sc.Up, d.Columns.Count == 0);
                string sql = q.Sql;
                if (d.Columns.Count > 0)
                {
                    sql = "SELECT " + string.Join(", ", q.Cols.Select((c, i) => Q("__c" + i) + " AS " + Q(c.Name = d.Columns[i].Value))) + " FROM (" + q.Sql + ")";
                }
                sc.Srcs.Add(new Src { Alias = d.Alias.Value, Cols = q.Cols.Select(c => new Col(c.Name, c.Type, c.Null, c.Ident)).ToList() });
                return "(" + sql + ") AS " + Q(d.Alias.Value);
        }
        throw NotSupported(t);
    }

    Expr ColRef(ColumnReferenceExpression c, Scope s)
    {
        if (c.ColumnType != ColumnType.Regular || c.MultiPartIdentifier == null) throw NotSupported(c);
        var ids = c.MultiPartIdentifier.Identifiers;
        string col = ids[^1].Value, qual = ids.Count >= 2 ? ids[^2].Value : null;
        for (var sc = s; sc != null; sc = sc.Up)
        {
            Expr found = null;
            foreach (var src in sc.Srcs)
            {
                if (qual != null && !Eq(src.Alias, qual)) continue;
                var cd = src.Cols.Find(x => Eq(x.Name, col));
                if (cd == null) continue;
                if (found != null) throw new SqlError(209, $"Ambiguous column name '{col}'.");
                found = new Expr { Sql = Q(src.Alias) + "." + Q(cd.Name), Name = cd.Name, Type = cd.Type, Null = cd.Null || src.Outer, Ident = cd.Ident, Base = src.Base };
            }
            if (found != null) return found;
        }
        throw qual != null ? new SqlError(4104, $"The multi-part identifier \"{string.Join(".", ids.Select(i => i.Value))}\" could not be bound.")
                           : new SqlError(207, $"Invalid column name '{col}'.");
    }

    KeyValuePair<string, Var> Var(string name)
    {
        string k = name.ToUpperInvariant();
        return Vars.TryGetValue(k, out var v) ? new(k, v) : throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
    }
    static string Param(string key) => "@" + key.TrimStart('@').Replace("@", "_").Replace("#", "_").Replace("$", "_");

    public Expr Scalar(ScalarExpression e, Scope s)
    {
        switch (e)
        {
            case ColumnReferenceExpression c: return ColRef(c, s);
            case IntegerLiteral i:
                return long.TryParse(i.Value, out var l)
                    ? new Expr { Sql = l.ToString(), Type = T(l is >= int.MinValue and <= int.MaxValue ? "int" : "bigint"), Null = false }
                    : new Expr { Sql = i.Value, Type = new SqlType("numeric", 0, i.Value.Length, 0), Null = false };
            case NumericLiteral n:
                int dot = n.Value.IndexOf('.');
                return new Expr { Sql = n.Value, Type = new SqlType("numeric", 0, Math.Max(1, n.Value.Length - 1), dot < 0 ? 0 : n.Value.Length - dot - 1), Null = false };
            case RealLiteral rl: return new Expr { Sql = rl.Value, Type = T("float"), Null = false };
            case MoneyLiteral m: return new Expr { Sql = m.Value.TrimStart('$'), Type = T("money"), Null = false };
            case StringLiteral st: return new Expr { Sql = Lit(st.Value), Type = new SqlType(st.IsNational ? "nvarchar" : "varchar", Math.Max(1, st.Value.Length)), Null = false };
            case BinaryLiteral b:
                var hex = b.Value.Substring(2);
                if (hex.Length % 2 == 1) hex = "0" + hex;
                return new Expr { Sql = "X'" + hex + "'", Type = new SqlType("varbinary", Math.Max(1, hex.Length / 2)), Null = false };
            case NullLiteral: return new Expr { Sql = "NULL" };
            case VariableReference v: var kv = Var(v.Name); return new Expr { Sql = Param(kv.Key), Type = kv.Value.Type };
            case GlobalVariableExpression g:
                switch (g.Name.ToUpperInvariant())
                {
                    case "@@ROWCOUNT": return new Expr { Sql = RowCount.ToString(), Type = T("int"), Null = false };
                    // Gives the same value as SCOPE_IDENTITY in this stub, whereas SQL Server's
                    // @@IDENTITY reports the last identity made in any scope of the session,
                    // including inside triggers.
                    case "@@IDENTITY": return new Expr { Sql = ScopeId?.ToString() ?? "NULL", Type = T("numeric(38,0)") };
                }
                // Any other global variable, such as @@ERROR or @@TRANCOUNT, throws NotSupported
                // here, while SQL Server defines them.
                throw NotSupported(e);
            case ParenthesisExpression p: var pe = Scalar(p.Expression, s); pe.Sql = "(" + pe.Sql + ")"; pe.Base = null; return pe;
            case UnaryExpression u:
                var ue = Scalar(u.Expression, s);
                ue.Sql = "(" + (u.UnaryExpressionType switch { UnaryExpressionType.Negative => "-", UnaryExpressionType.BitwiseNot => "~", _ => "" }) + ue.Sql + ")";
                ue.Name = ""; ue.Base = null; return ue;
            case BinaryExpression be: return Binary(be, s);
            case FunctionCall f: return Func(f.FunctionName.Value.ToUpperInvariant(), f.Parameters, f, s);
            case CastCall cc: return Cast(Scalar(cc.Parameter, s), SqlType.From(cc.DataType, true));
            case ConvertCall cv: return Cast(Scalar(cv.Parameter, s), SqlType.From(cv.DataType, true));
            case SearchedCaseExpression sce:
                return Case("CASE", sce.WhenClauses.Select(w => (Bool(w.WhenExpression, s), Scalar(w.ThenExpression, s))), sce.ElseExpression, s);
            case SimpleCaseExpression sme:
                return Case("CASE " + Scalar(sme.InputExpression, s).Sql, sme.WhenClauses.Select(w => (Scalar(w.WhenExpression, s).Sql, Scalar(w.ThenExpression, s))), sme.ElseExpression, s);
            case CoalesceExpression co:
                var xs = co.Expressions.Select(x => Scalar(x, s)).ToList();
                return new Expr { Sql = "coalesce(" + string.Join(", ", xs.Select(x => x.Sql)) + ")", Type = xs.Select(x => x.Type).Aggregate(SqlType.Merge), Null = xs.All(x => x.Null) };
            case NullIfExpression ni:
                var a = Scalar(ni.FirstExpression, s);
                return new Expr { Sql = "nullif(" + a.Sql + ", " + Scalar(ni.SecondExpression, s).Sql + ")", Type = a.Type };
            case ScalarSubquery sq:
                var q = Select(sq.QueryExpression, s);
                if (q.Cols.Count != 1) throw new SqlError(116, "Only one expression can be specified in the select list when the subquery is not introduced with EXISTS.");
                // Nothing here checks how many rows the subquery returns, so SQLite silently uses
                // the first row, whereas SQL Server raises error 512 when a scalar subquery yields
                // more than one row.
                return new Expr { Sql = "(" + q.Sql + ")", Type = q.Cols[0].Type };
        }
        throw NotSupported(e);
    }

    Expr Cast(Expr x, SqlType t) => new() { Sql = "tsql_cast(" + x.Sql + ", " + Lit(t.ToString()) + ")", Type = t, Null = x.Null };

    Expr Case(string head, IEnumerable<(string When, Expr Then)> whens, ScalarExpression els, Scope s)
    {
        var list = whens.ToList();
        var e = els == null ? null : Scalar(els, s);
        SqlType t = null;
        foreach (var w in list) t = SqlType.Merge(t, w.Then.Type);
        t = SqlType.Merge(t, e?.Type);
        if (t != null && t.IsStr && !t.IsMax) t = new SqlType(t.Name, Math.Max(t.Len, list.Select(w => w.Then.Type?.Len ?? 0).Append(e?.Type?.Len ?? 0).Max()));
        return new Expr { Sql = "(" + head + string.Concat(list.Select(w => " WHEN " + w.When + " THEN " + w.Then.Sql)) + (e != null ? " ELSE " + e.Sql : "") + " END)", Type = t };
    }

    Expr Binary(BinaryExpression be, Scope s)
    {
        var a = Scalar(be.FirstExpression, s); var b = Scalar(be.SecondExpression, s);
        if (be.BinaryExpressionType == BinaryExpressionType.Add)
        {
            bool sa = a.Type?.IsStr == true, sb = b.Type?.IsStr == true;
            if (sa && sb)
                return new Expr { Sql = "(" + a.Sql + " || " + b.Sql + ")", Null = a.Null || b.Null,
                    Type = new SqlType(a.Type.IsUni || b.Type.IsUni ? "nvarchar" : "varchar", a.Type.IsMax || b.Type.IsMax ? -1 : Math.Min(8000, a.Type.Len + b.Type.Len)) };
            if (a.Type == null || b.Type == null || a.Type.IsTemporal || b.Type.IsTemporal)
                return new Expr { Sql = "tsql_add(" + a.Sql + ", " + b.Sql + ")", Type = SqlType.Merge(a.Type, b.Type) };
        }
        // The bitwise exclusive or (^) falls to the default arm and throws NotSupported, although
        // SQL Server supports it.
        string op = be.BinaryExpressionType switch
        {
            BinaryExpressionType.Add => "+", BinaryExpressionType.Subtract => "-", BinaryExpressionType.Multiply => "*", BinaryExpressionType.Divide => "/",
            BinaryExpressionType.Modulo => "%", BinaryExpressionType.BitwiseAnd => "&", BinaryExpressionType.BitwiseOr => "|", _ => throw NotSupported(be)
        };
        var t = SqlType.Merge(a.Type, b.Type);
        if (t != null && t.IsStr) t = T("float");
        return new Expr { Sql = "(" + a.Sql + " " + op + " " + b.Sql + ")", Type = t, Null = a.Null || b.Null };
    }

    Expr Func(string name, IList<ScalarExpression> ps, TSqlFragment f, Scope s)
    {
        if (name is "COUNT" or "COUNT_BIG")
        {
            var fc = (FunctionCall)f;
            string arg = ps.Count == 1 && ps[0] is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard } ? "*"
                : (fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + Scalar(ps[0], s).Sql;
            return new Expr { Sql = "count(" + arg + ")", Type = T(name == "COUNT" ? "int" : "bigint"), Null = false };
        }
        var a = ps.Select(p => Scalar(p, s)).ToList();
        Expr R(string sql, SqlType t, bool nul = true) => new() { Sql = sql, Type = t, Null = nul };
        string A(int i) => i < a.Count ? a[i].Sql : throw new SqlError(174, $"The {name.ToLowerInvariant()} function requires {i + 1} argument(s).");
        SqlType StrOf(int i) => new(a.Count > i && a[i].Type?.IsUni == false ? "varchar" : "nvarchar", a.Count > i && a[i].Type?.IsMax == true ? -1 : 4000);
        string distinct = f is FunctionCall { UniqueRowFilter: UniqueRowFilter.Distinct } ? "DISTINCT " : "";
        switch (name)
        {
            case "SUM":
                var st = a[0].Type;
                // A bit argument is typed int here, whereas SQL Server rejects SUM over bit with
                // error 8117.
                return R("sum(" + distinct + A(0) + ")", st == null ? null : st.IsInt || st.Name == "bit" ? T(st.Name == "bigint" ? "bigint" : "int") : st.IsDec && !st.Name.Contains("money") ? new SqlType("decimal", 0, 38, st.Scale) : st.Name is "real" ? T("float") : st);
            // As with SUM, AVG over bit is typed int in this stub, while SQL Server raises an
            // error for a bit operand.
            case "AVG": return R("avg(" + distinct + A(0) + ")", a[0].Type?.Name == "bit" ? T("int") : a[0].Type);
            case "MAX": case "MIN": return R(name.ToLowerInvariant() + "(" + distinct + A(0) + ")", a[0].Type);
            case "ISNULL":
                var it = a[0].Type ?? a[1].Type;
                // For two strings the result length is widened to the longer of the two here,
                // whereas SQL Server's ISNULL keeps the first argument's type and truncates a
                // longer replacement, so ISNULL(CAST(NULL AS varchar(2)), 'abcdef') gives 'ab'
                // there.
                if (it != null && it.IsStr && a[1].Type?.IsStr == true && !it.IsMax) it = new SqlType(it.Name, Math.Max(it.Len, a[1].Type.Len));
                return R("ifnull(" + A(0) + ", " + A(1) + ")", it, a[1].Null);
            case "REPLACE": return R("tsql_replace(" + A(0) + ", " + A(1) + ", " + A(2) + ")", StrOf(0));
            case "STR":
                int len = ps.Count > 1 && ps[1] is IntegerLiteral il ? int.Parse(il.Value) : 10;
                return R("tsql_str(" + A(0) + ", " + (a.Count > 1 ? A(1) : "10") + ", " + (a.Count > 2 ? A(2) : "0") + ")", new SqlType("varchar", len));
            case "SPACE": return R("tsql_space(" + A(0) + ")", new SqlType("varchar", 4000));
            case "GETDATE": return R("tsql_getdate()", T("datetime"), false);
            case "SCOPE_IDENTITY": return R(ScopeId?.ToString() ?? "NULL", T("numeric(38,0)"));
            case "OBJECT_ID": return R($"(SELECT object_id FROM sys_objects WHERE name = tsql_objname({A(0)}))", T("int"));
            case "COL_LENGTH":
                return R($"(SELECT max_length FROM sys_columns WHERE object_id = (SELECT object_id FROM sys_objects WHERE name = tsql_objname({A(0)}) AND type IN ('U','V')) AND name = {A(1)})", T("smallint"));
        }
        // Built-ins outside the short list above, such as LEN, UPPER or DATEADD, raise error 195
        // in this stub even though SQL Server provides them.
        throw new SqlError(195, $"'{name}' is not a recognized built-in function name.");
    }

    public string Bool(BooleanExpression b, Scope s)
    {
        switch (b)
        {
            case BooleanComparisonExpression c:
                var x = Scalar(c.FirstExpression, s); var y = Scalar(c.SecondExpression, s);
                if ((x.Type?.IsTemporal == true || y.Type?.IsTemporal == true) && x.Type?.ToString() != y.Type?.ToString())
                {
                    // dates are stored as text: compare both sides in one form
                    var t = x.Type?.Name == "time" && y.Type?.IsTemporal != true || y.Type?.Name == "time" && x.Type?.IsTemporal != true ? "time(7)" : "datetime2(7)";
                    x = Cast(x, T(t)); y = Cast(y, T(t));
                }
                string op = c.ComparisonType switch
                {
                    BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
                    BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=",
                    BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=",
                    BooleanComparisonType.NotEqualToBrackets or BooleanComparisonType.NotEqualToExclamation => "<>", _ => throw NotSupported(c)
                };
                return "(" + x.Sql + " " + op + " " + y.Sql + ")";
            case BooleanBinaryExpression bb:
                return "(" + Bool(bb.FirstExpression, s) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Bool(bb.SecondExpression, s) + ")";
            case BooleanNotExpression n: return "(NOT " + Bool(n.Expression, s) + ")";
            case BooleanParenthesisExpression p: return "(" + Bool(p.Expression, s) + ")";
            case BooleanIsNullExpression i: return "(" + Scalar(i.Expression, s).Sql + (i.IsNot ? " IS NOT NULL)" : " IS NULL)");
            case InPredicate ip:
                return "(" + Scalar(ip.Expression, s).Sql + (ip.NotDefined ? " NOT IN (" : " IN (") +
                       (ip.Subquery != null ? Select(ip.Subquery.QueryExpression, s).Sql : string.Join(", ", ip.Values.Select(v => Scalar(v, s).Sql))) + "))";
            case LikePredicate lp:
                return "(" + Scalar(lp.FirstExpression, s).Sql + (lp.NotDefined ? " NOT LIKE " : " LIKE ") + Scalar(lp.SecondExpression, s).Sql +
                       (lp.EscapeExpression != null ? " ESCAPE " + Scalar(lp.EscapeExpression, s).Sql : "") + ")";
            case ExistsPredicate ep: return "(EXISTS (" + Select(ep.Subquery.QueryExpression, s).Sql + "))";
            case BooleanTernaryExpression te:
                return "(" + Scalar(te.FirstExpression, s).Sql + (te.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") +
                       Scalar(te.SecondExpression, s).Sql + " AND " + Scalar(te.ThirdExpression, s).Sql + ")";
        }
        throw NotSupported(b);
    }
}
