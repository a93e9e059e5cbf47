// Stand-in for DevExpress.XtraEditors.SearchLookUpEdit and its repository item
// (not to be had here), written from this project's calls: the popup lists the data source's rows
// through Properties.View (a GridView with its columns) under a search box; a click or Enter picks
// the row and EditValue becomes its ValueMember.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        ColumnView view;
        public ColumnView PopupView { get => view ?? (view = new GridView()); set => view = value; }
        public GridView View { get => PopupView as GridView; set => PopupView = value; }
        public bool ShowClearButton { get; set; } = true;
        public DevExpress.Utils.AppearanceObject AppearanceDropDownHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDropDown { get; } = new DevExpress.Utils.AppearanceObject();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemGridLookUpEditBase g) view = g.view;
        }
    }


    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        protected internal override Type EditorType => typeof(SearchLookUpEdit);
        /// <summary>
        /// ShowFindButton and FindNullPrompt are only stored in this stub and never read, so the
        /// popup's plain search box gets no Find button or prompt text, unlike DevExpress, where
        /// they show the find panel's Find button and the text displayed while the search box is
        /// empty.
        /// </summary>
        public bool ShowFindButton { get; set; } = true;
        public string FindNullPrompt { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public class GridLookUpEditBase : LookUpEditBase
    {
        GridControl popupGrid; TextBox search; bool chosen;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEditBase();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;

        protected override Control CreatePopupControl()
        {
            chosen = false;
            var view = Properties.PopupView;
            var panel = new Panel { Size = new Size(Math.Max(Width, 420), 300) };
            popupGrid = new GridControl { Dock = DockStyle.Fill };
            view.GridControl = popupGrid;
            popupGrid.MainView = view;
            if (view is GridView gv) { gv.OptionsBehavior.Editable = false; gv.OptionsView.ShowGroupPanel = false; }
            popupGrid.DataSource = StandInData.GetList(Properties.DataSource, Properties.DataMember);
            view.FindFilterText = FilterText ?? "";
            panel.Controls.Add(popupGrid);
            // The search box is a plain TextBox docked above the grid, where DevExpress shows its
            // own find panel.
            search = new TextBox { Dock = DockStyle.Top, Text = FilterText ?? "" };
            search.TextChanged += (s, e) => { view.FindFilterText = search.Text; view.RefreshData(); };
            search.KeyDown += (s, e) => OnPopupKey(view, e);
            panel.Controls.Add(search);
            int sel = string.IsNullOrEmpty(Properties.KeyField) ? GridControl.InvalidRowHandle : view.LocateByValue(Properties.KeyField, editValue);
            if (sel >= 0) view.FocusedRowHandle = sel;
            if (view is GridView g)
            {
                g.RowClick += (s, e) => { if (e.Button == MouseButtons.Left) { chosen = true; ClosePopup(); } };
                g.KeyDown += (s, e) => OnPopupKey(view, e);
            }
            return panel;
        }
        void OnPopupKey(ColumnView view, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && view.RowCount > 0) { chosen = true; ClosePopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Down && search != null && search.Focused) { view.MoveNext(); e.Handled = true; }
            else if (e.KeyCode == Keys.Up && search != null && search.Focused) { view.MovePrev(); e.Handled = true; }
        }
        protected override void OnPopupShown() { if (search != null) { search.Focus(); search.SelectionStart = search.Text.Length; } }
        protected override void OnFilterChanged()
        {
            if (search != null && search.Text != FilterText) search.Text = FilterText;
            else if (Properties.PopupView != null) Properties.PopupView.FindFilterText = FilterText;
        }
        protected override bool PopupValueChosen => chosen;
        protected override object GetPopupValue()
        {
            var view = Properties.PopupView;
            var row = view.GetRow(view.FocusedRowHandle);
            if (row == null) return editValue;
            return string.IsNullOrEmpty(Properties.KeyField) ? row : StandInData.GetValue(row, Properties.KeyField);
        }
        /// <summary>The row of the data source whose ValueMember equals EditValue.</summary>
        public object GetRowByKeyValue(object keyValue) => Properties.GetRowByKeyValue(keyValue);
    }


    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }
}
