/*
 * Shows four read-only store reports on tabs: quantity-change history, per-store balances with
 * valuation, inter-store transfers, and damaged goods. On load, the history, transfer and damaged
 * date ranges are set to the current month, both store combos are filled, and only the tab that is
 * showing is queried. Each other tab is queried the first time it is opened, while its grid still
 * has no DataSource. After that it refreshes only when its search button is pressed. The Load
 * methods share one pattern: disable their button, build parameters from the filter controls, call
 * db.GetDataAsync, bind the resulting DataTable, log and alert on failure, and re-enable the
 * button in finally. Export writes whichever grid is passed to an .xlsx file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DrataLio.CLS;

namespace DrataLio.Forms.Store
{
    public partial class frmStoreReports : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The one database helper for every query on this form. The balances report also passes
        /// true as a third argument for its stored-procedure call.
        /// </summary>
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();
        /// <summary>
        /// Store rows read by LoadStoresLookup, in Store_ID order. Both store combos are built from
        /// these rows.
        /// </summary>
        private DataTable dtStores;

        public frmStoreReports()
        {
            InitializeComponent();
        }

        private async void frmStoreReports_Load(object sender, EventArgs e)
        {
            // Default dates: This month
            DateTime now = DateTime.Now;
            DateTime firstDay = new DateTime(now.Year, now.Month, 1);
            // Adding one month to the first day and subtracting one day gives the month's last
            // day. For a February in a leap year, firstDay is the 1st and lastDay is the 29th.
            DateTime lastDay = firstDay.AddMonths(1).AddDays(-1);

            dtpHistFrom.DateTime = firstDay;
            dtpHistTo.DateTime = lastDay;

            dtpTransFrom.DateTime = firstDay;
            dtpTransTo.DateTime = lastDay;

            dtpDamFrom.DateTime = firstDay;
            dtpDamTo.DateTime = lastDay;

            // Default combo selections
            cmbHistDocType.SelectedIndex = 0;
            // Must run before the first report load. Until the combos have items,
            // GetSelectedStoreId sees no selection and falls back to 0, meaning all stores.
            LoadStoresLookup();

            // Attach tab change event handler
            xtraTabControl1.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;

            // Load initial report based on active tab
            if (xtraTabControl1.SelectedTabPage == tabBalances)
            {
                // The designer selects tabHistory, so the final else branch runs unless the
                // designer's selected page changes.
                await LoadBalancesReportAsync();
            }
            else if (xtraTabControl1.SelectedTabPage == tabTransfers)
            {
                await LoadTransfersReportAsync();
            }
            else if (xtraTabControl1.SelectedTabPage == tabDamaged)
            {
                await LoadDamagedReportAsync();
            }
            else
            {
                await LoadHistoryReportAsync();
            }
        }

        /// <summary>
        /// Loads a tab only while its grid DataSource is null. A failed load leaves it null, so
        /// returning to that tab tries again. A tab that already has data keeps it until its search
        /// button is used.
        /// </summary>
        private async void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                if (e.Page == tabHistory && gcHistory.DataSource == null)
                {
                    await LoadHistoryReportAsync();
                }
                else if (e.Page == tabBalances && gcBalances.DataSource == null)
                {
                    await LoadBalancesReportAsync();
                }
                else if (e.Page == tabTransfers && gcTransfers.DataSource == null)
                {
                    await LoadTransfersReportAsync();
                }
                else if (e.Page == tabDamaged && gcDamaged.DataSource == null)
                {
                    await LoadDamagedReportAsync();
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmStoreReports", "xtraTabControl1_SelectedPageChanged", ex);
            }
        }

        private void LoadStoresLookup()
        {
            try
            {
                // The query orders stores by Store_ID, so both combos list stores in that order
                // after the "all" entry.
                dtStores = db.GetData("SELECT Store_ID, Store_Name FROM Stores ORDER BY Store_ID ASC");
                cmbHistStore.Properties.Items.Clear();
                // The all-stores entry must stay at index 0, because GetSelectedStoreId treats
                // index 0 as "no store filter".
                cmbHistStore.Properties.Items.Add("الكل (جميع المخازن)");
                
                cmbBalStore.Properties.Items.Clear();
                cmbBalStore.Properties.Items.Add("الكل (جميع المخازن)");

                if (dtStores != null)
                {
                    foreach (DataRow row in dtStores.Rows)
                    {
                        // The "ID - Name" text is the only place the store id is kept.
                        // GetSelectedStoreId recovers the id by parsing the text before the first
                        // dash.
                        string stName = $"{row["Store_ID"]} - {row["Store_Name"]}";
                        cmbHistStore.Properties.Items.Add(stName);
                        cmbBalStore.Properties.Items.Add(stName);
                    }
                }

                // Count is at least one here because the all-stores entry was just added, so index
                // 0 is always selected.
                if (cmbHistStore.Properties.Items.Count > 0)
                {
                    cmbHistStore.SelectedIndex = 0;
                }
                if (cmbBalStore.Properties.Items.Count > 0)
                {
                    cmbBalStore.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmStoreReports", "LoadStoresLookup", ex);
            }
        }

        /// <summary>
        /// Returns 0 when the all entry is selected, nothing is selected, or the text cannot be
        /// parsed. For "12 - Main", the first dash is at index 3, "12 " trims to "12", and the
        /// result is 12. A dash inside the store name does not matter, because only the first dash
        /// is used.
        /// </summary>
        private int GetSelectedStoreId(ComboBoxEdit cmb)
        {
            if (cmb.SelectedIndex <= 0 || cmb.SelectedItem == null)
            {
                return 0; // All stores
            }
            string text = cmb.SelectedItem.ToString();
            int dashIndex = text.IndexOf('-');
            if (dashIndex > 0)
            {
                string idStr = text.Substring(0, dashIndex).Trim();
                if (int.TryParse(idStr, out int id))
                {
                    return id;
                }
            }
            return 0;
        }

        private async System.Threading.Tasks.Task LoadHistoryReportAsync()
        {
            try
            {
                // The button is disabled during the query and re-enabled in finally, even after an
                // error. This stops this button from starting overlapping loads.
                btnSearchHistory.Enabled = false;
                string dateFrom = dtpHistFrom.DateTime.ToString("yyyy-MM-dd");
                // Change_Date carries a time of day, so the upper bound is pushed to 23:59:59. A
                // change late on the last selected day therefore still falls inside the range.
                string dateTo = dtpHistTo.DateTime.ToString("yyyy-MM-dd 23:59:59");
                int storeId = GetSelectedStoreId(cmbHistStore);
                string docType = cmbHistDocType.Text.Trim();

                // The Date and Time columns are split out of Change_Date to match the grid's Date
                // and Time fields. Style 108 gives hh:mi:ss. The LEFT JOINs keep history rows
                // whose product or store row no longer matches, with null names.
                string query = @"
                    SELECT 
                        h.History_ID,
                        h.Change_Date,
                        CAST(h.Change_Date AS DATE) AS [Date],
                        CONVERT(VARCHAR(8), h.Change_Date, 108) AS [Time],
                        h.Store_ID,
                        s.Store_Name,
                        h.Prod_ID,
                        p.Prod_Barcode,
                        p.Prod_Name,
                        h.Doc_Type,
                        h.Doc_ID,
                        h.Old_Store_Qty,
                        h.Diff_Qty,
                        h.New_Store_Qty,
                        h.Old_Master_Qty,
                        h.New_Master_Qty,
                        h.User_Name,
                        h.Notes
                    FROM dbo.Products_Qty_History h
                    LEFT JOIN dbo.Products p ON p.Prod_ID = h.Prod_ID
                    LEFT JOIN dbo.Stores s ON s.Store_ID = h.Store_ID
                    WHERE h.Change_Date >= @dateFrom AND h.Change_Date <= @dateTo";

                var parameters = new Dictionary<string, object>
                {
                    { "@dateFrom", dateFrom },
                    { "@dateTo", dateTo }
                };

                // The store filter is added only for a real id, and its value goes in as a
                // parameter rather than into the SQL text.
                if (storeId > 0)
                {
                    query += " AND h.Store_ID = @storeId";
                    parameters.Add("@storeId", storeId);
                }

                // "الكل" is the doc-type combo's first item and means no filter. Any other item is
                // compared literally with Doc_Type.
                if (!string.IsNullOrWhiteSpace(docType) && docType != "الكل")
                {
                    query += " AND h.Doc_Type = @docType";
                    parameters.Add("@docType", docType);
                }

                // ORDER BY is appended last, after all the optional AND clauses. A clause appended
                // after it would produce invalid SQL.
                query += " ORDER BY h.History_ID DESC";

                DataTable result = await db.GetDataAsync(query, parameters);
                // Binding a non-null table here is what stops the tab-change handler from
                // reloading this grid.
                gcHistory.DataSource = result;
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmStoreReports", "LoadHistoryReportAsync", ex);
                alert.goAlert("فشل تحميل سجل حركات المخزون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnSearchHistory.Enabled = true;
            }
        }

        private async void btnSearchHistory_Click(object sender, EventArgs e)
        {
            await LoadHistoryReportAsync();
        }

        private void btnExportHistoryExcel_Click(object sender, EventArgs e)
        {
            ExportGridToExcel(gcHistory, "سجل_تدقيق_حركات_المخزون");
        }

        private async System.Threading.Tasks.Task LoadBalancesReportAsync()
        {
            try
            {
                btnSearchBalances.Enabled = false;
                int storeId = GetSelectedStoreId(cmbBalStore);

                // A store id of 0, meaning all stores, is sent to the procedure as DBNull instead
                // of 0.
                var parameters = new Dictionary<string, object>
                {
                    { "@Store_ID", storeId == 0 ? (object)DBNull.Value : storeId }
                };

                // The third argument true is used only for this call, which names a procedure
                // instead of SQL text.
                DataTable result = await db.GetDataAsync("dbo.sp_GetStoreInventorySummary", parameters, true);
                
                // The "available only" filter is applied on the client to the returned table.
                // ToTable copies only the rows with Store_Qty > 0 into a new table, so the footer
                // sums cover just those rows.
                if (chkAvailableOnly.Checked && result != null)
                {
                    DataView dv = result.DefaultView;
                    dv.RowFilter = "Store_Qty > 0";
                    gcBalances.DataSource = dv.ToTable();
                }
                else
                {
                    gcBalances.DataSource = result;
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmStoreReports", "LoadBalancesReportAsync", ex);
                alert.goAlert("فشل تحميل أرصدة المخازن: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnSearchBalances.Enabled = true;
            }
        }

        private async void btnSearchBalances_Click(object sender, EventArgs e)
        {
            await LoadBalancesReportAsync();
        }

        private async void chkAvailableOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox runs the full procedure again rather than refiltering the
            // table already shown.
            await LoadBalancesReportAsync();
        }

        private void btnExportBalancesExcel_Click(object sender, EventArgs e)
        {
            ExportGridToExcel(gcBalances, "ارصدة_المخازن_وتقييم_البضاعة");
        }

        private async System.Threading.Tasks.Task LoadTransfersReportAsync()
        {
            try
            {
                btnSearchTransfers.Enabled = false;
                // Unlike the history report, both bounds here are date-only strings in yyyy/MM/dd
                // form, compared directly with the [Date] column.
                string dateFrom = dtpTransFrom.DateTime.ToString("yyyy/MM/dd");
                string dateTo = dtpTransTo.DateTime.ToString("yyyy/MM/dd");

                string query = @"
                    SELECT 
                        Order_ID,
                        [Date],
                        Store_From,
                        Store_To,
                        Prod_Name,
                        Unit,
                        Qty,
                        Buy_Price,
                        Sale_Price,
                        Person_Name,
                        Reason
                    FROM dbo.Products_Transfir
                    WHERE [Date] >= @dateFrom AND [Date] <= @dateTo
                    ORDER BY Order_ID DESC";

                var parameters = new Dictionary<string, object>
                {
                    { "@dateFrom", dateFrom },
                    { "@dateTo", dateTo }
                };

                DataTable result = await db.GetDataAsync(query, parameters);
                gcTransfers.DataSource = result;
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmStoreReports", "LoadTransfersReportAsync", ex);
                alert.goAlert("فشل تحميل سجل تحويلات المخازن: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnSearchTransfers.Enabled = true;
            }
        }

        private async void btnSearchTransfers_Click(object sender, EventArgs e)
        {
            await LoadTransfersReportAsync();
        }

        private void btnExportTransfersExcel_Click(object sender, EventArgs e)
        {
            ExportGridToExcel(gcTransfers, "سجل_تحويلات_المخازن");
        }

        private async System.Threading.Tasks.Task LoadDamagedReportAsync()
        {
            try
            {
                btnSearchDamaged.Enabled = false;
                // Same date-only bounds as the transfers report.
                string dateFrom = dtpDamFrom.DateTime.ToString("yyyy/MM/dd");
                string dateTo = dtpDamTo.DateTime.ToString("yyyy/MM/dd");

                string query = @"
                    SELECT 
                        Order_ID,
                        [Date],
                        Store,
                        Prod_Name,
                        Unit,
                        Qty,
                        Person_Name,
                        Reason
                    FROM dbo.Products_Failed
                    WHERE [Date] >= @dateFrom AND [Date] <= @dateTo
                    ORDER BY Order_ID DESC";

                var parameters = new Dictionary<string, object>
                {
                    { "@dateFrom", dateFrom },
                    { "@dateTo", dateTo }
                };

                DataTable result = await db.GetDataAsync(query, parameters);
                gcDamaged.DataSource = result;
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmStoreReports", "LoadDamagedReportAsync", ex);
                alert.goAlert("فشل تحميل سجل البضاعة التالفة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnSearchDamaged.Enabled = true;
            }
        }

        private async void btnSearchDamaged_Click(object sender, EventArgs e)
        {
            await LoadDamagedReportAsync();
        }

        private void btnExportDamagedExcel_Click(object sender, EventArgs e)
        {
            ExportGridToExcel(gcDamaged, "سجل_البضاعة_التالفة");
        }

        /// <summary>
        /// Shared by all four export buttons. defaultFileName becomes the suggested name, and the
        /// user can change it in the dialog.
        /// </summary>
        private void ExportGridToExcel(DevExpress.XtraGrid.GridControl gc, string defaultFileName)
        {
            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملفات إكسيل (*.xlsx)|*.xlsx";
                    // Appends the current time in yyyyMMdd_HHmmss form, so repeated exports
                    // suggest different file names.
                    sfd.FileName = $"{defaultFileName}_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Writes what the grid currently holds, so the file reflects the last
                        // successful load, not a fresh query. An empty or never-loaded grid is
                        // exported as it stands.
                        gc.ExportToXlsx(sfd.FileName);
                        alert.goAlert("تم تصدير التقرير إلى إكسيل بنجاح", "نجاح", frmAlertNotifications.enmType.success);

                        // Shown only after a successful write. Any answer other than Yes leaves
                        // the file closed.
                        DialogResult dr = frmConfirmDialog.ShowConfirmation(
                            this,
                            "فتح ملف إكسيل",
                            "تم تصدير التقرير إلى إكسيل بنجاح. هل ترغب في فتح الملف الآن؟",
                            "فتح الملف (Enter)",
                            "إغلاق (Esc)",
                            ConfirmDialogType.Success);

                        if (dr == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(sfd.FileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Covers failures in the dialog, the export and opening the file; each is logged
                // and then reported to the user.
                CLS.Logger.LogException("frmStoreReports", "ExportGridToExcel", ex);
                alert.goAlert("فشل تصدير الملف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
