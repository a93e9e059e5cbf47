// Stands in for DevExpress.XtraEditors controls (forms, buttons, labels, panels, check/toggle/radio, picture, progress, list, message box, error provider) and DevExpress.LookAndFeel/Skins: written from this project's calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// Provides the editor, form, layout, message-box and error-provider controls as ordinary
    /// WinForms controls, each deriving from or hosting a standard control. Each copies font,
    /// colour and alignment from its AppearanceObject when that object raises Changed. The
    /// BaseEdit-derived editors (check, toggle, radio group, picture and progress) keep an edit
    /// value and show it through UpdateDisplay on a hosted child control. The look-and-feel and
    /// skin types only hold values.
    /// </summary>
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
    /// <summary>Look-and-feel settings: plain data, no effect.</summary>
    public class UserLookAndFeel
    {
        public UserLookAndFeel(object owner) { }
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null);
        public bool UseDefaultLookAndFeel { get; set; } = true;
        /// <summary>
        /// Style and SkinName are only stored; unlike DevExpress, where setting a skin repaints the
        /// controls, nothing here reads them.
        /// </summary>
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; } = "";
        public Color SkinMaskColor { get; set; }
    }
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer c) { c?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
    /// <summary>Named skin colours (plain system colours here).</summary>
    public static class DXSkinColors
    {
        public static class FillColors
        {
            /// <summary>
            /// These are fixed colours in this stub; DevExpress takes them from the active skin, so
            /// they change when the skin changes.
            /// </summary>
            public static Color Primary => SystemColors.Highlight;
            public static Color Success => Color.SeaGreen;
            public static Color Warning => Color.Orange;
            public static Color Danger => Color.Firebrick;
            public static Color Question => Color.SteelBlue;
        }
        public static class ForeColors
        {
            public static Color WindowText => SystemColors.WindowText;
            public static Color ControlText => SystemColors.ControlText;
            public static Color Critical => Color.Firebrick;
            public static Color Warning => Color.Orange;
            public static Color Question => Color.SteelBlue;
            public static Color Information => Color.SteelBlue;
        }
    }
}

