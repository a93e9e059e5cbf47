// Stand-in for the DevExpress grid's data controller (not to be had here), written from this
// project's calls: binds a list (DataTable/DataView/BindingSource/IList/IListSource), filters
// (criteria strings through a DataView RowFilter, find text) and sorts it into visible rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    internal class GridDataModel
    {
        public IList List { get; private set; }
        public PropertyDescriptorCollection Props { get; private set; } = PropertyDescriptorCollection.Empty;
        public object NewItem;               // row being added (NewItemRowHandle)
        List<int> rows;                      // visible row handle -> list index
        public event EventHandler Changed;
        bool suppress;

        public void SetSource(object dataSource, string dataMember)
        {
            if (List is IBindingList old) old.ListChanged -= OnListChanged;
            List = null; NewItem = null;
            Props = PropertyDescriptorCollection.Empty;
            if (dataSource != null)
            {
                object list = ListBindingHelper.GetList(dataSource, dataMember ?? "");
                if (list is DataTable t) list = t.DefaultView;
                List = list as IList;
                if (List == null && list is IEnumerable en) List = en.Cast<object>().ToList();
                Props = ListBindingHelper.GetListItemProperties(List ?? (object)dataSource) ?? PropertyDescriptorCollection.Empty;
                if (List is IBindingList bl) bl.ListChanged += OnListChanged;
            }
            Invalidate();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged || e.ListChangedType == ListChangedType.Reset)
                Props = ListBindingHelper.GetListItemProperties(List) ?? PropertyDescriptorCollection.Empty;
            if (e.ListChangedType == ListChangedType.ItemChanged) { if (!suppress) Changed?.Invoke(this, EventArgs.Empty); return; }
            Invalidate();
        }

        public void Invalidate() { rows = null; if (!suppress) Changed?.Invoke(this, EventArgs.Empty); }
        public void Quiet(Action a) { bool s = suppress; suppress = true; try { a(); } finally { suppress = s; } }

        public PropertyDescriptor Prop(string field) => string.IsNullOrEmpty(field) ? null : Props.Find(field, true);

        public List<int> Rows(Func<List<int>, List<int>> filterAndSort)
        {
            if (rows != null) return rows;
            var all = new List<int>();
            if (List != null)
                for (int i = 0; i < List.Count; i++)
                    if (NewItem == null || !ReferenceEquals(List[i], NewItem)) all.Add(i);
            rows = filterAndSort(all);
            return rows;
        }

        public Type ItemType => List == null ? null : ListBindingHelper.GetListItemType(List);

        /// <summary>Starts a new row; it stays out of the visible rows until committed.</summary>
        public object AddNew()
        {
            if (List == null) return null;
            object item = null;
            if (List is IBindingList bl && bl.AllowNew) item = bl.AddNew();
            else
            {
                var t = ItemType;
                if (t == null || t.IsAbstract || t.GetConstructor(Type.EmptyTypes) == null) return null;
                item = Activator.CreateInstance(t);
                if (List.IsFixedSize || List.IsReadOnly) return null;
                List.Add(item);
            }
            NewItem = item;
            rows = null;
            return item;
        }

        public void CommitNew()
        {
            var item = NewItem;
            if (item == null) return;
            NewItem = null;
            int idx = List.IndexOf(item);
            if (item is IEditableObject eo) eo.EndEdit();
            if (List is ICancelAddNew can && idx >= 0) can.EndNew(idx);
            Invalidate();
        }

        public void CancelNew()
        {
            var item = NewItem;
            if (item == null) return;
            NewItem = null;
            int idx = List.IndexOf(item);
            if (item is IEditableObject eo) eo.CancelEdit();
            else if (List is ICancelAddNew can && idx >= 0) can.CancelNew(idx);
            else if (idx >= 0) List.RemoveAt(idx);
            Invalidate();
        }

        /// <summary>Rows (list indexes) that pass a criteria string such as "[A] = 'x' AND [B] LIKE '%y%'".</summary>
        public static List<int> ApplyCriteria(List<int> src, string criteria, Func<int, string, object> value, IEnumerable<string> fields)
        {
            if (string.IsNullOrWhiteSpace(criteria) || src.Count == 0) return src;
            var t = new DataTable { CaseSensitive = false, Locale = CultureInfo.InvariantCulture };
            var names = fields.Where(f => !string.IsNullOrEmpty(f)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            foreach (var n in names)
            {
                // a field compared with LIKE is matched as text
                Type ct = Regex.IsMatch(criteria, @"\[" + Regex.Escape(n) + @"\]\s+LIKE", RegexOptions.IgnoreCase) ? typeof(string) : null;
                // Each column takes the type of the first non-null value found. A later value that
                // cannot be stored as that type is set to DBNull by the catch below, so it never
                // matches. The DevExpress criteria engine compares each value as it is.
                if (ct == null) foreach (int i in src) { var v = value(i, n); if (v != null && v != DBNull.Value) { ct = v.GetType(); break; } }
                t.Columns.Add(n, ct ?? typeof(string));
            }
            t.Columns.Add("__idx", typeof(int));
            foreach (int i in src)
            {
                var r = t.NewRow();
                foreach (var n in names)
                {
                    var v = value(i, n);
                    try { r[n] = v == null || v is DBNull ? DBNull.Value : t.Columns[n].DataType == typeof(string) ? Convert.ToString(v) : v; } catch { r[n] = DBNull.Value; }
                }
                r["__idx"] = i;
                t.Rows.Add(r);
            }
            // Criteria that the rewritten DataView expression cannot parse or evaluate fall into
            // the catch and leave every source row shown. The DevExpress criteria engine evaluates
            // its whole language instead, including functions such as Contains() or StartsWith()
            // that DataView expressions lack.
            try
            {
                var dv = new DataView(t) { RowFilter = ToDataViewSyntax(criteria) };
                return dv.Cast<DataRowView>().Select(r => (int)r["__idx"]).ToList();
            }
            catch (Exception) { return src; }
        }

        static string ToDataViewSyntax(string c)
        {
            // Criteria language and DataView expressions share [Field], quotes, AND/OR/NOT, LIKE, = <> < >.
            return c.Replace("==", "=").Replace("!=", "<>").Replace("&&", " AND ").Replace("||", " OR ");
        }
    }
}
