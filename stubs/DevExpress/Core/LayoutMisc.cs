// Stands in for DevExpress.XtraLayout, DevExpress.XtraDataLayout, DevExpress.XtraSplashScreen, DevExpress.XtraWaitForm and DevExpress.XtraTabbedMdi: written from this project's calls.
// Layout controls are plain containers: the controls keep their designer bounds; item captions are shown as labels beside them,
// label items as labels over their own bounds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Layout enums and option classes are plain data here, and layout items only record their
    /// settings. LayoutControl lays nothing out: when its handle is created, it adds caption labels
    /// beside the controls of its items and labels for label items. The wait form and tabbed MDI
    /// classes show only a plain window or nothing.
    /// </summary>
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
    [Flags] public enum ItemDragDropMode { Default = 0, Float = 1, AnyVisibleItem = 2, AnyInvisibleItem = 4, Allow = 7 }
    public enum LayoutMode { Regular, Flow, Table }

    public class OptionsTableLayoutItem { public int RowIndex { get; set; } public int ColumnIndex { get; set; } public int RowSpan { get; set; } = 1; public int ColumnSpan { get; set; } = 1; }
    public class OptionsPrintItem
    {
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemControl { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemText { get; } = new AppearanceObject();
    }
    public class OptionsCustomizationItem { public ItemDragDropMode AllowDrag { get; set; } public ItemDragDropMode AllowDrop { get; set; } }

    /// <summary>Base of layout items: plain data plus Visibility that hides the held control.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        /// <summary>
        /// Both calls do nothing here, so wrapping changes in them batches nothing.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public Locations TextLocation { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool AllowHotTrack { get; set; }
        public bool AllowHide { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public string CustomizationFormText { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public OptionsPrintItem OptionsPrint { get; } = new OptionsPrintItem();
        public OptionsCustomizationItem OptionsCustomization { get; } = new OptionsCustomizationItem();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Padding Padding { get; set; }
        public object Tag { get; set; }
        public LayoutControlGroup Parent { get; internal set; }
        public int Width { get => Size.Width; set => Size = new Size(value, Size.Height); }
        public int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
        Utils.LayoutVisibility visibility;
        public Utils.LayoutVisibility Visibility { get => visibility; set { visibility = value; OnVisibilityChanged(); } }
        public bool Visible => visibility != Utils.LayoutVisibility.Never && visibility != Utils.LayoutVisibility.OnlyInCustomization;
        protected virtual void OnVisibilityChanged() { }
    }

    /// <summary>An item holding a control; its caption shows as a label beside the control.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        internal Label captionLabel;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl owner, Control control) { Control = control; }
        public Control Control { get; set; }
        public bool ContentVisible { get => Control?.Visible ?? true; set { if (Control != null) Control.Visible = value; } }
        public override string Text { get => base.Text; set { base.Text = value; if (captionLabel != null) captionLabel.Text = value; } }
        protected override void OnVisibilityChanged() { if (Control != null) Control.Visible = Visible; if (captionLabel != null) captionLabel.Visible = Visible; }
    }
    public class EmptySpaceItem : BaseLayoutItem { }
    public class SimpleSeparator : BaseLayoutItem { }
    public class SplitterItem : BaseLayoutItem { }
    /// <summary>A caption of its own, shown as a label over the item's bounds.</summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
        internal Label label;
        public AppearanceObject Appearance => AppearanceItemCaption;
        public override string Text { get => base.Text; set { base.Text = value; if (label != null) label.Text = value; } }
    }
    public class LayoutItemCollection : List<BaseLayoutItem>
    {
        readonly LayoutControlGroup owner;
        internal LayoutItemCollection(LayoutControlGroup o) { owner = o; }
        public new void Add(BaseLayoutItem i) { i.Parent = owner; base.Add(i); }
        public new void AddRange(IEnumerable<BaseLayoutItem> items) { foreach (var i in items) Add(i); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }
    public class LayoutGroupAppearance { public AppearanceObject Header { get; } = new AppearanceObject(); public AppearanceObject HeaderActive { get; } = new AppearanceObject(); public AppearanceObject PageClient { get; } = new AppearanceObject(); }

    public class LayoutControlGroup : LayoutControlItem
    {
        public LayoutControlGroup() { Items = new LayoutItemCollection(this); }
        public LayoutItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public DefaultBoolean MoveFocusRightToLeft { get; set; }
        public bool AllowCustomizeChildren { get; set; } = true;
        public AccessibleRole AccessibleRole { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public LayoutGroupAppearance AppearanceTabPage { get; } = new LayoutGroupAppearance();
        public LayoutMode LayoutMode { get; set; }
        /// <summary>
        /// Setting this only stores the value; the group's controls are neither collapsed nor
        /// restored.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; Items.Add(i); return i; }
        public EmptySpaceItem AddItem() { var e = new EmptySpaceItem(); Items.Add(e); return e; }
        protected override void OnVisibilityChanged() { foreach (var i in Items) if (i is LayoutControlItem ci) { if (ci.Control != null) ci.Control.Visible = Visible; if (ci.captionLabel != null) ci.captionLabel.Visible = Visible; } }
        internal IEnumerable<SimpleLabelItem> AllLabelItems()
        {
            foreach (var i in Items)
            {
                if (i is LayoutControlGroup g) { foreach (var x in g.AllLabelItems()) yield return x; }
                else if (i is SimpleLabelItem l) yield return l;
            }
        }
        internal IEnumerable<LayoutControlItem> AllControlItems()
        {
            foreach (var i in Items)
            {
                if (i is LayoutControlGroup g) { foreach (var x in g.AllControlItems()) yield return x; }
                else if (i is LayoutControlItem c) yield return c;
            }
        }
    }

    public class OptionsView { public bool RightToLeftMirroringApplied { get; set; } public bool AlwaysScrollActiveControlIntoView { get; set; } }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }
    public class OptionsFocus { public bool MoveFocusRightToLeft { get; set; } }
    public class OptionsItemText { public int TextToControlDistance { get; set; } public TextAlignModeGroup TextAlignMode { get; set; } }

    /// <summary>A plain container: controls stay where the designer put them; captions of items are added as labels.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root;
        public LayoutControl() { AutoScroll = true; }
        public LayoutControlGroup Root { get => root; set { root = value; } }
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public bool AllowCustomization { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// These only suspend and resume WinForms layout of the panel, since no layout calculation
        /// is done here.
        /// </summary>
        public void BeginUpdate() => SuspendLayout();
        public void EndUpdate() => ResumeLayout();
        /// <summary>
        /// Captions are added once, when the handle is created, and only for controls whose parent
        /// is this panel. A control added later, or nested in another container, gets no caption.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); AddCaptions(); }
        void AddCaptions()
        {
            if (root == null) return;
            bool rtl = RightToLeft == RightToLeft.Yes;
            foreach (var it in root.AllControlItems())
            {
                if (it.captionLabel != null || it.Control == null || !it.TextVisible || string.IsNullOrWhiteSpace(it.Text) || it.Control.Parent != this) continue;
                var c = it.Control;
                var lbl = new Label { Text = it.Text, AutoSize = true, RightToLeft = RightToLeft, BackColor = Color.Transparent, Visible = it.Visible && c.Visible };
                if (it.AppearanceItemCaption.IsFontSet) lbl.Font = it.AppearanceItemCaption.Font;
                if (!it.AppearanceItemCaption.ForeColor.IsEmpty) lbl.ForeColor = it.AppearanceItemCaption.ForeColor;
                var sz = lbl.GetPreferredSize(Size.Empty);
                int gap = it.TextToControlDistance;
                if (it.TextLocation == Locations.Top) lbl.Location = new Point(rtl ? c.Right - sz.Width : c.Left, c.Top - sz.Height - 2);
                else lbl.Location = new Point(rtl ? c.Right + gap : c.Left - sz.Width - gap, c.Top + Math.Max(0, (c.Height - sz.Height) / 2));
                it.captionLabel = lbl;
                Controls.Add(lbl);
            }
            foreach (var it in root.AllLabelItems())
            {
                if (it.label != null || !it.Visible) continue;
                var at = it.Location;
                for (var g = it.Parent; g != null; g = g.Parent) at += (Size)g.Location;
                it.label = new Label { Text = it.Text, Bounds = new Rectangle(at, it.Size), RightToLeft = RightToLeft };
                if (it.Appearance.TextOptions.HAlignment == HorzAlignment.Center) it.label.TextAlign = ContentAlignment.MiddleCenter;
                it.Appearance.ApplyTo(it.label);
                Controls.Add(it.label);
            }
        }
    }
}
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        /// <summary>
        /// Stored only; no items or editors are generated from the data source, unlike DevExpress.
        /// </summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>Wait indicator: a panel with a marquee bar and its caption.</summary>
    public class ProgressPanel : Panel
    {
        readonly Label caption; readonly ProgressBar bar;
        public ProgressPanel()
        {
            bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom, Height = 12 };
            caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(caption); Controls.Add(bar);
            Size = new Size(246, 66);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public string Caption { get => caption.Text; set => caption.Text = value; }
        /// <summary>
        /// Stored but never drawn; only the caption label is shown, and ShowCaption and
        /// AppearanceCaption are not applied either.
        /// </summary>
        public string Description { get; set; }
        public override string Text { get => caption.Text; set => caption.Text = value; }
        public bool ShowCaption { get; set; } = true;
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Splash/wait forms: a small plain wait window (no effect beyond showing it).</summary>
    public class SplashScreenManager : Component
    {
        static Form waitForm;
        public SplashScreenManager() { }
        public SplashScreenManager(IContainer c) { c?.Add(this); }
        /// <summary>
        /// All arguments are ignored, so no form type is remembered for later showing.
        /// </summary>
        public SplashScreenManager(Form parent, Type splashType, bool useFadeIn, bool useFadeOut) { }
        public static SplashScreenManager Default { get; private set; }
        public bool IsSplashFormVisible => waitForm != null && waitForm.Visible;
        public static void ShowDefaultWaitForm() => ShowDefaultWaitForm("", "");
        public static void ShowDefaultWaitForm(string caption, string description)
        {
            if (waitForm != null) return;
            waitForm = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false, TopMost = true, ClientSize = new Size(260, 60), Text = caption ?? "", ControlBox = false };
            waitForm.Controls.Add(new DevExpress.XtraWaitForm.ProgressPanel { Dock = DockStyle.Fill, Caption = string.IsNullOrEmpty(description) ? caption : description });
            Default = new SplashScreenManager();
            waitForm.Show();
            waitForm.Refresh();
        }
        /// <summary>
        /// The parent and fade flags are dropped; the window always opens centred on the screen.
        /// </summary>
        public static void ShowDefaultWaitForm(Form parent, bool fadeIn, bool fadeOut, string caption, string description) => ShowDefaultWaitForm(caption, description);
        public static void CloseDefaultWaitForm() { waitForm?.Close(); waitForm?.Dispose(); waitForm = null; Default = null; }
        /// <summary>
        /// Both overloads do nothing here, whereas DevExpress shows a form of the given type.
        /// </summary>
        public static void ShowForm(Type formType) { }
        public static void ShowForm(Form parent, Type formType, bool fadeIn, bool fadeOut, bool throwOnError) { }
        public static void CloseForm() => CloseDefaultWaitForm();
        /// <summary>
        /// The flag is ignored; this only closes the default wait window.
        /// </summary>
        public static void CloseForm(bool throwOnError) => CloseDefaultWaitForm();
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Tabbed MDI manager: MDI children stay plain MDI windows.</summary>
    public class XtraTabbedMdiManager : Component
    {
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer c) { c?.Add(this); }
        public Form MdiParent { get; set; }
    }
}
