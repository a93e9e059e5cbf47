/*
 * Routes point-of-sale print jobs and cash-drawer opening through the terminal settings. Each
 * public entry point loads a TerminalSettings object through GetConfig, picks a report class and a
 * printer name, and hands both to ExecuteReport; the printer name is the terminal setting first
 * and the matching Properties.Settings printer second. ExecuteReport is the shared sink: it
 * silences parameter prompts through SuppressParameters, then either opens a non-modal frm_DRV
 * preview or prints directly with a copy count. Sale and purchase bills can follow the main job
 * with a second print of a fresh report on a copier printer. Barcode labels and scale barcodes are
 * handled outside ExecuteReport, and failures are logged through Logger and, for user-facing jobs,
 * shown through the shared _alert instance.
 */
using System;
using Microsoft.Win32;
using DevExpress.XtraReports.UI;
using DrataLio.RPT;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraReports.Parameters;

namespace DrataLio.CLS
{
    /// <summary>
    /// مساعد الطباعة المركزي: يوحد معايرة الطباعة والموازين والطباعة الصامتة
    /// في كامل تطبيق نقاط البيع وإداراته المتعددة.
    /// </summary>
    public static class PrinterHelper
    {
        /// <summary>
        /// Every method here calls this at its start instead of keeping settings in a field, so
        /// each job uses whatever TerminalConfigManager.Load returns at that moment.
        /// </summary>
        public static TerminalSettings GetConfig()
        {
            return TerminalConfigManager.Load();
        }

