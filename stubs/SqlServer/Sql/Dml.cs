// SQL Server stand-in (stubs/SqlServer), written for this project: INSERT/UPDATE/DELETE/MERGE
// and the CREATE TABLE column list, T-SQL → PostgreSQL.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn.Sql;

sealed partial class Gen
{
    /// <summary>Name of the target table (lower case) when it is a plain table.</summary>
    public string? TargetTable;
    /// <summary>Identity column of the target whose generated values are returned (last RETURNING column).</summary>
    public string? IdentCol;
    /// <summary>Number of RETURNING columns that are the client's OUTPUT clause.</summary>
    public int OutputCols;
    /// <summary>The INSERT names the identity column explicitly.</summary>
    public bool ExplicitIdent;
    /// <summary>OUTPUT … INTO: the table (PostgreSQL name) and its columns, filled from the RETURNING rows.</summary>
    public string? OutputIntoTable; public List<string>? OutputIntoCols;

    OutputClause? Out(OutputClause? o, OutputIntoClause? into)
    {
        if (into == null) return o;
        OutputIntoTable = Target(into.IntoTable, out _);
        OutputIntoCols = into.IntoTableColumns.Select(c => Q(c.MultiPartIdentifier.Identifiers[^1].Value)).ToList();
        var oc = new OutputClause();
        foreach (var c in into.SelectColumns) oc.SelectColumns.Add(c);
        return oc;
    }

    string Target(TableReference t, out string? lowerName)
    {
        lowerName = null;
        if (t is NamedTableReference nt) { lowerName = nt.SchemaObject.BaseIdentifier.Value.ToLowerInvariant(); return TableName(nt.SchemaObject); }
        if (t is VariableTableReference vt) return Q(ctx.TableVar(vt.Variable.Name.TrimStart('@').ToLowerInvariant()));
        throw new TsqlError(102, "Unsupported DML target");
    }

    string Returning(OutputClause? o, string? alias)
    {
        var cols = new List<string>();
        if (o != null)
            foreach (var el in o.SelectColumns)
            {
                if (el is SelectScalarExpression se)
                {
                    // Both inserted.x and deleted.x become the same RETURNING column, and
                    // PostgreSQL RETURNING sees the row after the change, so in an UPDATE
                    // deleted.x gives the new value here, while SQL Server gives the value from
                    // before the update.
                    string x = se.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier?.Identifiers.Count == 2 &&
                               c.MultiPartIdentifier.Identifiers[0].Value.ToLowerInvariant() is "inserted" or "deleted"
                        ? (alias != null ? Q(alias) + "." : "") + Q(c.MultiPartIdentifier.Identifiers[1].Value) : Expr(se.Expression);
                    string name = se.ColumnName?.Value ?? (se.Expression as ColumnReferenceExpression)?.MultiPartIdentifier.Identifiers[^1].Value ?? "";
                    if (name != "") Aliases.TryAdd(Key(name), name);
                    cols.Add(x + " AS " + (name == "" ? "\"?column?\"" : Q(name)));
                }
                else cols.Add("*");
            }
        OutputCols = cols.Count;
        if (IdentCol != null) cols.Add((alias != null ? Q(alias) + "." : "") + Q(IdentCol) + " AS \"__ident\"");
        return cols.Count == 0 ? "" : " RETURNING " + string.Join(", ", cols);
    }

