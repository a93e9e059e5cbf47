// Stand-in for DevExpress.XtraGrid.GridControl and its level tree and navigator (not to be had
// here), written from this project's calls. The control shows its MainView's display.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;

        object dataSource; string dataMember = "";
        BaseView mainView;
        Control shown;
        int initCount;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelTree(this);
            EmbeddedNavigator = new GridControlNavigator(this);
            Size = new Size(400, 200);
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (ReferenceEquals(dataSource, value)) { RefreshDataSource(); return; }
                dataSource = value;
                if (initCount == 0) Rebind();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; if (initCount == 0) Rebind(); } }
        public new event EventHandler DataSourceChanged;
        /// <summary>Keys pressed in the grid before the view handles them.</summary>
        public event KeyEventHandler ProcessGridKey;
        internal void RaiseProcessGridKey(KeyEventArgs e) => ProcessGridKey?.Invoke(this, e);

        public BaseView MainView
        {
            get => mainView ?? (mainView = CreateDefaultView());
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null)
                {
                    if (value.GridControl == null) value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    if (initCount == 0) value.OnDataSourceChanged();
                }
                ShowMainView();
            }
        }
        BaseView CreateDefaultView() { var v = new Views.Grid.GridView(); mainView = v; v.GridControl = this; ViewCollection.Add(v); ShowMainView(); return v; }
        public BaseView DefaultView => MainView;
        public BaseView FocusedView { get => focusedView ?? MainView; set => focusedView = value; }
        BaseView focusedView;
        public ViewRepositoryCollection ViewCollection { get; }
        /// <summary>
        /// Views is the same collection as ViewCollection in this stub. In DevExpress, Views lists
        /// the views currently created for display, and ViewCollection holds the repository of
        /// views.
        /// </summary>
        public ViewRepositoryCollection Views => ViewCollection;
        public GridLevelTree LevelTree { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public object MenuManager { get; set; }
        /// <summary>
        /// This stub always reports printing as available, while DevExpress returns false when its
        /// printing library cannot be found.
        /// </summary>
        public bool IsPrintingAvailable => true;

        void ShowMainView()
        {
            var v = mainView;
            Control d = v?.CreateDisplay();
            if (d == shown) return;
            if (shown != null) Controls.Remove(shown);
            shown = d;
            if (d != null) { d.Dock = DockStyle.Fill; Controls.Add(d); }
        }

        /// <summary>Gives every view that shows this grid's own data source the new list.</summary>
        void Rebind()
        {
            foreach (BaseView v in ViewCollection)
                if (v.GridControl == this && !LevelTree.IsTemplate(v)) v.OnDataSourceChanged();
            if (mainView != null && !ViewCollection.Contains(mainView)) mainView.OnDataSourceChanged();
        }

        public void RefreshDataSource()
        {
            foreach (BaseView v in ViewCollection) if (v.GridControl == this) v.RefreshData();
        }
        public void ForceInitialize() { if (initCount == 0) ShowMainView(); }
        public void BeginUpdate() => MainView.BeginUpdate();
        public void EndUpdate() => MainView.EndUpdate();
        public void BeginInit() => initCount++;
        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) { ShowMainView(); Rebind(); }
        }
        internal bool Initializing => initCount > 0;

        public void ExportToXlsx(string path) => MainView.ExportToXlsx(path);
        /// <summary>
        /// The options argument of these export overloads is ignored, so every export uses the
        /// view's plain export. DevExpress applies the given export options.
        /// </summary>
        public void ExportToXlsx(string path, object options) => MainView.ExportToXlsx(path);
        public void ExportToCsv(string path) => MainView.ExportToCsv(path);
        public void ExportToCsv(string path, object options) => MainView.ExportToCsv(path);
        public void ExportToPdf(string path) => MainView.ExportToPdf(path);
        public void ExportToPdf(string path, object options) => MainView.ExportToPdf(path);
        public void ShowPrintPreview() => MainView.ShowPrintPreview();
        public void ShowRibbonPrintPreview() => MainView.ShowRibbonPrintPreview();
        public void Print() => MainView.Print();

    }

    public class ViewRepositoryCollection : CollectionBase, IEnumerable<BaseView>
    {
        readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public BaseView this[int index] => (BaseView)List[index];
        public void Add(BaseView view) { if (!List.Contains(view)) List.Add(view); if (view.GridControl == null) view.GridControl = grid; }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        public bool Contains(BaseView view) => List.Contains(view);
        public void Remove(BaseView view) { if (List.Contains(view)) List.Remove(view); }
        IEnumerator<BaseView> IEnumerable<BaseView>.GetEnumerator() { foreach (BaseView v in List) yield return v; }
    }

    public class GridLevelNode
    {
        /// <summary>
        /// Nodes is created with no owner, so Add sets Parent to null for every child node. In
        /// DevExpress, Parent returns the node whose Nodes collection holds the child.
        /// </summary>
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(null); }
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; }
        public GridLevelNode Parent { get; internal set; }
        public bool HasChildren => Nodes.Count > 0;
    }

    public class GridLevelNodeCollection : CollectionBase, IEnumerable<GridLevelNode>
    {
        readonly GridLevelNode owner;
        internal GridLevelNodeCollection(GridLevelNode owner) { this.owner = owner; }
        public GridLevelNode this[int index] => (GridLevelNode)List[index];
        public GridLevelNode this[string relationName] => this.FirstOrDefault(n => n.RelationName == relationName);
        public GridLevelNode Add(GridLevelNode node) { node.Parent = owner; List.Add(node); return node; }
        public GridLevelNode Add(string relationName, BaseView template) => Add(new GridLevelNode { RelationName = relationName, LevelTemplate = template });
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
        public void Remove(GridLevelNode node) => List.Remove(node);
        IEnumerator<GridLevelNode> IEnumerable<GridLevelNode>.GetEnumerator() { foreach (GridLevelNode n in List) yield return n; }
    }

    public class GridLevelTree : GridLevelNode
    {
        readonly GridControl grid;
        internal GridLevelTree(GridControl grid) { this.grid = grid; }
        internal bool IsTemplate(BaseView v) => Find(Nodes, v);
        static bool Find(GridLevelNodeCollection nodes, BaseView v) => nodes.Any(n => n.LevelTemplate == v || Find(n.Nodes, v));
    }

    /// <summary>The grid's embedded navigator: only its actions (EndEdit, Append, Remove…) are used.</summary>
    public class GridControlNavigator
    {
        readonly GridControl grid;
        internal GridControlNavigator(GridControl grid) { this.grid = grid; NavigatableControl = new GridNavigatable(grid); }
        public Padding Margin { get; set; }
        public bool Visible { get; set; } = true;
        public GridNavigatable NavigatableControl { get; }
    }

    public class GridNavigatable
    {
        readonly GridControl grid;
        internal GridNavigatable(GridControl grid) { this.grid = grid; }
        public void DoAction(NavigatorButtonType type)
        {
            if (!(grid.MainView is ColumnView v)) return;
            switch (type)
            {
                case NavigatorButtonType.EndEdit: v.CloseEditor(); v.UpdateCurrentRow(); break;
                case NavigatorButtonType.CancelEdit: v.HideEditor(); v.CancelUpdateCurrentRow(); break;
                case NavigatorButtonType.Append: v.AddNewRow(); break;
                case NavigatorButtonType.Remove: v.DeleteRow(v.FocusedRowHandle); break;
                case NavigatorButtonType.First: v.MoveFirst(); break;
                case NavigatorButtonType.Last: v.MoveLast(); break;
                case NavigatorButtonType.Next: v.MoveNext(); break;
                case NavigatorButtonType.Prev: v.MovePrev(); break;
                case NavigatorButtonType.Edit: v.ShowEditor(); break;
            }
        }
    }
}
