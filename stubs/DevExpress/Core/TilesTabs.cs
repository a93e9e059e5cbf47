// Stands in for DevExpress.XtraEditors tiles (TileControl/TileGroup/TileItem…), DevExpress.XtraEditors.TableLayout and DevExpress.XtraTab: written from this project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemContentAnimationType { Default, None, Fade, SegmentedFade, RandomSegmentedFade, ScrollTop, ScrollLeft, ScrollRight, ScrollDown }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, StretchHorizontal, StretchVertical, ZoomInside, ZoomOutside, Squeeze }
    public enum TileControlImageToTextAlignment { Default, None, Left, Top, Right, Bottom }
    public enum TileControlScrollMode { Default, None, ScrollButtons, ScrollBar, TouchScrollBar }

    /// <summary>Appearance per tile state.</summary>
    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileItemImageOptions : ImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public Size ImageSize { get; set; }
        public Point ImageLocation { get; set; }
    }

    /// <summary>A text/image element of a tile (also the base of grid tile view elements).</summary>
    public class TileItemElement
    {
        public string Text { get; set; } = "";
        public string Name { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public Point TextLocation { get; set; }
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public TileItemImageOptions ImageOptions { get; } = new TileItemImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public TileItemContentAlignment ImageAlignment { get => ImageOptions.ImageAlignment; set => ImageOptions.ImageAlignment = value; }
        public TileItemImageScaleMode ImageScaleMode { get => ImageOptions.ImageScaleMode; set => ImageOptions.ImageScaleMode = value; }
        public AnchorAlignment AnchorAlignment { get; set; }
        public int AnchorIndent { get; set; }
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public bool StretchHorizontal { get; set; }
        public bool StretchVertical { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool ImageVisible { get; set; } = true;
        public int Width { get; set; }
        public int Height { get; set; }
        public int MaxWidth { get; set; }
    }
    public class TileItemElementCollection : List<TileItemElement>
    {
        internal TileItem Owner;
        public new void Add(TileItemElement e) { base.Add(e); Owner?.Refresh(); }
    }

    /// <summary>Alternative content of a tile (animation frames are not played).</summary>
    public class TileItemFrame
    {
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public TileItemContentAnimationType Animation { get; set; }
        public Image Image { get; set; }
        public int Interval { get; set; }
        public bool UseImage { get; set; } = true;
        public object Tag { get; set; }
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs() { }
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; set; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    /// <summary>A tile: shown by its TileControl as a button with its text; a click raises ItemClick.</summary>
    public class TileItem : Component
    {
        public TileItem() { Elements.Owner = this; }
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public List<TileItemFrame> Frames { get; } = new List<TileItemFrame>();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public string Name { get; set; }
        public int Id { get; set; }
        public TileItemSize ItemSize { get; set; }
        public int CurrentFrameIndex { get; set; }
        public bool Visible { get => visible; set { visible = value; Refresh(); } }
        bool visible = true;
        public bool Enabled { get => enabled; set { enabled = value; Refresh(); } }
        bool enabled = true;
        public bool Checked { get; set; }
        public object Tag { get; set; }
        public Image BackgroundImage { get; set; }
        public TileItemContentAlignment BackgroundImageAlignment { get; set; }
        public TileItemImageOptions ImageOptions { get; } = new TileItemImageOptions();
        public SuperToolTip SuperTip { get; set; }
        public int RowCount { get; set; }
        public TileGroup Group { get; internal set; }
        public TileControl Control => Group?.Control;
        public string Text
        {
            get => Elements.Count > 0 ? Elements[0].Text : "";
            set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; Refresh(); }
        }
        public event TileItemClickEventHandler ItemClick;
        /// <summary>
        /// ItemDoubleClick and CheckedChanged are never raised in this stub, because the buttons
        /// wire only Click and Checked is a plain property, whereas the real tile raises them on a
        /// double-click and when its checked state changes.
        /// </summary>
        public event TileItemClickEventHandler ItemDoubleClick;
        public event TileItemClickEventHandler CheckedChanged;
        /// <summary>Raises ItemClick on the tile and on its TileControl.</summary>
        public void PerformItemClick()
        {
            var a = new TileItemEventArgs(this);
            ItemClick?.Invoke(this, a);
            Control?.RaiseItemClick(a);
        }
        public void Refresh() => Control?.RebuildLater();
    }

    public class TileItemCollection : CollectionBase
    {
        internal TileGroup Owner;
        public TileItem this[int i] => (TileItem)List[i];
        public void Add(TileItem item) => List.Add(item);
        public void AddRange(TileItem[] items) { foreach (var i in items) List.Add(i); }
        public void Remove(TileItem item) { if (List.Contains(item)) List.Remove(item); }
        public bool Contains(TileItem item) => List.Contains(item);
        public void Insert(int index, TileItem item) => List.Insert(index, item);
        protected override void OnInsertComplete(int index, object value) { ((TileItem)value).Group = Owner; Owner?.Control?.RebuildLater(); }
        protected override void OnRemoveComplete(int index, object value) => Owner?.Control?.RebuildLater();
        protected override void OnClearComplete() => Owner?.Control?.RebuildLater();
    }

    public class TileGroup : Component
    {
        public TileGroup() { Items.Owner = this; }
        public TileItemCollection Items { get; } = new TileItemCollection();
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public TileControl Control { get; internal set; }
    }
    public class TileGroupCollection : CollectionBase
    {
        internal TileControl Owner;
        public TileGroup this[int i] => (TileGroup)List[i];
        public void Add(TileGroup g) => List.Add(g);
        public void AddRange(TileGroup[] gs) { foreach (var g in gs) List.Add(g); }
        public void Remove(TileGroup g) { if (List.Contains(g)) List.Remove(g); }
        protected override void OnInsertComplete(int index, object value) { ((TileGroup)value).Control = Owner; Owner?.RebuildLater(); }
        protected override void OnRemoveComplete(int index, object value) => Owner?.RebuildLater();
        protected override void OnClearComplete() => Owner?.RebuildLater();
    }

    /// <summary>Tiles as buttons in a flow panel; a click raises the tile's and the control's ItemClick.</summary>
    public class TileControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel panel;
        bool rebuildPending, initializing;
        public TileControl()
        {
            Groups.Owner = this;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, WrapContents = true, BackColor = Color.Transparent };
            Controls.Add(panel);
            Size = new Size(300, 200);
        }
        public TileGroupCollection Groups { get; } = new TileGroupCollection();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public int MaxId { get; set; }
        public int ItemSize { get; set; } = 120;
        public int IndentBetweenItems { get; set; } = 8;
        public int IndentBetweenGroups { get; set; } = 24;
        public Orientation Orientation { get; set; }
        public Color SelectionColor { get; set; }
        /// <summary>
        /// AllowDrag is only stored here and no dragging exists, while the real TileControl lets
        /// the user drag tiles to new places when it is true.
        /// </summary>
        public bool AllowDrag { get; set; }
        public bool ShowText { get; set; }
        public bool ShowGroupText { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public ItemCheckMode ItemCheckMode { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public TileItemPadding ItemPadding { get; set; }
        public event TileItemClickEventHandler ItemClick;
        internal void RaiseItemClick(TileItemEventArgs e) => ItemClick?.Invoke(this, e);
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }
        public void BeginUpdate() => initializing = true;
        public void EndUpdate() { initializing = false; Rebuild(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
        protected override void OnRightToLeftChanged(EventArgs e) { base.OnRightToLeftChanged(e); Rebuild(); }
        internal void RebuildLater()
        {
            if (initializing || rebuildPending) return;
            if (!IsHandleCreated) return;
            rebuildPending = true;
            BeginInvoke((Action)(() => { rebuildPending = false; Rebuild(); }));
        }
        /// <summary>Makes the buttons from the groups and items.</summary>
        public void Rebuild()
        {
            panel.SuspendLayout();
            foreach (Control c in panel.Controls) c.Dispose();
            panel.Controls.Clear();
            panel.FlowDirection = Orientation == Orientation.Vertical ? FlowDirection.TopDown : RightToLeft == RightToLeft.Yes ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            panel.Padding = Padding;
            // Groups get no caption and no gap of their own here, since Text, ShowGroupText and
            // IndentBetweenGroups are ignored and every visible item flows into one panel; the
            // real TileControl lays out each group as its own block and can draw its caption.
            foreach (TileGroup g in Groups)
            {
                if (!g.Visible) continue;
                foreach (TileItem it in g.Items)
                {
                    if (!it.Visible) continue;
                    panel.Controls.Add(MakeButton(it));
                }
            }
            panel.ResumeLayout();
        }
        /// <summary>
        /// The real TileControl paints its tiles itself and uses the Pressed and Selected
        /// appearances too; this stub makes a flat Button and reads only the Normal colours and
        /// font and the Hovered back colour.
        /// </summary>
        Button MakeButton(TileItem it)
        {
            int unit = ItemSize > 0 ? ItemSize : 120;
            int w = it.ItemSize == TileItemSize.Wide || it.ItemSize == TileItemSize.Large ? unit * 2 + IndentBetweenItems : it.ItemSize == TileItemSize.Small ? unit / 2 : unit;
            int h = it.ItemSize == TileItemSize.Large ? unit * 2 : it.ItemSize == TileItemSize.Small ? unit / 2 : unit;
            var texts = new List<string>();
            Image img = null;
            // The tile's own elements, else those of its current frame (frames are not animated).
            var frame = it.Frames.Count > 0 ? it.Frames[Math.Max(0, Math.Min(it.Frames.Count - 1, it.CurrentFrameIndex))] : null;
            var elements = it.Elements.Count > 0 || frame == null ? it.Elements : frame.Elements;
            foreach (var el in elements) { if (!string.IsNullOrEmpty(el.Text)) texts.Add(el.Text); if (img == null) img = el.ImageOptions.GetImage(); }
            if (img == null && frame != null) img = frame.Image;
            var ap = it.AppearanceItem.Normal.BackColor.IsEmpty && frame != null ? frame.Appearance : it.AppearanceItem.Normal;
            var b = new Button
            {
                Text = string.Join(Environment.NewLine, texts), Size = new Size(w, h), Margin = new Padding(IndentBetweenItems / 2), Enabled = it.Enabled,
                FlatStyle = FlatStyle.Flat, Tag = it, TextAlign = ContentAlignment.BottomCenter, RightToLeft = RightToLeft
            };
            if (img != null) { b.Image = img.Width > w || img.Height > h * 2 / 3 ? new Bitmap(img, FitSize(img.Size, new Size(w - 8, h * 2 / 3))) : img; b.ImageAlign = ContentAlignment.TopCenter; b.TextImageRelation = TextImageRelation.ImageAboveText; }
            var back = !ap.BackColor.IsEmpty ? ap.BackColor : AppearanceItem.Normal.BackColor;
            if (!back.IsEmpty && back.A == 255) b.BackColor = back;
            var fore = !ap.ForeColor.IsEmpty ? ap.ForeColor : it.Elements.Count > 0 && !it.Elements[0].Appearance.Normal.ForeColor.IsEmpty ? it.Elements[0].Appearance.Normal.ForeColor : AppearanceItem.Normal.ForeColor;
            if (!fore.IsEmpty) b.ForeColor = fore;
            if (ap.IsFontSet) b.Font = ap.Font; else if (AppearanceItem.Normal.IsFontSet) b.Font = AppearanceItem.Normal.Font;
            if (!ap.BorderColor.IsEmpty) b.FlatAppearance.BorderColor = ap.BorderColor;
            var hov = it.AppearanceItem.Hovered.BackColor;
            if (!hov.IsEmpty && hov.A == 255) b.FlatAppearance.MouseOverBackColor = hov;
            b.Click += (s, e) => it.PerformItemClick();
            return b;
        }
        static Size FitSize(Size s, Size max)
        {
            double f = Math.Min((double)max.Width / Math.Max(1, s.Width), (double)max.Height / Math.Max(1, s.Height));
            return new Size(Math.Max(1, (int)(s.Width * f)), Math.Max(1, (int)(s.Height * f)));
        }
    }
    public enum ItemCheckMode { None, Single, Multiple }
    public class TileItemPadding
    {
        public TileItemPadding(int all) { }
        public TileItemPadding(int l, int t, int r, int b) { }
    }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public enum TableDefinitionLengthType { Pixel, Star, Percent }
    public class TableDefinitionLength
    {
        public double Value { get; set; }
        public TableDefinitionLengthType Type { get; set; }
    }
    public class TableRowDefinition
    {
        public TableRowDefinition() { }
        public TableRowDefinition(double value, TableDefinitionLengthType type) { Length.Value = value; Length.Type = type; }
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
        public bool AutoHeight { get; set; }
    }
    public class TableColumnDefinition
    {
        public TableColumnDefinition() { }
        public TableColumnDefinition(double value, TableDefinitionLengthType type) { Length.Value = value; Length.Type = type; }
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }
    public class TableSpan
    {
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public int RowSpan { get; set; } = 1;
        public int ColumnSpan { get; set; } = 1;
    }
    public class TableRowDefinitionCollection : List<TableRowDefinition> { }
    public class TableColumnDefinitionCollection : List<TableColumnDefinition> { }
    public class TableSpanCollection : List<TableSpan> { }
}

namespace DevExpress.XtraTab
{
    public enum TabOrientation { Default, Horizontal, Vertical }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>Tab page (a WinForms TabPage); PageVisible hides it by taking it out of its control.</summary>
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; Appearance.PageClient.Changed += (s, e) => { if (!Appearance.PageClient.BackColor.IsEmpty) BackColor = Appearance.PageClient.BackColor; }; }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        internal XtraTabControl OwnerTab;
        bool pageVisible = true;
        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                var o = OwnerTab ?? Parent as XtraTabControl;
                if (o == null) return;
                OwnerTab = o;
                // Hiding a page here takes it out of TabPages, so Count, indexes and enumeration
                // no longer include it until it is shown again; the real XtraTabControl keeps
                // hidden pages in TabPages and only hides their headers.
                if (!value) o.TabPages.Remove(this);
                else if (!o.TabPages.Contains(this)) o.TabPages.Insert(Math.Min(o.TabPages.Count, o.IndexOfAll(this)), this);
            }
        }
        public bool ShowCloseButton { get; set; }
        public string Tooltip { get; set; }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    /// <summary>Tabs (a WinForms TabControl): SelectedTabPage, SelectedPageChanged/Changing.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        readonly List<XtraTabPage> all = new List<XtraTabPage>();
        XtraTabPage prev;
        public XtraTabControl() { }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public TabOrientation HeaderOrientation { get; set; }
        public new DefaultBoolean Multiline { get => base.Multiline ? DefaultBoolean.True : DefaultBoolean.False; set => base.Multiline = value == DefaultBoolean.True; }
        public DefaultBoolean MultiLine { get => Multiline; set => Multiline = value; }
        /// <summary>
        /// This is only stored here and no close buttons are drawn, while the real control shows
        /// page close buttons as this mode says.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public new XtraTabPageCollection TabPages => pages ?? (pages = new XtraTabPageCollection(this));
        XtraTabPageCollection pages;
        internal int IndexOfAll(XtraTabPage p) { int n = 0; foreach (var x in all) { if (x == p) return n; if (base.TabPages.Contains(x)) n++; } return n; }
        internal void Track(XtraTabPage p) { if (!all.Contains(p)) all.Add(p); p.OwnerTab = this; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            var a = new TabPageChangingEventArgs(SelectedTabPage, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, a);
            e.Cancel = a.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var cur = SelectedTabPage;
            if (cur == prev) return;
            var a = new TabPageChangedEventArgs(prev, cur);
            prev = cur;
            SelectedPageChanged?.Invoke(this, a);
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is XtraTabPage p) { Track(p); if (prev == null) prev = SelectedTabPage; } }
        public void BeginInit() { }
        public void EndInit() { prev = SelectedTabPage; }
    }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>, IEnumerable
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        TabControl.TabPageCollection Base => ((TabControl)owner).TabPages;
        public int Count => Base.Count;
        public XtraTabPage this[int i] => (XtraTabPage)Base[i];
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public void Add(XtraTabPage p) { owner.Track(p); Base.Add(p); }
        public void AddRange(XtraTabPage[] ps) { foreach (var p in ps) Add(p); }
        public void Insert(int i, XtraTabPage p) { owner.Track(p); Base.Insert(i, p); }
        public void Remove(XtraTabPage p) => Base.Remove(p);
        public void RemoveAt(int i) => Base.RemoveAt(i);
        public void Clear() => Base.Clear();
        public bool Contains(XtraTabPage p) => Base.Contains(p);
        public int IndexOf(XtraTabPage p) => Base.IndexOf(p);
        public IEnumerator<XtraTabPage> GetEnumerator() { foreach (TabPage p in Base) yield return (XtraTabPage)p; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
