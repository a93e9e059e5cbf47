/*
 * Routes the terminal's printing through one path. Each public print method reads the terminal
 * settings through GetConfig, picks a report class and a printer, and passes both to
 * ExecuteReport, which either opens a preview window or prints without a dialog. The printer comes
 * from the terminal setting first and then from the matching Properties.Settings name. Sale and
 * purchase bills may then send a second copy to a copier printer, barcode labels get their own
 * custom-sized report, and the cash drawer and scale-barcode helpers read the same settings.
 * Errors in the bill, return and label methods are logged and shown as an alert, the drawer,
 * copier and scale paths only log, and GetConfig, PrintReportA4, PrintReport8CM and ExecuteReport
 * let exceptions reach the caller.
 */
using System;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DrataLio.Properties;
using DrataLio.RPT;

namespace DrataLio.CLS
{
    public static class PrinterHelper
    {
        /// <summary>
        /// تحميل الإعدادات الحالية
        /// </summary>
        public static TerminalSettings GetConfig()
        {
            // Nothing is cached in this class, so each print, drawer or scan call works with
            // whatever TerminalConfigManager.Load returns at that moment.
            return TerminalConfigManager.Load();
        }

        /// <summary>
        /// فتح درج النقود بصمت عبر منفذ COM أو أوامر RAW للطابعة
        /// مع الرجوع إلى طابعة الإيصالات المحفوظة في Properties.Settings
        /// </summary>
        public static bool OpenCashDrawer()
        {
            try
            {
                var config = GetConfig();
                // A configured COM port takes precedence. When UseComPort is on and a port name is
                // set, the serial result is returned as is, and the printer route is never tried,
                // even if the serial call returns false.
                if (config.UseComPort && !string.IsNullOrWhiteSpace(config.DrawerComPort))
                {
                    return RawPrinterHelper.TryOpenDrawerViaSerial(config.DrawerComPort);
                }

                // Fallback order for the drawer printer: the terminal's ReceiptPrinter first, then
                // the saved printerName8CM setting.
                string printerName = config.ReceiptPrinter;
                if (string.IsNullOrWhiteSpace(printerName))
                {
                    printerName = Settings.Default.printerName8CM;
                }

                // With neither name set, the user is warned and false is returned without touching
                // any device.
                if (string.IsNullOrWhiteSpace(printerName))
                {
                    _alert.goAlert("يرجى تحديد طابعة الإيصالات أولاً لفتح درج النقود.", "تنبيه الدرج", frmAlertNotifications.enmType.warning);
                    return false;
                }

                return RawPrinterHelper.TryOpenCashDrawer(printerName);
            }
            catch (Exception ex)
            {
                // Any exception becomes a false result with a log entry, and no alert is shown on
                // this path.
                Logger.LogException("PrinterHelper", "OpenCashDrawer", ex);
                return false;
            }
        }

        // ==========================================
        // 🖨️ طباعة الفواتير والتقارير
        // ==========================================

