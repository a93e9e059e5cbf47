/*
 * Imports products and opening stock from an Excel sheet in two stages. A read-and-check pass
 * fills an in-memory table shown in the preview grid, and an execute pass sends only the rows
 * marked valid to a stored procedure in one call. The same table feeds the grid, the four summary
 * cards and the import step, so each path that changes it ends by calling UpdateKPIs to refresh
 * the counts and the import button. A cached set of database barcodes, refreshed on load and
 * before each file is read, lets rows be noted as already existing without per-row queries. Each
 * handler catches its own errors, logs them and shows an alert.
 */
using ExcelDataReader;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrintingLinks;
using DrataLio.Properties;
using DevExpress.Utils;
using DevExpress.LookAndFeel;

namespace DrataLio.Forms.Stock
{
    public partial class frmBulkProductImport : DevExpress.XtraEditors.XtraForm
    {
        // استخدام جداول في الذاكرة لتحقيق السرعة الفائقة
        private DataTable dtImportData;
        /// <summary>
        /// Barcodes already in dbo.Products, trimmed by the query and compared without regard to
        /// case, so "ab12" in the file matches "AB12 " in the database. Replaced by a new set on
        /// each refresh; it is assigned before the query runs, so after a failed query it is empty
        /// rather than null.
        /// </summary>
        private HashSet<string> existingBarcodes;
        /// <summary>
        /// Shared data helper used for the store list and barcode queries; the import itself opens
        /// its own connection.
        /// </summary>
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();

        /// <summary>
        /// Order matters here: the table must exist and be bound to the grid before any handler
        /// that reads or clears it can fire, and the cards are styled before LayoutCards first
        /// sizes them on Shown.
        /// </summary>
        public frmBulkProductImport()
        {
            InitializeComponent();
            
            // تهيئة بنية البيانات في الذاكرة
            InitializeDataStructure();

            // تنسيق لوحات KPI الأربعة بالأبعاد والخطوط المطلوبة
            StyleKpiCards();

            // تسجيل الأحداث
            RegisterEventHandlers();
        }