    public string Insert(InsertSpecification s, WithCtesAndXmlNamespaces? with)
    {
        string target = Target(s.Target, out var tname);
        TargetTable = tname;
        var meta = tname != null ? ctx.Table(tname) : null;
        IdentCol = meta?.FirstOrDefault(c => c.Ident)?.Name.ToLowerInvariant();
        var sb = new StringBuilder(Ctes(with)).Append("INSERT INTO ").Append(target);
        if (s.Columns.Count > 0)
        {
            var names = s.Columns.Select(c => c.MultiPartIdentifier.Identifiers[^1].Value).ToList();
            ExplicitIdent = IdentCol != null && names.Any(n => n.Equals(IdentCol, StringComparison.OrdinalIgnoreCase));
            sb.Append(" (").Append(string.Join(", ", names.Select(Q))).Append(')');
        }
        else if (meta != null && meta.Any(c => c.Ident || c.Computed) && !(s.InsertSource is ValuesInsertSource { IsDefaultValues: true }))
            sb.Append(" (").Append(string.Join(", ", meta.Where(c => !c.Ident && !c.Computed).OrderBy(c => c.Ord).Select(c => Q(c.Name)))).Append(')');
        if (ExplicitIdent) sb.Append(" OVERRIDING SYSTEM VALUE");
        switch (s.InsertSource)
        {
            case ValuesInsertSource v when v.IsDefaultValues: sb.Append(" DEFAULT VALUES"); break;
            case ValuesInsertSource v:
                sb.Append(" VALUES ").Append(string.Join(", ", v.RowValues.Select(r => "(" + string.Join(", ", r.ColumnValues.Select(Expr)) + ")")));
                break;
            case SelectInsertSource sel: sb.Append(' ').Append(Query(sel.Select, false)); break;
            default: throw new TsqlError(102, "INSERT … EXEC is not supported here");
        }
        sb.Append(Returning(Out(s.OutputClause, s.OutputIntoClause), null));
        return sb.ToString();
    }

    /// <summary>UPDATE/DELETE TOP (n), or always (a DELETE through a CTE): the rows chosen by ctid.</summary>
    string Top(TopRowFilter? top, TableReference target, string where, bool always = false)
    {
        // TOP (n) PERCENT adds no LIMIT here, so the statement touches every qualifying row, while
        // SQL Server keeps only that percentage of them.
        string limit = top is { Percent: false } ? " LIMIT " + Expr(top.Expression) : "";
        if (limit == "" && !always) return where;
        return $"ctid IN (SELECT ctid FROM {Target(target, out _)}{(where != "" ? " WHERE " + where : "")}{limit})";
    }

