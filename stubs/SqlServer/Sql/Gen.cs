// SQL Server stand-in (stubs/SqlServer), written for this project: turns ScriptDom's T-SQL syntax
// tree into PostgreSQL text. Identifiers fold to quoted lower case; variables become @name
// placeholders (Npgsql parameters) or, inside PL/pgSQL function bodies, v_name locals.
using System.Globalization;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn.Sql;

/// <summary>
/// Walks ScriptDom's syntax tree recursively and builds PostgreSQL text as strings: Expr handles
/// scalars, Bool handles predicates, and Query, Spec and TableRef handle queries. Node kinds it
/// does not handle raise TsqlError with a SQL Server error number. TypeInfo maps declared T-SQL
/// types to PostgreSQL types, and IGenContext supplies catalog and session lookups. A Gen instance
/// keeps state across calls: Vars, Aliases and TinyCols grow as text is generated, and depth counts
/// Query nesting so that only the outermost query's columns get named or marked as tinyint. PlPgSql
/// must be set before generating, because it changes how variables and several functions are
/// rendered.
/// </summary>
sealed class TsqlError : Exception
{
    public int Number; public byte Severity; public byte State;
    public string? Proc; public int Line;
    /// <summary>Ends the batch (THROW, or any error under SET XACT_ABORT ON); RolledBack once XACT_ABORT has rolled back.</summary>
    public bool Abort, RolledBack;
    /// <summary>Raised by RAISERROR: never ends the batch, XACT_ABORT doesn't apply.</summary>
    public bool Raised;
    public TsqlError(int number, string message, byte severity = 16, byte state = 1) : base(message) { Number = number; Severity = severity; State = state; }
}

/// <summary>A T-SQL type as PostgreSQL stores it.</summary>
sealed record TypeInfo(string Tsql, string Pg, SqlType Sql, int Len = -1, byte Prec = 38, byte Scale = 0)
{
    public static TypeInfo Of(DataTypeReference? dt)
    {
        if (dt == null) return new("sql_variant", "text", SqlType.NVarChar);
        string name = dt.Name.BaseIdentifier.Value.ToLowerInvariant();
        var p = (dt as ParameterizedDataTypeReference)?.Parameters;
        int P(int i, int d) => p != null && p.Count > i ? (p[i].LiteralType == LiteralType.Max ? -1 : int.Parse(p[i].Value)) : d;
        switch (name)
        {
            case "int": case "integer": return new(name, "integer", SqlType.Int);
            case "bigint": return new(name, "bigint", SqlType.BigInt);
            case "smallint": return new(name, "smallint", SqlType.SmallInt);
            // tinyint is held as smallint, so values from -32768 to 32767 fit here, while SQL
            // Server's tinyint allows only 0 to 255.
            case "tinyint": return new(name, "smallint", SqlType.TinyInt);
            case "bit": return new(name, "boolean", SqlType.Bit);
            case "decimal": case "numeric": { int pr = P(0, 18), sc = P(1, 0); return new(name, $"numeric({pr},{sc})", SqlType.Decimal, -1, (byte)pr, (byte)sc); }
            case "money": return new(name, "numeric(19,4)", SqlType.Money, -1, 19, 4);
            case "smallmoney": return new(name, "numeric(10,4)", SqlType.Money, -1, 10, 4);
            case "float": return new(name, "double precision", SqlType.Float);
            case "real": return new(name, "real", SqlType.Real);
            case "datetime": case "smalldatetime": return new(name, "timestamp(3)", SqlType.DateTime);
            // datetimeoffset becomes a timestamp without a zone, so the offset that SQL Server
            // keeps with the value is dropped.
            case "datetime2": case "datetimeoffset": return new(name, "timestamp", SqlType.DateTime2);
            case "date": return new(name, "date", SqlType.Date);
            case "time": return new(name, "time", SqlType.Time);
            case "nvarchar": case "nchar": case "ntext": case "sysname": return new(name, "citext", SqlType.NVarChar, name == "ntext" ? -1 : P(0, name == "sysname" ? 128 : 1));
            // char and nchar map to citext like the variable-length types, so their values are not
            // space-padded to the declared length the way SQL Server pads fixed-length strings.
            case "varchar": case "char": case "text": case "xml": return new(name, "citext", SqlType.NVarChar, name is "text" or "xml" ? -1 : P(0, 1));
            case "varbinary": case "binary": case "image": case "rowversion": case "timestamp": return new(name, "bytea", SqlType.VarBinary, P(0, -1));
            case "uniqueidentifier": return new(name, "uuid", SqlType.UniqueIdentifier);
            case "sql_variant": return new(name, "text", SqlType.NVarChar);
        }
        throw new TsqlError(2715, $"Column, parameter, or variable #1: Cannot find data type {dt.Name.BaseIdentifier.Value}.");
    }
    public static TypeInfo Of(ColumnInfo c) => c.Type switch
    {
        SqlType.Int => new("int", "integer", c.Type), SqlType.BigInt => new("bigint", "bigint", c.Type),
        SqlType.SmallInt => new("smallint", "smallint", c.Type), SqlType.TinyInt => new("tinyint", "smallint", c.Type),
        SqlType.Bit => new("bit", "boolean", c.Type), SqlType.Decimal => new("decimal", "numeric", c.Type, -1, c.Precision, c.Scale),
        SqlType.Money => new("money", "numeric(19,4)", c.Type, -1, 19, 4), SqlType.Float => new("float", "double precision", c.Type),
        SqlType.Real => new("real", "real", c.Type), SqlType.DateTime => new("datetime", "timestamp(3)", c.Type),
        SqlType.DateTime2 => new("datetime2", "timestamp", c.Type), SqlType.Date => new("date", "date", c.Type),
        SqlType.Time => new("time", "time", c.Type), SqlType.VarBinary or SqlType.Image => new("varbinary", "bytea", c.Type, c.Length),
        SqlType.UniqueIdentifier => new("uniqueidentifier", "uuid", c.Type),
        _ => new("nvarchar", "citext", SqlType.NVarChar, c.Length),
    };
}

/// <summary>Column metadata from the catalog.</summary>
sealed record ColMeta(string Table, string Name, string Type, int Ord, bool Ident, bool Computed)
{
    /// <summary>Declared length of a string column, from a type written as nvarchar(50).</summary>
    public int Len { get; init; } = -1;
}

