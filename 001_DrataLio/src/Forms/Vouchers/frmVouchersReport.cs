/*
 * Loads receipt and payment vouchers through the stored procedure dbo.sp_Vouchers_GetAll, using
 * the filter panel's choices, binds the result to the grid and derives the four summary cards from
 * that same table. On load the filters get their defaults, the safe list is bound, and then the
 * first query runs. After that, filter changes, the refresh button or keys, and the closing of any
 * add or edit dialog call LoadVouchersDataAsync again. The _isLoading flag is shared by every
 * trigger, so a filter change that arrives while a query is running is dropped rather than queued.
 * The report preview works from _tblVouchers, while the Excel export works from the grid view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;
using DrataLio.Forms.Vouchers;
using DrataLio.Properties;

namespace DrataLio.Forms.Vouchers
{
    public partial class frmVouchersReport : XtraForm
    {
        /// <summary>
        /// Set in the constructor, so it refers to the most recently constructed form.
        /// </summary>
        public static frmVouchersReport instance;

        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Holds the last result set; the KPI cards, the printed report and the grid all read from
        /// this one table.
        /// </summary>
        private DataTable _tblVouchers = new DataTable();
        /// <summary>
        /// Reentrancy guard: true from the start of a query until its finally block, and checked by
        /// every event that would start another query.
        /// </summary>
        private bool _isLoading = false;
        private MarqueeProgressBarControl _progressBar;

        /// <summary>
        /// The progress bar is added after InitializeComponent because it goes into the Controls
        /// collection built there.
        /// </summary>
        public frmVouchersReport()
        {
            InitializeComponent();
            InitializeProgressBar();
            instance = this;
        }

        /// <summary>
        /// If anything here throws, the exception is only logged, so _progressBar can stay null;
        /// that is why the load method null-checks it before toggling visibility.
        /// </summary>
        private void InitializeProgressBar()
        {
            try
            {
                _progressBar = new MarqueeProgressBarControl
                {
                    Dock = DockStyle.Top,
                    Height = 4,
                    BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                    Visible = false
                };
                _progressBar.Properties.Appearance.BackColor = Color.FromArgb(240, 244, 248);
                _progressBar.Properties.Appearance.ForeColor = Color.FromArgb(99, 102, 241);
                _progressBar.Properties.MarqueeAnimationSpeed = 30;
                _progressBar.Properties.ShowTitle = false;
                Controls.Add(_progressBar);
                _progressBar.BringToFront();
            }
            catch (Exception ex) { Logger.LogException(nameof(frmVouchersReport), nameof(InitializeProgressBar), ex); }
        }

        private async void frmVouchersReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters: the defaults are set inside InitializeFilterControls before its
                // handlers are attached, so they start no query. Binding the safe list afterwards
                // can raise SelectedIndexChanged and start a load, in which case the awaited call
                // below returns at once through the _isLoading guard.
                InitializeFilterControls();
                LoadSafesLookup();
                await LoadVouchersDataAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmVouchersReport), nameof(frmVouchersReport_Load), ex);
                _alert.goAlert($"حدث خطأ أثناء تحميل سجل السندات: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void InitializeFilterControls()
        {
            // تعيين التواريخ الافتراضية (بداية الشهر الحالي حتى نهايته)
            DateTime now = DateTime.Now;
            // The range covers the whole current month: day 1, then day 1 plus one month minus one
            // day, e.g. the 30th for a 30-day month.
            dtpFrom.DateTime = new DateTime(now.Year, now.Month, 1);
            dtpTo.DateTime = new DateTime(now.Year, now.Month, 1).AddMonths(1).AddDays(-1);

            // نوع السند الافتراضي: الكل
            cboVoucherType.SelectedIndex = 0;

            // Each filter handler reloads only when no query is in progress, so a change made
            // during a load is not applied until the next trigger.
            cboVoucherType.SelectedIndexChanged += async (s, e) => { if (!_isLoading) await LoadVouchersDataAsync(); };
            cboSafe.SelectedIndexChanged += async (s, e) => { if (!_isLoading) await LoadVouchersDataAsync(); };
            tgsDateRange.Toggled += async (s, e) => {
                // The date pickers are enabled only while the range toggle is on, which matches
                // the load method sending no dates when it is off.
                dtpFrom.Enabled = tgsDateRange.IsOn;
                dtpTo.Enabled = tgsDateRange.IsOn;
                if (!_isLoading) await LoadVouchersDataAsync();
            };
            dtpFrom.EditValueChanged += async (s, e) => { if (!_isLoading) await LoadVouchersDataAsync(); };
            dtpTo.EditValueChanged += async (s, e) => { if (!_isLoading) await LoadVouchersDataAsync(); };
            // The party text reloads only on Enter, not on each keystroke.
            txtPartyFilter.KeyDown += async (s, e) => { if (e.KeyCode == Keys.Enter && !_isLoading) await LoadVouchersDataAsync(); };
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true consumes the key so the focused control never sees it; F5 and Ctrl+R
            // both go through the refresh handler.
            if (keyData == Keys.F5 || keyData == (Keys.Control | Keys.R))
            {
                btnRefresh_Click(this, EventArgs.Empty); return true;
            }
            if (keyData == (Keys.Control | Keys.P))
            {
                btnPrintReport_Click(this, EventArgs.Empty); return true;
            }
            if (keyData == (Keys.Control | Keys.E))
            {
                btnExportExcel_Click(this, EventArgs.Empty); return true;
            }
            if (keyData == Keys.Escape)
            {
                this.Close(); return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void LoadSafesLookup()
        {
            try
            {
                // The UNION adds a Safe_ID 0 row for all safes, and ORDER BY applies to the whole
                // union, so that row sorts ahead of any positive Safe_ID.
                string query = "SELECT 0 AS Safe_ID, N'-- كل الخزائن --' AS Safe_Name UNION ALL SELECT Safe_ID, Safe_Name FROM dbo.SafeMoney ORDER BY Safe_ID";
                DataTable dt = _db.GetData(query, null, false);
                cboSafe.DataSource = dt;
                cboSafe.DisplayMember = "Safe_Name";
                cboSafe.ValueMember = "Safe_ID";
                // Selecting 0 picks the all-safes row; the load method turns 0 into DBNull for
                // @SafeID.
                cboSafe.SelectedValue = 0; // كل الخزائن كافتراضي
            }
            catch (Exception ex) { Logger.LogException(nameof(frmVouchersReport), nameof(LoadSafesLookup), ex); }
        }

        public async Task LoadVouchersDataAsync()
        {
            // Returns immediately if a load is already running, so overlapping callers share the
            // running query rather than waiting for a new one.
            if (_isLoading) return;
            _isLoading = true;
            if (_progressBar != null) _progressBar.Visible = true;

            try
            {
                // تحصيل اختيارات البحث المختارة
                string type = "ALL";
                // Indexes follow the designer's item order: 0 all, 1 receipts only, 2 payments
                // only.
                if (cboVoucherType.SelectedIndex == 1) type = "RECEIPT";
                else if (cboVoucherType.SelectedIndex == 2) type = "PAYMENT";

                bool applyDateRange = tgsDateRange.IsOn;
                // Dates are sent as yyyy/MM/dd strings, or as null (later DBNull) when the toggle
                // is off, leaving the procedure unbounded by date.
                string from = applyDateRange ? dtpFrom.DateTime.ToString("yyyy/MM/dd") : null;
                string to = applyDateRange ? dtpTo.DateTime.ToString("yyyy/MM/dd") : null;

                int safeId = 0;
                // Any SelectedValue that does not parse as an integer falls back to 0, meaning no
                // safe filter.
                if (cboSafe.SelectedValue != null && int.TryParse(cboSafe.SelectedValue.ToString(), out int sid))
                    safeId = sid;

                string party = txtPartyFilter.Text?.Trim();

                // Unused filters become DBNull. For example, safe 3 with an empty party box gives
                // @SafeID = 3 and @PartyName = DBNull.
                var parameters = new Dictionary<string, object>
                {
                    { "@VoucherType", type },
                    { "@DateFrom", (object)from ?? DBNull.Value },
                    { "@DateTo", (object)to ?? DBNull.Value },
                    { "@SafeID", safeId > 0 ? (object)safeId : DBNull.Value },
                    { "@PartyName", string.IsNullOrEmpty(party) ? (object)DBNull.Value : party }
                };

                // تنفيذ الإجراء المخزن sp_Vouchers_GetAll في الخلفية
                DataTable result = await Task.Run(() => _db.GetData("dbo.sp_Vouchers_GetAll", parameters, true));
                // The query runs on a pool thread via Task.Run; the code after the await resumes
                // on the UI thread, where binding the grid and updating the labels is allowed.
                _tblVouchers = result;
                gcVouchers.DataSource = _tblVouchers;

                RecalculateKPICards();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmVouchersReport), nameof(LoadVouchersDataAsync), ex);
                _alert.goAlert($"حدث خطأ أثناء استرجاع السندات: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // The flag is reset in finally so that a failed query does not block every later
                // reload.
                if (_progressBar != null) _progressBar.Visible = false;
                _isLoading = false;
            }
        }

        /// <summary>
        /// Rebuilds the four cards from _tblVouchers and must run after every rebind; any error is
        /// only logged, so the cards keep their previous text.
        /// </summary>
        private void RecalculateKPICards()
        {
            try
            {
                decimal totalReceipts = 0;
                decimal totalPayments = 0;
                int count = 0;

                // With a null or empty table, all totals and the count stay 0.
                if (_tblVouchers != null && _tblVouchers.Rows.Count > 0)
                {
                    count = _tblVouchers.Rows.Count;

                    // حساب إجمالي القبض (بالعملة الأساسية)
                    object sumRec = _tblVouchers.Compute("SUM(MoneyBase)", "VoucherType = 'Receipt'");
                    // Compute returns DBNull when no row matches the filter; its ToString is
                    // empty, TryParse fails, and the total stays 0.
                    decimal.TryParse(sumRec?.ToString(), out decimal valRec);
                    totalReceipts = valRec;

                    // حساب إجمالي الصرف (بالعملة الأساسية)
                    object sumPay = _tblVouchers.Compute("SUM(MoneyBase)", "VoucherType = 'Payment'");
                    decimal.TryParse(sumPay?.ToString(), out decimal valPay);
                    totalPayments = valPay;
                }

                // Receipts of 1500 and payments of 400 give a net of 1100, shown in blue; payments
                // of 2000 would give −500, shown in red.
                decimal netFlow = totalReceipts - totalPayments;

                lblTotalReceipts.Text = string.Format("{0:N2}", totalReceipts);
                lblTotalPayments.Text = string.Format("{0:N2}", totalPayments);
                lblNetCashFlow.Text = string.Format("{0:N2}", netFlow);
                lblNetCashFlow.Appearance.ForeColor = netFlow >= 0 ? Color.FromArgb(37, 99, 235) : Color.FromArgb(220, 38, 38);
                // The colour is written to both Appearance and ForeColor so the label shows the
                // new colour.
                lblNetCashFlow.ForeColor = lblNetCashFlow.Appearance.ForeColor;
                lblTotalCount.Text = string.Format("{0:N0}", count);
            }
            catch (Exception ex) { Logger.LogException(nameof(frmVouchersReport), nameof(RecalculateKPICards), ex); }
        }

        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            await LoadVouchersDataAsync();
        }

        private void btnNewReceipt_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the voucher form closes; the list is then reloaded whatever
            // the dialog's result, and errors from that fire-and-forget call are handled inside
            // LoadVouchersDataAsync.
            using (frmReceiptVoucher frm = new frmReceiptVoucher(frmReceiptVoucher.enmMode.Add, 0))
            {
                frm.ShowDialog();
                _ = LoadVouchersDataAsync();
            }
        }

        private void btnNewPayment_Click(object sender, EventArgs e)
        {
            using (frmPaymentVoucher frm = new frmPaymentVoucher(frmPaymentVoucher.enmMode.Add, 0))
            {
                frm.ShowDialog();
                _ = LoadVouchersDataAsync();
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
        /// Shared by the Edit button, a double-click and the context menu.
        /// </summary>
        private void OpenSelectedVoucherForEdit()
        {
            try
            {
                // Negative handles, such as no focused row or the auto-filter row, have no data
                // row behind them.
                if (gvVouchers.FocusedRowHandle < 0)
                {
                    _alert.goAlert("يرجى تحديد السند المطلوب تعديله من الجدول.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                DataRow dr = gvVouchers.GetDataRow(gvVouchers.FocusedRowHandle);
                if (dr == null) return;

                string typeStr = dr["VoucherType"]?.ToString();
                // Convert.ToInt32 throws on a DBNull VoucherID; the catch below reports it.
                int voucherID = Convert.ToInt32(dr["VoucherID"]);

                // Only the exact raw values Receipt and Payment open a form; any other type does
                // nothing.
                if (typeStr == "Receipt")
                {
                    using (frmReceiptVoucher frm = new frmReceiptVoucher(frmReceiptVoucher.enmMode.Edit, voucherID))
                    {
                        frm.ShowDialog();
                        _ = LoadVouchersDataAsync();
                    }
                }
                else if (typeStr == "Payment")
                {
                    using (frmPaymentVoucher frm = new frmPaymentVoucher(frmPaymentVoucher.enmMode.Edit, voucherID))
                    {
                        frm.ShowDialog();
                        _ = LoadVouchersDataAsync();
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
        /// Previews one voucher and is reached only from the context menu.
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

                DataRow dr = gvVouchers.GetDataRow(gvVouchers.FocusedRowHandle);
                if (dr == null) return;

                string typeStr = dr["VoucherType"]?.ToString() ?? "";
                int voucherID = 0;
                
                // Unlike editing, the ID is validated first, and zero or negative IDs are
                // rejected.
                if (!int.TryParse(dr["VoucherID"]?.ToString(), out voucherID) || voucherID <= 0)
                {
                    _alert.goAlert("رقم السند غير صالح للطباعة.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Matching is looser than in editing: case-insensitive equality or an Arabic or
                // English substring. The receipt test runs first, so a type containing both words
                // prints as a receipt.
                if (string.Equals(typeStr, "Receipt", StringComparison.OrdinalIgnoreCase) || typeStr.Contains("قبض") || typeStr.Contains("Receipt"))
                {
                    clsFillData.PreviewSanadK(voucherID);
                }
                else if (string.Equals(typeStr, "Payment", StringComparison.OrdinalIgnoreCase) || typeStr.Contains("صرف") || typeStr.Contains("Payment") || typeStr.Contains("دفع"))
                {
                    clsFillData.PreviewSanadS(voucherID);
                }
                else
                {
                    _alert.goAlert("نوع السند غير معروف للطباعة.", "تحذير", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmVouchersReport), nameof(PrintSelectedVoucher), ex);
                _alert.goAlert("فشل طباعة السند المحدد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Builds the report from _tblVouchers, i.e. the last query's rows, without applying the
        /// grid's auto-filter row.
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

                bool applyDateRange = tgsDateRange.IsOn;
                // Unlike the query, an inactive date range is passed to the report as empty
                // strings, not null.
                string from = applyDateRange ? dtpFrom.DateTime.ToString("yyyy/MM/dd") : "";
                string to = applyDateRange ? dtpTo.DateTime.ToString("yyyy/MM/dd") : "";
                // The combo Text values, i.e. the displayed captions, are passed so the report can
                // show the chosen filters as they appear on screen.
                string type = cboVoucherType.Text;
                string safe = cboSafe.Text;
                string party = txtPartyFilter.Text?.Trim();

                decimal totalRec = 0, totalPay = 0;
                int count = _tblVouchers.Rows.Count;

                // The same totals as RecalculateKPICards, recomputed here so the report matches
                // the table it prints.
                object sumRec = _tblVouchers.Compute("SUM(MoneyBase)", "VoucherType = 'Receipt'");
                decimal.TryParse(sumRec?.ToString(), out totalRec);
                object sumPay = _tblVouchers.Compute("SUM(MoneyBase)", "VoucherType = 'Payment'");
                decimal.TryParse(sumPay?.ToString(), out totalPay);
                decimal net = totalRec - totalPay;

                rptVouchersReport rpt = new rptVouchersReport();
                rpt.SetReportData(_tblVouchers, from, to, type, safe, party, totalRec, totalPay, net, count);

                ReportPrintTool printTool = new ReportPrintTool(rpt);
                printTool.AutoShowParametersPanel = false;
                rpt.RequestParameters = false;
                printTool.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmVouchersReport), nameof(btnPrintReport_Click), ex);
                _alert.goAlert("فشل طباعة التقرير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // If the permission check fails, the method returns with no message of its own.
                if (!clsFillData.CheckExcelExportPermission())
                    return;

                // RowCount is the view's visible row count, so the export reflects the grid's
                // current auto-filter and sort rather than the whole _tblVouchers.
                if (gvVouchers.RowCount == 0)
                {
                    _alert.goAlert("لا توجد بيانات للتصدير.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف إكسيل (*.xlsx)|*.xlsx";
                    // The timestamp in the default file name, to the minute, keeps repeated
                    // exports from proposing the same name.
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

        private void gvVouchers_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // Only clicks on a data row get the menu; clicks elsewhere fall through to the
                // default behaviour.
                if (e.HitInfo.HitTest != GridHitTest.Row && !e.HitInfo.InRow)
                    return;

                // A new menu is built on each right-click, and each item calls the same method as
                // the matching button or edit path.
                DXPopupMenu menu = new DXPopupMenu();
                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل بيانات السند", (s, args) => OpenSelectedVoucherForEdit(), Resources.Edit_32));
                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("معاينة / طباعة السند المحدد", (s, args) => PrintSelectedVoucher(), Resources.Preview));
                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("طباعة كشف السندات", (s, args) => btnPrintReport_Click(s, args), Resources.Print_32));
                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("تصدير إلى Excel", (s, args) => btnExportExcel_Click(s, args), Resources.Excel_32));
                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("تحديث السجل", (s, args) => _ = LoadVouchersDataAsync(), Resources.Refresh_32));

                // The screen mouse position is converted to grid client coordinates because
                // ShowPopup positions the menu relative to gcVouchers.
                Point pt = Control.MousePosition;
                Point clientPt = gcVouchers.PointToClient(pt);
                menu.ShowPopup(gcVouchers, clientPt);
            }
            catch (Exception ex) { Logger.LogException(nameof(frmVouchersReport), nameof(gvVouchers_PopupMenuShowing), ex); }
        }

        /// <summary>
        /// Tints rows by the raw VoucherType value, green for Receipt and red for Payment; negative
        /// handles and any other type keep the default background.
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
                        e.Appearance.BackColor = Color.FromArgb(245, 255, 245);
                    }
                    else if (vType == "Payment")
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 245, 245);
                    }
                }
            }
            catch (Exception ex) { Logger.LogException(nameof(frmVouchersReport), nameof(gvVouchers_RowStyle), ex); }
        }
    }
}