        /// <summary>
        /// طباعة فاتورة بيع بناءً على إعدادات النوع والطابعة والنسخ
        /// </summary>
        public static void PrintSaleBill(int invId, bool isPreview = false)
        {
            try
            {
                var config = GetConfig();
                // Only the text "A4", in any letter case, selects the A4 report. Any other value,
                // including null, falls through to the 8 cm receipt report.
                bool isA4 = string.Equals(config.SalePrintKind, "A4", StringComparison.OrdinalIgnoreCase);

                XtraReport report;
                string printerName;
                // A copy count of zero or less is treated as one, so ReceiptCopier 0 still prints
                // once.
                int copies = config.ReceiptCopier > 0 ? config.ReceiptCopier : 1;

                if (isA4)
                {
                    var a4Report = new RPT_SL_A4();
                    // Sale reports receive the invoice number through a parameter named "id".
                    a4Report.Parameters["id"].Value = invId;
                    report = a4Report;
                    // Printer fallback for A4: the terminal's A4Printer, then printerNameA4. If
                    // both are empty, ExecuteReport leaves the report's own printer in place.
                    printerName = !string.IsNullOrWhiteSpace(config.A4Printer) ? config.A4Printer : Properties.Settings.Default.printerNameA4;
                }
                else
                {
                    var receiptReport = new RPT_SL_8CM();
                    receiptReport.Parameters["id"].Value = invId;
                    report = receiptReport;
                    printerName = !string.IsNullOrWhiteSpace(config.ReceiptPrinter) ? config.ReceiptPrinter : Properties.Settings.Default.printerName8CM;
                }

                // تنفيذ الطباعة
                ExecuteReport(report, printerName, copies, isPreview);

                // إرسال نسخة إلى جهاز الطباعة الثانوي المخصص
                if (!isPreview && config.EnableCopierDevice && !string.IsNullOrWhiteSpace(config.CopierPrinter))
                {
                    // The second copy is sent only for a real print, never for a preview, and only
                    // when the copier device is enabled and has a printer name.
                    PrintToSecondaryCopierDevice(invId, config, false);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("PrinterHelper", "PrintSaleBill", ex);
                // The method returns nothing, so the caller learns of a failure only through this
                // alert and the log.
                _alert.goAlert("حدث خطأ أثناء طباعة فاتورة المبيعات: " + ex.Message, "خطأ طباعة", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// طباعة فاتورة شراء بناءً على إعدادات النوع والطابعة والنسخ
        /// </summary>
        public static void PrintPurchaseBill(int invId, bool isPreview = false)
        {
            try
            {
                var config = GetConfig();
                // Purchases use their own PurchasePrintKind and PurchaseCopier settings,
                // independent of the sale settings.
                bool isA4 = string.Equals(config.PurchasePrintKind, "A4", StringComparison.OrdinalIgnoreCase);

                XtraReport report;
                string printerName;
                int copies = config.PurchaseCopier > 0 ? config.PurchaseCopier : 1;

                if (isA4)
                {
                    var a4Report = new RPT_PUR_A4();
                    // Purchase reports are addressed with the parameter name "ID", unlike the sale
                    // reports' "id".
                    a4Report.Parameters["ID"].Value = invId;
                    report = a4Report;
                    printerName = !string.IsNullOrWhiteSpace(config.A4Printer) ? config.A4Printer : Properties.Settings.Default.printerNameA4;
                }
                else
                {
                    var receiptReport = new RPT_PUR_8CM();
                    receiptReport.Parameters["ID"].Value = invId;
                    report = receiptReport;
                    printerName = !string.IsNullOrWhiteSpace(config.ReceiptPrinter) ? config.ReceiptPrinter : Properties.Settings.Default.printerName8CM;
                }

                ExecuteReport(report, printerName, copies, isPreview);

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
        /// طباعة نسخة على جهاز الطابعة/الناسخة الثانوي
        /// </summary>
        private static void PrintToSecondaryCopierDevice(int invId, TerminalSettings config, bool isPurchase)
        {
            try
            {
                // The name is checked again here, so a call with an empty copier name does
                // nothing.
                if (string.IsNullOrWhiteSpace(config.CopierPrinter))
                {
                    return;
                }

                XtraReport report;
                // A new report instance is built instead of reusing the one just printed. It
                // follows the same A4-or-8 cm choice as the primary print.
                if (isPurchase)
                {
                    if (string.Equals(config.PurchasePrintKind, "A4", StringComparison.OrdinalIgnoreCase))
                    {
                        var a4Report = new RPT_PUR_A4();
                        a4Report.Parameters["ID"].Value = invId;
                        report = a4Report;
                    }
                    else
                    {
                        var receiptReport = new RPT_PUR_8CM();
                        receiptReport.Parameters["ID"].Value = invId;
                        report = receiptReport;
                    }
                }
                else
                {
                    if (string.Equals(config.SalePrintKind, "A4", StringComparison.OrdinalIgnoreCase))
                    {
                        var a4Report = new RPT_SL_A4();
                        a4Report.Parameters["id"].Value = invId;
                        report = a4Report;
                    }
                    else
                    {
                        var receiptReport = new RPT_SL_8CM();
                        receiptReport.Parameters["id"].Value = invId;
                        report = receiptReport;
                    }
                }

                // Uses its own CopierDeviceCopies count, with the same zero-or-less-means-one
                // rule, and always prints directly without a preview.
                int copies = config.CopierDeviceCopies > 0 ? config.CopierDeviceCopies : 1;
                ExecuteReport(report, config.CopierPrinter, copies, false);
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a failed copier print raises no alert after the
                // primary print has already gone out.
                Logger.LogException("PrinterHelper", "PrintToSecondaryCopierDevice", ex);
            }
        }

        /// <summary>
        /// طباعة مرتجع بيع
        /// </summary>
        public static void PrintReturnSaleBill(int retId, bool isPreview = false)
        {
            try
            {
                var config = GetConfig();
                var report = new RPT_RETURNSL_A4(); // يظل A4 افتراضياً
                report.Parameters["id"].Value = retId;
                // The printer follows the A4 chain (A4Printer, then printerNameA4) whatever
                // SalePrintKind says.
                string printerName = !string.IsNullOrWhiteSpace(config.A4Printer) ? config.A4Printer : Properties.Settings.Default.printerNameA4;
                // The copy count comes from ReceiptCopier, the sale receipt setting, even though
                // the A4 printer is used.
                int copies = config.ReceiptCopier > 0 ? config.ReceiptCopier : 1;

                ExecuteReport(report, printerName, copies, isPreview);
            }
            catch (Exception ex)
            {
                Logger.LogException("PrinterHelper", "PrintReturnSaleBill", ex);
                _alert.goAlert("حدث خطأ أثناء طباعة مرتجع المبيعات: " + ex.Message, "خطأ طباعة", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// طباعة مرتجع شراء
        /// </summary>
        public static void PrintReturnPurchaseBill(int retId, bool isPreview = false)
        {
            try
            {
                var config = GetConfig();
                var report = new RPT_RETURNPUR_A4();
                // The return reports also take their number through a parameter named "id".
                report.Parameters["id"].Value = retId;
                string printerName = !string.IsNullOrWhiteSpace(config.A4Printer) ? config.A4Printer : Properties.Settings.Default.printerNameA4;
                // Purchase returns take their copy count from PurchaseCopier.
                int copies = config.PurchaseCopier > 0 ? config.PurchaseCopier : 1;

                ExecuteReport(report, printerName, copies, isPreview);
            }
            catch (Exception ex)
            {
                Logger.LogException("PrinterHelper", "PrintReturnPurchaseBill", ex);
                _alert.goAlert("حدث خطأ أثناء طباعة مرتجع المشتريات: " + ex.Message, "خطأ طباعة", frmAlertNotifications.enmType.error);
            }
        }

        // ==========================================
        // 🛠️ دوال التقارير المشتركة وطباعة الباركود
        // ==========================================

        /// <summary>
        /// طباعة تقرير عام باستخدام الطابعة المخصصة لتقارير A4
        /// </summary>
        public static void PrintReportA4(XtraReport report, bool isPreview = true, int copies = 1)
        {
            // There is no try/catch here, so load and print errors reach the caller. Preview is
            // the default for these general reports.
            var config = GetConfig();
            string printerName = !string.IsNullOrWhiteSpace(config.A4Printer) ? config.A4Printer : Properties.Settings.Default.printerNameA4;
            ExecuteReport(report, printerName, copies, isPreview);
        }

        /// <summary>
        /// طباعة تقرير عام باستخدام الطابعة المخصصة لفواتير الـ 8 سم الحرارية
        /// </summary>
        public static void PrintReport8CM(XtraReport report, bool isPreview = true, int copies = 1)
        {
            var config = GetConfig();
            // Same as PrintReportA4, but it uses the receipt printer chain: ReceiptPrinter, then
            // printerName8CM.
            string printerName = !string.IsNullOrWhiteSpace(config.ReceiptPrinter) ? config.ReceiptPrinter : Properties.Settings.Default.printerName8CM;
            ExecuteReport(report, printerName, copies, isPreview);
        }

        /// <summary>
        /// الوظيفة الجوهرية لتنفيذ وطباعة التقارير مع دعم الطباعة المباشرة والمعاينة
        /// </summary>
        public static void ExecuteReport(XtraReport report, string printerName, int copies, bool isPreview)
        {
            // A null report is ignored without any message.
            if (report == null) return;

            // Margin warnings and the parameter prompt are turned off, so a report whose
            // parameters were already set in code opens or prints without any dialog.
            report.ShowPrintMarginsWarning = false;
            report.RequestParameters = false;

            // ضبط الطابعة المخصصة للتقرير
            if (!string.IsNullOrWhiteSpace(printerName))
            {
                report.PrinterName = printerName;
            }

            // In preview the copies argument has no effect.
            if (isPreview)
            {
                // إظهار نافذة معاينة التقرير وعرضه على الشاشة
                var previewForm = new frm_DRV();
                previewForm.documentViewer1.DocumentSource = report;
                previewForm.StartPosition = FormStartPosition.CenterScreen;
                // Show opens the form modelessly, so this method returns at once while the preview
                // stays open.
                previewForm.Show();
            }
            else
            {
                // طباعة مباشرة وصامتة تماماً (Direct Print no dialog) باستخدام خصائص النسخ
                var printTool = new ReportPrintTool(report, false);
                printTool.AutoShowParametersPanel = false;

                // Copies is set only above one. The value is cast to short because
                // PrinterSettings.Copies is a short.
                if (copies > 1)
                {
                    // ضبط عدد النسخ المطلوبة من الطابعة
                    printTool.PrinterSettings.Copies = (short)copies;
                }

                printTool.Print();
            }
        }

        /// <summary>
        /// الدالة الرئيسية لطباعة ومعاينة تقارير الباركود (Barcode Labels)
        /// مع ضبط أبعاد الملصق وتخطيطه برمجياً قبل المعاينة أو الطباعة
        /// </summary>
        public static void PrintBarcodeLabel(CLS_Barcode_LBL labelData, int copies, bool isPreview,
            float widthCm = 0, float heightCm = 0, string barcodeType = "",
            bool showName = true, bool showPrice = true, bool showCurr = true)
        {
            // A null label produces no output and no message.
            if (labelData == null) return;

            try
            {
                // 1. تحديد طابعة الملصقات
                var config = GetConfig();
                // Label printer fallback: BarcodeLabelPrinter, then printerNameLBL.
                string printerName = !string.IsNullOrWhiteSpace(config.BarcodeLabelPrinter) ? config.BarcodeLabelPrinter : Settings.Default.printerNameLBL;

                // إنشاء قائمة بالبيانات بحجم عدد النسخ المطلوب
                var dataSource = Enumerable.Repeat(labelData, copies).ToList();

                // 2. إنشاء كائن التقرير
                var report = new RPT_BarCode_LBL();
                // The data source holds the same label object repeated copies times, so copies 3
                // gives three rows, each printed as a label. Zero gives an empty list, and a
                // negative count makes Enumerable.Repeat throw, which the catch below logs and
                // alerts.
                report.DataSource = dataSource;
                report.PrinterName = printerName;
                report.ShowPrintMarginsWarning = false;

                // 3. تخصيص أبعاد الملصق برمجياً فور الإنشاء
                report.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
                // Size, symbology and layout are applied only when both dimensions are positive.
                // Otherwise the page kind is still Custom, but PageWidth, PageHeight and margins
                // keep their existing values.
                if (widthCm > 0 && heightCm > 0)
                {
                    // Centimetres are multiplied by 100, and the page size is truncated to int: 5
                    // cm by 2.5 cm gives 500 by 250 page units. AdjustLayout receives the
                    // untruncated float values.
                    float pWidthUnits = widthCm * 100f;
                    float pHeightUnits = heightCm * 100f;
                    report.PageWidth = (int)pWidthUnits;
                    report.PageHeight = (int)pHeightUnits;
                    // Zero margins and RollPaper false keep the whole custom page available to the
                    // label layout.
                    report.Margins = new DevExpress.Drawing.DXMargins(0, 0, 0, 0);
                    report.RollPaper = false;

                    // ضبط نوع الباركود الفعال
                    if (!string.IsNullOrEmpty(barcodeType))
                    {
                        // An empty barcodeType keeps the report's current symbology.
                        report.SetBarcodeSymbology(barcodeType);
                    }

                    // ضبط تخطيط عناصر الملصق
                    report.AdjustLayout(showName, showPrice, showCurr, pHeightUnits, pWidthUnits);
                }

                // 4. بناء الأداة للطباعة أو المعاينة (بناءً على خيار المستخدم)
                var printTool = new ReportPrintTool(report, false);
                printTool.AutoShowParametersPanel = false;

                // Unlike ExecuteReport, preview here uses ShowPreviewDialog, which is modal and
                // blocks until the dialog is closed.
                if (isPreview)
                {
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
        /// تحليل ومعالجة قراءة باركود الميزان الفورية (Scale Barcode Parser)
        /// </summary>
        public static bool TryParseScaleBarcode(string rawBarcode, out string productPlu, out decimal parsedValue, out bool isWeight)
        {
            // The out values are set first, so every early false return leaves an empty PLU, a
            // value of 0 and isWeight true.
            productPlu = string.Empty;
            parsedValue = 0m;
            isWeight = true;

            if (string.IsNullOrWhiteSpace(rawBarcode))
                return false;

            try
            {
                var config = GetConfig();
                // When scale barcodes are disabled, no input is parsed.
                if (!config.IsScaleBarcodeEnabled)
                    return false;

                // The prefix is trimmed before it is matched and before its length is taken. An
                // empty or null prefix therefore accepts any barcode, and the PLU then starts at
                // position 0.
                var prefix = config.ScalePrefix?.Trim() ?? string.Empty;
                if (!string.IsNullOrEmpty(prefix) && !rawBarcode.StartsWith(prefix))
                    return false;

                int prefixLen = prefix.Length;
                // Default lengths are 5 and 5 digits and the default divisor is 1000, each used
                // when the setting is zero or less.
                int plucodeLen = config.ProductCodeLength > 0 ? config.ProductCodeLength : 5;
                int valueLen = config.ValueCodeLength > 0 ? config.ValueCodeLength : 5;
                decimal divideBy = config.DivideValueBy > 0m ? config.DivideValueBy : 1000m;
                // isWeight takes its real value only from this point, so returns above still
                // report true.
                isWeight = config.ScaleValueMode == ScaleValueModeType.Weight;

                // The barcode must contain at least the prefix, PLU and value characters. Any
                // characters after them are ignored.
                if (rawBarcode.Length < prefixLen + plucodeLen + valueLen)
                    return false;

                // Example with prefix "20", lengths 5 and 5 and divisor 1000: "2012345015003"
                // gives PLU "12345" and value "01500", which is 1500 / 1000 = 1.5. The trailing
                // "3" is ignored.
                productPlu = rawBarcode.Substring(prefixLen, plucodeLen);
                string valueStr = rawBarcode.Substring(prefixLen + plucodeLen, valueLen);

                // A non-numeric value part returns false, but productPlu has already been filled
                // by that point.
                if (decimal.TryParse(valueStr, out decimal val))
                {
                    parsedValue = val / divideBy;
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                // Exceptions give a false result with a log entry only.
                Logger.LogException("PrinterHelper", "TryParseScaleBarcode", ex);
                return false;
            }
        }

        /// <summary>
        /// One Alert instance, created with the class's static fields, is shared by every alert
        /// path in this class.
        /// </summary>
        private static Alert _alert = new Alert();
    }
}
