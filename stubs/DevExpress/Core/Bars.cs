// Stands in for DevExpress.XtraBars (+ .Ribbon, .Docking2010, .ToolbarForm, .FluentDesignSystem): written from this project's calls.
// The ribbon shows its pages as a menu bar: page → menu, group → section, button → item raising ItemClick, sub item → submenu, static item → status text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }
    public class BarItemImageOptions : ImageOptions { }
    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command (button, sub menu, static text). Views (menu items) follow Caption/Enabled/Visibility.</summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> views = new List<ToolStripItem>();
        public BarItem() { }
        public string Caption { get => caption; set { caption = value ?? ""; foreach (var v in views) v.Text = caption; } }
        public bool Enabled { get => enabled; set { enabled = value; foreach (var v in views) v.Enabled = value; } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; foreach (var v in views) v.Visible = IsVisible; } }
        internal bool IsVisible => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The super tip is stored but never shown, while DevExpress shows it when the pointer
        /// rests on the item.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public bool VisibleInSearchMenu { get; set; } = true;
        public AccessibleRole AccessibleRole { get; set; }
        public BarManager Manager { get; set; }
        public bool AllowHtmlText { get; set; }
        public int Width { get; set; }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event ItemClickEventHandler ItemDoubleClick;
        /// <summary>Raises ItemClick (as a click on its menu item does).</summary>
        public virtual void PerformClick() => PerformClick(null);
        public void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            var a = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, a);
            ItemClick?.Invoke(this, a);
            Manager?.RaiseItemClick(a);
            OwnerRibbon?.RaiseItemClick(a);
        }
        internal Ribbon.RibbonControl OwnerRibbon;
        public void Refresh() { }

        internal virtual ToolStripItem CreateMenuView(BarItemLink link)
        {
            var img = ImageOptions.Image ?? ImageOptions.LargeImage;
            var t = new ToolStripMenuItem(caption, img) { Enabled = enabled, Visible = IsVisible, Tag = this };
            ApplyFont(t);
            t.Click += (s, e) => PerformClick(link);
            Track(t);
            return t;
        }
        internal virtual ToolStripItem CreateStatusView(BarItemLink link)
        {
            var t = new ToolStripStatusLabel(caption) { Enabled = enabled, Visible = IsVisible, Tag = this, IsLink = false, Image = ImageOptions.Image };
            ApplyFont(t);
            t.Click += (s, e) => PerformClick(link);
            Track(t);
            return t;
        }
        /// <summary>
        /// Only the Normal font and fore color are used, and only once when the view is made.
        /// Hovered, Pressed, Disabled and ItemInMenuAppearance have no effect here, unlike
        /// DevExpress, and later changes to Normal don't reach views that already exist.
        /// </summary>
        protected void ApplyFont(ToolStripItem t) { if (ItemAppearance.Normal.IsFontSet) t.Font = ItemAppearance.Normal.Font; if (!ItemAppearance.Normal.ForeColor.IsEmpty) t.ForeColor = ItemAppearance.Normal.ForeColor; }
        protected void Track(ToolStripItem t) { views.Add(t); t.Disposed += (s, e) => views.Remove(t); }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupControl DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool Down { get; set; }
        public int GroupIndex { get; set; }
        internal override ToolStripItem CreateMenuView(BarItemLink link)
        {
            // ButtonStyle is never read. A DropDown-style button with ActAsDropDown false gets no
            // submenu here, while DevExpress shows an arrow that opens its DropDownControl.
            if (DropDownControl is PopupMenu pm && ActAsDropDown)
            {
                var t = (ToolStripMenuItem)base.CreateMenuView(link);
                pm.FillInto(t.DropDownItems);
                return t;
            }
            return base.CreateMenuView(link);
        }
    }
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; } = true;
        internal override ToolStripItem CreateMenuView(BarItemLink link) { var t = base.CreateMenuView(link); return t; }
    }

    /// <summary>Holds links to other items; shown as a submenu.</summary>
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem() { ItemLinks = new BarItemLinkCollection(); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo => linksInfo ?? (linksInfo = new LinksInfo(ItemLinks));
        LinksInfo linksInfo;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public event EventHandler Popup;
        internal override ToolStripItem CreateMenuView(BarItemLink link)
        {
            var t = (ToolStripMenuItem)base.CreateMenuView(link);
            ItemLinks.FillMenu(t.DropDownItems, OwnerRibbon);
            t.DropDownOpening += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
            return t;
        }
    }
    public class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
    }

    /// <summary>Skin pickers: no effect.</summary>
    public class SkinDropDownButtonItem : BarItem { internal override ToolStripItem CreateMenuView(BarItemLink link) => null; }
    public class SkinPaletteDropDownButtonItem : BarItem { internal override ToolStripItem CreateMenuView(BarItemLink link) => null; }

    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption { get => Item.Caption; set => Item.Caption = value; }
    }

    /// <summary>Links of a group, sub item, status bar or popup menu.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>, IEnumerable
    {
        readonly List<BarItemLink> list = new List<BarItemLink>();
        internal event EventHandler Changed;
        public int Count => list.Count;
        public BarItemLink this[int i] => list[i];
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var l = new BarItemLink(item) { BeginGroup = beginGroup };
            list.Add(l); Changed?.Invoke(this, EventArgs.Empty);
            return l;
        }
        /// <summary>
        /// The key tip is ignored here and the item is linked as by Add(item), while DevExpress
        /// sets it on the link as its ribbon key tip.
        /// </summary>
        public BarItemLink Add(BarItem item, string keyTip) => Add(item);
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item) { list.RemoveAll(l => l.Item == item); Changed?.Invoke(this, EventArgs.Empty); }
        public void Remove(BarItemLink link) { list.Remove(link); Changed?.Invoke(this, EventArgs.Empty); }
        public void Clear() { list.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public IEnumerator<BarItemLink> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();

        internal void FillMenu(ToolStripItemCollection target, Ribbon.RibbonControl ribbon)
        {
            foreach (var l in list)
            {
                if (!l.Visible || l.Item == null) continue;
                l.Item.OwnerRibbon = ribbon ?? l.Item.OwnerRibbon;
                var v = l.Item.CreateMenuView(l);
                if (v == null) continue;
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(v);
            }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, bool beginGroup) : this(item, beginGroup) { }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }
    [Flags] public enum BarLinkUserDefines { None = 0, PaintStyle = 1, Caption = 2, Width = 4 }
    /// <summary>LinksPersistInfo: AddRange turns infos into links.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public new void Add(LinkPersistInfo i) { base.Add(i); links.Add(i.Item, i.BeginGroup); }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos) { foreach (var i in infos) Add(i); }
    }

    public class BarItems : List<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager m) { manager = m; }
        public new void Add(BarItem item) { base.Add(item); if (manager != null) item.Manager = manager; }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (var i in items) Add(i); }
        public BarItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
    }

    /// <summary>Owner of bar items (toolbars are not shown; popup menus are).</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer c) : this() { c?.Add(this); }
        public BarItems Items { get; }
        public List<Control> DockControls { get; } = new List<Control>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
    public class BarDockControl : Control
    {
        public BarDockControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); Size = Size.Empty; CausesValidation = false; TabStop = false; }
        public BarManager Manager { get; set; }
    }
    public class BarAndDockingController : Component
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer c) { c?.Add(this); }
    }

    public class PopupControl : Component
    {
        public PopupControl() { }
        public PopupControl(IContainer c) { c?.Add(this); }
    }

    /// <summary>Popup menu of bar items: ShowPopup shows a real context menu.</summary>
    public class PopupMenu : PopupControl, ISupportInitialize
    {
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(); }
        public PopupMenu(IContainer c) : base(c) { ItemLinks = new BarItemLinkCollection(); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo => linksInfo ?? (linksInfo = new LinksInfo(ItemLinks));
        LinksInfo linksInfo;
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public bool MinWidth { get; set; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        ContextMenuStrip shown;
        internal void FillInto(ToolStripItemCollection items) => ItemLinks.FillMenu(items, Ribbon);
        public void ShowPopup(Point screenPoint)
        {
            var c = new CancelEventArgs(); BeforePopup?.Invoke(this, c); if (c.Cancel) return;
            shown?.Dispose();
            shown = new ContextMenuStrip();
            FillInto(shown.Items);
            shown.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            shown.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);
        public void HidePopup() => shown?.Close();
        public bool Visible => shown != null && shown.Visible;
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool d) { if (d) shown?.Dispose(); base.Dispose(d); }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, OfficeUniversal, TabletOffice, MacOffice }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    /// <summary>Form with a ribbon (menu bar) and status bar.</summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        RibbonControl ribbon;
        public RibbonControl Ribbon { get => ribbon; set { ribbon = value; if (value != null) MainMenuStrip = value.Menu; } }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Page?.Ribbon?.RebuildLater(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Text { get => text; set { text = value; Page?.Ribbon?.RebuildLater(); } }
        string text = "";
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool AllowTextClipping { get; set; }
        public bool Visible { get => visible; set { visible = value; Page?.Ribbon?.RebuildLater(); } }
        bool visible = true;
        /// <summary>
        /// Stored but never read by Rebuild, so a disabled group's items stay clickable here, while
        /// DevExpress disables them.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public object Tag { get; set; }
        public RibbonPage Page { get; internal set; }
    }
    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage p) { page = p; }
        public new void Add(RibbonPageGroup g) { g.Page = page; base.Add(g); page.Ribbon?.RebuildLater(); }
        public new void AddRange(IEnumerable<RibbonPageGroup> gs) { foreach (var g in gs) Add(g); }
        public new void Remove(RibbonPageGroup g) { base.Remove(g); page.Ribbon?.RebuildLater(); }
        public RibbonPageGroup this[string name] { get { foreach (var g in this) if (g.Name == name || g.Text == name) return g; return null; } }
    }

    public class RibbonPage : Component
    {
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public RibbonPageGroupCollection Groups { get; }
        public string Text { get => text; set { text = value; Ribbon?.RebuildLater(); } }
        string text = "";
        public string Name { get; set; }
        public bool Visible { get => visible; set { visible = value; Ribbon?.RebuildLater(); } }
        bool visible = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public object Tag { get; set; }
        public RibbonControl Ribbon { get; internal set; }
    }
    public class RibbonPageCollection : List<RibbonPage>
    {
        readonly RibbonControl owner;
        internal RibbonPageCollection(RibbonControl o) { owner = o; }
        public new void Add(RibbonPage p) { p.Ribbon = owner; base.Add(p); owner.RebuildLater(); }
        public new void AddRange(IEnumerable<RibbonPage> ps) { foreach (var p in ps) Add(p); }
        public new void Remove(RibbonPage p) { base.Remove(p); owner.RebuildLater(); }
        public new void Insert(int i, RibbonPage p) { p.Ribbon = owner; base.Insert(i, p); owner.RebuildLater(); }
        public RibbonPage this[string text] { get { foreach (var p in this) if (p.Text == text || p.Name == text) return p; return null; } }
    }

    public class RibbonEmptyAreaImageOptions : ImageOptions { public Padding ImagePadding { get; set; } }
    public class RibbonExpandCollapseItem : BarButtonItem { internal override ToolStripItem CreateMenuView(BarItemLink link) => null; }

    /// <summary>The ribbon as a menu bar (MenuStrip docked at the top).</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly MenuStrip menu;
        bool initializing, pending;
        public RibbonControl()
        {
            Items = new BarItems(null);
            Pages = new RibbonPageCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            menu = new MenuStrip { Dock = DockStyle.Fill, AutoSize = false, Stretch = true };
            Controls.Add(menu);
            Dock = DockStyle.Top;
            Height = 26;
            ExpandCollapseItem = new RibbonExpandCollapseItem();
            PageHeaderItemLinks.Changed += (s, e) => RebuildLater();
        }
        internal MenuStrip Menu => menu;
        public BarItems Items { get; }
        public RibbonPageCollection Pages { get; }
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public RibbonExpandCollapseItem ExpandCollapseItem { get; }
        public RibbonEmptyAreaImageOptions EmptyAreaImageOptions { get; } = new RibbonEmptyAreaImageOptions();
        public RibbonStatusBar StatusBar { get; set; }
        public Control ApplicationButtonDropDownControl { get; set; }
        public string ApplicationCaption { get => appCaption; set { appCaption = value; UpdateCaption(); } }
        public string ApplicationDocumentCaption { get => docCaption; set { docCaption = value; UpdateCaption(); } }
        string appCaption, docCaption;
        void UpdateCaption() { var f = FindForm(); if (f != null && (appCaption != null || docCaption != null)) f.Text = ((docCaption ?? "").Trim() + " - " + (appCaption ?? "").Trim()).Trim(' ', '-'); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); UpdateCaption(); if (FindForm() is RibbonForm rf && rf.Ribbon == null) rf.Ribbon = this; }
        public int MaxItemId { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public bool ShowApplicationButton { get; set; } = true;
        /// <summary>
        /// ShowPageHeadersMode, RibbonStyle and Minimized are stored but never read, so the page
        /// menus look the same whatever their values. DevExpress uses them to hide page headers,
        /// restyle the ribbon or collapse it.
        /// </summary>
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool Minimized { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
        protected override void OnRightToLeftChanged(EventArgs e) { base.OnRightToLeftChanged(e); RebuildLater(); }
        internal void RebuildLater()
        {
            if (initializing || pending || !IsHandleCreated) return;
            pending = true;
            BeginInvoke((Action)(() => { pending = false; Rebuild(); }));
        }
        /// <summary>Builds the menu bar: application menu (backstage), then a menu per page.</summary>
        public void Rebuild()
        {
            menu.SuspendLayout();
            var old = new List<ToolStripItem>(); foreach (ToolStripItem i in menu.Items) old.Add(i);
            menu.Items.Clear();
            foreach (var i in old) i.Dispose();
            if (ApplicationButtonDropDownControl is BackstageViewControl bs && ShowApplicationButton)
            {
                var app = new ToolStripMenuItem("☰");
                bs.FillMenu(app.DropDownItems);
                if (app.DropDownItems.Count > 0) menu.Items.Add(app);
            }
            foreach (var p in Pages)
            {
                if (!p.Visible) continue;
                var pm = new ToolStripMenuItem(p.Text) { Tag = p };
                if (p.Appearance.IsFontSet) pm.Font = p.Appearance.Font;
                foreach (var g in p.Groups)
                {
                    if (!g.Visible || g.ItemLinks.Count == 0) continue;
                    if (pm.DropDownItems.Count > 0) pm.DropDownItems.Add(new ToolStripSeparator());
                    if (!string.IsNullOrWhiteSpace(g.Text) && p.Groups.Count > 1)
                        pm.DropDownItems.Add(new ToolStripMenuItem(g.Text) { Enabled = false, Font = new Font(pm.Font, FontStyle.Bold), Tag = g });
                    g.ItemLinks.FillMenu(pm.DropDownItems, this);
                }
                menu.Items.Add(pm);
            }
            foreach (var l in PageHeaderItemLinks) { l.Item.OwnerRibbon = this; var v = l.Item.CreateMenuView(l); if (v != null) { v.Alignment = ToolStripItemAlignment.Right; menu.Items.Add(v); } }
            // Right to left: pages flow from the right edge.
            if (RightToLeft == RightToLeft.Yes) foreach (ToolStripItem i in menu.Items) i.Alignment = ToolStripItemAlignment.Right;
            menu.ResumeLayout();
            Height = Math.Max(24, menu.GetPreferredSize(Size.Empty).Height + 2);
        }
    }

    /// <summary>Status bar: static items as text, buttons as clickable labels.</summary>
    public class RibbonStatusBar : Control
    {
        readonly StatusStrip strip;
        public RibbonStatusBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
            Controls.Add(strip);
            Dock = DockStyle.Bottom;
            Height = 24;
            ItemLinks.Changed += (s, e) => { if (IsHandleCreated) BeginInvoke((Action)Rebuild); };
        }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
        void Rebuild()
        {
            var old = new List<ToolStripItem>(); foreach (ToolStripItem i in strip.Items) old.Add(i);
            strip.Items.Clear();
            foreach (var i in old) i.Dispose();
            foreach (var l in ItemLinks)
            {
                if (!l.Visible || l.Item == null) continue;
                l.Item.OwnerRibbon = Ribbon;
                var v = l.Item.CreateStatusView(l);
                if (v == null) continue;
                if (l.Item is BarButtonItem) ((ToolStripStatusLabel)v).IsLink = true;
                if ((l.Item.Alignment == BarItemLinkAlignment.Right) != (RightToLeft == RightToLeft.Yes)) v.Alignment = ToolStripItemAlignment.Right;
                if (l.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(v);
            }
        }
    }

    // ---- backstage (application menu) ----
    public class BackstageViewItemImageOptions
    {
        public ImageOptions ItemNormal { get; } = new ImageOptions();
        public ImageOptions ItemHovered { get; } = new ImageOptions();
        public ImageOptions ItemSelected { get; } = new ImageOptions();
    }
    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item) { Item = item; }
        public BackstageViewItemBase Item { get; }
    }
    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemBase : Component
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        internal BackstageViewControl Owner;
        internal virtual ToolStripItem CreateView() => null;
    }
    public class BackstageViewItemSeparator : BackstageViewItemBase
    {
        internal override ToolStripItem CreateView() => new ToolStripSeparator();
    }
    public class BackstageViewItem : BackstageViewItemBase
    {
        ToolStripMenuItem view;
        public string Caption { get => caption; set { caption = value; if (view != null) view.Text = value; } }
        string caption = "";
        public bool Enabled { get => enabled; set { enabled = value; if (view != null) view.Enabled = value; } }
        bool enabled = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHover { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
        public BackstageViewItemImageOptions ImageOptions { get; } = new BackstageViewItemImageOptions();
        public SuperToolTip SuperTip { get; set; }
        public event BackstageViewItemEventHandler ItemClick;
        public event BackstageViewItemEventHandler ItemPressed;
        /// <summary>Raises ItemClick (as clicking its menu item does).</summary>
        public virtual void PerformClick()
        {
            if (!enabled) return;
            var a = new BackstageViewItemEventArgs(this);
            ItemPressed?.Invoke(this, a);
            ItemClick?.Invoke(this, a);
            Owner?.RaiseItemClick(a);
        }
        internal override ToolStripItem CreateView()
        {
            view = new ToolStripMenuItem(caption, ImageOptions.ItemNormal.GetImage()) { Enabled = enabled, Visible = Visible, Tag = this };
            if (Appearance.IsFontSet) view.Font = Appearance.Font;
            view.Click += (s, e) => PerformClick();
            return view;
        }
    }
    public class BackstageViewButtonItem : BackstageViewItem { }
    /// <summary>Tab of the backstage: clicking shows its ContentControl over the form.</summary>
    public class BackstageViewTabItem : BackstageViewItem
    {
        public BackstageViewClientControl ContentControl { get; set; }
        public bool Selected { get; set; }
        public event EventHandler SelectedChanged;
        public override void PerformClick()
        {
            base.PerformClick();
            if (!Enabled) return;
            Owner?.ShowTab(this);
            SelectedChanged?.Invoke(this, EventArgs.Empty);
        }
    }
    public class BackstageViewItemCollection : List<BackstageViewItemBase>
    {
        readonly BackstageViewControl owner;
        internal BackstageViewItemCollection(BackstageViewControl o) { owner = o; }
        public new void Add(BackstageViewItemBase i) { i.Owner = owner; base.Add(i); }
        public new void AddRange(IEnumerable<BackstageViewItemBase> items) { foreach (var i in items) Add(i); }
    }
    public class BackstageViewClientControl : Panel { }

    /// <summary>Backstage: its items form the ribbon's application menu; a tab's content shows over the form until closed.</summary>
    public class BackstageViewControl : Control, ISupportInitialize
    {
        readonly Button back;
        public BackstageViewControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Items = new BackstageViewItemCollection(this);
            Visible = false;
            back = new Button { Text = "→", Dock = DockStyle.Top, Height = 28, FlatStyle = FlatStyle.Flat };
            back.Click += (s, e) => Close();
            Controls.Add(back);
        }
        public BackstageViewItemCollection Items { get; }
        public Control OwnerControl { get; set; }
        public BackstageViewTabItem SelectedTab { get; set; }
        public int SelectedTabIndex { get; set; }
        public event BackstageViewItemEventHandler ItemClick;
        public event EventHandler Shown;
        public event EventHandler Hidden;
        internal void RaiseItemClick(BackstageViewItemEventArgs e) => ItemClick?.Invoke(this, e);
        internal void FillMenu(ToolStripItemCollection target)
        {
            foreach (var i in Items) { if (!i.Visible) continue; i.Owner = this; var v = i.CreateView(); if (v != null) target.Add(v); }
        }
        internal void ShowTab(BackstageViewTabItem tab)
        {
            SelectedTab = tab;
            foreach (Control c in Controls) if (c is BackstageViewClientControl cc) { cc.Visible = cc == tab.ContentControl; if (cc.Visible) cc.Dock = DockStyle.Fill; }
            back.SendToBack();
            Dock = DockStyle.Fill;
            Visible = true;
            BringToFront();
            Shown?.Invoke(this, EventArgs.Empty);
        }
        public void Close() { if (!Visible) return; Visible = false; Hidden?.Invoke(this, EventArgs.Empty); }
        public void Show() { if (SelectedTab != null) ShowTab(SelectedTab); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon.Internal
{
    public class RepositoryItemRibbonSearchEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit { }
}

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>Document manager: its MdiParent becomes an MDI container; children open as plain MDI windows.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        Form mdiParent;
        public DocumentManager() { }
        public DocumentManager(IContainer c) { c?.Add(this); }
        public Form MdiParent { get => mdiParent; set { mdiParent = value; if (value != null) value.IsMdiContainer = true; } }
        public object MenuManager { get; set; }
        public Views.BaseView View { get; set; }
        public List<Views.BaseView> ViewCollection { get; } = new List<Views.BaseView>();
        public Control ContainerControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component, ISupportInitialize
    {
        public BaseView() { }
        public BaseView(IContainer c) { c?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedViewPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject HeaderSelected { get; } = new AppearanceObject();
    }
    public class TabbedView : BaseView
    {
        public TabbedView() { }
        public TabbedView(IContainer c) : base(c) { }
        public TabbedViewPageAppearance AppearancePage { get; } = new TabbedViewPageAppearance();
    }
}
namespace DevExpress.XtraBars.Docking2010.Customization
{
    public static class FlyoutDialog
    {
        /// <summary>
        /// Unlike DevExpress, which shows the content as a flyout over the owner, this opens a
        /// plain modal window sized to the content. Disposing that window at the end of the using
        /// block also disposes the content control.
        /// </summary>
        public static DialogResult Show(Form owner, Control content) { using (var f = new Form { Text = content.Text, StartPosition = FormStartPosition.CenterParent, ClientSize = content.Size }) { content.Dock = DockStyle.Fill; f.Controls.Add(content); return f.ShowDialog(owner); } }
    }
}

namespace DevExpress.XtraBars.ToolbarForm
{
    public class ToolbarForm : DevExpress.XtraEditors.XtraForm
    {
        public ToolbarFormControl ToolbarFormControl { get; set; }
    }
    public class ToolbarFormControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Its height of 0 means items of a ToolbarFormControl never appear here, while DevExpress
        /// draws them in the form's title bar.
        /// </summary>
        public ToolbarFormControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); Dock = DockStyle.Top; Height = 0; TabStop = false; }
        public ToolbarForm ToolbarForm { get; set; }
        public BarManager Manager { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class ToolbarFormManager : BarManager
    {
        public ToolbarFormManager() { }
        public ToolbarFormManager(IContainer c) : base(c) { }
    }
}

namespace DevExpress.XtraBars.FluentDesignSystem
{
    /// <summary>
    /// Draws nothing and holds no items, unlike the DevExpress control, which draws the form's
    /// fluent title bar.
    /// </summary>
    public class FluentDesignFormControl : Control { }
}
