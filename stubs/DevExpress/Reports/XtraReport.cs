// Stand-in for DevExpress.XtraReports.UI and .Parameters (report, bands, XR controls, print tool),
// written from this project's calls. A report keeps what the code sets; CreateDocument computes a
// plain rendition (ReportRenderer) that the preview window lists and ExportToPdf writes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public enum RightToLeft { Inherit, No, Yes }
    public enum RightToLeftLayout { Inherit, No, Yes }
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    public enum SummaryRunning { None, Group, Page, Report }
    public enum SummaryFunc { Sum, Avg, Count, Max, Min, RecordNumber, DCount, Median, Percentage, RunningSum }
    public enum XRColumnSortOrder { None, Ascending, Descending }

    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : List<ExpressionBinding>
    {
        public new void AddRange(IEnumerable<ExpressionBinding> items) => base.AddRange(items);
    }

    /// <summary>Legacy data binding: a property bound to a data field, with an optional format.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString = null)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) => Add(propertyName, dataSource, dataMember, null);
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(b);
            return b;
        }
    }

    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    /// <summary>Child controls; setting Parent on add.</summary>
    public class XRControlCollection : CollectionBase, IEnumerable<XRControl>
    {
        readonly XRControl _owner;
        public XRControlCollection(XRControl owner) { _owner = owner; }
        public XRControl this[int index] => (XRControl)List[index];
        public int Add(XRControl c) { c.Parent = _owner; return List.Add(c); }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        public new IEnumerator<XRControl> GetEnumerator() => InnerList.Cast<XRControl>().GetEnumerator();
    }

    /// <summary>Base of every report element: layout and appearance as data.</summary>
    public class XRControl : Component, ISupportInitialize
    {
        public XRControl() { Controls = new XRControlCollection(this); }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; }
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public StylePriority StylePriority { get; } = new StylePriority();
        public string TextFormatString { get; set; }
        public bool Multiline { get; set; }

        DXFont _font; Color _fore = Color.Empty, _back = Color.Empty, _borderColor = Color.Empty;
        BorderSide? _borders; float? _borderWidth; TextAlignment? _align; RightToLeft _rtl = RightToLeft.Inherit;
        public DXFont Font { get => _font ?? Parent?.Font ?? new DXFont("Tahoma", 9f); set => _font = value; }
        public Color ForeColor { get => _fore.IsEmpty ? (Parent?.ForeColor ?? Color.Black) : _fore; set => _fore = value; }
        public Color BackColor { get => _back.IsEmpty ? (Parent != null && !(Parent is Band) ? Parent.BackColor : Color.Transparent) : _back; set => _back = value; }
        public Color BorderColor { get => _borderColor.IsEmpty ? (Parent?.BorderColor ?? Color.Black) : _borderColor; set => _borderColor = value; }
        public BorderSide Borders { get => _borders ?? (this is XRTableCell || this is XRTableRow ? Parent?.Borders ?? BorderSide.None : BorderSide.None); set => _borders = value; }
        public float BorderWidth { get => _borderWidth ?? Parent?.BorderWidth ?? 1f; set => _borderWidth = value; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public TextAlignment TextAlignment { get => _align ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; set => _align = value; }
        public PaddingInfo Padding { get; set; }
        public virtual RightToLeft RightToLeft
        {
            get => _rtl != RightToLeft.Inherit ? _rtl : (Parent?.RightToLeft ?? RightToLeft.No);
            set => _rtl = value;
        }
        public virtual float Dpi { get; set; } = 100f;

        public DevExpress.Utils.PointFloat LocationFloat { get; set; }
        public virtual SizeF SizeF { get; set; } = new SizeF(100f, 25f);
        public virtual float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public virtual float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }

        public event BeforePrintEventHandler BeforePrint;
        /// <summary>Raises BeforePrint; true when a handler cancelled printing.</summary>
        internal bool RaiseBeforePrint()
        {
            var e = new CancelEventArgs();
            BeforePrint?.Invoke(this, e);
            return e.Cancel;
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1d;
    }

    public class XRTableCellCollection : CollectionBase, IEnumerable<XRTableCell>
    {
        readonly XRTableRow _row;
        internal XRTableCellCollection(XRTableRow row) { _row = row; }
        public XRTableCell this[int i] => (XRTableCell)List[i];
        public int Add(XRTableCell c) { c.Parent = _row; return List.Add(c); }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        public new IEnumerator<XRTableCell> GetEnumerator() => InnerList.Cast<XRTableCell>().GetEnumerator();
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1d;
    }

    public class XRTableRowCollection : CollectionBase, IEnumerable<XRTableRow>
    {
        readonly XRTable _table;
        internal XRTableRowCollection(XRTable t) { _table = t; }
        public XRTableRow this[int i] => (XRTableRow)List[i];
        public int Add(XRTableRow r) { r.Parent = _table; return List.Add(r); }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
        public new IEnumerator<XRTableRow> GetEnumerator() => InnerList.Cast<XRTableRow>().GetEnumerator();
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
    }

    public class XRPanel : XRControl { }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }

    public class XRLine : XRControl
    {
        public float LineWidth { get; set; } = 1f;
        public DXDashStyle LineStyle { get; set; }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
    }

    public class XRWatermark : DevExpress.XtraPrinting.Drawing.Watermark { }

    public class WatermarkCollection : List<DevExpress.XtraPrinting.Drawing.Watermark>
    {
        public new void AddRange(IEnumerable<DevExpress.XtraPrinting.Drawing.Watermark> items) => base.AddRange(items);
    }

    public class HierarchyPrintOptions { public float Indent { get; set; } }

    // ---------------- bands ----------------

    public class Band : XRControl
    {
        public override float HeightF { get; set; } = 100f;
        /// <summary>
        /// In this stub, a band's width always reads as zero, and the width part of a size set
        /// through SizeF is dropped; in DevExpress, a band spans the report's page width minus its
        /// margins.
        /// </summary>
        public override SizeF SizeF { get => new SizeF(0f, HeightF); set => HeightF = value.Height; }
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class DetailBand : Band { public HierarchyPrintOptions HierarchyPrintOptions { get; } = new HierarchyPrintOptions(); }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }

    public class GroupFieldCollection : List<GroupField>
    {
        public new void AddRange(IEnumerable<GroupField> items) => base.AddRange(items);
    }

    public class GroupHeaderBand : Band { public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection(); }
    public class GroupFooterBand : Band { }

    public class BandCollection : CollectionBase, IEnumerable<Band>
    {
        readonly XtraReport _report;
        internal BandCollection(XtraReport r) { _report = r; }
        public Band this[int i] => (Band)List[i];
        public int Add(Band b) { b.Parent = _report; return List.Add(b); }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        public new IEnumerator<Band> GetEnumerator() => InnerList.Cast<Band>().GetEnumerator();
    }

    public class ComponentCollection : List<IComponent>
    {
        public new void AddRange(IEnumerable<IComponent> items) => base.AddRange(items);
    }

    // ---------------- report ----------------

    public class XtraReport : Band
    {
        public XtraReport()
        {
            Bands = new BandCollection(this);
            PrintingSystem = new PrintingSystem();
            Dpi = 100f;
            Font = new DXFont("Tahoma", 9.75f);
        }

        public BandCollection Bands { get; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public ComponentCollection ComponentStorage { get; } = new ComponentCollection();
        public WatermarkCollection Watermarks { get; } = new WatermarkCollection();
        public PrintingSystemBase PrintingSystem { get; }

        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FilterString { get; set; }
        public bool RequestParameters { get; set; } = true;
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public string PrinterName { get; set; }
        public string DisplayName { get; set; }
        public string Version { get; set; }
        public float SnapGridSize { get; set; }
        public bool Landscape { get; set; }
        public bool RollPaper { get; set; }
        public DXPaperKind PaperKind { get; set; } = DXPaperKind.Letter;
        public RightToLeftLayout RightToLeftLayout { get; set; }

        ReportUnit _unit = ReportUnit.HundredthsOfAnInch;
        public ReportUnit ReportUnit
        {
            get => _unit;
            set { _unit = value; Dpi = value == ReportUnit.TenthsOfAMillimeter ? 254f : value == ReportUnit.Pixels ? 96f : 100f; }
        }

        DXMargins _margins;
        public DXMargins Margins { get => _margins ?? (_margins = new DXMargins(Dpi, Dpi, Dpi, Dpi)); set => _margins = value; }

        float? _pw, _ph;
        public float PageWidthF { get => _pw ?? DefaultPaper().Width; set => _pw = value; }
        public float PageHeightF { get => _ph ?? DefaultPaper().Height; set => _ph = value; }
        public int PageWidth { get => (int)PageWidthF; set => PageWidthF = value; }
        public int PageHeight { get => (int)PageHeightF; set => PageHeightF = value; }

        SizeF DefaultPaper()
        {
            // paper size in inches, to report units
            SizeF inch = PaperKind == DXPaperKind.A4 ? new SizeF(8.27f, 11.69f) : PaperKind == DXPaperKind.A5 ? new SizeF(5.83f, 8.27f)
                : PaperKind == DXPaperKind.A3 ? new SizeF(11.69f, 16.54f) : new SizeF(8.5f, 11f);
            var s = new SizeF(inch.Width * Dpi, inch.Height * Dpi);
            return Landscape ? new SizeF(s.Height, s.Width) : s;
        }

        /// <summary>The last rendition computed by CreateDocument.</summary>
        public ReportDocument Rendition { get; private set; }
        internal object CurrentRow;
        internal ReportDataContext CurrentData;

        public void CreateDocument() => CreateDocument(false);
        /// <summary>
        /// The buildPagesInBackground argument is ignored here, so the rendition is always built
        /// synchronously before the call returns; in DevExpress, passing true builds the pages in
        /// the background.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground)
        {
            Rendition = new ReportRenderer(this).Render();
            LastCreated = this;
        }

        /// <summary>The report whose document was created last (lets tests read a document built inside a handler).</summary>
        public static XtraReport LastCreated { get; private set; }

        /// <summary>The rendition as text lines (one per printed band), built on demand.</summary>
        public List<string> GetRenderedLines()
        {
            if (Rendition == null) CreateDocument();
            return Rendition.ToLines();
        }

        /// <summary>Value of a field in the row being printed (or the first row before printing).</summary>
        public object GetCurrentColumnValue(string columnName)
        {
            var data = CurrentData ?? ReportDataContext.Load(this);
            var row = CurrentRow ?? data.Rows.FirstOrDefault();
            var v = data.GetValue(row, columnName);
            return v;
        }

        public void ExportToPdf(string path)
        {
            if (Rendition == null) CreateDocument();
            PdfWriter.Write(Rendition, path);
        }
        public void ExportToPdf(System.IO.Stream stream)
        {
            if (Rendition == null) CreateDocument();
            PdfWriter.Write(Rendition, stream);
        }

    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public Parameter() { }
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        object _value;
        public object Value { get => _value ?? DefaultFor(); set => _value = value; }
        public string ValueInfo { get => _value?.ToString(); set => _value = Convert(value); }
        public bool Visible { get; set; } = true;

        object DefaultFor()
        {
            if (Type == typeof(string) || Type == null) return "";
            if (Type == typeof(DateTime)) return DateTime.Today;
            return Type.IsValueType ? Activator.CreateInstance(Type) : null;
        }
        object Convert(string s)
        {
            try { return Type == null || Type == typeof(string) ? s : System.Convert.ChangeType(s, Type, System.Globalization.CultureInfo.InvariantCulture); }
            catch { return s; }
        }
    }

    public class ParameterCollection : CollectionBase, IEnumerable<Parameter>
    {
        public Parameter this[int i] => (Parameter)List[i];
        /// <summary>Parameter by name, or null.</summary>
        public Parameter this[string name] => InnerList.Cast<Parameter>().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        public int Add(Parameter p) => List.Add(p);
        public void AddRange(Parameter[] ps) { foreach (var p in ps) Add(p); }
        public new IEnumerator<Parameter> GetEnumerator() => InnerList.Cast<Parameter>().GetEnumerator();
    }
}

namespace DevExpress.XtraPrinting.BarCode
{
    /// <summary>Barcode symbology as data (the stand-in prints the code as text).</summary>
    public abstract class BarCodeGeneratorBase { public virtual string Name => GetType().Name.Replace("Generator", ""); }
    public class Code128Generator : BarCodeGeneratorBase { }
    public class Code39Generator : BarCodeGeneratorBase { }
    public class EAN13Generator : BarCodeGeneratorBase { }
    public class EAN8Generator : BarCodeGeneratorBase { }
    public class UPCAGenerator : BarCodeGeneratorBase { }
    public class QRCodeGenerator : BarCodeGeneratorBase { }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>Barcode control; rendered as its text.</summary>
    public class XRBarCode : XRControl
    {
        public DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase Symbology { get; set; } = new DevExpress.XtraPrinting.BarCode.Code128Generator();
        public bool ShowText { get; set; } = true;
        public bool AutoModule { get; set; }
        public float Module { get; set; } = 2f;
    }
}
