// Part of the DevExpress XtraReports stand-in, written from this project's calls: a small
// evaluator for the report expressions the project writes ([Field], ?Param, 'text', numbers,
// arithmetic, comparisons, In, And/Or/Not, Iif, FormatString, Sum/Count/Avg/Min/Max and the
// sumXxx summary forms).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.XtraReports.UI
{
    internal interface IExprContext
    {
        object Field(string name);
        object Param(string name);
        /// <summary>Aggregate over the current summary range; arg may be null (Count, RecordNumber).</summary>
        object Aggregate(string func, ExprNode arg);
    }

    internal abstract class ExprNode { public abstract object Eval(IExprContext c); }

    internal static class ReportExpression
    {
        static readonly Dictionary<string, ExprNode> Cache = new Dictionary<string, ExprNode>();

        public static ExprNode Parse(string text)
        {
            lock (Cache)
            {
                if (Cache.TryGetValue(text, out var n)) return n;
                n = new Parser(text).ParseAll();
                Cache[text] = n;
                return n;
            }
        }

        public static object Evaluate(string text, IExprContext c) => Parse(text).Eval(c);

        public static bool IsTrue(object v)
        {
            if (v == null || v is DBNull) return false;
            if (v is bool b) return b;
            if (TryNum(v, out var d)) return d != 0;
            return !string.IsNullOrEmpty(v.ToString());
        }

        public static bool TryNum(object v, out decimal d)
        {
            d = 0;
            switch (v)
            {
                case null: case DBNull _: case bool _: case DateTime _: return false;
                case string s: return decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
                case IConvertible ic:
                    try { d = Convert.ToDecimal(ic, CultureInfo.InvariantCulture); return true; } catch { return false; }
            }
            return false;
        }

        public static int Compare(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an && bn ? 0 : an ? -1 : 1;
            if (!(a is string && b is string) && TryNum(a, out var x) && TryNum(b, out var y)) return x.CompareTo(y);
            if (a is DateTime da && b is DateTime db) return da.CompareTo(db);
            if (a is bool ba && b is bool bb) return ba.CompareTo(bb);
            return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        // ---------------- nodes ----------------
        sealed class Const : ExprNode { public object V; public override object Eval(IExprContext c) => V; }
        sealed class FieldRef : ExprNode { public string Name; public override object Eval(IExprContext c) => Name.StartsWith("Parameters.", StringComparison.OrdinalIgnoreCase) ? c.Param(Name.Substring(11)) : c.Field(Name); }
        sealed class ParamRef : ExprNode { public string Name; public override object Eval(IExprContext c) => c.Param(Name); }
        sealed class Unary : ExprNode
        {
            public string Op; public ExprNode A;
            public override object Eval(IExprContext c)
            {
                var v = A.Eval(c);
                if (Op == "not") return !IsTrue(v);
                return TryNum(v, out var d) ? (object)(-d) : null;
            }
        }
        sealed class InList : ExprNode
        {
            public ExprNode A; public List<ExprNode> Items;
            public override object Eval(IExprContext c) { var v = A.Eval(c); return Items.Any(i => Compare(v, i.Eval(c)) == 0); }
        }
        sealed class Binary : ExprNode
        {
            public string Op; public ExprNode A, B;
            public override object Eval(IExprContext c)
            {
                if (Op == "and") return IsTrue(A.Eval(c)) && IsTrue(B.Eval(c));
                if (Op == "or") return IsTrue(A.Eval(c)) || IsTrue(B.Eval(c));
                object a = A.Eval(c), b = B.Eval(c);
                switch (Op)
                {
                    case "=": return Compare(a, b) == 0;
                    case "!=": return Compare(a, b) != 0;
                    case "<": return Compare(a, b) < 0;
                    case ">": return Compare(a, b) > 0;
                    case "<=": return Compare(a, b) <= 0;
                    case ">=": return Compare(a, b) >= 0;
                }
                if (Op == "+" && (a is string || b is string) && !(TryNum(a, out _) && TryNum(b, out _)))
                    return Convert.ToString(a, CultureInfo.CurrentCulture) + Convert.ToString(b, CultureInfo.CurrentCulture);
                if (!TryNum(a, out var x) || !TryNum(b, out var y))
                {
                    if (Op == "+" && (a == null || a is DBNull)) return b;
                    return null;
                }
                switch (Op)
                {
                    case "+": return x + y;
                    case "-": return x - y;
                    case "*": return x * y;
                    case "/": return y == 0 ? (object)null : x / y;
                    case "%": return y == 0 ? (object)null : x % y;
                }
                return null;
            }
        }
        sealed class Call : ExprNode
        {
            public string Name; public List<ExprNode> Args;
            static readonly string[] Aggs = { "sum", "count", "avg", "min", "max", "recordnumber", "runningsum" };
            public override object Eval(IExprContext c)
            {
                string n = Name.ToLowerInvariant();
                string agg = n.StartsWith("sum") && n.Length > 3 && Aggs.Contains(n.Substring(3)) ? n.Substring(3) : n;
                if (Aggs.Contains(agg) && !(agg == "min" || agg == "max") || ((agg == "min" || agg == "max") && Args.Count == 1))
                    return c.Aggregate(agg, Args.Count > 0 ? Args[0] : null);
                object A(int i) => i < Args.Count ? Args[i].Eval(c) : null;
                string S(int i) => Convert.ToString(A(i), CultureInfo.CurrentCulture) ?? "";
                switch (n)
                {
                    case "iif":
                        for (int i = 0; i + 1 < Args.Count; i += 2)
                            if (IsTrue(Args[i].Eval(c))) return Args[i + 1].Eval(c);
                        return Args.Count % 2 == 1 ? Args[Args.Count - 1].Eval(c) : null;
                    case "isnull":
                        if (Args.Count == 1) { var v = A(0); return v == null || v is DBNull; }
                        { var v = A(0); return v == null || v is DBNull ? A(1) : v; }
                    case "isnullorempty": { var v = A(0); return v == null || v is DBNull || v.ToString().Length == 0; }
                    case "formatstring": return string.Format(CultureInfo.CurrentCulture, S(0), Args.Skip(1).Select(a => Plain(a.Eval(c))).ToArray());
                    case "tostr": return S(0);
                    case "concat": return string.Concat(Args.Select(a => Convert.ToString(a.Eval(c), CultureInfo.CurrentCulture)));
                    case "trim": return S(0).Trim();
                    case "upper": return S(0).ToUpper();
                    case "lower": return S(0).ToLower();
                    case "len": return S(0).Length;
                    case "substring": { var s = S(0); int st = Convert.ToInt32(A(1)); int ln = Args.Count > 2 ? Convert.ToInt32(A(2)) : s.Length - st; return st >= s.Length ? "" : s.Substring(st, Math.Min(ln, s.Length - st)); }
                    case "abs": return TryNum(A(0), out var d0) ? (object)Math.Abs(d0) : null;
                    case "round": return TryNum(A(0), out var d1) ? (object)Math.Round(d1, Args.Count > 1 ? Convert.ToInt32(A(1)) : 0, MidpointRounding.AwayFromZero) : null;
                    case "todecimal": case "todouble": case "tofloat": return TryNum(A(0), out var d2) ? (object)d2 : null;
                    case "toint": case "tolong": return TryNum(A(0), out var d3) ? (object)(long)d3 : null;
                    case "now": return DateTime.Now;
                    case "today": case "localdatetimetoday": return DateTime.Today;
                    case "getdate": return A(0) is DateTime dt ? dt.Date : (object)null;
                    case "getyear": return A(0) is DateTime dy ? dy.Year : (object)null;
                    case "getmonth": return A(0) is DateTime dm ? dm.Month : (object)null;
                    case "getday": return A(0) is DateTime dd ? dd.Day : (object)null;
                    case "max": return Compare(A(0), A(1)) >= 0 ? A(0) : A(1);
                    case "min": return Compare(A(0), A(1)) <= 0 ? A(0) : A(1);
                }
                throw new FormatException("Unknown function in report expression: " + Name);
            }
            static object Plain(object v) => v is DBNull ? null : v;
        }

        // ---------------- parser ----------------
        sealed class Parser
        {
            readonly string _s; int _p;
            public Parser(string s) { _s = s ?? ""; }

            public ExprNode ParseAll()
            {
                var n = Or();
                Ws();
                if (_p < _s.Length) throw new FormatException("Unexpected text in report expression: " + _s.Substring(_p));
                return n;
            }

            void Ws() { while (_p < _s.Length && char.IsWhiteSpace(_s[_p])) _p++; }
            bool Sym(string t)
            {
                Ws();
                if (string.CompareOrdinal(_s, _p, t, 0, t.Length) == 0) { _p += t.Length; return true; }
                return false;
            }
            bool Word(string w)
            {
                Ws();
                if (_p + w.Length <= _s.Length && string.Compare(_s, _p, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) == 0
                    && (_p + w.Length == _s.Length || !char.IsLetterOrDigit(_s[_p + w.Length]) && _s[_p + w.Length] != '_'))
                { _p += w.Length; return true; }
                return false;
            }

            ExprNode Or()
            {
                var a = And();
                while (Word("or") || Sym("||")) a = new Binary { Op = "or", A = a, B = And() };
                return a;
            }
            ExprNode And()
            {
                var a = Not();
                while (Word("and") || Sym("&&")) a = new Binary { Op = "and", A = a, B = Not() };
                return a;
            }
            ExprNode Not()
            {
                if (Word("not")) return new Unary { Op = "not", A = Not() };
                Ws();
                if (_p < _s.Length && _s[_p] == '!' && (_p + 1 >= _s.Length || _s[_p + 1] != '=')) { _p++; return new Unary { Op = "not", A = Not() }; }
                return Cmp();
            }
            ExprNode Cmp()
            {
                var a = Add();
                if (Word("in"))
                {
                    if (!Sym("(")) throw new FormatException("( expected after In");
                    var items = new List<ExprNode>();
                    if (!Sym(")")) { do items.Add(Or()); while (Sym(",")); if (!Sym(")")) throw new FormatException(") expected"); }
                    return new InList { A = a, Items = items };
                }
                string[] ops = { "==", "!=", "<>", "<=", ">=", "=", "<", ">" };
                foreach (var op in ops)
                    if (Sym(op))
                        return new Binary { Op = op == "==" ? "=" : op == "<>" ? "!=" : op, A = a, B = Add() };
                return a;
            }
            ExprNode Add()
            {
                var a = Mul();
                while (true)
                {
                    if (Sym("+")) a = new Binary { Op = "+", A = a, B = Mul() };
                    else if (Sym("-")) a = new Binary { Op = "-", A = a, B = Mul() };
                    else return a;
                }
            }
            ExprNode Mul()
            {
                var a = Un();
                while (true)
                {
                    if (Sym("*")) a = new Binary { Op = "*", A = a, B = Un() };
                    else if (Sym("/")) a = new Binary { Op = "/", A = a, B = Un() };
                    else if (Sym("%")) a = new Binary { Op = "%", A = a, B = Un() };
                    else return a;
                }
            }
            ExprNode Un()
            {
                if (Sym("-")) return new Unary { Op = "-", A = Un() };
                if (Sym("+")) return Un();
                return Primary();
            }
            ExprNode Primary()
            {
                Ws();
                if (_p >= _s.Length) throw new FormatException("Unexpected end of report expression");
                char ch = _s[_p];
                if (ch == '(') { _p++; var e = Or(); if (!Sym(")")) throw new FormatException(") expected"); return e; }
                if (ch == '[')
                {
                    int end = _s.IndexOf(']', _p);
                    if (end < 0) throw new FormatException("] expected");
                    var name = _s.Substring(_p + 1, end - _p - 1); _p = end + 1;
                    return new FieldRef { Name = name };
                }
                if (ch == '?')
                {
                    int st = ++_p;
                    while (_p < _s.Length && (char.IsLetterOrDigit(_s[_p]) || _s[_p] == '_')) _p++;
                    return new ParamRef { Name = _s.Substring(st, _p - st) };
                }
                if (ch == '\'')
                {
                    var sb = new StringBuilder(); _p++;
                    while (_p < _s.Length)
                    {
                        if (_s[_p] == '\'') { if (_p + 1 < _s.Length && _s[_p + 1] == '\'') { sb.Append('\''); _p += 2; continue; } _p++; return new Const { V = sb.ToString() }; }
                        sb.Append(_s[_p++]);
                    }
                    throw new FormatException("Unclosed string in report expression");
                }
                if (ch == '#')
                {
                    int end = _s.IndexOf('#', _p + 1);
                    var d = DateTime.Parse(_s.Substring(_p + 1, end - _p - 1), CultureInfo.InvariantCulture); _p = end + 1;
                    return new Const { V = d };
                }
                if (char.IsDigit(ch) || ch == '.')
                {
                    int st = _p;
                    while (_p < _s.Length && (char.IsDigit(_s[_p]) || _s[_p] == '.')) _p++;
                    var num = decimal.Parse(_s.Substring(st, _p - st), CultureInfo.InvariantCulture);
                    while (_p < _s.Length && "mMdDfFlL".IndexOf(_s[_p]) >= 0) _p++;
                    return new Const { V = num };
                }
                if (char.IsLetter(ch) || ch == '_')
                {
                    int st = _p;
                    while (_p < _s.Length && (char.IsLetterOrDigit(_s[_p]) || _s[_p] == '_' || _s[_p] == '.')) _p++;
                    var id = _s.Substring(st, _p - st);
                    if (Sym("("))
                    {
                        var args = new List<ExprNode>();
                        if (!Sym(")")) { do args.Add(Or()); while (Sym(",")); if (!Sym(")")) throw new FormatException(") expected"); }
                        return new Call { Name = id, Args = args };
                    }
                    switch (id.ToLowerInvariant())
                    {
                        case "true": return new Const { V = true };
                        case "false": return new Const { V = false };
                        case "null": return new Const { V = null };
                    }
                    return new FieldRef { Name = id };
                }
                throw new FormatException("Unexpected character in report expression: " + ch);
            }
        }
    }
}