    /// <summary>The exposed name of the UPDATE/DELETE target inside FROM, when the statement has FROM:
    /// a table (by alias or name) or a table variable (by alias, or the variable itself).</summary>
    static TableReference? FindTarget(IList<TableReference> refs, TableReference target)
    {
        string? name = (target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value;
        string? var = (target as VariableTableReference)?.Variable.Name;
        foreach (var r in refs)
        {
            switch (r)
            {
                case NamedTableReference nt:
                    if (name != null && (nt.Alias?.Value.Equals(name, StringComparison.OrdinalIgnoreCase) == true ||
                        (nt.Alias == null && nt.SchemaObject.BaseIdentifier.Value.Equals(name, StringComparison.OrdinalIgnoreCase)))) return nt;
                    break;
                case VariableTableReference vt:
                    if ((name != null && vt.Alias?.Value.Equals(name, StringComparison.OrdinalIgnoreCase) == true) ||
                        (var != null && vt.Variable.Name.Equals(var, StringComparison.OrdinalIgnoreCase))) return vt;
                    break;
                case JoinTableReference j:
                    var x = FindTarget(new[] { j.FirstTableReference, j.SecondTableReference }, target);
                    if (x != null) return x;
                    break;
                case JoinParenthesisTableReference jp:
                    var y = FindTarget(new[] { jp.Join }, target);
                    if (y != null) return y;
                    break;
            }
        }
        return null;
    }

    /// <summary>The target found in FROM: its PostgreSQL table, the name it is known by in FROM, and its catalog name.</summary>
    (string Table, string Exposed, string? Lower) TargetIn(TableReference tr) => tr switch
    {
        NamedTableReference nt => (TableName(nt.SchemaObject), nt.Alias?.Value ?? nt.SchemaObject.BaseIdentifier.Value, nt.SchemaObject.BaseIdentifier.Value.ToLowerInvariant()),
        VariableTableReference vt => (Q(ctx.TableVar(vt.Variable.Name.TrimStart('@').ToLowerInvariant())), vt.Alias?.Value ?? ctx.TableVar(vt.Variable.Name.TrimStart('@').ToLowerInvariant()), null),
        _ => throw new TsqlError(102, "Unsupported DML target")
    };

    public string Update(UpdateSpecification s, WithCtesAndXmlNamespaces? with)
    {
        var sb = new StringBuilder(Ctes(with)).Append("UPDATE ");
        string? alias = null;
        string where = s.WhereClause?.SearchCondition != null ? Bool(s.WhereClause.SearchCondition) : "";
        string? from = null;
        var tr = s.FromClause != null ? FindTarget(s.FromClause.TableReferences, s.Target) : null;
        if (tr != null)
        {
            var (table, exposed, lower) = TargetIn(tr);
            sb.Append(table).Append(" AS \"__u\"");
            TargetTable = lower;
            from = From(s.FromClause!.TableReferences);
            where = $"\"__u\".ctid = {Q(exposed)}.ctid" + (where != "" ? " AND (" + where + ")" : "");
            alias = "__u";
        }
        else
        {
            sb.Append(Target(s.Target, out var tn));
            TargetTable = tn;
            if (s.Target is NamedTableReference { Alias: not null } na) { sb.Append(" AS ").Append(Q(na.Alias.Value)); alias = na.Alias.Value; }
            if (s.FromClause != null) from = From(s.FromClause.TableReferences);
        }
        sb.Append(" SET ").Append(string.Join(", ", s.SetClauses.Select(c => c switch
        {
            AssignmentSetClause a when a.Column != null =>
                Q(a.Column.MultiPartIdentifier.Identifiers[^1].Value) + " = " + (a.AssignmentKind == AssignmentKind.Equals ? Expr(a.NewValue)
                    : Column(a.Column) + " " + (a.AssignmentKind switch { AssignmentKind.AddEquals => "+", AssignmentKind.SubtractEquals => "-", AssignmentKind.MultiplyEquals => "*", _ => "/" }) + " (" + Expr(a.NewValue) + ")"),
            _ => throw new TsqlError(102, "Unsupported SET clause in UPDATE")
        })));
        if (from != null) sb.Append(" FROM ").Append(from);
        // With a FROM clause the TOP filter is never applied, so a joined UPDATE TOP (n) changes
        // every matching row, unlike SQL Server, which stops after n.
        if (s.FromClause == null) where = Top(s.TopRowFilter, s.Target, where);
        if (where != "") sb.Append(" WHERE ").Append(where);
        sb.Append(Returning(Out(s.OutputClause, s.OutputIntoClause), alias));
        return sb.ToString();
    }

    public string Delete(DeleteSpecification s, WithCtesAndXmlNamespaces? with)
    {
        // DELETE through a CTE over one table deletes that table's rows: the CTE returns their ctid too.
        var cte = with?.CommonTableExpressions.FirstOrDefault(c => s.FromClause == null && s.Target is NamedTableReference { SchemaObject.SchemaIdentifier: null } nt &&
            c.ExpressionName.Value.Equals(nt.SchemaObject.BaseIdentifier.Value, StringComparison.OrdinalIgnoreCase) &&
            c.QueryExpression is QuerySpecification { FromClause.TableReferences: [NamedTableReference] });
        var sb = new StringBuilder(Ctes(with, cte)).Append("DELETE FROM ");
        string where = s.WhereClause?.SearchCondition != null ? Bool(s.WhereClause.SearchCondition) : "";
        var tr = s.FromClause != null ? FindTarget(s.FromClause.TableReferences, s.Target) : null;
        if (tr != null)
        {
            var (table, exposed, lower) = TargetIn(tr);
            sb.Append(table).Append(" AS \"__u\" USING ").Append(From(s.FromClause!.TableReferences));
            TargetTable = lower;
            where = $"\"__u\".ctid = {Q(exposed)}.ctid" + (where != "" ? " AND (" + where + ")" : "");
        }
        else
        {
            sb.Append(Target(cte != null ? ((QuerySpecification)cte.QueryExpression).FromClause.TableReferences[0] : s.Target, out var tn)); TargetTable = tn;
            if (s.FromClause != null) sb.Append(" USING ").Append(From(s.FromClause.TableReferences));
        }
        // As in Update, TOP is dropped when the DELETE has a FROM clause, whereas SQL Server still
        // deletes at most n rows.
        if (s.FromClause == null) where = Top(s.TopRowFilter, s.Target, where, cte != null);
        if (where != "") sb.Append(" WHERE ").Append(where);
        sb.Append(Returning(Out(s.OutputClause, s.OutputIntoClause), tr != null ? "__u" : null));
        return sb.ToString();
    }

    public string Merge(MergeSpecification s, WithCtesAndXmlNamespaces? with)
    {
        // The MERGE's OUTPUT clause is never read, so a MERGE here returns no OUTPUT rows, unlike
        // SQL Server.
        var sb = new StringBuilder(Ctes(with)).Append("MERGE INTO ").Append(Target(s.Target, out var tn));
        TargetTable = tn;
        if (s.TableAlias != null) sb.Append(" AS ").Append(Q(s.TableAlias.Value));
        sb.Append(" USING ").Append(TableRef(s.TableReference)).Append(" ON ").Append(Bool(s.SearchCondition));
        foreach (var a in s.ActionClauses)
        {
            if (a.Condition == MergeCondition.NotMatchedBySource) throw new TsqlError(102, "MERGE … WHEN NOT MATCHED BY SOURCE is not supported");
            sb.Append(a.Condition == MergeCondition.Matched ? " WHEN MATCHED" : " WHEN NOT MATCHED");
            if (a.SearchCondition != null) sb.Append(" AND ").Append(Bool(a.SearchCondition));
            sb.Append(" THEN ");
            switch (a.Action)
            {
                case UpdateMergeAction u:
                    // Only the new value of each SET clause is used, so SET x += 1 becomes x = 1
                    // here, while SQL Server applies the compound operator; set clauses that are
                    // not plain assignments are dropped without an error.
                    sb.Append("UPDATE SET ").Append(string.Join(", ", u.SetClauses.OfType<AssignmentSetClause>().Select(c =>
                        Q(c.Column.MultiPartIdentifier.Identifiers[^1].Value) + " = " + Expr(c.NewValue))));
                    break;
                case DeleteMergeAction: sb.Append("DELETE"); break;
                case InsertMergeAction i:
                    sb.Append("INSERT");
                    if (i.Columns.Count > 0) sb.Append(" (").Append(string.Join(", ", i.Columns.Select(c => Q(c.MultiPartIdentifier.Identifiers[^1].Value)))).Append(')');
                    sb.Append(" VALUES (").Append(string.Join(", ", i.Source.RowValues[0].ColumnValues.Select(Expr))).Append(')');
                    break;
            }
        }
        return sb.ToString();
    }

    /// <summary>One column of CREATE TABLE / ALTER TABLE ADD, and its catalog row.</summary>
    public string ColumnDef(ColumnDefinition c, out ColMeta meta, string table, int ord, IList<ColumnDefinition>? all = null)
    {
        var sb = new StringBuilder(Q(c.ColumnIdentifier.Value)).Append(' ');
        bool computed = c.ComputedColumnExpression != null;
        TypeInfo t = computed ? ComputedType(c.ComputedColumnExpression!, all) : TypeInfo.Of(c.DataType);
        sb.Append(t.Pg);
        if (computed) sb.Append(" GENERATED ALWAYS AS (").Append(Expr(c.ComputedColumnExpression!)).Append(") STORED");
        if (c.IdentityOptions != null)
        {
            string seed = c.IdentityOptions.IdentitySeed != null ? Expr(c.IdentityOptions.IdentitySeed) : "1";
            string inc = c.IdentityOptions.IdentityIncrement != null ? Expr(c.IdentityOptions.IdentityIncrement) : "1";
            sb.Append($" GENERATED BY DEFAULT AS IDENTITY (START WITH {seed} INCREMENT BY {inc})");
        }
        string Def(ScalarExpression e) => t.Sql == SqlType.Bit ? $"tsql.tobit({Expr(e)})" : Expr(e);
        if (c.DefaultConstraint != null) sb.Append(" DEFAULT ").Append(Def(c.DefaultConstraint.Expression));
        foreach (var k in c.Constraints)
            switch (k)
            {
                case NullableConstraintDefinition n: sb.Append(n.Nullable ? " NULL" : " NOT NULL"); break;
                case UniqueConstraintDefinition u: sb.Append(u.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE"); break;
                case DefaultConstraintDefinition d: sb.Append(" DEFAULT ").Append(Def(d.Expression)); break;
                case CheckConstraintDefinition ck: sb.Append(" CHECK (").Append(Bool(ck.CheckCondition)).Append(')'); break;
                case ForeignKeyConstraintDefinition fk:
                    sb.Append(" REFERENCES ").Append(TableName(fk.ReferenceTableName));
                    if (fk.ReferencedTableColumns.Count > 0) sb.Append(" (").Append(string.Join(", ", fk.ReferencedTableColumns.Select(x => Q(x.Value)))).Append(')');
                    sb.Append(FkActions(fk));
                    break;
            }
        meta = new ColMeta(table, c.ColumnIdentifier.Value, t.Tsql, ord, c.IdentityOptions != null, computed);
        return sb.ToString();
    }

    /// <summary>The type of a computed column: a lone column's type, text when strings take part, else numeric.</summary>
    static TypeInfo ComputedType(ScalarExpression e, IList<ColumnDefinition>? all)
    {
        while (e is ParenthesisExpression p) e = p.Expression;
        TypeInfo? Col(ColumnReferenceExpression c) =>
            all?.FirstOrDefault(d => d.DataType != null && d.ColumnIdentifier.Value.Equals(c.MultiPartIdentifier.Identifiers[^1].Value, StringComparison.OrdinalIgnoreCase)) is { } d ? TypeInfo.Of(d.DataType) : null;
        if (e is ColumnReferenceExpression cr && Col(cr) is { } one) return one;
        if (e is CastCall cc) return TypeInfo.Of(cc.DataType);
        if (e is ConvertCall cv) return TypeInfo.Of(cv.DataType);
        var v = new RefVisitor();
        e.Accept(v);
        if (v.Strings || v.Cols.Any(c => Col(c)?.Sql == SqlType.NVarChar)) return new("nvarchar", "citext", SqlType.NVarChar);
        if (v.Cols.Select(Col).FirstOrDefault(t => t?.Sql is SqlType.DateTime or SqlType.Date) is { } dt) return dt;
        // Any other expression, such as a + b over two int columns, gets numeric here, whereas SQL
        // Server types the computed column from the expression itself, as int in that example.
        return new("decimal", "numeric", SqlType.Decimal);
    }

    sealed class RefVisitor : TSqlFragmentVisitor
    {
        public List<ColumnReferenceExpression> Cols = new();
        public bool Strings;
        public override void Visit(ColumnReferenceExpression node) => Cols.Add(node);
        public override void Visit(StringLiteral node) => Strings = true;
    }

    static string FkActions(ForeignKeyConstraintDefinition fk)
    {
        string A(DeleteUpdateAction a) => a switch { DeleteUpdateAction.Cascade => "CASCADE", DeleteUpdateAction.SetNull => "SET NULL", DeleteUpdateAction.SetDefault => "SET DEFAULT", _ => "NO ACTION" };
        return $" ON DELETE {A(fk.DeleteAction)} ON UPDATE {A(fk.UpdateAction)}";
    }

    public string TableConstraint(ConstraintDefinition k, string table)
    {
        string name = k.ConstraintIdentifier != null ? "CONSTRAINT " + Q(k.ConstraintIdentifier.Value) + " " : "";
        switch (k)
        {
            case UniqueConstraintDefinition u:
                return name + (u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", u.Columns.Select(x => Q(x.Column.MultiPartIdentifier.Identifiers[^1].Value))) + ")";
            case CheckConstraintDefinition ck: return name + "CHECK (" + Bool(ck.CheckCondition) + ")";
            case ForeignKeyConstraintDefinition fk:
                return name + "FOREIGN KEY (" + string.Join(", ", fk.Columns.Select(x => Q(x.Value))) + ") REFERENCES " + TableName(fk.ReferenceTableName) +
                       (fk.ReferencedTableColumns.Count > 0 ? " (" + string.Join(", ", fk.ReferencedTableColumns.Select(x => Q(x.Value))) + ")" : "") + FkActions(fk);
        }
        throw new TsqlError(102, "Unsupported constraint " + k.GetType().Name);
    }
}