/// <summary>What the generator needs from the engine.</summary>
interface IGenContext
{
    ColMeta? Column(string lowerName);
    IReadOnlyList<ColMeta>? Table(string lowerName);
    string DatabaseName { get; }
    string Login { get; }
    /// <summary>Name of the temp table that stands for a table variable / table-valued parameter.</summary>
    string TableVar(string lowerName);
    /// <summary>Whether a user function of this name exists.</summary>
    bool IsFunction(string lowerName);
    /// <summary>T-SQL base type name of a variable, or null.</summary>
    string? VarType(string lowerName);
    /// <summary>PostgreSQL types of a user function's parameters, or null.</summary>
    IReadOnlyList<string>? FunctionParams(string lowerName);
}

sealed partial class Gen
{
    readonly IGenContext ctx;
    /// <summary>Variables referenced (lower case, without @).</summary>
    public readonly HashSet<string> Vars = new();
    /// <summary>Result-column aliases as written, keyed by their PostgreSQL form.</summary>
    public readonly Dictionary<string, string> Aliases = new();
    /// <summary>Result columns (PostgreSQL names) of the outermost query that are tinyint in T-SQL.</summary>
    public readonly HashSet<string> TinyCols = new();
    /// <summary>When set, variables are PL/pgSQL locals (function bodies).</summary>
    public bool PlPgSql;
    int depth;

    public Gen(IGenContext ctx) { this.ctx = ctx; }

    public static string Q(string id)
    {
        string s = id.ToLowerInvariant();
        var b = Encoding.UTF8.GetBytes(s);
        // Names are cut to 63 UTF-8 bytes, backing up past continuation bytes so no character is
        // split, which is PostgreSQL's identifier limit. SQL Server allows 128 characters, so two
        // long names that share their first 63 bytes name the same object here.
        if (b.Length > 63) { int n = 63; while (n > 0 && (b[n] & 0xC0) == 0x80) n--; s = Encoding.UTF8.GetString(b, 0, n); }
        return "\"" + s.Replace("\"", "\"\"") + "\"";
    }
    public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
    public static string Key(string alias) => Q(alias).Trim('"').Replace("\"\"", "\"");

    public string Var(string name)
    {
        string n = name.TrimStart('@').ToLowerInvariant();
        if (PlPgSql) return "v_" + n;
        Vars.Add(n);
        return "@" + n;
    }

    public string TableName(SchemaObjectName so)
    {
        string b = so.BaseIdentifier.Value;
        if (so.DatabaseIdentifier?.Value.Equals("msdb", StringComparison.OrdinalIgnoreCase) == true) return "msdb." + Q(b);
        string? schema = so.SchemaIdentifier?.Value.ToLowerInvariant();
        if (schema == "information_schema") return "tsql." + Q("is_" + b);
        if (schema == "sys") return "tsql." + Q("sys_" + b);
        return Q(b);
    }

    // ---------------- expressions ----------------
    public string Expr(ScalarExpression? e)
    {
        switch (e)
        {
            case null: return "NULL";
            case IntegerLiteral i: return i.Value;
            case NumericLiteral n: return n.Value.StartsWith('.') ? "0" + n.Value : n.Value;
            case RealLiteral r: return r.Value + "::double precision";
            case MoneyLiteral m: return m.Value.TrimStart('$');
            case StringLiteral s: return Lit(s.Value);
            case NullLiteral: return "NULL";
            case BinaryLiteral bl: return "'\\x" + bl.Value.Substring(2) + "'::bytea";
            case DefaultLiteral: return "DEFAULT";
            case VariableReference v: return Var(v.Name);
            case GlobalVariableExpression g: return GlobalVar(g.Name);
            case ColumnReferenceExpression c: return Column(c);
            case ParenthesisExpression p: return "(" + Expr(p.Expression) + ")";
            case UnaryExpression u:
                return u.UnaryExpressionType switch
                {
                    UnaryExpressionType.Negative => "-" + Expr(u.Expression),
                    UnaryExpressionType.BitwiseNot => "~" + Expr(u.Expression),
                    _ => Expr(u.Expression)
                };
            case BinaryExpression b:
                {
                    string op = b.BinaryExpressionType switch
                    {
                        BinaryExpressionType.Add => "+", BinaryExpressionType.Subtract => "-", BinaryExpressionType.Multiply => "*",
                        BinaryExpressionType.Divide => "/", BinaryExpressionType.Modulo => "%", BinaryExpressionType.BitwiseAnd => "&",
                        BinaryExpressionType.BitwiseOr => "|", BinaryExpressionType.BitwiseXor => "#", _ => "+"
                    };
                    string l = Expr(b.FirstExpression), r = Expr(b.SecondExpression);
                    // string literals on both sides of + would resolve to text + text in PostgreSQL anyway
                    if (op == "+" && (b.FirstExpression is StringLiteral || b.SecondExpression is StringLiteral))
                    {
                        if (b.FirstExpression is StringLiteral) l += "::text";
                        if (b.SecondExpression is StringLiteral) r += "::text";
                    }
                    return l + " " + op + " " + r;
                }
            case FunctionCall f: return Function(f);
            case LeftFunctionCall lf: return $"left(({Expr(lf.Parameters[0])})::text, {Expr(lf.Parameters[1])})::citext";
            case RightFunctionCall rf: return $"right(({Expr(rf.Parameters[0])})::text, {Expr(rf.Parameters[1])})::citext";
            case CastCall cc: return Cast(cc.Parameter, cc.DataType, null, false);
            case TryCastCall tc: return Cast(tc.Parameter, tc.DataType, null, true);
            case ConvertCall cv: return Cast(cv.Parameter, cv.DataType, cv.Style, false);
            case TryConvertCall tcv: return Cast(tcv.Parameter, tcv.DataType, tcv.Style, true);
            case ParseCall pc: return Cast(pc.StringValue, pc.DataType, null, false);
            case TryParseCall tpc: return Cast(tpc.StringValue, tpc.DataType, null, true);
            case CoalesceExpression co: return "coalesce(" + string.Join(", ", Results(co.Expressions.ToList()!)) + ")";
            case NullIfExpression ni: return $"nullif({Expr(ni.FirstExpression)}, {Expr(ni.SecondExpression)})";
            case IIfCall ii:
                {
                    var r = Results(new[] { ii.ThenExpression, ii.ElseExpression });
                    return $"CASE WHEN {Bool(ii.Predicate)} THEN {r[0]} ELSE {r[1]} END";
                }
            case SearchedCaseExpression sc:
                {
                    var r = Results(sc.WhenClauses.Select(w => (ScalarExpression?)w.ThenExpression).Append(sc.ElseExpression).ToList());
                    var sb = new StringBuilder("CASE");
                    for (int i = 0; i < sc.WhenClauses.Count; i++) sb.Append(" WHEN ").Append(Bool(sc.WhenClauses[i].WhenExpression)).Append(" THEN ").Append(r[i]);
                    if (sc.ElseExpression != null) sb.Append(" ELSE ").Append(r[^1]);
                    return sb.Append(" END").ToString();
                }
            case SimpleCaseExpression sc2:
                {
                    var r = Results(sc2.WhenClauses.Select(w => (ScalarExpression?)w.ThenExpression).Append(sc2.ElseExpression).ToList());
                    var sb = new StringBuilder("CASE ").Append(Expr(sc2.InputExpression));
                    for (int i = 0; i < sc2.WhenClauses.Count; i++) sb.Append(" WHEN ").Append(Expr(sc2.WhenClauses[i].WhenExpression)).Append(" THEN ").Append(r[i]);
                    if (sc2.ElseExpression != null) sb.Append(" ELSE ").Append(r[^1]);
                    return sb.Append(" END").ToString();
                }
            case ScalarSubquery sq: return "(" + Query(sq.QueryExpression, false) + ")";
            case ParameterlessCall pl:
                return pl.ParameterlessCallType switch
                {
                    ParameterlessCallType.CurrentTimestamp => "tsql.getdate()",
                    _ => Lit(ctx.Login)
                };
            // AT TIME ZONE gives back its date value unchanged, unlike SQL Server, which converts
            // the value to the named zone or attaches that zone to it.
            case AtTimeZoneCall az: return Expr(az.DateValue);
        }
        throw new TsqlError(102, $"Unsupported expression: {e.GetType().Name}");
    }

