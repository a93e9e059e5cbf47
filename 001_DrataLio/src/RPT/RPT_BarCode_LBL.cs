using DevExpress.XtraPrinting.BarCode;

namespace DrataLio.RPT
{
    /// <summary>
    /// Barcode label: product name, the barcode and the price with its currency, one label per
    /// data row (DataSource: a list of CLS_Barcode_LBL, one item per copy). The label size,
    /// symbology and visible parts can be changed before printing.
    /// </summary>
    public partial class RPT_BarCode_LBL : DevExpress.XtraReports.UI.XtraReport
    {
        public RPT_BarCode_LBL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses the barcode symbology from the name frmBarcode lists (CODE_128, EAN_13, CODE_39,
        /// CODE39EXTENDED, CODE_93, UPC_A, EAN_8, QR_CODE); an unknown name gives Code 128.
        /// </summary>
        public void SetBarcodeSymbology(string barcodeType)
        {
            switch ((barcodeType ?? "").Replace("_", "").Replace(" ", "").ToUpperInvariant())
            {
                case "EAN13": barCode.Symbology = new EAN13Generator(); break;
                case "EAN8": barCode.Symbology = new EAN8Generator(); break;
                case "CODE39":
                case "CODE39EXTENDED": barCode.Symbology = new Code39Generator(); break;
                case "UPCA": barCode.Symbology = new UPCAGenerator(); break;
                case "QRCODE":
                case "QR": barCode.Symbology = new QRCodeGenerator(); break;
                default: barCode.Symbology = new Code128Generator(); break;
            }
        }

        /// <summary>
        /// Fits the label to a page of pageWidth × pageHeight report units: the name takes the
        /// top quarter and the price the bottom quarter when shown, the barcode the rest. The
        /// currency is printed after the price only when showCurr is set.
        /// </summary>
        public void AdjustLayout(bool showName, bool showPrice, bool showCurr, float pageHeight, float pageWidth)
        {
            float part = pageHeight / 4f;
            float top = showName ? part : 0f;
            float bottom = showPrice ? part : 0f;

            Detail.HeightF = pageHeight;
            lblProdName.Visible = showName;
            lblProdName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lblProdName.SizeF = new System.Drawing.SizeF(pageWidth, part);

            barCode.LocationFloat = new DevExpress.Utils.PointFloat(0F, top);
            barCode.SizeF = new System.Drawing.SizeF(pageWidth, pageHeight - top - bottom);

            lblPrice.Visible = showPrice;
            lblPrice.LocationFloat = new DevExpress.Utils.PointFloat(0F, pageHeight - part);
            lblPrice.SizeF = new System.Drawing.SizeF(pageWidth, part);
            lblPrice.ExpressionBindings.Clear();
            lblPrice.ExpressionBindings.Add(new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text",
                showCurr ? "FormatString('{0:N2} {1}', [Price], [CURR])" : "FormatString('{0:N2}', [Price])"));
        }
    }
}
