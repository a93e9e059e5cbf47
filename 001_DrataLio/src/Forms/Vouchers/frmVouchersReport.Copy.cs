/*
 * Shows a filterable register of receipt and payment vouchers in a grid, with four summary cards
 * above it and actions to add, edit, print and export. On Load the filters get their defaults and
 * change handlers, the safes combo is filled, and the first query runs. Every filter change, the
 * refresh button, F5 and the context menu lead to LoadVouchersDataAsync. That method turns the
 * filter controls into stored-procedure parameters, runs the query off the UI thread and stores
 * the result in _tblVouchers. That one table feeds the grid, the summary cards and the printed
 * report, and the _isLoading flag keeps loads from overlapping.
 */
using DrataLio.CLS;
using DrataLio.Properties;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio.Forms.Vouchers
{
    public partial class frmVouchersReport : XtraForm
    {
        /// <summary>
        /// Used twice: for the plain SQL safes lookup and for the stored-procedure call. Both go
        /// through GetData.
        /// </summary>
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Holds the result of the last successful load and is the grid's data source. A failed
        /// load leaves the previous table in place, so the cards and the printed report still match
        /// what the grid shows.
        /// </summary>
        private DataTable _tblVouchers = new DataTable();

        /// <summary>
        /// Set by the constructor to the most recently created form. Opening a second form replaces
        /// the reference.
        /// </summary>
        public static frmVouchersReport instance;

        /// <summary>
        /// InitializeComponent has to run first so the designer panels are already in Controls
        /// before the progress bar is added and brought to front.
        /// </summary>
        public frmVouchersReport()
        {
            InitializeComponent();
            InitializeProgressBar(); // تهيئة شريط التحميل
            instance = this;
        }
        #region شريط التحميل
        /// <summary>
        /// A hidden 4-pixel marquee bar that is shown only while LoadVouchersDataAsync is running.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl _progressBar; // شريط التحميل
        /// <summary>
        /// True while a load is running. LoadVouchersDataAsync returns at once while it is set, and
        /// the filter handlers check it too, so a change made during a load is not queued.
        /// </summary>
        private bool _isLoading;

        /// <summary>
        /// Any failure is only logged, so the form still opens. If construction throws before the
        /// assignment, _progressBar stays null, which is why the load code checks it for null.
        /// </summary>
        private void InitializeProgressBar()
        {
            try
            {
                // إنشاء شريط التحميل
                _progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl
                {
                    Dock = DockStyle.Top,
                    Height = 4,
                    Visible = false,
                    BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
                };

                _progressBar.Properties.Appearance.BackColor = Color.FromArgb(240, 244, 248);
                _progressBar.Properties.Appearance.ForeColor = Color.FromArgb(99, 102, 241);
                _progressBar.Properties.MarqueeAnimationSpeed = 30;
                _progressBar.Properties.ShowTitle = false;

                this.Controls.Add(_progressBar);
                // BringToFront moves the bar to the front of the z-order, and that also decides
                // where it docks among the top-docked panels.
                _progressBar.BringToFront();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmVouchersReport), nameof(InitializeProgressBar), ex);
            }
        }
        #endregion

        /// <summary>
        /// The order matters. Filter defaults must exist before the first query reads them, and the
        /// safes lookup must bind cboSafe so its SelectedValue can be read. Errors from the awaited
        /// load land in this catch, because an async void handler has no caller to pass them to.
        /// </summary>
        private async void frmVouchersReport_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeFilterControls();
                LoadSafesLookup();
                await LoadVouchersDataAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmVouchersReport), nameof(frmVouchersReport_Load), ex);
                _alert.goAlert("حدث خطأ أثناء تحميل سجل السندات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The defaults set here run before the handlers below are attached, so they do not start a
        /// load.
        /// </summary>
        private void InitializeFilterControls()
        {
            // تعيين التواريخ الافتراضية (من بداية الشهر الحالي إلى نهايته)
            DateTime now = DateTime.Now;
            dtpFrom.DateTime = new DateTime(now.Year, now.Month, 1);
            // Gives the last day of the current month: the first of next month minus one day. A
            // 30-day month yields day 30, and February gives 28 or 29 without special cases.
            dtpTo.DateTime = new DateTime(now.Year, now.Month, 1).AddMonths(1).AddDays(-1);

            // جعل النوع الافتراضي يعرض الكل
            cboVoucherType.SelectedIndex = 0;

            // ربط الأحداث بالتحديث التلقائي
            cboVoucherType.SelectedIndexChanged += async (s, e) => { if (!_isLoading) await LoadVouchersDataAsync(); };
            // Because this handler is attached before LoadSafesLookup binds its DataSource, the
            // binding can raise SelectedIndexChanged and start a load. The explicit load in the
            // Load handler then returns early if that one is still running.
            cboSafe.SelectedIndexChanged += async (s, e) => { if (!_isLoading) await LoadVouchersDataAsync(); };
            tgsDateRange.Toggled += async (s, e) =>
            {
                // The date pickers are enabled or disabled only here, on a toggle. Until the first
                // toggle they keep their designer state, and the designer starts the toggle On.
                dtpFrom.Enabled = tgsDateRange.IsOn;
                dtpTo.Enabled = tgsDateRange.IsOn;
                if (!_isLoading) await LoadVouchersDataAsync();
            };
            dtpFrom.EditValueChanged += async (s, e) => { if (!_isLoading) await LoadVouchersDataAsync(); };
            dtpTo.EditValueChanged += async (s, e) => { if (!_isLoading) await LoadVouchersDataAsync(); };
            // The party text reloads only on Enter, not on each keystroke, so typing a name does
            // not send a query per character.
            txtPartyFilter.KeyDown += async (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && !_isLoading)
                    await LoadVouchersDataAsync();
            };
        }

        /// <summary>
        /// Returning true marks the key as handled so the focused control never receives it. F5 and
        /// Ctrl+R both refresh, and Escape closes the form from any control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F5 = تحديث
            if (keyData == Keys.F5 || keyData == (Keys.R | Keys.Control))
            {
                btnRefresh_Click(this, EventArgs.Empty);
                return true;
            }
            // Ctrl+P = طباعة
            if (keyData == (Keys.P | Keys.Control))
            {
                btnPrintReport_Click(this, EventArgs.Empty);
                return true;
            }
            // Ctrl+E = تصدير Excel
            if (keyData == (Keys.E | Keys.Control))
            {
                btnExportExcel_Click(this, EventArgs.Empty);
                return true;
            }
            // Escape = إغلاق
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void LoadSafesLookup()
        {
            try
            {
                // Adds a synthetic row with Safe_ID 0 as the "all safes" entry. ORDER BY applies
                // to the whole union, so it sorts ahead of every positive ID.
                string queryText = @"SELECT 0 AS Safe_ID, N'-- كل الخزائن --' AS Safe_Name UNION ALL SELECT Safe_ID, Safe_Name FROM dbo.SafeMoney ORDER BY Safe_ID";
                // If this fails the combo stays empty. SelectedValue is then null, safeID stays 0
                // and no safe filter is sent.
                DataTable tblSafes = _db.GetData(queryText);
                cboSafe.DataSource = tblSafes;
                cboSafe.DisplayMember = "Safe_Name";
                cboSafe.ValueMember = "Safe_ID";
                // Selects the synthetic row, which LoadVouchersDataAsync maps to DBNull for
                // @SafeID.
                cboSafe.SelectedValue = 0; // اختيار الكل افتراضياً
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmVouchersReport), nameof(LoadSafesLookup), ex);
            }
        }

        /// <summary>
        /// Public so that other forms can refresh this list. A call made while another load is
        /// running returns immediately and does not wait for it.
        /// </summary>
        public async Task LoadVouchersDataAsync()
        {
            if (_isLoading) return;
            _isLoading = true;
            if (_progressBar != null) _progressBar.Visible = true;

            try
            {
                string voucherType = "ALL";
                // Combo index 0 maps to ALL, 1 to RECEIPT and 2 to PAYMENT. This depends on the
                // order of the three designer items.
                if (cboVoucherType.SelectedIndex == 1) voucherType = "RECEIPT";
                else if (cboVoucherType.SelectedIndex == 2) voucherType = "PAYMENT";

                bool hasRange = tgsDateRange.IsOn;
                // Dates are sent as text, not DateTime. In a custom format the '/' becomes the
                // current culture's date separator, and the current calendar is used. When the
                // range toggle is off, both dates become null and are sent as DBNull.
                string dateFrom = hasRange ? dtpFrom.DateTime.ToString("yyyy/MM/dd") : null;
                string dateTo = hasRange ? dtpTo.DateTime.ToString("yyyy/MM/dd") : null;

                int safeID = 0;
                // The value is parsed through its string form, so any numeric type works. Null or
                // non-numeric leaves 0, which sends DBNull.
                if (cboSafe.SelectedValue != null && int.TryParse(cboSafe.SelectedValue.ToString(), out int sId))
                    safeID = sId;

                // The text is trimmed, so whitespace-only input counts as empty and is sent as
                // DBNull.
                string partyFilter = txtPartyFilter.Text?.Trim();

                // These keys must match the stored procedure's parameter names, because the
                // dictionary is passed straight to GetData.
                var parameters = new Dictionary<string, object>
                {
                    { "@VoucherType", voucherType },
                    { "@DateFrom", (object)dateFrom ?? DBNull.Value },
                    { "@DateTo", (object)dateTo ?? DBNull.Value },
                    { "@SafeID", safeID > 0 ? safeID : (object)DBNull.Value },
                    { "@PartyName", string.IsNullOrEmpty(partyFilter) ? (object)DBNull.Value : partyFilter }
                };

                // تشغيل عملية استرجاع البيانات على خيط منفصل لمنع تجمد الواجهة
                DataTable tbl = await Task.Run(() =>
                    _db.GetData("dbo.sp_Vouchers_GetAll", parameters, true)
                );

                // The await resumes on the UI thread through the WinForms synchronization context,
                // so the grid and the labels can be updated here.
                _tblVouchers = tbl;
                gcVouchers.DataSource = _tblVouchers;

                // إعادة حساب بطاقات الملخص العلوي (KPI)
                RecalculateKPICards();
            }
            catch (Exception ex)
            {
                // On failure the grid keeps the previous data and the user sees the message.
                Logger.LogException(nameof(frmVouchersReport), nameof(LoadVouchersDataAsync), ex);
                _alert.goAlert("حدث خطأ أثناء استرجاع السندات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // The finally block always clears the flag, so a failed load does not block later
                // loads.
                if (_progressBar != null) _progressBar.Visible = false;
                _isLoading = false;
            }
        }

        /// <summary>
        /// Sums MoneyBase by the raw VoucherType column (Receipt or Payment), not by the displayed
        /// VoucherTypeAr text. For example, receipts of 1500.00 and 250.50 with one 400.00 payment
        /// give a net of 1350.50, shown in dark green. Payments of 2000.00 would give -249.50,
        /// shown in crimson.
        /// </summary>
        private void RecalculateKPICards()
        {
            try
            {
                decimal totalReceipts = 0;
                decimal totalPayments = 0;
                int count = 0;

                if (_tblVouchers != null && _tblVouchers.Rows.Count > 0)
                {
                    count = _tblVouchers.Rows.Count;

                    // Compute throws if a column is missing; the catch logs it and the labels keep
                    // their previous text. When no row matches, it returns DBNull.
                    object recSum = _tblVouchers.Compute("SUM(MoneyBase)", "VoucherType = 'Receipt'");
                    object paySum = _tblVouchers.Compute("SUM(MoneyBase)", "VoucherType = 'Payment'");

                    // DBNull converts to an empty string, so TryParse fails and the total stays 0.
                    // Formatting and parsing both use the current culture, so they agree.
                    decimal.TryParse(recSum?.ToString(), out totalReceipts);
                    decimal.TryParse(paySum?.ToString(), out totalPayments);
                }

                decimal net = totalReceipts - totalPayments;

                lblTotalReceipts.Text = string.Format("{0:N2}", totalReceipts);
                lblTotalPayments.Text = string.Format("{0:N2}", totalPayments);
                lblNetCashFlow.Text = string.Format("{0:N2}", net);
                lblNetCashFlow.ForeColor = net >= 0 ? Color.DarkGreen : Color.Crimson;
                lblTotalCount.Text = string.Format("{0:N0}", count);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmVouchersReport), nameof(RecalculateKPICards), ex);
            }
        }

        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            await LoadVouchersDataAsync();
        }

        private void btnNewReceipt_Click(object sender, EventArgs e)
        {
            using (frmReceiptVoucher frm = new frmReceiptVoucher(frmReceiptVoucher.enmMode.Add))
            {
                frm.ShowDialog();
                // The list reloads after the dialog closes, whatever the user did in it. The task
                // is not awaited, so this method returns while the load continues, and the load
                // reports its own errors.
                LoadVouchersDataAsync(); // تحديث البيانات فور إغلاق النافذة
            }
        }

        private void btnNewPayment_Click(object sender, EventArgs e)
        {
            using (frmPaymentVoucher frm = new frmPaymentVoucher(frmPaymentVoucher.enmMode.Add))
            {
                frm.ShowDialog();
                LoadVouchersDataAsync();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            OpenSelectedVoucherForEdit();
        }

        private void gvVouchers_DoubleClick(object sender, EventArgs e)
        {
            OpenSelectedVoucherForEdit();
        }

        /// <summary>
        /// Shared by the Edit button, a grid double-click and the context menu.
        /// </summary>
        private void OpenSelectedVoucherForEdit()
        {
            try
            {
                // Negative handles, such as the auto-filter row enabled in the designer, are not
                // data rows.
                if (gvVouchers.FocusedRowHandle < 0)
                {
                    _alert.goAlert("يرجى تحديد السند المطلوب تعديله من الجدول.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }
                DataRow row = gvVouchers.GetDataRow(gvVouchers.FocusedRowHandle);
                if (row == null) return;
                // The raw VoucherType decides which form opens. Any other value does nothing and
                // shows no message.
                string voucherType = row["VoucherType"]?.ToString();
                // Convert.ToInt32 throws on DBNull. The catch turns that into an error alert.
                int voucherID = Convert.ToInt32(row["VoucherID"]);

                if (voucherType == "Receipt")
                {
                    using (frmReceiptVoucher frm = new frmReceiptVoucher(frmReceiptVoucher.enmMode.Edit, voucherID))
                    {
                        frm.ShowDialog();
                        LoadVouchersDataAsync();
                    }
                }
                else if (voucherType == "Payment")
                {
                    using (frmPaymentVoucher frm = new frmPaymentVoucher(frmPaymentVoucher.enmMode.Edit, voucherID))
                    {
                        frm.ShowDialog();
                        LoadVouchersDataAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmVouchersReport), nameof(OpenSelectedVoucherForEdit), ex);
                _alert.goAlert("فشل فتح السند: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reached only from the context menu.
        /// </summary>
        private void PrintSelectedVoucher()
        {
            try
            {
                if (gvVouchers.FocusedRowHandle < 0)
                {
                    _alert.goAlert("يرجى تحديد السند المطلوب طباعته من الجدول.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                DataRow row = gvVouchers.GetDataRow(gvVouchers.FocusedRowHandle);
                if (row == null) return;

                // Defaults to an empty string so the Contains checks below never see null.
                string voucherType = row["VoucherType"]?.ToString() ?? "";

                // تحويل رقم السند بأمان تام ومنع أي استثناء (Exception)
                if (!int.TryParse(row["VoucherID"]?.ToString(), out int voucherID) || voucherID <= 0)
                {
                    // Reached for DBNull, non-numeric or non-positive IDs such as 0.
                    _alert.goAlert("رقم السند غير صالح للطباعة.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // مطابقة نوع السند بالإنجليزية أو بالعربية لفتح المعاينة الصحيحة
                if (string.Equals(voucherType, "Receipt", StringComparison.OrdinalIgnoreCase) ||
                    voucherType.Contains("قبض") || voucherType.Contains("Receipt"))
                {
                    // The receipt test runs first, so a value that matches both groups of keywords
                    // opens the receipt preview.
                    clsFillData.PreviewSanadK(voucherID);
                }
                else if (string.Equals(voucherType, "Payment", StringComparison.OrdinalIgnoreCase) ||
                         voucherType.Contains("صرف") || voucherType.Contains("Payment") || voucherType.Contains("دفع"))
                {
                    clsFillData.PreviewSanadS(voucherID);
                }
                else
                {
                    _alert.goAlert($"نوع السند غير معروف للطباعة.", "تحذير", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmVouchersReport), nameof(PrintSelectedVoucher), ex);
                _alert.goAlert("فشل طباعة السند المحدد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Prints the whole loaded table, not the rows left by the grid's auto-filter. Its totals
        /// are computed the same way as the summary cards.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (_tblVouchers == null || _tblVouchers.Rows.Count == 0)
                {
                    _alert.goAlert("لا توجد بيانات للطباعة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // جلب معايير التصفية الحالية للعرض في التقرير
                bool hasRange = tgsDateRange.IsOn;
                // Empty strings, not null, are passed when the date range is off.
                string dateFrom = hasRange ? dtpFrom.DateTime.ToString("yyyy/MM/dd") : "";
                string dateTo = hasRange ? dtpTo.DateTime.ToString("yyyy/MM/dd") : "";
                // The combos' display captions are passed, not their codes.
                string voucherTypeText = cboVoucherType.Text;
                string safeNameText = cboSafe.Text;
                string partyFilterText = txtPartyFilter.Text?.Trim();

                // حساب الملخصات الرقمية للبطاقات الرأسية
                decimal totalReceipts = 0;
                decimal totalPayments = 0;
                int totalCount = _tblVouchers.Rows.Count;

                object recSum = _tblVouchers.Compute("SUM(MoneyBase)", "VoucherType = 'Receipt'");
                object paySum = _tblVouchers.Compute("SUM(MoneyBase)", "VoucherType = 'Payment'");

                decimal.TryParse(recSum?.ToString(), out totalReceipts);
                decimal.TryParse(paySum?.ToString(), out totalPayments);
                decimal net = totalReceipts - totalPayments;

                // تمرير كل البيانات للتقرير في خطوة واحدة
                rptVouchersReport rpt = new rptVouchersReport();
                rpt.SetReportData(_tblVouchers, dateFrom, dateTo, voucherTypeText, safeNameText, partyFilterText, totalReceipts, totalPayments, net, totalCount);

                // تخطي الفورم الوسيط لطباعة غير تدخلية
                ReportPrintTool printTool = new ReportPrintTool(rpt, false);
                printTool.AutoShowParametersPanel = false;
                // With the parameters panel and the parameter request off, the preview opens
                // without prompting.
                rpt.RequestParameters = false;
                // Opens a modal ribbon preview. Printing and saving happen from that dialog.
                printTool.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmVouchersReport), nameof(btnPrintReport_Click), ex);
                _alert.goAlert("فشل طباعة التقرير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The permission check returns without a message here; any notice comes from clsFillData.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // التحقق من صلاحيات التصدير
                if (!clsFillData.CheckExcelExportPermission())
                {
                    return;
                }

                // RowCount counts only rows that pass the grid's auto-filter, and ExportToXlsx
                // writes the view as shown. Export can therefore differ from the printed report,
                // which uses the full table.
                if (gvVouchers.RowCount == 0)
                {
                    _alert.goAlert("لا توجد بيانات للتصدير.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف إكسيل (*.xlsx)|*.xlsx";
                    // The file name gets a yyyyMMdd_HHmm timestamp, so exports taken in different
                    // minutes do not overwrite each other by default.
                    sfd.FileName = $"سجل_السندات_{DateTime.Now:yyyyMMdd_HHmm}.xlsx";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        gvVouchers.ExportToXlsx(sfd.FileName);
                        _alert.goAlert("تم تصدير التقرير إلى إكسيل بنجاح.", "نجاح", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmVouchersReport), nameof(btnExportExcel_Click), ex);
                _alert.goAlert("فشل تصدير الإكسيل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region القوائم المنبثقة السياقية (Context Menus)
        /// <summary>
        /// Builds a new menu on each right-click, and every item calls the same method as its
        /// button. The menu appears only for clicks on data rows, not on headers, the footer or
        /// empty space.
        /// </summary>
        private void gvVouchers_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // إظهار القائمة فقط عند الضغط بزر الماوس الأيمن على صفوف الجدول
                if (e.HitInfo.HitTest != GridHitTest.Row && !e.HitInfo.InRow)
                    return;

                DXPopupMenu dXPopupMenu = new DXPopupMenu();

                // 1. تعديل السند
                dXPopupMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "تعديل بيانات السند",
                    (object s, EventArgs args) => OpenSelectedVoucherForEdit(),
                    Resources.Edit_32, false, false
                ));

                // 2. معاينة/طباعة السند المحدد
                dXPopupMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "معاينة / طباعة السند المحدد",
                    (object s, EventArgs args) => PrintSelectedVoucher(),
                    Resources.Preview, false, false
                ));

                // 3. طباعة كشف السندات المعروض
                dXPopupMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "طباعة كشف السندات",
                    (object s, EventArgs args) => btnPrintReport_Click(s, args),
                    Resources.Print_32, false, false
                ));

                // 4. تصدير إلى إكسيل
                dXPopupMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "تصدير إلى Excel",
                    (object s, EventArgs args) => btnExportExcel_Click(s, args),
                    Resources.Excel_32, false, false
                ));

                // 5. تحديث السجل
                dXPopupMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "تحديث السجل",
                    async (object s, EventArgs args) => await LoadVouchersDataAsync(),
                    Resources.Refresh_32, false, false
                ));

                var mousePt = Control.MousePosition;
                // MousePosition is in screen coordinates. ShowPopup needs grid-client coordinates.
                var client = gcVouchers.PointToClient(mousePt);
                dXPopupMenu.ShowPopup(gcVouchers, client);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmVouchersReport), nameof(gvVouchers_PopupMenuShowing), ex);
            }
        }
        #endregion

        /// <summary>
        /// Runs for each painted row. Negative handles are skipped, and the raw VoucherType picks a
        /// light green or light red background. Other values keep the default even-row look. The
        /// empty catch keeps a bad value from interrupting painting.
        /// </summary>
        private void gvVouchers_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    string vType = gvVouchers.GetRowCellValue(e.RowHandle, "VoucherType")?.ToString();
                    if (vType == "Receipt")
                    {
                        e.Appearance.BackColor = Color.FromArgb(245, 255, 245); // لون أخضر فاتح جداً
                    }
                    else if (vType == "Payment")
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 245, 245); // لون أحمر فاتح جداً
                    }
                }
            }
            catch { }
        }
    }
}