        /// <summary>
        /// Returns true only if the chosen route reports success. A serial port is used when
        /// UseComPort is on and DrawerComPort is non-blank; otherwise the receipt printer is used,
        /// falling back to printerName8CM. Any exception inside is logged and turned into false, so
        /// callers never see a throw.
        /// </summary>
        public static bool OpenCashDrawer()
        {
            try
            {
                TerminalSettings config = GetConfig();
                if (config.UseComPort && !string.IsNullOrWhiteSpace(config.DrawerComPort))
                {
                    return RawPrinterHelper.TryOpenDrawerViaSerial(config.DrawerComPort);
                }
                else
                {
                    string printerName = config.ReceiptPrinter;
                    if (string.IsNullOrWhiteSpace(printerName))
                    {
                        printerName = DrataLio.Properties.Settings.Default.printerName8CM;
                    }

                    // When both printer sources are blank, the cashier is warned and false is
                    // returned without touching any printer.
                    if (string.IsNullOrWhiteSpace(printerName))
                    {
                        _alert.goAlert("يرجى تحديد طابعة الإيصالات أولاً لفتح درج النقود.", "تنبيه الدرج", frmAlertNotifications.enmType.warning);
                        return false;
                    }
                    // TryOpenCashDrawer loads the terminal settings again on its own to decide
                    // which byte commands to send.
                    return RawPrinterHelper.TryOpenCashDrawer(printerName);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("PrinterHelper", "OpenCashDrawer", ex);
                return false;
            }
        }

        /// <summary>
        /// Prints or previews a sale invoice by id. A SalePrintKind equal to "A4" in any letter
        /// case selects the A4 report and the A4 printer; any other value, including null, selects
        /// the 8 cm receipt report and the receipt printer. A ReceiptCopier of zero or less becomes
        /// one copy, e.g. 0 → 1 and 3 → 3.
        /// </summary>
        public static void PrintSaleBill(int invId, bool isPreview = false)
        {
            try
            {
                TerminalSettings config = GetConfig();

                bool isA4 = string.Equals(config.SalePrintKind, "A4", StringComparison.OrdinalIgnoreCase);
                XtraReport rptToPrint;
                string printerName;
                int copies = config.ReceiptCopier > 0 ? config.ReceiptCopier : 1;

                if (isA4)
                {
                    RPT_SL_A4 rpt = new RPT_SL_A4();
                    // The invoice id goes into the report parameter named "id"; SuppressParameters
                    // later hides it, so the viewer never asks for it.
                    rpt.Parameters["id"].Value = invId;
                    rptToPrint = rpt;
                    printerName = !string.IsNullOrWhiteSpace(config.A4Printer) ? config.A4Printer : DrataLio.Properties.Settings.Default.printerNameA4;
                }
                else
                {
                    var rpt = new DrataLio.Forms.Invoices.RPT_SL_8CM_Modern();
                    rpt.Parameters["id"].Value = invId;
                    rptToPrint = rpt;
                    printerName = !string.IsNullOrWhiteSpace(config.ReceiptPrinter) ? config.ReceiptPrinter : DrataLio.Properties.Settings.Default.printerName8CM;
                }

                // If this throws, the copier step below is skipped and the catch shows the error
                // instead.
                ExecuteReport(rptToPrint, printerName, copies, isPreview);

                // تنفيذ الطباعة المزدوجة في الخلفية (إذا كان الخيار مفعلاً)
                if (!isPreview && config.EnableCopierDevice && !string.IsNullOrWhiteSpace(config.CopierPrinter))
                {
                    // Builds its own report instance rather than reusing rptToPrint; any failure
                    // there is only logged, so the cashier sees no alert for it and the main print
                    // stands.
                    PrintToSecondaryCopierDevice(invId, config, false);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("PrinterHelper", "PrintSaleBill", ex);
                _alert.goAlert("حدث خطأ أثناء طباعة فاتورة المبيعات: " + ex.Message, "خطأ طباعة", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Purchase counterpart of PrintSaleBill. PurchasePrintKind chooses A4 or 8 cm, and
        /// PurchaseCopier sets the copies, with zero or less becoming 1. Both purchase layouts key
        /// the invoice id as "ID" in upper case.
        /// </summary>
        public static void PrintPurchaseBill(int invId, bool isPreview = false)
        {
            try
            {
                TerminalSettings config = GetConfig();
                bool isA4 = string.Equals(config.PurchasePrintKind, "A4", StringComparison.OrdinalIgnoreCase);
                DevExpress.XtraReports.UI.XtraReport rptToPrint;
                string printerName;
                int copies = config.PurchaseCopier > 0 ? config.PurchaseCopier : 1;

                if (isA4)
                {
                    RPT_PUR_A4 rpt = new RPT_PUR_A4();
                    rpt.Parameters["ID"].Value = invId;
                    rptToPrint = rpt;
                    printerName = !string.IsNullOrWhiteSpace(config.A4Printer) ? config.A4Printer : DrataLio.Properties.Settings.Default.printerNameA4;
                }
                else
                {
                    var rpt = new DrataLio.Forms.Invoices.RPT_PUR_8CM_Modern();
                    rpt.Parameters["ID"].Value = invId;
                    rptToPrint = rpt;
                    printerName = !string.IsNullOrWhiteSpace(config.ReceiptPrinter) ? config.ReceiptPrinter : DrataLio.Properties.Settings.Default.printerName8CM;
                }

                ExecuteReport(rptToPrint, printerName, copies, isPreview);

                // Same guard as the sale path; passing true makes the copier pass rebuild the
                // purchase layout.
                if (!isPreview && config.EnableCopierDevice && !string.IsNullOrWhiteSpace(config.CopierPrinter))
                {
                    PrintToSecondaryCopierDevice(invId, config, true);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("PrinterHelper", "PrintPurchaseBill", ex);
                _alert.goAlert("حدث خطأ أثناء طباعة فاتورة المشتريات: " + ex.Message, "خطأ طباعة", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reprints the same invoice on CopierPrinter with CopierDeviceCopies copies, where zero or
        /// less becomes 1. The layout comes from the same print-kind setting the caller used, so an
        /// A4 sale also goes to the copier as A4. Preview is forced off, and exceptions are
        /// swallowed after logging, so the caller's catch never fires for them.
        /// </summary>
        private static void PrintToSecondaryCopierDevice(int invId, TerminalSettings config, bool isPurchase)
        {
            try
            {
                // Checked again here although both callers test it, so a direct call with no
                // copier printer does nothing.
                if (string.IsNullOrWhiteSpace(config.CopierPrinter)) return;

                XtraReport rptToPrint;
                if (isPurchase)
                {
                    bool isA4 = string.Equals(config.PurchasePrintKind, "A4", StringComparison.OrdinalIgnoreCase);
                    if (isA4)
                    {
                        RPT_PUR_A4 rpt = new RPT_PUR_A4();
                        rpt.Parameters["ID"].Value = invId;
                        rptToPrint = rpt;
                    }
                    else
                    {
                        var rpt = new DrataLio.Forms.Invoices.RPT_PUR_8CM_Modern();
                        rpt.Parameters["ID"].Value = invId;
                        rptToPrint = rpt;
                    }
                }
                else
                {
                    bool isA4 = string.Equals(config.SalePrintKind, "A4", StringComparison.OrdinalIgnoreCase);
                    if (isA4)
                    {
                        RPT_SL_A4 rpt = new RPT_SL_A4();
                        rpt.Parameters["id"].Value = invId;
                        rptToPrint = rpt;
                    }
                    else
                    {
                        var rpt = new DrataLio.Forms.Invoices.RPT_SL_8CM_Modern();
                        rpt.Parameters["id"].Value = invId;
                        rptToPrint = rpt;
                    }
                }

                int copies = config.CopierDeviceCopies > 0 ? config.CopierDeviceCopies : 1;
                ExecuteReport(rptToPrint, config.CopierPrinter, copies, false);
            }
            catch (Exception ex)
            {
                Logger.LogException("PrinterHelper", "PrintToSecondaryCopierDevice", ex);
            }
        }

        /// <summary>
        /// Sale returns always use the A4 return report and the A4 printer, whatever SalePrintKind
        /// says, and take their copy count from ReceiptCopier (zero or less → 1). No copier pass
        /// follows.
        /// </summary>
        public static void PrintReturnSaleBill(int retId, bool isPreview = false)
        {
            try
            {
                TerminalSettings config = GetConfig();
                RPT_RETURNSL_A4 rpt = new RPT_RETURNSL_A4();
                rpt.Parameters["id"].Value = retId;
                
                string printerName = !string.IsNullOrWhiteSpace(config.A4Printer) ? config.A4Printer : DrataLio.Properties.Settings.Default.printerNameA4;
                int copies = config.ReceiptCopier > 0 ? config.ReceiptCopier : 1;

                ExecuteReport(rpt, printerName, copies, isPreview);
            }
            catch (Exception ex)
            {
                Logger.LogException("PrinterHelper", "PrintReturnSaleBill", ex);
                _alert.goAlert("حدث خطأ أثناء طباعة مرتجع المبيعات: " + ex.Message, "خطأ طباعة", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Same shape as PrintReturnSaleBill, but with the purchase return report and
        /// PurchaseCopier for the copy count.
        /// </summary>
        public static void PrintReturnPurchaseBill(int retId, bool isPreview = false)
        {
            try
            {
                TerminalSettings config = GetConfig();
                RPT_RETURNPUR_A4 rpt = new RPT_RETURNPUR_A4();
                rpt.Parameters["id"].Value = retId;
                
                string printerName = !string.IsNullOrWhiteSpace(config.A4Printer) ? config.A4Printer : DrataLio.Properties.Settings.Default.printerNameA4;
                int copies = config.PurchaseCopier > 0 ? config.PurchaseCopier : 1;

                ExecuteReport(rpt, printerName, copies, isPreview);
            }
            catch (Exception ex)
            {
                Logger.LogException("PrinterHelper", "PrintReturnPurchaseBill", ex);
                _alert.goAlert("حدث خطأ أثناء طباعة مرتجع المشتريات: " + ex.Message, "خطأ طباعة", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Wrapper for reports built by the caller. There is no try/catch, so report or printing
        /// errors reach the caller. It defaults to preview with one copy.
        /// </summary>
        public static void PrintReportA4(DevExpress.XtraReports.UI.XtraReport report, bool isPreview = true, int copies = 1)
        {
            TerminalSettings config = GetConfig();
            string printerName = !string.IsNullOrWhiteSpace(config.A4Printer) ? config.A4Printer : DrataLio.Properties.Settings.Default.printerNameA4;
            ExecuteReport(report, printerName, copies, isPreview);
        }

        /// <summary>
        /// Same as PrintReportA4, but targets ReceiptPrinter and falls back to printerName8CM.
        /// </summary>
        public static void PrintReport8CM(DevExpress.XtraReports.UI.XtraReport report, bool isPreview = true, int copies = 1)
        {
            TerminalSettings config = GetConfig();
            string printerName = !string.IsNullOrWhiteSpace(config.ReceiptPrinter) ? config.ReceiptPrinter : DrataLio.Properties.Settings.Default.printerName8CM;
            ExecuteReport(report, printerName, copies, isPreview);
        }

        /// <summary>
        /// يوقف نوافذ طلب المعاملات والأخطاء التحذيرية لتقارير التطبيق (Parameters) والهوامش.
        /// يمنع تجمد الإجراء البرمجي لـ ReportPrintTool ويحول الطباعة لمسار معمارية صامت كامل.
        /// </summary>
        public static void SuppressParameters(DevExpress.XtraReports.UI.XtraReport report)
        {
            // A null report returns at once. Failures inside are only logged, so callers go on
            // with the report as it stands.
            if (report == null) return;
            try
            {
                report.ShowPrintMarginsWarning = false;
                report.RequestParameters = false;
                if (report.Parameters != null)
                {
                    foreach (Parameter param in report.Parameters)
                    {
                        // Hidden parameters keep the values already assigned in code, such as the
                        // invoice id; they just stop appearing in the parameters panel.
                        param.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("PrinterHelper", "SuppressParameters", ex);
            }
        }

        /// <summary>
        /// الدالة المركزية لتنفيذ طباعة مستندات الأعمال (XtraReport) عالية الدقة:
        /// دعم النسخ المتعددة، وقمع صناديق حوار طلب الباراميترات لتنفيذ الطباعة الصامتة الفورية 100%.
        /// </summary>
        public static void ExecuteReport(DevExpress.XtraReports.UI.XtraReport report, string printerName, int copies, bool isPreview)
        {
            // A null report is silently ignored. Parameters are suppressed before anything else,
            // so neither branch can open a prompt.
            if (report == null) return;
            SuppressParameters(report);

            // A blank name leaves the report's own PrinterName untouched, so a caller with no
            // configured printer gets whatever the report class already holds.
            if (!string.IsNullOrWhiteSpace(printerName))
            {
                report.PrinterName = printerName;
            }

            if (isPreview)
            {
                // نمرر دائماً إلى النافذة الموحدة الجاهزة لفتح درج النقود المباشر وطباعة العرض الأمامي
                DrataLio.RPT.frm_DRV frm = new DrataLio.RPT.frm_DRV();
                // Pages are built in the foreground before the document is assigned, so the viewer
                // opens on a finished document.
                report.CreateDocument(false);
                frm.documentViewer1.DocumentSource = report;

                // قمع خيارات التصدير السرية لإجبار زر الطباعة المباشر على الظهور
                if (frm.documentViewer1.PrintingSystem != null)
                {
                    frm.documentViewer1.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, DevExpress.XtraPrinting.CommandVisibility.None);
                }

                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                // Show is non-modal, so this method returns while the preview is still open; the
                // copies argument plays no part on this branch.
                frm.Show();
                frm.BringToFront();
                frm.Activate();
            }
            else
            {
                DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report, false);
                printTool.AutoShowParametersPanel = false;

                // Only counts above one change PrinterSettings; for 1, 0 or negative values the
                // printer's default is left in place.
                if (copies > 1)
                {
                    printTool.PrinterSettings.Copies = (short)copies;
                }

                // Print with no printer argument sends the job to the PrinterName set on the
                // report above.
                printTool.Print();
            }
        }

        /// <summary>
        /// Prints copies of one label by repeating the same data object copies times as the
        /// report's data source, so each copy is a report row rather than a printer copy. A count
        /// of 0 gives an empty list; a negative count makes Enumerable.Repeat throw, which the
        /// catch reports. Custom size, symbology and layout are applied only when both widthCm and
        /// heightCm are positive; otherwise barcodeType and the show flags are ignored.
        /// </summary>
        public static void PrintBarcodeLabel(CLS_Barcode_LBL labelData, int copies, bool isPreview, float widthCm = 0, float heightCm = 0, string barcodeType = "", bool showName = true, bool showPrice = true, bool showCurr = true)
        {
            if (labelData == null) return;

            try
            {
                TerminalSettings config = GetConfig();
                // The label printer is BarcodeLabelPrinter, else printerNameLBL. Unlike in
                // ExecuteReport, an empty result is assigned as it is.
                string printerName = !string.IsNullOrWhiteSpace(config.BarcodeLabelPrinter) ? config.BarcodeLabelPrinter : DrataLio.Properties.Settings.Default.printerNameLBL;

                List<CLS_Barcode_LBL> labels = Enumerable.Repeat(labelData, copies).ToList();

                RPT_BarCode_LBL rptLabel = new RPT_BarCode_LBL
                {
                    DataSource = labels,
                    PrinterName = printerName,
                    ShowPrintMarginsWarning = false,
                    PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom
                };

                if (widthCm > 0 && heightCm > 0)
                {
                    // Each centimetre value is multiplied by 100 and truncated for the page size,
                    // e.g. 5 × 3 cm gives PageWidth 500 and PageHeight 300. The untruncated floats
                    // are passed to AdjustLayout.
                    float pageWidthPx = widthCm * 100.0f;
                    float pageHeightPx = heightCm * 100.0f;

                    rptLabel.PageWidth = (int)pageWidthPx;
                    rptLabel.PageHeight = (int)pageHeightPx;
                    // Zero margins and non-roll paper let the label fill the whole custom page.
                    rptLabel.Margins = new DevExpress.Drawing.DXMargins(0, 0, 0, 0);
                    rptLabel.RollPaper = false;

                    if (!string.IsNullOrEmpty(barcodeType))
                    {
                        rptLabel.SetBarcodeSymbology(barcodeType);
                    }

                    rptLabel.AdjustLayout(showName, showPrice, showCurr, pageHeightPx, pageWidthPx);
                }

                // Called here because this path does not go through ExecuteReport, which would
                // otherwise suppress the parameters.
                SuppressParameters(rptLabel);

                DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(rptLabel, false);
                printTool.AutoShowParametersPanel = false;

                if (isPreview)
                {
                    // Preview on this path is a modal dialog from the print tool, unlike the
                    // non-modal frm_DRV window that ExecuteReport opens.
                    printTool.ShowPreviewDialog();
                }
                else
                {
                    printTool.Print();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("PrinterHelper", "PrintBarcodeLabel", ex);
                _alert.goAlert("حدث خطأ أثناء طباعة ملصق الباركود: " + ex.Message, "خطأ طباعة", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Splits a scale barcode into a product code and a value. After an optional ScalePrefix,
        /// the next ProductCodeLength characters (default 5) become productPlu, and the next
        /// ValueCodeLength characters (default 5) are parsed and divided by DivideValueBy (default
        /// 1000). With prefix "2", "2123450150009" gives productPlu "12345" and 01500 / 1000 = 1.5;
        /// characters after the value are ignored.
        /// </summary>
        public static bool TryParseScaleBarcode(string rawBarcode, out string productPlu, out decimal parsedValue, out bool isWeight)
        {
            productPlu = string.Empty;
            parsedValue = 0m;
            // isWeight starts true, so an early false return reports weight mode. It is set from
            // ScaleValueMode only once the enabled and prefix checks pass.
            isWeight = true;

            if (string.IsNullOrWhiteSpace(rawBarcode)) return false;

            try
            {
                TerminalSettings config = GetConfig();
                if (!config.IsScaleBarcodeEnabled) return false;

                string prefix = config.ScalePrefix?.Trim() ?? string.Empty;
                // A blank or null prefix accepts any barcode.
                if (!string.IsNullOrEmpty(prefix) && !rawBarcode.StartsWith(prefix)) return false;

                int startIdx = prefix.Length;
                int pLen = config.ProductCodeLength > 0 ? config.ProductCodeLength : 5;
                int vLen = config.ValueCodeLength > 0 ? config.ValueCodeLength : 5;
                decimal divisor = config.DivideValueBy > 0 ? config.DivideValueBy : 1000m;

                isWeight = (config.ScaleValueMode == ScaleValueModeType.Weight);

                // This length check keeps both Substring calls below in range, e.g. a 1-character
                // prefix plus 5 plus 5 needs at least 11 characters.
                if (rawBarcode.Length < (startIdx + pLen + vLen)) return false;

                productPlu = rawBarcode.Substring(startIdx, pLen);
                string valStr = rawBarcode.Substring(startIdx + pLen, vLen);

                // decimal.TryParse with the current culture decides what counts as numeric. On
                // failure productPlu is already set, but the method still returns false.
                if (decimal.TryParse(valStr, out decimal decodedRaw))
                {
                    parsedValue = decodedRaw / divisor;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Logger.LogException("PrinterHelper", "TryParseScaleBarcode", ex);
                return false;
            }
        }

        /// <summary>
        /// Shared alert used by the methods above. As a static field it is initialised before first
        /// use, whatever its place at the end of the class.
        /// </summary>
        private static Alert _alert = new Alert();
    }
}