    /// <summary>A rough type class of an expression ('s' text, 'n' number, 'd' date, 'b' bit), or '?' when unknown.</summary>
    public char Cat(ScalarExpression? e)
    {
        switch (e)
        {
            case null or NullLiteral: return '?';
            case StringLiteral: return 's';
            case IntegerLiteral or NumericLiteral or MoneyLiteral or RealLiteral: return 'n';
            case ParenthesisExpression p: return Cat(p.Expression);
            case UnaryExpression u: return Cat(u.Expression);
            case VariableReference v: return TypeCat(ctx.VarType(v.Name.TrimStart('@').ToLowerInvariant()));
            case ColumnReferenceExpression { MultiPartIdentifier: not null } c: return TypeCat(ctx.Column(c.MultiPartIdentifier.Identifiers[^1].Value.ToLowerInvariant())?.Type);
            case CastCall cc: return TypeCat(cc.DataType.Name.BaseIdentifier.Value.ToLowerInvariant());
            case ConvertCall cv: return TypeCat(cv.DataType.Name.BaseIdentifier.Value.ToLowerInvariant());
            case TryCastCall tc: return TypeCat(tc.DataType.Name.BaseIdentifier.Value.ToLowerInvariant());
            case TryConvertCall tcv: return TypeCat(tcv.DataType.Name.BaseIdentifier.Value.ToLowerInvariant());
            case LeftFunctionCall or RightFunctionCall: return 's';
            case CoalesceExpression co: return co.Expressions.Select(Cat).FirstOrDefault(x => x != '?', '?');
            case SearchedCaseExpression sc: return sc.WhenClauses.Select(w => Cat(w.ThenExpression)).Append(Cat(sc.ElseExpression)).FirstOrDefault(x => x != '?', '?');
            case BinaryExpression b: { char l = Cat(b.FirstExpression), r = Cat(b.SecondExpression); return l == 'n' || r == 'n' ? 'n' : l == 'd' || r == 'd' ? 'd' : l == 's' || r == 's' ? 's' : '?'; }
            case FunctionCall f:
                return f.FunctionName.Value.ToLowerInvariant() switch
                {
                    "getdate" or "sysdatetime" or "dateadd" or "eomonth" or "getutcdate" => 'd',
                    "len" or "charindex" or "datediff" or "datepart" or "year" or "month" or "day" or "count" or "sum" or "avg" or "abs" or "round" or "ceiling" or "floor" or "row_number" => 'n',
                    "substring" or "replace" or "ltrim" or "rtrim" or "upper" or "lower" or "trim" or "concat" or "format" or "datename" or "stuff" or "replicate" => 's',
                    "isnull" => f.Parameters.Count > 0 ? Cat(f.Parameters[0]) : '?',
                    "max" or "min" => f.Parameters.Count > 0 ? Cat(f.Parameters[0]) : '?',
                    _ => '?'
                };
        }
        return '?';
    }

    /// <summary>Whether an expression is tinyint in T-SQL (PostgreSQL holds tinyint as smallint, so the
    /// result column's type has to come from the expression).</summary>
    public bool IsTiny(ScalarExpression? e) => e switch
    {
        ParenthesisExpression p => IsTiny(p.Expression),
        ColumnReferenceExpression { MultiPartIdentifier: not null } c => ctx.Column(c.MultiPartIdentifier.Identifiers[^1].Value.ToLowerInvariant())?.Type == "tinyint",
        VariableReference v => ctx.VarType(v.Name.TrimStart('@').ToLowerInvariant()) == "tinyint",
        CastCall cc => IsTinyType(cc.DataType),
        ConvertCall cv => IsTinyType(cv.DataType),
        TryCastCall tc => IsTinyType(tc.DataType),
        TryConvertCall tcv => IsTinyType(tcv.DataType),
        FunctionCall f when f.FunctionName.Value.ToLowerInvariant() is "isnull" or "max" or "min" && f.Parameters.Count > 0 && f.OverClause == null => IsTiny(f.Parameters[0]),
        CoalesceExpression co => co.Expressions.All(x => x is NullLiteral || IsTiny(x)) && co.Expressions.Any(x => x is not NullLiteral),
        SearchedCaseExpression sc => sc.WhenClauses.All(w => w.ThenExpression is NullLiteral || IsTiny(w.ThenExpression)) && (sc.ElseExpression is null or NullLiteral || IsTiny(sc.ElseExpression)) && sc.WhenClauses.Any(w => w.ThenExpression is not NullLiteral),
        ScalarSubquery { QueryExpression: QuerySpecification { SelectElements: [SelectScalarExpression se] } } => IsTiny(se.Expression),
        _ => false
    };

    static bool IsTinyType(DataTypeReference dt) => dt.Name.BaseIdentifier.Value.Equals("tinyint", StringComparison.OrdinalIgnoreCase);

