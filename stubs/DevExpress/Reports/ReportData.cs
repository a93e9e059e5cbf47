// Part of the DevExpress XtraReports stand-in, written from this project's calls: the rows a
// report prints, taken from its DataSource/DataMember (DataTable, DataSet, DataView, lists of
// objects, SqlDataSource) with FilterString applied, and field look-up by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    internal sealed class ReportDataContext
    {
        public List<object> Rows = new List<object>();
        public string Member;
        public DataSet Set;                 // other tables, for [Table.Field]
        public XtraReport Report;

        public static ReportDataContext Load(XtraReport report)
        {
            var ctx = new ReportDataContext { Report = report, Member = report.DataMember };
            object src = report.DataSource;
            if (src is DevExpress.DataAccess.Sql.SqlDataSource sql)
            {
                ctx.Set = sql.FillForReport(report.Parameters);
                src = ctx.Set;
            }
            if (src is DataSet ds)
            {
                ctx.Set = ds;
                DataTable t = !string.IsNullOrEmpty(report.DataMember) && ds.Tables.Contains(report.DataMember) ? ds.Tables[report.DataMember]
                    : ds.Tables.Count > 0 ? ds.Tables[0] : null;
                if (t != null) { ctx.Member = t.TableName; src = t; } else src = null;
            }
            if (src is DataTable dt) src = dt.DefaultView;
            if (src is IListSource ls) src = ls.GetList();
            if (src is IEnumerable en && !(src is string)) foreach (var r in en) ctx.Rows.Add(r);
            else if (src != null) ctx.Rows.Add(src);

            if (!string.IsNullOrWhiteSpace(report.FilterString))
            {
                var node = ReportExpression.Parse(report.FilterString);
                ctx.Rows = ctx.Rows.Where(r => ReportExpression.IsTrue(node.Eval(new RowContext(ctx, r)))).ToList();
            }
            return ctx;
        }

        public object GetValue(object row, string field)
        {
            if (string.IsNullOrEmpty(field)) return null;
            if (TryGet(row, field, out var v)) return v;
            int dot = field.IndexOf('.');
            if (dot > 0)
            {
                string head = field.Substring(0, dot), rest = field.Substring(dot + 1);
                if (string.Equals(head, Member, StringComparison.OrdinalIgnoreCase)) return GetValue(row, rest);
                if (Set != null && Set.Tables.Contains(head))
                {
                    var t = Set.Tables[head];
                    return t.Rows.Count > 0 && t.Columns.Contains(rest) ? t.Rows[0][rest] : null;
                }
                if (TryGet(row, head, out var inner) && inner != null) return GetValue(inner, rest);
            }
            return null;
        }

        static bool TryGet(object row, string field, out object v)
        {
            v = null;
            switch (row)
            {
                case null: return false;
                case DataRowView drv:
                    if (drv.Row.Table.Columns.Contains(field)) { v = drv.Row[field]; return true; }
                    return false;
                case DataRow dr:
                    if (dr.Table.Columns.Contains(field)) { v = dr[field]; return true; }
                    return false;
                case IDictionary d:
                    if (d.Contains(field)) { v = d[field]; return true; }
                    return false;
            }
            var p = TypeDescriptor.GetProperties(row).Find(field, true);
            if (p == null) return false;
            v = p.GetValue(row);
            return true;
        }
    }

    /// <summary>Expression context over one row (used by FilterString).</summary>
    internal sealed class RowContext : IExprContext
    {
        readonly ReportDataContext _data; readonly object _row;
        public RowContext(ReportDataContext data, object row) { _data = data; _row = row; }
        public object Field(string name) => _data.GetValue(_row, name);
        public object Param(string name) => _data.Report?.Parameters[name]?.Value;
        public object Aggregate(string func, ExprNode arg) => func == "count" ? (object)_data.Rows.Count : null;
    }
}