        /// <summary>
        /// Builds the column schema that every other method relies on by name. The grid columns
        /// bind to these field names, and IsValid has no grid column but drives row colouring, the
        /// counts and which rows are imported. Adding or renaming a column here needs the matching
        /// change in the designer columns and in the row-building code.
        /// </summary>
        private void InitializeDataStructure()
        {
            try
            {
                dtImportData = new DataTable();
                dtImportData.Columns.Add("Seq", typeof(int));
                dtImportData.Columns.Add("Status", typeof(string));
                dtImportData.Columns.Add("IsValid", typeof(bool));
                dtImportData.Columns.Add("Barcode", typeof(string));
                dtImportData.Columns.Add("Prod_Name", typeof(string));
                dtImportData.Columns.Add("GroupName", typeof(string));
                dtImportData.Columns.Add("Unit_Name", typeof(string));
                dtImportData.Columns.Add("Buy_Price", typeof(decimal));
                dtImportData.Columns.Add("Sale_Price", typeof(decimal));
                dtImportData.Columns.Add("Opening_Qty", typeof(decimal));
                dtImportData.Columns.Add("Min_Qty", typeof(decimal));
                dtImportData.Columns.Add("ValidationNotes", typeof(string));

                // Binding once here means later Clear and Rows.Add calls show in the grid without
                // rebinding.
                gridPreview.DataSource = dtImportData;
            }
            catch (Exception ex)
            {
                // Every catch in this form follows the same pattern: log with the form and method
                // name, then show the message in an alert, without rethrowing.
                CLS.Logger.LogException("frmBulkProductImport", "InitializeDataStructure", ex);
                alert.goAlert("خطأ في تهيئة بنية البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Gives each card its own colour set. UseDefaultLookAndFeel is turned off per card so the
        /// Flat style set after it applies to that card instead of the application-wide look.
        /// </summary>
        private void StyleKpiCards()
        {
            try
            {
                // خلفية اللوحة الرئيسية
                panelCards.Appearance.BackColor = Color.FromArgb(241, 245, 249);
                panelCards.Appearance.Options.UseBackColor = true;

                // خطوط احترافية
                Font fontTitle = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
                // These two fonts replace the designer sizes (13 and 8) with 14 and 8.5, and the
                // same two instances are shared by all four cards.
                Font fontValue = new Font("29LT Bukra Bold", 14f, FontStyle.Bold);

                // 1. بطاقة إجمالي الصفوف (أزرق)
                pnlCardTotalRows.LookAndFeel.UseDefaultLookAndFeel = false;
                pnlCardTotalRows.LookAndFeel.Style = LookAndFeelStyle.Flat;
                // BackColor and BackColor2 with a vertical GradientMode give a top-to-bottom fade;
                // the same pattern repeats for the other three cards with their own colours.
                pnlCardTotalRows.Appearance.BackColor = Color.FromArgb(239, 246, 255);      // أزرق فاتح
                pnlCardTotalRows.Appearance.BackColor2 = Color.FromArgb(219, 234, 254);
                pnlCardTotalRows.Appearance.GradientMode = LinearGradientMode.Vertical;
                pnlCardTotalRows.Appearance.BorderColor = Color.FromArgb(147, 197, 253);
                pnlCardTotalRows.Appearance.Options.UseBackColor = true;
                pnlCardTotalRows.Appearance.Options.UseBorderColor = true;
                pnlCardTotalRows.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                // Labels get a transparent background so the panel gradient shows through behind
                // the text.
                lblTotalRowsTitle.Appearance.BackColor = Color.Transparent;
                lblTotalRowsTitle.Appearance.Options.UseBackColor = true;
                lblTotalRowsTitle.Appearance.Font = fontTitle;
                lblTotalRowsTitle.Appearance.ForeColor = Color.FromArgb(30, 58, 138);

                lblTotalRowsValue.Appearance.BackColor = Color.Transparent;
                lblTotalRowsValue.Appearance.Options.UseBackColor = true;
                lblTotalRowsValue.Appearance.Font = fontValue;
                lblTotalRowsValue.Appearance.ForeColor = Color.FromArgb(29, 78, 216);


                // 2. بطاقة الصفوف الصحيحة (أخضر)
                pnlCardValidRows.LookAndFeel.UseDefaultLookAndFeel = false;
                pnlCardValidRows.LookAndFeel.Style = LookAndFeelStyle.Flat;
                pnlCardValidRows.Appearance.BackColor = Color.FromArgb(236, 253, 245);      // أخضر فاتح
                pnlCardValidRows.Appearance.BackColor2 = Color.FromArgb(209, 250, 229);
                pnlCardValidRows.Appearance.GradientMode = LinearGradientMode.Vertical;
                pnlCardValidRows.Appearance.BorderColor = Color.FromArgb(110, 231, 183);
                pnlCardValidRows.Appearance.Options.UseBackColor = true;
                pnlCardValidRows.Appearance.Options.UseBorderColor = true;
                pnlCardValidRows.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                lblValidRowsTitle.Appearance.BackColor = Color.Transparent;
                lblValidRowsTitle.Appearance.Options.UseBackColor = true;
                lblValidRowsTitle.Appearance.Font = fontTitle;
                lblValidRowsTitle.Appearance.ForeColor = Color.FromArgb(6, 78, 59);

                lblValidRowsValue.Appearance.BackColor = Color.Transparent;
                lblValidRowsValue.Appearance.Options.UseBackColor = true;
                lblValidRowsValue.Appearance.Font = fontValue;
                lblValidRowsValue.Appearance.ForeColor = Color.FromArgb(4, 120, 87);


                // 3. بطاقة الصفوف الخاطئة (أحمر)
                pnlCardInvalidRows.LookAndFeel.UseDefaultLookAndFeel = false;
                pnlCardInvalidRows.LookAndFeel.Style = LookAndFeelStyle.Flat;
                pnlCardInvalidRows.Appearance.BackColor = Color.FromArgb(255, 241, 242);      // أحمر فاتح
                pnlCardInvalidRows.Appearance.BackColor2 = Color.FromArgb(254, 226, 226);
                pnlCardInvalidRows.Appearance.GradientMode = LinearGradientMode.Vertical;
                pnlCardInvalidRows.Appearance.BorderColor = Color.FromArgb(253, 164, 175);
                pnlCardInvalidRows.Appearance.Options.UseBackColor = true;
                pnlCardInvalidRows.Appearance.Options.UseBorderColor = true;
                pnlCardInvalidRows.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                lblInvalidRowsTitle.Appearance.BackColor = Color.Transparent;
                lblInvalidRowsTitle.Appearance.Options.UseBackColor = true;
                lblInvalidRowsTitle.Appearance.Font = fontTitle;
                lblInvalidRowsTitle.Appearance.ForeColor = Color.FromArgb(136, 19, 55);

                lblInvalidRowsValue.Appearance.BackColor = Color.Transparent;
                lblInvalidRowsValue.Appearance.Options.UseBackColor = true;
                lblInvalidRowsValue.Appearance.Font = fontValue;
                lblInvalidRowsValue.Appearance.ForeColor = Color.FromArgb(190, 18, 60);


                // 4. بطاقة إجمالي أرصدة الكميات (ذهبي)
                pnlCardTotalStock.LookAndFeel.UseDefaultLookAndFeel = false;
                pnlCardTotalStock.LookAndFeel.Style = LookAndFeelStyle.Flat;
                pnlCardTotalStock.Appearance.BackColor = Color.FromArgb(254, 249, 195);       // ذهبي فاتح
                pnlCardTotalStock.Appearance.BackColor2 = Color.FromArgb(254, 243, 199);
                pnlCardTotalStock.Appearance.GradientMode = LinearGradientMode.Vertical;
                pnlCardTotalStock.Appearance.BorderColor = Color.FromArgb(252, 211, 77);
                pnlCardTotalStock.Appearance.Options.UseBackColor = true;
                pnlCardTotalStock.Appearance.Options.UseBorderColor = true;
                pnlCardTotalStock.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                lblTotalStockTitle.Appearance.BackColor = Color.Transparent;
                lblTotalStockTitle.Appearance.Options.UseBackColor = true;
                lblTotalStockTitle.Appearance.Font = fontTitle;
                lblTotalStockTitle.Appearance.ForeColor = Color.FromArgb(120, 53, 15);

                lblTotalStockValue.Appearance.BackColor = Color.Transparent;
                lblTotalStockValue.Appearance.Options.UseBackColor = true;
                lblTotalStockValue.Appearance.Font = fontValue;
                lblTotalStockValue.Appearance.ForeColor = Color.FromArgb(180, 83, 9);
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmBulkProductImport", "StyleKpiCards", ex);
                alert.goAlert("خطأ في تنسيق بطاقات المؤشرات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Positions the four cards by hand so they share the panel width evenly; this overrides
        /// the fixed positions from the designer. Worked example with a client area of 1400 by 94:
        /// clientW = 1384, cardW = (1384 - 24) / 4 = 340 and cardH = 78. The cards then sit at x =
        /// 1052, 704, 356 and 8, leaving 8-pixel gaps.
        /// </summary>
        private void LayoutCards()
        {
            try
            {
                // Skips the work while the panel has no real width, for example if Resize fires
                // while the form is still being built.
                if (panelCards == null || panelCards.ClientSize.Width <= 0) return;

                int clientW = panelCards.ClientSize.Width - 16; // Padding 8 on both left and right
                int gap = 8;
                int cardW = (clientW - gap * 3) / 4; // 4 cards
                // Width and height have floors of 120 and 40 so a very small window still shows
                // cards of usable size.
                if (cardW < 120) cardW = 120; // minimum width

                int cardH = panelCards.ClientSize.Height - 16;
                if (cardH < 40) cardH = 40;

                // لترتيب من اليمين لليسار (RightToLeftLayout behavior):
                int x1 = panelCards.ClientSize.Width - 8 - cardW;   // Card 1 (Total Rows)
                int x2 = x1 - cardW - gap;                          // Card 2 (Valid Rows)
                int x3 = x2 - cardW - gap;                          // Card 3 (Invalid Rows)
                // Card 4 is pinned to the left margin rather than computed from x3, so any
                // remainder from the integer division by four ends up in the gap between cards 3
                // and 4.
                int x4 = 8;                                          // Card 4 (Stock) at left edge

                int y = 8;

                pnlCardTotalRows.SetBounds(x1, y, cardW, cardH);
                pnlCardValidRows.SetBounds(x2, y, cardW, cardH);
                pnlCardInvalidRows.SetBounds(x3, y, cardW, cardH);
                pnlCardTotalStock.SetBounds(x4, y, cardW, cardH);
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmBulkProductImport", "LayoutCards", ex);
                alert.goAlert("خطأ في ترتيب البطاقات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Wires every event in one place. Each awaited method catches and reports its own errors.
        /// Layout runs on Shown and on every resize of panelCards so the cards follow window size
        /// changes.
        /// </summary>
        private void RegisterEventHandlers()
        {
            try
            {
                this.Load += async (s, e) => await Form_LoadAsync();
                this.Shown += (s, e) => LayoutCards();
                panelCards.Resize += (s, e) => LayoutCards();

                btnDownloadTemplate.Click += (s, e) => DownloadImportTemplate();
                btnBrowse.Click += async (s, e) => await BrowseAndValidateExcelAsync();
                btnExecuteImport.Click += async (s, e) => await ExecuteImportAsync();
                btnClear.Click += (s, e) => ClearImportData();
                btnClose.Click += (s, e) => this.Close();

                gvPreview.RowCellStyle += GvPreview_RowCellStyle;
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmBulkProductImport", "RegisterEventHandlers", ex);
                alert.goAlert("خطأ في تسجيل الأحداث: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Paints every cell of an invalid row with a light red background and dark red text; valid
        /// rows keep the default look. A negative RowHandle means a special row, such as a group
        /// row, which has no IsValid value, so it is skipped.
        /// </summary>
        private void GvPreview_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0) return;
                bool isValid = Convert.ToBoolean(gvPreview.GetRowCellValue(e.RowHandle, "IsValid"));
                if (!isValid)
                {
                    e.Appearance.BackColor = Color.FromArgb(254, 242, 242);
                    e.Appearance.ForeColor = Color.FromArgb(185, 28, 28);
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmBulkProductImport", "GvPreview_RowCellStyle", ex);
                alert.goAlert("خطأ في تنسيق صفوف المعاينة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #region Data Loading & Validation

        /// <summary>
        /// Runs the two loads one after the other. A failure in either is reported by that method
        /// itself, so the catch here only sees errors they let through.
        /// </summary>
        private async Task Form_LoadAsync()
        {
            try
            {
                await LoadStoresAsync();
                await CacheExistingBarcodesAsync();
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmBulkProductImport", "Form_LoadAsync", ex);
                alert.goAlert("خطأ في تحميل بيانات النموذج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Stores are ordered by Store_ID, so the one with the lowest id becomes the default
        /// selection. With no stores, EditValue stays unset and ExecuteImportAsync refuses to run.
        /// </summary>
        private async Task LoadStoresAsync()
        {
            try
            {
                DataTable dtStores = await db.GetDataAsync("SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_ID ASC");
                slkStore.Properties.DataSource = dtStores;
                slkStore.Properties.DisplayMember = "Store_Name";
                slkStore.Properties.ValueMember = "Store_ID";
                if (dtStores != null && dtStores.Rows.Count > 0)
                {
                    slkStore.EditValue = dtStores.Rows[0]["Store_ID"];
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmBulkProductImport", "LoadStoresAsync", ex);
                alert.goAlert("خطأ في تحميل قائمة المستودعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Called both at load and before every file is read, so rows are checked against products
        /// added since the form opened. Null and empty barcodes are excluded in SQL and again in
        /// the loop below.
        /// </summary>
        private async Task CacheExistingBarcodesAsync()
        {
            try
            {
                existingBarcodes = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                DataTable dtBarcodes = await db.GetDataAsync("SELECT LTRIM(RTRIM(Prod_Barcode)) AS Barcode FROM dbo.Products WHERE Prod_Barcode IS NOT NULL AND Prod_Barcode <> ''");
                if (dtBarcodes != null)
                {
                    foreach (DataRow r in dtBarcodes.Rows)
                    {
                        string code = r["Barcode"]?.ToString();
                        if (!string.IsNullOrEmpty(code))
                        {
                            existingBarcodes.Add(code);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmBulkProductImport", "CacheExistingBarcodesAsync", ex);
                alert.goAlert("خطأ في قراءة باركودات الأصناف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region Excel Import & Validation

        /// <summary>
        /// Writes an Excel file whose column order is the contract for BrowseAndValidateExcelAsync.
        /// That method reads cells by position 0 to 7 and ignores the header text, so reordering
        /// columns here without changing the reader shifts values into the wrong fields. Nothing
        /// happens if the export permission check fails or the dialog is cancelled.
        /// </summary>
        private void DownloadImportTemplate()
        {
            if (!clsFillData.CheckExcelExportPermission()) return;

            try
            {
                SaveFileDialog sfd = new SaveFileDialog
                {
                    Filter = "ملف إكسل (*.xlsx)|*.xlsx",
                    FileName = "Products_BulkImport_Template.xlsx",
                    Title = "حفظ نموذج استيراد المنتجات القياسي"
                };

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    DataTable templateTable = new DataTable();
                    templateTable.Columns.Add("الباركود (Barcode)");
                    templateTable.Columns.Add("اسم الصنف (Product Name)");
                    templateTable.Columns.Add("المجموعة (Category)");
                    templateTable.Columns.Add("الوحدة الأساسية (Unit)");
                    templateTable.Columns.Add("سعر التكلفة (Buy Price)");
                    templateTable.Columns.Add("سعر البيع (Sale Price)");
                    templateTable.Columns.Add("رصيد أول المدة (Opening Qty)");
                    templateTable.Columns.Add("حد الطلب (Min Qty)");

                    // بيانات تجريبية للمساعدة
                    templateTable.Rows.Add("100101", "حليب المراعي 1 لتر", "الألبان والمشروبات", "PCS", "4.50", "6.00", "50", "10");
                    // Sample rows hold numbers as text because the template columns are untyped
                    // strings; the reader parses them back with decimal.TryParse.
                    templateTable.Rows.Add("100102", "جبنة شيدر كرافت 100 جم", "الألبان والمشروبات", "PCS", "8.00", "11.50", "30", "5");
                    templateTable.Rows.Add("100103", "زيت عافية ذرة 1.5 لتر", "الزيوت والمواد الغذائية", "PCS", "18.00", "24.00", "20", "5");

                    // A grid that is never placed on a form serves only as an exporter. It needs
                    // its own BindingContext to bind the table and ForceInitialize to build the
                    // view. PopulateColumns then creates one column per table column before
                    // ExportToXlsx writes them.
                    DevExpress.XtraGrid.GridControl gc = new DevExpress.XtraGrid.GridControl();
                    DevExpress.XtraGrid.Views.Grid.GridView gv = new DevExpress.XtraGrid.Views.Grid.GridView(gc);
                    gc.MainView = gv;
                    gc.BindingContext = new BindingContext();
                    gc.DataSource = templateTable;
                    gc.ForceInitialize();
                    gv.PopulateColumns();
                    gv.ExportToXlsx(sfd.FileName);

                    alert.goAlert("تم تحميل نموذج استيراد المنتجات بنجاح!", "تم التحميل", frmAlertNotifications.enmType.success);
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmBulkProductImport", "DownloadImportTemplate", ex);
                alert.goAlert("خطأ أثناء إنشاء النموذج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reads the first sheet of the chosen file, checks each row and rebuilds the preview table
        /// from scratch. Cancelling the dialog leaves the previous preview untouched. Once a file
        /// is chosen, its path is shown and the old rows are cleared before the file is opened.
        /// </summary>
        private async Task BrowseAndValidateExcelAsync()
        {
            OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = "ملفات إكسل (*.xlsx;*.xls)|*.xlsx;*.xls",
                Title = "اختر ملف إكسل لاستيراد المنتجات"
            };

            if (ofd.ShowDialog() != DialogResult.OK) return;

            txtFilePath.Text = ofd.FileName;
            // Refreshes the barcode cache first so the existing-product notes reflect the database
            // at this moment.
            await CacheExistingBarcodesAsync();

            try
            {
                dtImportData.Clear();
                progressBar.Visible = true;
                progressBar.Position = 0;

                int seq = 1;
                // Tracks barcodes seen earlier in this file; the first occurrence stays valid and
                // each later one is marked as a duplicate.
                HashSet<string> fileBarcodes = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

                using (var stream = File.Open(ofd.FileName, FileMode.Open, FileAccess.Read))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    // UseHeaderRow makes the first sheet row the column headers, so data starts at
                    // the second sheet row and Seq 1 is the first data row.
                    var conf = new ExcelDataSetConfiguration
                    {
                        ConfigureDataTable = _ => new ExcelDataTableConfiguration { UseHeaderRow = true }
                    };
                    DataSet set = reader.AsDataSet(conf);

                    if (set.Tables.Count > 0)
                    {
                        DataTable dtExcel = set.Tables[0];
                        // Only the first worksheet is read; further sheets are ignored, and a
                        // workbook with no sheets leaves the table empty.
                        progressBar.Properties.Maximum = dtExcel.Rows.Count;

                        foreach (DataRow row in dtExcel.Rows)
                        {
                            // Cells are read by position. A blank cell comes back as DBNull, whose
                            // ToString is empty, so it falls through to the defaults below.
                            // Columns absent from a narrow sheet take the defaults directly: empty
                            // name, the default group, unit PCS and zero numbers.
                            string barcode = row[0]?.ToString()?.Trim() ?? string.Empty;
                            string name = row.Table.Columns.Count > 1 ? row[1]?.ToString()?.Trim() : string.Empty;
                            string group = row.Table.Columns.Count > 2 ? row[2]?.ToString()?.Trim() : "عام";
                            string unit = row.Table.Columns.Count > 3 ? row[3]?.ToString()?.Trim() : "PCS";
                            
                            decimal buy = 0, sale = 0, qty = 0, min = 0;
                            // TryParse uses the current culture and leaves the value at 0 when the
                            // text is not a number. Example: "4.50" gives 4.50 where the decimal
                            // separator is a dot.
                            if (row.Table.Columns.Count > 4) decimal.TryParse(row[4]?.ToString(), out buy);
                            if (row.Table.Columns.Count > 5) decimal.TryParse(row[5]?.ToString(), out sale);
                            if (row.Table.Columns.Count > 6) decimal.TryParse(row[6]?.ToString(), out qty);
                            if (row.Table.Columns.Count > 7) decimal.TryParse(row[7]?.ToString(), out min);

                            // Applies the defaults again for cells that were present but empty.
                            if (string.IsNullOrEmpty(unit)) unit = "PCS";
                            if (string.IsNullOrEmpty(group)) group = "عام";

                            bool isValid = true;
                            List<string> notes = new List<string>();

                            // تحقق من الاسم
                            if (string.IsNullOrWhiteSpace(name))
                            {
                                // A blank or whitespace-only name is the only required-field
                                // check, and it makes the row invalid.
                                notes.Add("اسم الصنف فارغ");
                                isValid = false;
                            }

                            // تحقق من الباركود
                            if (!string.IsNullOrEmpty(barcode))
                            {
                                // Rows with an empty barcode skip both barcode checks, so several
                                // such rows can sit in one file.
                                if (fileBarcodes.Contains(barcode))
                                {
                                    notes.Add("باركود مكرر في الملف");
                                    isValid = false;
                                }
                                else
                                {
                                    fileBarcodes.Add(barcode);
                                }

                                if (existingBarcodes.Contains(barcode))
                                {
                                    // A barcode already in the database only adds a note; the row
                                    // stays valid and is sent to the import like any other.
                                    notes.Add("صنف موجود مسبقاً (سيتم تحديث البيانات)");
                                }
                            }

                            // تحقق من الأسعار
                            if (buy < 0)
                            {
                                // Negative cost, sale price or opening quantity invalidates the
                                // row; Min_Qty is not checked. Example: a row with an empty name
                                // and sale price -1 gets two notes joined with " | " and the error
                                // status.
                                notes.Add("سعر التكلفة سالب");
                                isValid = false;
                            }
                            if (sale < 0)
                            {
                                notes.Add("سعر البيع سالب");
                                isValid = false;
                            }
                            if (qty < 0)
                            {
                                notes.Add("كمية الرصيد سالبة");
                                isValid = false;
                            }

                            DataRow dr = dtImportData.NewRow();
                            // Seq counts every data row, valid or not, so it matches the row's
                            // position in the sheet below the header.
                            dr["Seq"] = seq++;
                            dr["Status"] = isValid ? "جاهز" : "خطأ";
                            dr["IsValid"] = isValid;
                            dr["Barcode"] = barcode;
                            dr["Prod_Name"] = name;
                            dr["GroupName"] = group;
                            dr["Unit_Name"] = unit;
                            dr["Buy_Price"] = buy;
                            dr["Sale_Price"] = sale;
                            dr["Opening_Qty"] = qty;
                            dr["Min_Qty"] = min;
                            dr["ValidationNotes"] = notes.Count > 0 ? string.Join(" | ", notes) : "بيانات سليمة ومطابقة";
                            dtImportData.Rows.Add(dr);

                            // The bar maximum was set to the row count, so the bar is full exactly
                            // when the last row is added.
                            progressBar.Position++;
                        }
                    }
                }

                // Reached only after the whole sheet was processed; the finally block hides the
                // bar on both success and error.
                UpdateKPIs();
                alert.goAlert($"تم فحص وتحليل {dtImportData.Rows.Count} سجل بنجاح!", "تم التحليل", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmBulkProductImport", "BrowseAndValidateExcelAsync", ex);
                alert.goAlert("خطأ في قراءة ملف الإكسل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                progressBar.Visible = false;
            }
        }

        /// <summary>
        /// Derives the four card values from the preview table and decides whether import is
        /// allowed. Example: three rows, two valid with opening quantities 50 and 30 and one
        /// invalid with 20, give 3, 2, 1 and 80.00, because stock sums valid rows only.
        /// </summary>
        private void UpdateKPIs()
        {
            try
            {
                int total = dtImportData.Rows.Count;
                int valid = dtImportData.AsEnumerable().Count(r => r.Field<bool>("IsValid"));
                int invalid = total - valid;

                decimal totalStock = dtImportData.AsEnumerable()
                    .Where(r => r.Field<bool>("IsValid"))
                    .Sum(r => r.Field<decimal>("Opening_Qty"));

                lblTotalRowsValue.Text = total.ToString("N0");
                lblValidRowsValue.Text = valid.ToString("N0");
                lblInvalidRowsValue.Text = invalid.ToString("N0");
                lblTotalStockValue.Text = totalStock.ToString("N2");

                // Import is enabled only when at least one row is valid; this also re-enables it
                // after a failed import that left the table filled.
                btnExecuteImport.Enabled = valid > 0;
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmBulkProductImport", "UpdateKPIs", ex);
                alert.goAlert("خطأ في تحديث المؤشرات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void ClearImportData()
        {
            try
            {
                // Empties the table in place so the grid binding stays intact, then refreshes the
                // cards to zero, which also disables the import button.
                dtImportData.Clear();
                txtFilePath.Text = string.Empty;
                UpdateKPIs();
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmBulkProductImport", "ClearImportData", ex);
                alert.goAlert("خطأ في مسح البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region Transactional Bulk Execution Engine

        /// <summary>
        /// Sends all valid rows to dbo.sp_BulkImportProducts in one stored-procedure call, along
        /// with the selected store and current user. Three guards run before any change to the UI:
        /// a store must be chosen, there must be at least one valid row, and the user must confirm
        /// the count.
        /// </summary>
        private async Task ExecuteImportAsync()
        {
            // Both null and DBNull are checked because the lookup can report no selection either
            // way.
            if (slkStore.EditValue == null || slkStore.EditValue == DBNull.Value)
            {
                alert.goAlert("يرجى تحديد المستودع المستهدف أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                slkStore.Focus();
                return;
            }

            var validRows = dtImportData.AsEnumerable().Where(r => r.Field<bool>("IsValid")).ToList();
            if (validRows.Count == 0)
            {
                alert.goAlert("لا توجد سجلات صالحة للاستيراد.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            if (XtraMessageBox.Show($"هل أنت متأكد من استيراد وترحيل عدد ({validRows.Count}) صنف إلى قاعدة البيانات والمستودع؟",
                                    "تأكيد الاستيراد المجمع", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // Browse, clear and import are disabled while the table is copied and sent, so it
                // cannot be replaced or cleared mid-import. The finally block re-enables browse
                // and clear, and UpdateKPIs decides the import button.
                btnExecuteImport.Enabled = false;
                btnBrowse.Enabled = false;
                btnClear.Enabled = false;
                progressBar.Visible = true;
                progressBar.Position = 0;
                // Progress is not tracked per row: the bar goes from 0 to 100 only after the
                // single database call returns.
                progressBar.Properties.Maximum = 100;

                // بناء جدول TVP آمن
                DataTable tvp = new DataTable();
                // Column order must match the table type dbo.BulkProductImportType, because a
                // DataTable passed as a structured parameter maps to the type's columns by
                // position, not by name. Status, IsValid and ValidationNotes from the preview are
                // not sent.
                tvp.Columns.Add("Seq", typeof(int));
                tvp.Columns.Add("Barcode", typeof(string));
                tvp.Columns.Add("Prod_Name", typeof(string));
                tvp.Columns.Add("GroupName", typeof(string));
                tvp.Columns.Add("Unit_Name", typeof(string));
                tvp.Columns.Add("Buy_Price", typeof(decimal));
                tvp.Columns.Add("Sale_Price", typeof(decimal));
                tvp.Columns.Add("Opening_Qty", typeof(decimal));
                tvp.Columns.Add("Min_Qty", typeof(decimal));

                int runningSeq = 1;
                // Seq is renumbered over valid rows only, so with preview rows 1, 2 (invalid) and
                // 3 the database receives 1 and 2.
                foreach (var r in validRows)
                {
                    tvp.Rows.Add(
                        runningSeq++,
                        r["Barcode"]?.ToString() ?? string.Empty,
                        r["Prod_Name"]?.ToString() ?? string.Empty,
                        r["GroupName"]?.ToString() ?? "عام",
                        r["Unit_Name"]?.ToString() ?? "PCS",
                        Convert.ToDecimal(r["Buy_Price"]),
                        Convert.ToDecimal(r["Sale_Price"]),
                        Convert.ToDecimal(r["Opening_Qty"]),
                        Convert.ToDecimal(r["Min_Qty"])
                    );
                }

                // تحضير الباراميترات (أمان ضد الحقن)
                int storeId = Convert.ToInt32(slkStore.EditValue);
                // storeId comes from the lookup's Store_ID value. A non-positive id from the
                // current-user lookup is replaced by a fixed id.
                int userId = clsFillData.GetUserID(clsFillData.GetUser());
                if (userId <= 0) userId = 101;

                // Values travel as typed parameters rather than being built into the SQL text.
                SqlParameter[] parameters = {
                    new SqlParameter("@StoreID", storeId),
                    new SqlParameter("@UserID", userId),
                    new SqlParameter("@ImportData", SqlDbType.Structured) { TypeName = "dbo.BulkProductImportType", Value = tvp }
                };

                // The blocking ADO.NET calls run on a thread-pool thread so the form stays
                // responsive. A fresh connection is opened and disposed inside the task, and any
                // SQL error is rethrown at the await and handled by the catch below.
                await Task.Run(() =>
                {
                    using (var con = new SqlConnection(Database.getConnectionString()))
                    using (var cmd = new SqlCommand("dbo.sp_BulkImportProducts", con))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddRange(parameters);
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                });

                progressBar.Position = 100;
                CLS.SoundHelper.BEEP(CLS.SoundHelper.BeepType.SaveInvoice);
                alert.goAlert($"تم استيراد وترحيل {validRows.Count} صنف وتحديث الأرصدة بنجاح!", "تم الاستيراد", frmAlertNotifications.enmType.success);
                // On success the preview is cleared, so a second click cannot resend the same
                // rows; on failure the table is kept so the user can retry.
                ClearImportData();
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmBulkProductImport", "ExecuteImportAsync", ex);
                alert.goAlert("خطأ أثناء تنفيذ الاستيراد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                progressBar.Visible = false;
                btnBrowse.Enabled = true;
                btnClear.Enabled = true;
                // Runs on both paths. After success it shows zeros and disables import; after a
                // failure it re-enables import if valid rows remain.
                UpdateKPIs();
            }
        }

        #endregion
    }
}