    static char TypeCat(string? t) => t switch
    {
        null or "" => '?',
        "bit" => 'b',
        "date" or "datetime" or "datetime2" or "smalldatetime" or "time" or "datetimeoffset" => 'd',
        _ when IsStringType(t) => 's',
        "uniqueidentifier" or "varbinary" or "binary" or "image" or "sql_variant" => '?',
        _ => 'n'
    };

    /// <summary>Branches of CASE/IIF/COALESCE brought to one type as SQL Server's type precedence does
    /// (date over number over text; bit with numbers becomes int).</summary>
    List<string> Results(IList<ScalarExpression?> xs)
    {
        var cats = xs.Select(Cat).ToList();
        char want = cats.Contains('d') ? 'd' : cats.Contains('n') ? 'n' : '?';
        return xs.Select((x, i) => x == null ? "NULL"
            : want == 'd' && cats[i] == 's' ? $"tsql.ts(({Expr(x)})::text)"
            : want == 'n' && cats[i] == 's' ? $"({Expr(x)})::text::numeric"
            : want == 'n' && cats[i] == 'b' ? $"({Expr(x)})::int"
            : Expr(x)).ToList();
    }

    string GlobalVar(string name)
    {
        switch (name.ToLowerInvariant())
        {
            case "@@identity": return PlPgSql ? "lastval()" : Var("@__ident");
            // Inside function bodies, @@ROWCOUNT, @@TRANCOUNT and @@ERROR are always 0 and
            // @@FETCH_STATUS is always -1, rather than the live values SQL Server reports.
            case "@@rowcount": return PlPgSql ? "0" : Var("@__rowcount");
            case "@@trancount": return PlPgSql ? "0" : Var("@__trancount");
            case "@@error": return PlPgSql ? "0" : Var("@__error");
            case "@@fetch_status": return PlPgSql ? "-1" : Var("@__fetch");
            case "@@spid": return "pg_backend_pid()";
            // @@SERVERNAME and @@LANGUAGE are fixed strings, and @@DATEFIRST is always 7 even
            // after SET DATEFIRST, which changes it in SQL Server.
            case "@@servername": return "'SQLSTANDIN'";
            case "@@language": return "'us_english'";
            case "@@datefirst": return "7";
        }
        throw new TsqlError(137, $"Must declare the scalar variable \"{name}\".");
    }

    string Column(ColumnReferenceExpression c)
    {
        if (c.ColumnType == ColumnType.Wildcard) return "*";
        if (c.MultiPartIdentifier == null) return "*";
        var ids = c.MultiPartIdentifier.Identifiers;
        if (ids.Count == 1) return Q(ids[0].Value);
        return Q(ids[^2].Value) + "." + Q(ids[^1].Value);
    }

    static string DatePartName(ScalarExpression e)
    {
        string p = e switch
        {
            ColumnReferenceExpression c => c.MultiPartIdentifier.Identifiers[^1].Value,
            StringLiteral s => s.Value,
            _ => "day"
        };
        return p.ToLowerInvariant() switch
        {
            "year" or "yy" or "yyyy" => "year", "quarter" or "qq" or "q" => "quarter", "month" or "mm" or "m" => "month",
            "dayofyear" or "dy" or "y" => "dayofyear", "day" or "dd" or "d" => "day", "week" or "wk" or "ww" => "week",
            "weekday" or "dw" or "w" => "weekday", "hour" or "hh" => "hour", "minute" or "mi" or "n" => "minute",
            "second" or "ss" or "s" => "second", "millisecond" or "ms" => "millisecond", var x => x
        };
    }

    string Ts(ScalarExpression e) => "tsql.ts(" + Expr(e) + ")";