namespace DevExpress.Skins
{
    // The project names this namespace only in a using line (frmTotalDeserve.Designer.cs).
    internal static class NamespaceAnchor { }
}

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum LineLocation { Default, Top, Center, Bottom, Left, Right }
    public enum LineStyle { Solid, Dash, Dot }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum RadioGroupItemsLayout { Default, Column, Flow }
    public enum RadioItemHorzAlignment { Default, Near, Center, Far }
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    /// <summary>Form base: a plain Form with Appearance and IconOptions data.</summary>
    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public FormBorderEffect FormBorderEffect { get; set; }
        public bool ShowMdiChildCaptionInParentTitle { get; set; }
        public bool AllowMdiBar { get; set; }
    }
    public class FormIconOptions
    {
        public Image Image { get; set; }
        public Icon Icon { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public bool ShowIcon { get; set; } = true;
        public Color SvgImageColorizationMode { get; set; }
    }



    public class StyleController : Component, ISupportInitialize
    {
        public StyleController() { }
        public StyleController(IContainer c) { c?.Add(this); }
        /// <summary>
        /// Nothing in this stub applies these appearances to other controls; in DevExpress, editors
        /// whose StyleController points at this component take their appearance and border style
        /// from it.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; } = -1;
    }

    /// <summary>Button: a WinForms Button; Appearance font/colours applied.</summary>
    public class BaseButton : Button { }

    public class SimpleButton : BaseButton
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => ApplyAppearance();
            UseVisualStyleBackColor = true;
        }
        void ApplyAppearance()
        {
            if (Appearance.HasFont) Font = Appearance.GetFont();
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty && Appearance.BackColor.A == 255) { BackColor = Appearance.BackColor; UseVisualStyleBackColor = false; }
            if (Appearance.Options.UseTextOptions)
            {
                var h = Appearance.TextOptions.HAlignment; var v = Appearance.TextOptions.VAlignment;
                TextAlign = Align(h, v);
            }
        }
        internal static ContentAlignment Align(HorzAlignment h, VertAlignment v)
        {
            int col = h == HorzAlignment.Near ? 0 : h == HorzAlignment.Far ? 2 : 1;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public BorderStyles ButtonStyle { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public PaintStyles PaintStyle { get; set; }
        public object StyleController { get; set; }
        public string ToolTip { get => tip; set { tip = value; if (!string.IsNullOrEmpty(value)) new ToolTip().SetToolTip(this, value); } }
        string tip;
        public string ToolTipTitle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public bool AllowFocus { get => TabStop; set => TabStop = value; }
        public bool AllowHtmlDraw { get; set; }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var img = ImageOptions.GetImage();
            if (img != null && Image == null)
            {
                Image = img;
                var a = ImageOptions.ImageToTextAlignment;
                TextImageRelation = a == ImageAlignToText.LeftCenter || a == ImageAlignToText.LeftTop || a == ImageAlignToText.LeftBottom ? TextImageRelation.ImageBeforeText
                    : a == ImageAlignToText.RightCenter || a == ImageAlignToText.RightTop || a == ImageAlignToText.RightBottom ? TextImageRelation.TextBeforeImage
                    : a == ImageAlignToText.TopCenter || a == ImageAlignToText.TopLeft || a == ImageAlignToText.TopRight ? TextImageRelation.ImageAboveText
                    : a == ImageAlignToText.BottomCenter ? TextImageRelation.TextAboveImage : TextImageRelation.Overlay;
                if (TextImageRelation == TextImageRelation.Overlay && !string.IsNullOrEmpty(Text)) TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }

    public class LabelControlImageOptions : ImageOptions
    {
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
    }

    /// <summary>Label: a WinForms Label; Appearance font, colours and alignment applied.</summary>
    public class LabelControl : Label, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        void ApplyAppearance()
        {
            if (Appearance.HasFont) Font = Appearance.GetFont();
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public LabelControlImageOptions ImageOptions { get; } = new LabelControlImageOptions();
        public new LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        public bool LineVisible { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public LineLocation LineLocation { get; set; }
        public LineStyle LineStyle { get; set; }
        public Color LineColor { get; set; }
        public int IndentBetweenImageAndText { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public bool AllowHotTrack { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseTextOptions || Appearance.TextOptions.HAlignment != HorzAlignment.Default || Appearance.TextOptions.VAlignment != VertAlignment.Default)
                TextAlign = SimpleButton.Align(Appearance.TextOptions.HAlignment == HorzAlignment.Default ? HorzAlignment.Near : Appearance.TextOptions.HAlignment, Appearance.TextOptions.VAlignment == VertAlignment.Default ? VertAlignment.Top : Appearance.TextOptions.VAlignment);
            if (autoSizeMode == LabelAutoSizeMode.Vertical) { AutoSize = false; var h = GetPreferredSize(new Size(Width, 0)).Height; if (h > Height) Height = h; }
            var img = ImageOptions.GetImage();
            if (img != null && Image == null) { Image = img; ImageAlign = ImageOptions.Alignment; }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!LineVisible) return;
            // LineStyle is never read, so the line is always drawn solid; DevExpress draws it in
            // the chosen dash style.
            using (var p = new Pen(LineColor.IsEmpty ? SystemColors.ControlDark : LineColor))
            {
                var sz = TextRenderer.MeasureText(Text ?? "", Font);
                int y = LineLocation == LineLocation.Top ? 1 : LineLocation == LineLocation.Bottom ? Height - 2 : Height / 2;
                if (LineLocation == LineLocation.Default || LineLocation == LineLocation.Center)
                {
                    if (RightToLeft == RightToLeft.Yes) e.Graphics.DrawLine(p, 0, y, Math.Max(0, Width - sz.Width - 4), y);
                    else e.Graphics.DrawLine(p, sz.Width + 4, y, Width, y);
                }
                else e.Graphics.DrawLine(p, 0, y, Width, y);
            }
        }
    }

    /// <summary>Panel with Appearance back colour and a border style.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => { if (!Appearance.BackColor.IsEmpty && Appearance.BackColor.A == 255) BackColor = Appearance.BackColor; if (Appearance.HasFont) Font = Appearance.GetFont(); if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor; };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        BorderStyles border;
        public new BorderStyles BorderStyle
        {
            get => border;
            set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public bool EnableIndentsWithoutBorders { get; set; }
        public bool FireScrollEventOnMouseWheel { get; set; }
        public bool AllowTouchScroll { get; set; }
        public bool ShowCaption { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Group with a caption: a GroupBox whose caption font and colour come from AppearanceCaption.</summary>
    /// <summary>Group with a caption bar: a GroupBox whose caption is drawn with AppearanceCaption (children keep their own font).</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        string caption = "";
        public GroupControl()
        {
            AppearanceCaption.Changed += (s, e) => Invalidate();
            Appearance.Changed += (s, e) => { if (!Appearance.BackColor.IsEmpty && Appearance.BackColor.A == 255) BackColor = Appearance.BackColor; };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public bool ShowCaption { get => showCaption; set { showCaption = value; Invalidate(); } }
        bool showCaption = true;
        /// <summary>
        /// CaptionLocation is only stored and OnPaint always draws the caption bar along the top,
        /// whereas DevExpress places the caption on the chosen side.
        /// </summary>
        public Locations CaptionLocation { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public GroupStyle GroupStyle { get; set; }
        public override string Text { get => caption; set { caption = value ?? ""; base.Text = ""; Invalidate(); } }
        Font CaptionFont => AppearanceCaption.IsFontSet ? AppearanceCaption.Font : Font;
        public override Rectangle DisplayRectangle { get { var r = ClientRectangle; int top = showCaption ? CaptionFont.Height + 6 : 3; return new Rectangle(r.X + 3, r.Y + top, Math.Max(0, r.Width - 6), Math.Max(0, r.Height - top - 3)); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            var r = ClientRectangle;
            int h = showCaption ? CaptionFont.Height + 4 : 0;
            using (var p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(p, 0, 0, r.Width - 1, r.Height - 1);
            if (!showCaption) return;
            var back = AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlLight : AppearanceCaption.BackColor;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, 1, 1, r.Width - 2, h);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, caption, CaptionFont, new Rectangle(4, 1, r.Width - 8, h), AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor, flags);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public enum GroupStyle { Default, Light, Title, Card, Inherited }

    public class XtraScrollableControl : ScrollableControl, ISupportInitialize
    {
        public XtraScrollableControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public bool AlwaysScrollActiveControlIntoView { get; set; }
        public bool FireScrollEventOnMouseWheel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public bool ShowCaption { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    /// <summary>Two panels with a splitter (WinForms SplitContainer), Panel1/Panel2.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl() { }
        public new SplitGroupPanel Panel1 => p1 ?? (p1 = Wrap(base.Panel1));
        public new SplitGroupPanel Panel2 => p2 ?? (p2 = Wrap(base.Panel2));
        SplitGroupPanel p1, p2;
        static SplitGroupPanel Wrap(SplitterPanel host)
        {
            var p = new SplitGroupPanel { Dock = DockStyle.Fill };
            host.Controls.Add(p);
            return p;
        }
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        int pendingPosition = -1;
        /// <summary>Splitter distance; kept until the control is large enough to take it.</summary>
        public int SplitterPosition { get => pendingPosition >= 0 ? pendingPosition : SplitterDistance; set { pendingPosition = value; ApplyPosition(); } }
        void ApplyPosition()
        {
            if (pendingPosition < 0) return;
            int size = Orientation == Orientation.Vertical ? Width : Height;
            if (pendingPosition + SplitterWidth + Panel2MinSize > size) return;
            try { SplitterDistance = Math.Max(Panel1MinSize, pendingPosition); pendingPosition = -1; } catch (InvalidOperationException) { } catch (ArgumentException) { }
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPosition(); }
        public new SplitFixedPanel FixedPanel { get => fixedPanel; set { fixedPanel = value; base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; } }
        SplitFixedPanel fixedPanel;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>List box (WinForms ListBox) with Appearance.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); IntegralHeight = false; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
        public object EditValue { get => SelectedValue ?? SelectedItem; set { if (!string.IsNullOrEmpty(ValueMember)) SelectedValue = value; else SelectedItem = value; } }
        public string GetItemText(int index) => index >= 0 && index < Items.Count ? GetItemText(Items[index]) : "";
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Check box editor: Checked/EditValue, CheckedChanged; Properties.Caption is the text.</summary>
    public class CheckEdit : BaseEdit
    {
        protected readonly CheckBox check;
        bool syncing;
        public CheckEdit()
        {
            check = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
            Controls.Add(check);
            // A click on the checked editor of a radio group (RadioGroupIndex >= 0) leaves it checked.
            check.CheckedChanged += (s, e) => { if (!syncing) EditValue = check.Checked || Checked && Properties.RadioGroupIndex >= 0 ? Properties.ValueChecked : Properties.ValueUnchecked; };
            Forward(check);
            base.TabStop = false;
            editValue = false;
            Size = new Size(75, 20);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override Control AppearanceTarget => check;
        protected override Control FocusTarget => check;
        public bool Checked { get => Properties.IsChecked(editValue); set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        protected override void OnEditValueChanged()
        {
            // Checking one editor of a radio group unchecks the others with its RadioGroupIndex in the same parent.
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex) other.Checked = false;
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty); CheckStateChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this, EventArgs.Empty);
        }
        protected override void UpdateDisplay()
        {
            syncing = true;
            try { check.Checked = Checked; check.Text = DisplayCaption(); check.Enabled = !ReadOnly; check.CheckAlign = RightToLeft == RightToLeft.Yes ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
            finally { syncing = false; }
        }
        protected virtual string DisplayCaption() => Properties.Caption;
        protected override void OnRightToLeftChanged(EventArgs e) { base.OnRightToLeftChanged(e); UpdateDisplay(); }
        public void Toggle() => Checked = !Checked;
    }

    /// <summary>On/off switch: IsOn/EditValue, Toggled; shows OnText/OffText.</summary>
    public class ToggleSwitch : CheckEdit
    {
        public ToggleSwitch() { check.Appearance = System.Windows.Forms.Appearance.Normal; Size = new Size(95, 24); UpdateDisplay(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public bool IsOn { get => Checked; set => Checked = value; }
        public event EventHandler Toggled;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Toggled?.Invoke(this, EventArgs.Empty);
            Properties.RaiseToggled(this, EventArgs.Empty);
        }
        protected override string DisplayCaption() => Properties.ShowText ? (IsOn ? Properties.OnText : Properties.OffText) : "";
    }

    /// <summary>Radio buttons from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel;
        bool building;
        public RadioGroup()
        {
            panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = true, AutoScroll = false };
            Controls.Add(panel);
            Size = new Size(100, 96);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override Control AppearanceTarget => panel;
        public int SelectedIndex { get => Properties.Items.GetItemIndexByValue(editValue); set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        public event EventHandler SelectedIndexChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty); }
        protected internal override void OnPropertiesChanged() { Build(); base.OnPropertiesChanged(); }
        void Build()
        {
            if (panel == null) return;
            building = true;
            panel.SuspendLayout();
            foreach (Control c in panel.Controls) c.Dispose();
            panel.Controls.Clear();
            var items = Properties.Items;
            int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, items.Count);
            panel.FlowDirection = Properties.Columns == 1 ? FlowDirection.TopDown : RightToLeft == RightToLeft.Yes ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            for (int i = 0; i < items.Count; i++)
            {
                var it = items[i]; int idx = i;
                var rb = new RadioButton { Text = it.Description, Enabled = it.Enabled && !ReadOnly, Visible = it.Visible, AutoSize = true, Margin = new Padding(2), Tag = it, RightToLeft = RightToLeft };
                if (Properties.Appearance.IsFontSet) rb.Font = Properties.Appearance.Font;
                rb.CheckedChanged += (s, e) => { if (!building && rb.Checked) SelectedIndex = idx; };
                Forward(rb);
                panel.Controls.Add(rb);
                if (Properties.Columns > 1 && (i + 1) % cols == 0) panel.SetFlowBreak(rb, true);
            }
            panel.ResumeLayout();
            building = false;
            UpdateDisplay();
        }
        protected override void UpdateDisplay()
        {
            if (panel == null) return;
            building = true;
            int sel = SelectedIndex;
            for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == sel;
            building = false;
        }
        protected override void OnRightToLeftChanged(EventArgs e) { base.OnRightToLeftChanged(e); Build(); }
    }

    /// <summary>Picture editor (hosts a PictureBox): Image, EditValue (Image or bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox pic;
        public PictureEdit()
        {
            pic = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            Controls.Add(pic);
            Forward(pic);
            Size = new Size(100, 96);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override Control AppearanceTarget => pic;
        public Image Image { get => pic.Image; set => EditValue = value; }
        public override Image BackgroundImage { get => pic.BackgroundImage; set => pic.BackgroundImage = value; }
        protected override void UpdateDisplay()
        {
            Image img = null;
            if (editValue is Image i) img = i;
            else if (editValue is byte[] b && b.Length > 0) { try { img = Image.FromStream(new System.IO.MemoryStream(b)); } catch (ArgumentException) { } }
            pic.Image = img;
            var m = Properties.SizeMode;
            // Every mode other than Stretch and Clip becomes Zoom, so Squeeze also enlarges small
            // images; DevExpress shows a Squeeze image at its own size when it fits.
            pic.SizeMode = m == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : m == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
            pic.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public void Clear() => EditValue = null;
    }

    /// <summary>Progress bar (hosts a ProgressBar): Position, Properties.Minimum/Maximum/Step.</summary>
    public class ProgressBarControl : BaseEdit
    {
        protected readonly ProgressBar bar;
        public ProgressBarControl()
        {
            bar = new ProgressBar { Dock = DockStyle.Fill };
            Controls.Add(bar);
            editValue = 0;
            Size = new Size(100, 18);
            TabStop = false;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        public int Position { get => Convert.ToInt32(editValue ?? 0); set => EditValue = value; }
        public ProgressBarStyle Style { get => bar.Style; set => bar.Style = value; }
        protected override object NormalizeValue(object v) { try { return v == null || v is DBNull ? 0 : Convert.ToInt32(v); } catch { return 0; } }
        public void Increment(int value) => Position += value;
        public void Reset() => Position = Properties.Minimum;
        protected override void UpdateDisplay()
        {
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }
    }

    /// <summary>Endless (marquee) progress bar.</summary>
    public class MarqueeProgressBarControl : ProgressBarControl
    {
        public MarqueeProgressBarControl() { bar.Style = ProgressBarStyle.Marquee; bar.MarqueeAnimationSpeed = 100; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
        protected override void UpdateDisplay() { bar.Style = ProgressBarStyle.Marquee; bar.MarqueeAnimationSpeed = Properties.Stopped ? 0 : Math.Max(1, Properties.MarqueeAnimationSpeed); }
        protected override object NormalizeValue(object v) => v;
    }

    /// <summary>XtraMessageBox.Show → MessageBox.Show.</summary>
    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }
        /// <summary>
        /// Every overload passes straight to the system MessageBox, so AllowHtmlText is stored but
        /// unused and no skinned dialog appears as it does in DevExpress.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) => MessageBox.Show(text, caption, buttons, icon, def);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) => MessageBox.Show(owner, text, caption, buttons, icon, def);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def, MessageBoxOptions options) => MessageBox.Show(text, caption, buttons, icon, def, options);
    }

    /// <summary>Rule of a grid format condition: Expression plus the appearance to apply.</summary>
    public abstract class FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class FormatConditionRuleExpression : FormatConditionRuleBase
    {
        public string Expression { get; set; }
    }
    public class FormatConditionRuleValue : FormatConditionRuleBase
    {
        public FormatCondition Condition { get; set; }
        public string Expression { get; set; }
    }
    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    /// <summary>Error provider: a WinForms ErrorProvider.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer c) : base(c) { }
        public DXErrorProvider(ContainerControl parent) : base(parent) { }
        /// <summary>
        /// The ErrorType is dropped, so every error shows the one standard ErrorProvider icon;
        /// DevExpress picks the icon by type.
        /// </summary>
        public void SetError(Control c, string text, ErrorType type) => SetError(c, text);
    }
    public class DXValidationProvider : Component
    {
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer c) { c?.Add(this); }
        public ValidationMode ValidationMode { get; set; }
        /// <summary>
        /// Always returns true and checks no rules; DevExpress validates each control against its
        /// assigned rules and returns false when any of them fails.
        /// </summary>
        public bool Validate() => true;
    }
    public enum ValidationMode { Default, Auto, Manual }
}