    string Function(FunctionCall f)
    {
        string name = f.FunctionName.Value.ToLowerInvariant();
        var a = f.Parameters;
        string A(int i) => Expr(a[i]);
        string all() => string.Join(", ", a.Select(Expr));
        string over = f.OverClause != null ? " " + Over(f.OverClause) : "";
        string distinct = f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
        if (f.CallTarget != null)
        {
            // xml methods: x.n.value('@id', 'int'), @xml.value(...), .exist(...)
            string? xmlSource = f.CallTarget switch
            {
                MultiPartIdentifierCallTarget m when name is "value" or "exist" or "query" && !ctx.IsFunction(name) =>
                    string.Join(".", m.MultiPartIdentifier.Identifiers.Select(i => Q(i.Value))),
                ExpressionCallTarget e => Expr(e.Expression),
                _ => null
            };
            if (xmlSource != null) return XmlMethod(name, $"({xmlSource})::text::xml", a);
            // dbo.fn_x(...) — a user function
            if (f.CallTarget is MultiPartIdentifierCallTarget mp && mp.MultiPartIdentifier.Identifiers.Count > 0)
            {
                var pt = ctx.FunctionParams(name);
                return Q(f.FunctionName.Value) + "(" + string.Join(", ", a.Select((x, i) => pt != null && i < pt.Count ? $"({Expr(x)})::{pt[i]}" : Expr(x))) + ")";
            }
        }
        switch (name)
        {
            case "isnull": return Coalesce(a[0], a[1]);
            case "getdate": case "sysdatetime": case "current_timestamp": return "tsql.getdate()";
            case "getutcdate": case "sysutcdatetime": return "(now() at time zone 'utc')";
            case "len": return $"tsql.len(({A(0)})::text)";
            case "datalength": return $"tsql.datalength({A(0)})";
            case "charindex": return a.Count > 2 ? $"tsql.charindex(({A(0)})::text, ({A(1)})::text, {A(2)})" : $"tsql.charindex(({A(0)})::text, ({A(1)})::text)";
            case "substring": return $"substr(({A(0)})::text, {A(1)}, {A(2)})::citext";
            case "replace": return $"tsql.replace(({A(0)})::text, ({A(1)})::text, ({A(2)})::text)::citext";
            case "ltrim": case "rtrim": case "upper": case "lower": case "reverse":
                return $"{name}(({A(0)})::text)::citext";
            case "trim": return $"btrim(({A(0)})::text)::citext";
            case "space": return $"repeat(' ', {A(0)})";
            case "replicate": return $"repeat(({A(0)})::text, {A(1)})::citext";
            case "stuff": return $"overlay(({A(0)})::text placing ({A(3)})::text from {A(1)} for {A(2)})::citext";
            case "concat": return "concat(" + all() + ")::citext";
            case "concat_ws": return "concat_ws(" + all() + ")::citext";
            case "string_agg": return $"string_agg(({A(0)})::text, {A(1)})" + over;
            case "ceiling": return $"ceil({A(0)})";
            case "round":
                // Any third argument makes this truncate, even 0, whereas SQL Server's ROUND
                // truncates only when the third argument is nonzero.
                if (a.Count > 2) return $"trunc(({A(0)})::numeric, {A(1)})";
                return $"round(({A(0)})::numeric, {A(1)})";
            case "square": return $"(({A(0)}) * ({A(0)}))";
            case "log": return a.Count > 1 ? $"log({A(1)}, {A(0)})" : $"ln({A(0)})";
            case "log10": return $"log({A(0)})";
            // The seed argument of RAND is ignored, while SQL Server reseeds and returns a
            // repeatable value when a seed is given.
            case "rand": return "random()";
            case "newid": return "gen_random_uuid()";
            case "year": case "month": case "day": return $"tsql.datepart('{name}', {Ts(a[0])})";
            case "dateadd": return $"tsql.dateadd('{DatePartName(a[0])}', {A(1)}, {Ts(a[2])})";
            case "datediff": case "datediff_big": return $"tsql.datediff('{DatePartName(a[0])}', {Ts(a[1])}, {Ts(a[2])})";
            case "datepart": return $"tsql.datepart('{DatePartName(a[0])}', {Ts(a[1])})";
            case "datename": return $"tsql.datename('{DatePartName(a[0])}', {Ts(a[1])})";
            case "eomonth": return a.Count > 1 ? $"tsql.eomonth({Ts(a[0])}, {A(1)})" : $"tsql.eomonth({Ts(a[0])})";
            case "datefromparts": return $"make_date({A(0)}, {A(1)}, {A(2)})";
            case "isnumeric": return $"tsql.isnumeric(({A(0)})::text)";
            case "isdate": return $"tsql.isdate(({A(0)})::text)";
            case "object_id": return a.Count > 1 ? $"tsql.object_id({A(0)}, {A(1)})" : $"tsql.object_id({A(0)})";
            case "db_name": return Lit(ctx.DatabaseName);
            case "col_length": return $"tsql.col_length({A(0)}, {A(1)})";
            case "type_id": return $"tsql.type_id({A(0)})";
            // SCHEMA_NAME always gives 'dbo' and ignores any schema id argument.
            case "schema_name": return "'dbo'";
            case "db_id": return a.Count == 0 ? "(SELECT oid::int FROM pg_database WHERE datname = current_database())" : $"(SELECT oid::int FROM pg_database WHERE datname = lower({A(0)}))";
            case "suser_sname": case "suser_name": case "user_name": case "system_user": case "current_user": return Lit(ctx.Login);
            case "host_name": return "'localhost'";
            // IDENT_CURRENT ignores its table argument and gives the session's last identity,
            // while SQL Server gives the last identity of the named table from any session.
            case "scope_identity": case "ident_current": return PlPgSql ? "lastval()" : Var("@__ident");
            case "error_message": return PlPgSql ? "NULL" : Var("@__errmsg");
            case "error_number": return PlPgSql ? "NULL" : Var("@__errnum");
            case "error_severity": return PlPgSql ? "NULL" : Var("@__errsev");
            case "error_state": return PlPgSql ? "NULL" : Var("@__errstate");
            case "error_line": return PlPgSql ? "NULL" : Var("@__errline");
            case "error_procedure": return PlPgSql ? "NULL" : Var("@__errproc");
            case "xact_state": return PlPgSql ? "0" : $"(CASE WHEN {Var("@__trancount")} > 0 THEN 1 ELSE 0 END)";
            case "count": return over == "" ? $"count({distinct}{(a.Count == 0 ? "*" : all())})::int" : $"(count({distinct}{all()}){over})::int";
            case "count_big": return $"count({distinct}{all()}){over}";
            case "row_number": case "rank": case "dense_rank": case "ntile": case "lag": case "lead": case "first_value": case "last_value":
                return $"{name}({all()}){over}";
            case "sum": case "avg": case "min": case "max": case "stdev": case "var":
                {
                    string fn = name switch { "stdev" => "stddev", "var" => "variance", _ => name };
                    return $"{fn}({distinct}{all()}){over}";
                }
            case "format": return Format(a);
            // STR ignores its length and decimals arguments and does no rounding or padding, while
            // SQL Server's STR rounds to 0 decimals and right-aligns the result in 10 characters
            // by default.
            case "str": return $"ltrim(({A(0)})::text)";
            case "choose": return $"(ARRAY[{string.Join(", ", a.Skip(1).Select(Expr))}])[{A(0)}]";
            case "iif": break;
        }
        return name + "(" + distinct + all() + ")" + over;
    }

    /// <summary>XQuery methods of the xml type through PostgreSQL's xpath.</summary>
    string XmlMethod(string method, string xml, IList<ScalarExpression> a)
    {
        string path = a.Count > 0 && a[0] is StringLiteral sl ? sl.Value : "";
        // a node from nodes() is the root element of its own fragment: relative paths start at it
        if (path == ".") path = "/*";
        else if (path.StartsWith('(') && !path.StartsWith("(/")) path = "(/*/" + path[1..];
        else if (!path.StartsWith('/') && !path.StartsWith('(')) path = "/*/" + path;
        switch (method)
        {
            case "value":
                {
                    string p = path.Contains('@') || path.EndsWith("text()") ? path : $"({path})/text()";
                    string type = a.Count > 1 && a[1] is StringLiteral tl ? tl.Value : "nvarchar(max)";
                    var t = TypeInfo.Of(ParseType(type));
                    string v = $"((xpath({Lit(p)}, {xml}))[1])::text";
                    return t.Sql == SqlType.NVarChar ? v + "::citext" : t.Sql == SqlType.Bit ? $"tsql.tobit({v})" : $"({v})::{t.Pg}";
                }
            case "exist": return $"(CASE WHEN xpath_exists({Lit(path)}, {xml}) THEN 1 ELSE 0 END)";
            default: return $"(xpath({Lit(path)}, {xml}))[1]";
        }
    }

    static DataTypeReference ParseType(string text)
    {
        var frag = new TSql160Parser(true).Parse(new StringReader($"DECLARE @x {text};"), out _);
        return ((frag as TSqlScript)?.Batches.SelectMany(b => b.Statements).OfType<DeclareVariableStatement>().FirstOrDefault()?.Declarations[0].DataType)
               ?? throw new TsqlError(243, $"Type {text} is not a defined system type.");
    }

    /// <summary>FORMAT with a literal .NET pattern: dates through to_char, N/F/C numbers with fixed decimals.</summary>
    string Format(IList<ScalarExpression> a)
    {
        string x = Expr(a[0]);
        if (a.Count < 2 || a[1] is not StringLiteral f) return $"tsql.str({x})";
        var m = System.Text.RegularExpressions.Regex.Match(f.Value, @"^([NnFfCc])(\d*)$");
        if (m.Success)
        {
            int d = m.Groups[2].Value == "" ? 2 : int.Parse(m.Groups[2].Value);
            string frac = d > 0 ? "." + new string('0', d) : "";
            string pat = char.ToUpperInvariant(m.Groups[1].Value[0]) == 'F' ? "FM999999999999990" + frac : "FM999,999,999,999,990" + frac;
            return $"to_char(({x})::numeric, '{pat}')";
        }
        string p = System.Text.RegularExpressions.Regex.Replace(f.Value, "yyyy|yy|MMMM|MMM|MM|M|dddd|ddd|dd|d|HH|H|hh|h|mm|ss|fff|tt", t => t.Value switch
        {
            "yyyy" => "YYYY", "yy" => "YY", "MMMM" => "FMMonth", "MMM" => "Mon", "MM" => "MM", "M" => "FMMM", "dddd" => "FMDay", "ddd" => "Dy",
            "dd" => "DD", "d" => "FMDD", "HH" => "HH24", "H" => "FMHH24", "hh" => "HH12", "h" => "FMHH12", "mm" => "MI", "ss" => "SS", "fff" => "MS", _ => "AM"
        });
        return $"to_char({Ts(a[0])}, {Lit(p)})";
    }

    string Coalesce(ScalarExpression a, ScalarExpression? b)
    {
        // ISNULL(x, y) has x's type
        char ca = Cat(a), cb = Cat(b);
        if (ca == 'n' && cb == 's' && b is not StringLiteral) return $"coalesce({Expr(a)}, ({Expr(b)})::text::numeric)";
        if (ca == 'd' && cb == 's' && b is not StringLiteral) return $"coalesce({Expr(a)}, tsql.ts(({Expr(b)})::text))";
        if (ca == 'b' && b is not null) return $"coalesce({Expr(a)}, tsql.tobit({Expr(b)}))";
        if (ca == 's' && cb is 'n' or 'd' && a is VariableReference) return $"coalesce({Expr(a)}, tsql.str({Expr(b)})::citext)";
        string l = Expr(a), r = Expr(b);
        // ISNULL takes the type of its first argument
        if (a is ColumnReferenceExpression c && c.MultiPartIdentifier != null)
        {
            var m = ctx.Column(c.MultiPartIdentifier.Identifiers[^1].Value.ToLowerInvariant());
            if (m != null)
            {
                if (m.Type == "bit") return $"coalesce({l}, tsql.tobit({r}))";
                if (IsStringType(m.Type)) return $"coalesce({l}, ({r})::text)";
            }
        }
        return $"coalesce({l}, {r})";
    }

    static bool IsStringType(string t) => t is "nvarchar" or "varchar" or "nchar" or "char" or "text" or "ntext" or "sysname" or "xml";

    string Cast(ScalarExpression arg, DataTypeReference dt, ScalarExpression? style, bool tryIt)
    {
        var t = TypeInfo.Of(dt);
        string x = Expr(arg);
        string st = style != null ? Expr(style) : "0";
        switch (t.Sql)
        {
            case SqlType.NVarChar:
                {
                    string s = $"tsql.str({x}, {st})::citext";
                    if (arg is StringLiteral || arg is NullLiteral) s = $"({x})::citext";
                    int len = (dt is ParameterizedDataTypeReference pd && pd.Parameters.Count > 0) || t.Tsql is "xml" or "text" or "ntext" or "sysname" ? t.Len : 30;
                    return len > 0 ? $"left({s}, {len})::citext" : s;
                }
            case SqlType.Int: return tryIt ? $"tsql.toint(tsql.try_num(({x})::text))" : $"tsql.toint({x})";
            case SqlType.SmallInt: case SqlType.TinyInt: return tryIt ? $"tsql.toint(tsql.try_num(({x})::text))::smallint" : $"tsql.toint({x})::smallint";
            case SqlType.BigInt: return tryIt ? $"tsql.tobig(tsql.try_num(({x})::text))" : $"tsql.tobig({x})";
            case SqlType.Bit: return $"tsql.tobit({x})";
            case SqlType.Decimal: case SqlType.Money: case SqlType.Float: case SqlType.Real:
                return tryIt ? $"(tsql.try_num(({x})::text))::{t.Pg}" : $"({x})::{t.Pg}";
            case SqlType.DateTime: case SqlType.DateTime2:
                return tryIt ? $"tsql.try_ts({x}, {st})" : $"tsql.ts({x}, {st})";
            case SqlType.Date:
                return tryIt ? $"tsql.try_ts({x}, {st})::date" : $"tsql.ts({x}, {st})::date";
            case SqlType.Time:
                // TRY_CAST and TRY_CONVERT to time use a plain cast here, so bad input raises an
                // error where SQL Server returns NULL; the style argument is also ignored.
                return $"({x})::time";
            default: return $"({x})::{t.Pg}";
        }
    }

    string Over(OverClause o)
    {
        var parts = new List<string>();
        if (o.Partitions.Count > 0) parts.Add("PARTITION BY " + string.Join(", ", o.Partitions.Select(Expr)));
        if (o.OrderByClause != null) parts.Add(OrderBy(o.OrderByClause).Substring(1));
        if (o.WindowFrameClause is { } w)
        {
            string B(WindowDelimiter d) => d.WindowDelimiterType switch
            {
                WindowDelimiterType.CurrentRow => "CURRENT ROW",
                WindowDelimiterType.UnboundedPreceding => "UNBOUNDED PRECEDING",
                WindowDelimiterType.UnboundedFollowing => "UNBOUNDED FOLLOWING",
                WindowDelimiterType.ValuePreceding => Expr(d.OffsetValue) + " PRECEDING",
                _ => Expr(d.OffsetValue) + " FOLLOWING"
            };
            parts.Add((w.WindowFrameType == WindowFrameType.Rows ? "ROWS " : "RANGE ") +
                (w.Bottom != null ? $"BETWEEN {B(w.Top)} AND {B(w.Bottom)}" : B(w.Top)));
        }
        return "OVER (" + string.Join(" ", parts) + ")";
    }

    // ---------------- predicates ----------------
    public string Bool(BooleanExpression b)
    {
        switch (b)
        {
            case BooleanComparisonExpression c:
                {
                    string op = c.ComparisonType switch
                    {
                        BooleanComparisonType.Equals => "=", BooleanComparisonType.NotEqualToBrackets or BooleanComparisonType.NotEqualToExclamation => "<>",
                        BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
                        BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=",
                        BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=", _ => "="
                    };
                    return Expr(c.FirstExpression) + " " + op + " " + Expr(c.SecondExpression);
                }
            case BooleanBinaryExpression bb:
                return Bool(bb.FirstExpression) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Bool(bb.SecondExpression);
            case BooleanNotExpression n: return "NOT " + Bool(n.Expression);
            case BooleanParenthesisExpression p: return "(" + Bool(p.Expression) + ")";
            case BooleanIsNullExpression isn: return Expr(isn.Expression) + (isn.IsNot ? " IS NOT NULL" : " IS NULL");
            case LikePredicate l:
                // ILIKE makes every LIKE case-insensitive whatever the column's collation. The
                // pattern keeps PostgreSQL's syntax, so SQL Server's bracket character classes
                // such as [a-z] are matched literally. ESCAPE '' turns off PostgreSQL's default
                // backslash escape.
                return $"({Expr(l.FirstExpression)})::text {(l.NotDefined ? "NOT " : "")}ILIKE ({Expr(l.SecondExpression)})::text ESCAPE " +
                       (l.EscapeExpression != null ? Expr(l.EscapeExpression) : "''");
            case InPredicate ip:
                {
                    string inner = ip.Subquery != null ? Query(ip.Subquery.QueryExpression, false) : string.Join(", ", ip.Values.Select(Expr));
                    return Expr(ip.Expression) + (ip.NotDefined ? " NOT IN (" : " IN (") + inner + ")";
                }
            case ExistsPredicate ex: return "EXISTS (" + Query(ex.Subquery.QueryExpression, false) + ")";
            case BooleanTernaryExpression t:
                return Expr(t.FirstExpression) + (t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") +
                       Expr(t.SecondExpression) + " AND " + Expr(t.ThirdExpression);
            case SubqueryComparisonPredicate sp:
                {
                    string op = sp.ComparisonType switch { BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<", BooleanComparisonType.GreaterThanOrEqualTo => ">=", BooleanComparisonType.LessThanOrEqualTo => "<=", _ => "<>" };
                    string q = sp.SubqueryComparisonPredicateType == SubqueryComparisonPredicateType.All ? "ALL" : "ANY";
                    return $"{Expr(sp.Expression)} {op} {q} ({Query(sp.Subquery.QueryExpression, false)})";
                }
        }
        throw new TsqlError(102, $"Unsupported predicate: {b.GetType().Name}");
    }

    // ---------------- queries ----------------
    /// <summary>The WITH list; ctid is a CTE over one table that a DELETE goes through, which also returns that table's ctid first.</summary>
    public string Ctes(WithCtesAndXmlNamespaces? w, CommonTableExpression? ctid = null)
    {
        if (w == null || w.CommonTableExpressions.Count == 0) return "";
        var parts = w.CommonTableExpressions.Select(c =>
        {
            string q = Query(c.QueryExpression, false);
            if (c == ctid && ((QuerySpecification)c.QueryExpression).FromClause.TableReferences[0] is NamedTableReference t)
                q = $"SELECT {Q(t.Alias?.Value ?? t.SchemaObject.BaseIdentifier.Value)}.ctid, " + q.Substring("SELECT ".Length);
            return Q(c.ExpressionName.Value) + (c.Columns.Count > 0 ? "(" + (c == ctid ? "ctid, " : "") + string.Join(", ", c.Columns.Select(x => Q(x.Value))) + ")" : "") +
                   " AS (" + q + ")";
        });
        return "WITH RECURSIVE " + string.Join(", ", parts) + " ";
    }

    /// <summary>A query; top marks the outermost one, whose unnamed expressions are named "".</summary>
    public string Query(QueryExpression q, bool top, List<(string var, AssignmentKind kind)>? assigns = null)
    {
        depth++;
        try
        {
            string s;
            switch (q)
            {
                case QuerySpecification qs: s = Spec(qs, top, assigns); break;
                case QueryParenthesisExpression qp: s = "(" + Query(qp.QueryExpression, top) + ")"; break;
                case BinaryQueryExpression bq:
                    {
                        string op = bq.BinaryQueryExpressionType switch { BinaryQueryExpressionType.Union => "UNION", BinaryQueryExpressionType.Except => "EXCEPT", _ => "INTERSECT" };
                        string l = Query(bq.FirstQueryExpression, top), r = Query(bq.SecondQueryExpression, false);
                        if (bq.FirstQueryExpression is QuerySpecification { OrderByClause: not null } || bq.FirstQueryExpression is QuerySpecification { TopRowFilter: not null }) l = "(" + l + ")";
                        if (bq.SecondQueryExpression is QuerySpecification { OrderByClause: not null } || bq.SecondQueryExpression is QuerySpecification { TopRowFilter: not null }) r = "(" + r + ")";
                        s = l + " " + op + (bq.All ? " ALL " : " ") + r;
                        break;
                    }
                default: throw new TsqlError(102, "Unsupported query: " + q.GetType().Name);
            }
            if (q is not QuerySpecification)
            {
                if (q.OrderByClause != null) s += OrderBy(q.OrderByClause);
                if (q.OffsetClause != null) s += Offset(q.OffsetClause);
            }
            return s;
        }
        finally { depth--; }
    }

    string Offset(OffsetClause o) => $" OFFSET {Expr(o.OffsetExpression)} ROWS" + (o.FetchExpression != null ? $" FETCH NEXT {Expr(o.FetchExpression)} ROWS ONLY" : "");

    string OrderBy(OrderByClause o) => " ORDER BY " + string.Join(", ", o.OrderByElements.Select(e =>
        Expr(e.Expression) + (e.SortOrder == SortOrder.Descending ? " DESC NULLS LAST" : " NULLS FIRST")));

    string Spec(QuerySpecification qs, bool top, List<(string var, AssignmentKind kind)>? assigns)
    {
        var sb = new StringBuilder("SELECT ");
        if (qs.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
        var items = new List<string>();
        int n = 0;
        foreach (var el in qs.SelectElements)
        {
            switch (el)
            {
                case SelectStarExpression st:
                    items.Add(st.Qualifier != null ? Q(st.Qualifier.Identifiers[^1].Value) + ".*" : "*");
                    break;
                case SelectScalarExpression se:
                    {
                        string x = Expr(se.Expression);
                        string? alias = se.ColumnName?.Value ?? se.ColumnName?.Identifier?.Value;
                        if (top && depth == 1 && (alias ?? (se.Expression as ColumnReferenceExpression)?.MultiPartIdentifier?.Identifiers[^1].Value) is { } outName && IsTiny(se.Expression))
                            TinyCols.Add(Key(outName));
                        if (alias != null)
                        {
                            string k = Key(alias);
                            if (top || !Aliases.ContainsKey(k)) Aliases.TryAdd(k, alias);
                            x += " AS " + Q(alias);
                        }
                        else if (se.Expression is not ColumnReferenceExpression && top && depth == 1) x += " AS \"?column?\"";
                        items.Add(x);
                        break;
                    }
                case SelectSetVariable sv:
                    {
                        assigns?.Add((sv.Variable.Name.TrimStart('@').ToLowerInvariant(), sv.AssignmentKind));
                        string x = Expr(sv.Expression);
                        if (sv.AssignmentKind != AssignmentKind.Equals)
                        {
                            string op = sv.AssignmentKind switch { AssignmentKind.AddEquals => "+", AssignmentKind.SubtractEquals => "-", AssignmentKind.MultiplyEquals => "*", AssignmentKind.DivideEquals => "/", _ => "+" };
                            x = Var(sv.Variable.Name) + " " + op + " (" + x + ")";
                        }
                        items.Add(x + " AS \"v" + n++ + "\"");
                        break;
                    }
            }
        }
        sb.Append(string.Join(", ", items));
        if (qs.FromClause != null) sb.Append(" FROM ").Append(From(qs.FromClause.TableReferences));
        if (qs.WhereClause?.SearchCondition != null) sb.Append(" WHERE ").Append(Bool(qs.WhereClause.SearchCondition));
        if (qs.GroupByClause != null)
            sb.Append(" GROUP BY ").Append(string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g => g switch
            {
                ExpressionGroupingSpecification eg => Expr(eg.Expression),
                RollupGroupingSpecification r => "ROLLUP(" + string.Join(", ", r.Arguments.Select(x => x is ExpressionGroupingSpecification e2 ? Expr(e2.Expression) : "")) + ")",
                _ => throw new TsqlError(102, "Unsupported GROUP BY")
            })));
        if (qs.HavingClause != null) sb.Append(" HAVING ").Append(Bool(qs.HavingClause.SearchCondition));
        if (qs.OrderByClause != null) sb.Append(OrderBy(qs.OrderByClause));
        if (qs.OffsetClause != null) sb.Append(Offset(qs.OffsetClause));
        else if (qs.TopRowFilter != null && !qs.TopRowFilter.Percent) sb.Append(" LIMIT ").Append(Expr(qs.TopRowFilter.Expression));
        return sb.ToString();
    }

    public string From(IList<TableReference> refs) => string.Join(", ", refs.Select(TableRef));

    string Alias(Identifier? a) => a == null ? "" : " AS " + Q(a.Value);

    public string TableRef(TableReference t)
    {
        switch (t)
        {
            case NamedTableReference nt:
                {
                    string name = nt.SchemaObject.BaseIdentifier.Value;
                    return TableName(nt.SchemaObject) + Alias(nt.Alias);
                }
            case QualifiedJoin qj:
                {
                    string kind = qj.QualifiedJoinType switch
                    {
                        QualifiedJoinType.LeftOuter => "LEFT JOIN", QualifiedJoinType.RightOuter => "RIGHT JOIN",
                        QualifiedJoinType.FullOuter => "FULL JOIN", _ => "JOIN"
                    };
                    return TableRef(qj.FirstTableReference) + " " + kind + " " + TableRef(qj.SecondTableReference) + " ON " + Bool(qj.SearchCondition);
                }
            case UnqualifiedJoin uj:
                return uj.UnqualifiedJoinType switch
                {
                    UnqualifiedJoinType.CrossJoin => TableRef(uj.FirstTableReference) + " CROSS JOIN " + TableRef(uj.SecondTableReference),
                    UnqualifiedJoinType.CrossApply => TableRef(uj.FirstTableReference) + " CROSS JOIN LATERAL " + TableRef(uj.SecondTableReference),
                    _ => TableRef(uj.FirstTableReference) + " LEFT JOIN LATERAL " + TableRef(uj.SecondTableReference) + " ON true"
                };
            case JoinParenthesisTableReference jp: return "(" + TableRef(jp.Join) + ")";
            case QueryDerivedTable dt:
                return "(" + Query(dt.QueryExpression, false) + ")" + (dt.Alias != null ? Alias(dt.Alias) : " AS \"_d\"") +
                       (dt.Columns.Count > 0 ? "(" + string.Join(", ", dt.Columns.Select(c => Q(c.Value))) + ")" : "");
            case InlineDerivedTable idt:
                return "(VALUES " + string.Join(", ", idt.RowValues.Select(r => "(" + string.Join(", ", r.ColumnValues.Select(Expr)) + ")")) + ")" +
                       Alias(idt.Alias) + (idt.Columns.Count > 0 ? "(" + string.Join(", ", idt.Columns.Select(c => Q(c.Value))) + ")" : "");
            case VariableTableReference vt:
                return Q(ctx.TableVar(vt.Variable.Name.TrimStart('@').ToLowerInvariant())) + Alias(vt.Alias);
            case VariableMethodCallTableReference vm when vm.MethodName.Value.Equals("nodes", StringComparison.OrdinalIgnoreCase):
                {
                    string path = vm.Parameters.Count > 0 && vm.Parameters[0] is StringLiteral sl ? sl.Value : "/";
                    return $"unnest(xpath({Lit(path)}, ({Var(vm.Variable.Name)})::text::xml))" + Alias(vm.Alias) +
                           (vm.Columns.Count > 0 ? "(" + string.Join(", ", vm.Columns.Select(c => Q(c.Value))) + ")" : "");
                }
            case SchemaObjectFunctionTableReference ft:
                {
                    var pt = ctx.FunctionParams(ft.SchemaObject.BaseIdentifier.Value.ToLowerInvariant());
                    return Q(ft.SchemaObject.BaseIdentifier.Value) + "(" + string.Join(", ", ft.Parameters.Select((x, i) => pt != null && i < pt.Count ? $"({Expr(x)})::{pt[i]}" : Expr(x))) + ")" + Alias(ft.Alias);
                }
        }
        throw new TsqlError(102, "Unsupported table reference: " + t.GetType().Name);
    }
}
