/*
 * Drives the expense-voucher screen: it loads lookups and the voucher list, keeps the form, the
 * KPI cards and the grid footer in step, and writes vouchers through stored procedures. On load it
 * fills the lookup tables, applies the user's safe permissions, loads all vouchers and asks for
 * the next voucher number, in that order. The cached tables dtSafes, dtBanks and dtCurrencies are
 * shared state: the payment toggle swaps the account source between them, and the base amount is
 * derived from the currency factors. Clicking a grid row copies it into the editors and switches
 * the buttons to edit mode. Save, edit and delete each reset the form and reload the grid.
 * Printing hands either the visible grid rows or the single current voucher to the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DrataLio.CLS;
using DrataLio.Properties;

namespace DrataLio.Forms.Expenses
{
    public partial class frmExpenses : DevExpress.XtraEditors.XtraForm
    {
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();

        // Permissions variables
        private bool canChangeSafe = false;
        private bool canUseBank = false;
        /// <summary>
        /// Safe assigned to the current user; it stays 0 when the user row has no Safe_ID or the
        /// lookup fails.
        /// </summary>
        private int userSafeId = 0;
        /// <summary>
        /// Re-entrancy guard for LoadDataAsync, so that a reload started while another is still
        /// awaiting the database returns at once.
        /// </summary>
        private bool _isLoading = false;

        // Cache data tables for calculations
        private DataTable dtSafes;
        /// <summary>
        /// Safes and banks are queried once and then swapped in as lupAccount's data source when
        /// the payment toggle changes, with no further query; dtCurrencies provides Curr_Factor and
        /// Curr_Type for the base-amount conversion.
        /// </summary>
        private DataTable dtBanks;
        private DataTable dtCurrencies;
        /// <summary>
        /// Footer text built by CalculateMultiCurrencySummary and painted by
        /// GV_Expenses_CustomDrawFooter; an empty value means the default footer is drawn.
        /// </summary>
        private string _customSummary = "";

        public frmExpenses()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once per form instance, so the grid handlers attached below are never attached
        /// twice.
        /// </summary>
        private async void frmExpenses_Load(object sender, System.EventArgs e)
        {
            this.dateExpense.DateTime = System.DateTime.Now;

            // Configure calcOriginalAmount formatting
            this.calcOriginalAmount.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            // The "0.##" pattern shows up to two decimals and drops trailing zeros, so 12.50 is
            // displayed as 12.5 and 12.00 as 12.
            this.calcOriginalAmount.Properties.DisplayFormat.FormatString = "{0:0.##}";
            this.calcOriginalAmount.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.calcOriginalAmount.Properties.EditFormat.FormatString = "{0:0.##}";

            // Asynchronous initialization
            await LoadLookupsAsync();
            // Lookups must be loaded first so that lupAccount already has the safes table when
            // ApplySafePermissions assigns userSafeId to it. LoadLookupsAsync itself ran
            // LoadAccountsData while userSafeId was still 0.
            await InitializeSafeSettingsAsync();
            await LoadDataAsync();
            await GenNextExpensesIdAsync();

            // Register grid event handlers
            this.GV_Expenses.RowClick += new RowClickEventHandler(GV_Expenses_RowClick);
            // Grid handlers are attached here rather than in the designer, after the first data
            // load has finished.
            this.GV_Expenses.DoubleClick += new System.EventHandler(GV_Expenses_DoubleClick);
            this.GV_Expenses.PopupMenuShowing += new PopupMenuShowingEventHandler(GV_Expenses_PopupMenuShowing);
            this.GV_Expenses.CustomDrawFooter += new RowObjectCustomDrawEventHandler(GV_Expenses_CustomDrawFooter);

            // Set initial button states
            this.btnAdd.Enabled = true;
            // A new voucher starts in add mode. Edit and delete become available only after a row
            // is loaded into the form.
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;

            // Align header labels dynamically at start and on resize
            AlignHeaderLabels();
            // Re-runs the alignment on every header resize, because the labels are positioned by
            // computed Left values, not by docking.
            this.pnlHeader.Resize += (s, ev) => AlignHeaderLabels();
        }

        /// <summary>
        /// Places each label's right edge at the header's inner right edge. Example:
        /// ClientSize.Width 1272 minus Padding.Right 16 minus title width 343 gives Left = 913.
        /// </summary>
        private void AlignHeaderLabels()
        {
            if (pnlHeader == null) return;

            // Right-align header labels inside pnlHeader, respecting its right padding
            if (lblTitle != null)
                lblTitle.Left = (pnlHeader.ClientSize.Width - pnlHeader.Padding.Right - lblTitle.Width);

            if (lblSubtitle != null)
                lblSubtitle.Left = (pnlHeader.ClientSize.Width - pnlHeader.Padding.Right - lblSubtitle.Width);
        }

        /// <summary>
        /// Reads the user's assigned safe and the two treasury permissions, then locks or unlocks
        /// the payment toggle and the account editor. Any exception is only logged, which leaves
        /// canChangeSafe and canUseBank false and userSafeId at 0.
        /// </summary>
        private async System.Threading.Tasks.Task InitializeSafeSettingsAsync()
        {
            try
            {
                // Get user safe ID
                var dtUser = await db.GetDataAsync($"SELECT Safe_ID FROM Users WHERE User_ID = {SessionManager.UserID}");
                if (dtUser.Rows.Count > 0)
                {
                    // A DBNull Safe_ID maps to 0 rather than throwing.
                    userSafeId = dtUser.Rows[0]["Safe_ID"] != DBNull.Value ? Convert.ToInt32(dtUser.Rows[0]["Safe_ID"]) : 0;
                }

                // canChangeSafe decides whether the cash account editor stays read-only.
                // canUseBank decides whether the user can switch to bank payment at all.
                canChangeSafe = clsFillData.HasPermission("Treasury", "ChangeSafes");
                canUseBank = clsFillData.HasPermission("Treasury", "UseBank");

                // Default to Cash
                this.tglPaymentType.IsOn = false;
                // Without the UseBank permission the toggle is disabled while off, so that user
                // can only record cash vouchers.
                this.tglPaymentType.Enabled = canUseBank;
                ApplySafePermissions();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenses", "InitializeSafeSettingsAsync", ex);
            }
        }

        /// <summary>
        /// For cash, the account is forced back to the user's own safe and is editable only with
        /// the ChangeSafes permission. For bank, the account is always editable. The active-account
        /// card is refreshed afterwards in both cases.
        /// </summary>
        private void ApplySafePermissions()
        {
            if (!this.tglPaymentType.IsOn)
            {
                // Overwrites any safe chosen earlier, so callers that must keep a specific account
                // (such as PopulateFormFromSelectedRow) assign it after this runs.
                this.lupAccount.EditValue = userSafeId;
                this.lupAccount.ReadOnly = !canChangeSafe;
            }
            else
            {
                this.lupAccount.ReadOnly = false;
            }
            UpdateActiveAccountKpi();
        }

        /// <summary>
        /// Shows the selected account name with a bank or safe prefix that depends on the toggle,
        /// and falls back to a default caption when nothing is resolved.
        /// </summary>
        private void UpdateActiveAccountKpi()
        {
            // An EditValue with no matching row in the data source leaves Text empty, so the
            // default caption is shown. This happens, for example, when userSafeId is 0.
            if (this.lupAccount.EditValue != null && this.lupAccount.Text != "")
            {
                this.lblActiveAccountValue.Text = (this.tglPaymentType.IsOn ? "بنك: " : "خزينة: ") + this.lupAccount.Text;
            }
            else
            {
                this.lblActiveAccountValue.Text = this.tglPaymentType.IsOn ? "البنك الافتراضي" : "الخزينة الافتراضية";
            }
        }

        /// <summary>
        /// Binds the expense-type and currency lookups, caches the safes, banks and currencies
        /// tables, and preselects the base currency. Errors are only logged, so a failed query can
        /// leave the later tables null.
        /// </summary>
        private async System.Threading.Tasks.Task LoadLookupsAsync()
        {
            try
            {
                // Load Expense Types
                var dtTypes = await db.GetDataAsync("sp_ExpenseType_GetAll", null, true);
                // The stored procedure's result is bound directly; DisplayMember and ValueMember
                // must match its column names.
                this.lupExpenseType.Properties.DataSource = dtTypes;
                this.lupExpenseType.Properties.DisplayMember = "ExpenseTypeName";
                this.lupExpenseType.Properties.ValueMember = "ExpenseTypeID";

                // Load Safes
                dtSafes = await db.GetDataAsync("SELECT Safe_ID AS AccountID, Safe_Name AS AccountName FROM SafeMoney WHERE AccountType = 1");
                
                // Load Banks
                dtBanks = await db.GetDataAsync("SELECT Safe_ID AS AccountID, Safe_Name AS AccountName FROM SafeMoney WHERE AccountType = 2");

                // Load Currencies
                dtCurrencies = await db.GetDataAsync("SELECT Curr_ID, Curr_Name, Curr_Factor, Curr_Type FROM Currency");
                // The same cached dtCurrencies table also backs the factor lookups in
                // CalculateBaseAmount and in save and edit, so the popup and the conversion always
                // see the same rows.
                this.lupCurrency.Properties.DataSource = dtCurrencies;
                this.lupCurrency.Properties.DisplayMember = "Curr_Name";
                this.lupCurrency.Properties.ValueMember = "Curr_ID";
                
                if (dtCurrencies.Rows.Count > 0)
                {
                    // Default to base currency
                    var baseCurrRows = dtCurrencies.Select("Curr_Type = 'عملة اساسية'");
                    // Only the first row whose Curr_Type matches is used. If none matches,
                    // lupCurrency stays empty until the user picks a currency.
                    if (baseCurrRows.Length > 0)
                    {
                        this.lupCurrency.EditValue = baseCurrRows[0]["Curr_ID"];
                    }
                }

                // Binds lupAccount to safes or banks according to the toggle, which is still off
                // at this point.
                LoadAccountsData();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenses", "LoadLookupsAsync", ex);
            }
        }

        /// <summary>
        /// Switches lupAccount between the bank and safe tables, and resets the value to null for
        /// banks or to userSafeId for safes. It finishes through ApplySafePermissions, so each
        /// toggle change also re-applies the read-only rule and refreshes the account card.
        /// </summary>
        private void LoadAccountsData()
        {
            if (this.tglPaymentType.IsOn)
            {
                this.lupAccount.Properties.DataSource = dtBanks;
                this.lupAccount.Properties.NullText = "اختر البنك";
                // Banks have no per-user default, so the user has to pick one.
                this.lupAccount.EditValue = null;
                this.lblAccount.Text = "البنك:";
            }
            else
            {
                this.lupAccount.Properties.DataSource = dtSafes;
                this.lupAccount.Properties.NullText = "اختر الخزينة";
                this.lupAccount.EditValue = userSafeId;
                this.lblAccount.Text = "الخزينة:";
            }
            
            this.lupAccount.Properties.DisplayMember = "AccountName";
            this.lupAccount.Properties.ValueMember = "AccountID";
            // Both tables alias their columns to AccountID and AccountName, so the same members
            // work for either source.
            ApplySafePermissions();
        }

        /// <summary>
        /// Asks the database for the next voucher number and shows it in the read-only ID box. An
        /// empty result or any exception falls back to "1".
        /// </summary>
        private async System.Threading.Tasks.Task GenNextExpensesIdAsync()
        {
            try
            {
                var dt = await db.GetDataAsync("sp_Expense_GetNextId", null, true);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first cell of the first row is used, whatever the column is called.
                    this.txtExpenseID.Text = dt.Rows[0][0].ToString();
                }
                else
                {
                    this.txtExpenseID.Text = "1";
                }
            }
            catch
            {
                this.txtExpenseID.Text = "1";
            }
        }

        /// <summary>
        /// Reloads every voucher into the grid, then recomputes the KPI cards and the per-currency
        /// footer from the same table. A call made while a load is in progress does nothing.
        /// </summary>
        private async System.Threading.Tasks.Task LoadDataAsync()
        {
            // The flag is tested before the try block, so an early return here never reaches the
            // finally that would clear it.
            if (_isLoading) return;
            try
            {
                _isLoading = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                var dt = await db.GetDataAsync("sp_Expense_GetAll", null, true);
                // Newest vouchers are listed first. Only the table's default view is sorted; the
                // rows themselves are not reordered.
                dt.DefaultView.Sort = "ExpenseDate DESC";
                GC_Expenses.DataSource = dt;

                UpdateKpiCards(dt);
                CalculateMultiCurrencySummary(dt);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenses", "LoadDataAsync", ex);
                alert.goAlert("حدث خطأ أثناء تحميل بيانات المصروفات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Always clears the guard and the wait cursor, even after an error, so later
                // reloads are not blocked.
                _isLoading = false;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Sums base-currency amounts for today and for the current month, and counts all rows. An
        /// empty or null table resets the cards to zero.
        /// </summary>
        private void UpdateKpiCards(DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                this.lblTodayExpensesValue.Text = "0.00";
                this.lblMonthExpensesValue.Text = "0.00";
                this.lblTotalCountValue.Text = "0";
                return;
            }

            DateTime today = System.DateTime.Today;
            DateTime firstOfMonth = new System.DateTime(today.Year, today.Month, 1);
            decimal totalToday = 0;
            decimal totalMonth = 0;
            // The count covers every row, including rows skipped below for a missing date or
            // amount.
            int totalCount = dt.Rows.Count;

            foreach (DataRow row in dt.Rows)
            {
                // Rows with a null date or amount add nothing to either total.
                if (row["ExpenseDate"] != DBNull.Value && row["Amount"] != DBNull.Value)
                {
                    DateTime exDate = Convert.ToDateTime(row["ExpenseDate"]).Date;
                    decimal baseAmount = Convert.ToDecimal(row["Amount"]); // In Base Currency

                    if (exDate == today) totalToday += baseAmount;
                    // The month window runs from the 1st to today inclusive, so future-dated
                    // vouchers are left out. With today as the 15th, a voucher dated the 10th
                    // counts only for the month, and one dated the 20th counts for neither.
                    if (exDate >= firstOfMonth && exDate <= today) totalMonth += baseAmount;
                }
            }

            // Amount holds base-currency values, so the main currency name is appended to both
            // totals.
            string mainCurName = clsFillData.GetMainCurrencyName();
            this.lblTodayExpensesValue.Text = $"{totalToday:N2} {mainCurName}";
            this.lblMonthExpensesValue.Text = $"{totalMonth:N2} {mainCurName}";
            this.lblTotalCountValue.Text = totalCount.ToString("N0");

            UpdateActiveAccountKpi();
        }

        /// <summary>
        /// Builds the footer text from the original amounts, totalled per currency name. Rows with
        /// a null currency or amount are skipped, and an empty table clears the text.
        /// </summary>
        private void CalculateMultiCurrencySummary(DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                _customSummary = "";
                return;
            }

            try
            {
                // Group original amounts by Currency Name
                var summaryGroups = dt.AsEnumerable()
                    .Where(r => r["CurrencyName"] != DBNull.Value && r["OriginalAmount"] != DBNull.Value)
                    .GroupBy(r => r["CurrencyName"].ToString())
                    .Select(g => new
                    {
                        Currency = g.Key,
                        Total = g.Sum(r => Convert.ToDecimal(r["OriginalAmount"]))
                    });

                // Example: rows of 10 and 5 in currency A and 3 in currency B give "A: 15.00   |
                // B: 3.00" after the fixed prefix. Groups appear in the order each currency is
                // first met.
                List<string> parts = new List<string>();
                foreach (var s in summaryGroups)
                {
                    parts.Add($"{s.Currency}: {s.Total:N2}");
                }

                this._customSummary = "إجمالي المصروفات: " + string.Join("   |   ", parts);
                // Makes the grid refresh its footer so that the custom-draw handler repaints with
                // the new text.
                this.GV_Expenses.UpdateTotalSummary();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenses", "CalculateMultiCurrencySummary", ex);
            }
        }

        /// <summary>
        /// Replaces the footer drawing with the multi-currency text only when there is some;
        /// otherwise the column summaries (count and amount sum) are drawn normally.
        /// </summary>
        private void GV_Expenses_CustomDrawFooter(object sender, RowObjectCustomDrawEventArgs e)
        {
            if (!string.IsNullOrEmpty(_customSummary))
            {
                CLS_DxMenuAndCustomDrawer.DrawCustomFooterSpan(e, _customSummary, Color.FromArgb(24, 32, 47), Color.Lime);
            }
        }

        /// <summary>
        /// Converts the entered amount into the base currency by dividing by the selected
        /// currency's Curr_Factor. The result is shown read-only in calcBaseAmount with the main
        /// currency name added.
        /// </summary>
        private void CalculateBaseAmount()
        {
            string mainCurName = clsFillData.GetMainCurrencyName();
            this.calcBaseAmount.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            // The display format is rebuilt on each call so that the suffix follows the current
            // main currency name.
            this.calcBaseAmount.Properties.DisplayFormat.FormatString = "{0:0.00} " + mainCurName;

            // A zero or negative amount, or no currency, gives a base amount of 0, which also
            // fails the validation in save and edit.
            if (calcOriginalAmount.Value <= 0 || this.lupCurrency.EditValue == null)
            {
                this.calcBaseAmount.Value = 0;
                return;
            }

            try
            {
                // The filter is built from EditValue. When no row matches, the previous base
                // amount is left unchanged.
                var rows = dtCurrencies.Select($"Curr_ID = {this.lupCurrency.EditValue}");
                if (rows.Length > 0)
                {
                    string currType = rows[0]["Curr_Type"].ToString();
                    decimal factor = Convert.ToDecimal(rows[0]["Curr_Factor"]);

                    // The base currency and a zero factor both copy the amount unchanged, which
                    // also avoids dividing by zero. Otherwise, an amount of 150 with a factor of
                    // 1.5 gives 100.
                    if (currType == "عملة اساسية" || factor == 0)
                    {
                        this.calcBaseAmount.Value = calcOriginalAmount.Value;
                    }
                    else
                    {
                        this.calcBaseAmount.Value = calcOriginalAmount.Value / factor;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenses", "CalculateBaseAmount", ex);
            }
        }

        // --- Event Handlers ---

        private void CalcOriginalAmount_EditValueChanged(object sender, System.EventArgs e)
        {
            CalculateBaseAmount();
        }

        private void LupCurrency_EditValueChanged(object sender, System.EventArgs e)
        {
            CalculateBaseAmount();
        }

        /// <summary>
        /// Each change of the toggle rebinds lupAccount to banks or safes and resets its value.
        /// </summary>
        private void tglPaymentType_Toggled(object sender, System.EventArgs e)
        {
            LoadAccountsData();
        }

        private void GV_Expenses_RowClick(object sender, RowClickEventArgs e)
        {
            PopulateFormFromSelectedRow();
        }

        private void GV_Expenses_DoubleClick(object sender, System.EventArgs e)
        {
            PopulateFormFromSelectedRow();
        }

        /// <summary>
        /// Copies the focused row into the editors and switches to edit mode. It is shared by row
        /// click, double click and the context menu. Negative handles (filter or group rows) are
        /// ignored.
        /// </summary>
        private void PopulateFormFromSelectedRow()
        {
            // Exceptions, for example a DBNull cell in a numeric column, are logged and leave the
            // form partly filled.
            if (GV_Expenses.FocusedRowHandle >= 0)
            {
                try
                {
                    this.txtExpenseID.Text = GV_Expenses.GetRowCellValue(GV_Expenses.FocusedRowHandle, "ExpenseID")?.ToString() ?? "";
                    // Setting the amount fires CalcOriginalAmount_EditValueChanged, so the base
                    // amount is recomputed as each editor changes.
                    this.calcOriginalAmount.Value = Convert.ToDecimal(GV_Expenses.GetRowCellValue(GV_Expenses.FocusedRowHandle, "OriginalAmount"));
                    
                    this.dateExpense.DateTime = Convert.ToDateTime(GV_Expenses.GetRowCellValue(GV_Expenses.FocusedRowHandle, "ExpenseDate"));
                    this.txtNotes.Text = GV_Expenses.GetRowCellValue(GV_Expenses.FocusedRowHandle, "Notes")?.ToString() ?? "";
                    this.lupExpenseType.EditValue = GV_Expenses.GetRowCellValue(GV_Expenses.FocusedRowHandle, "ExpenseTypeID");

                    // PaymentType 2 means bank and any other value means cash, matching the byte
                    // that save and edit write.
                    byte payType = Convert.ToByte(GV_Expenses.GetRowCellValue(GV_Expenses.FocusedRowHandle, "PaymentType"));
                    this.tglPaymentType.IsOn = (payType == 2);
                    
                    // The currency must be set before the final CalculateBaseAmount so that the
                    // right factor is used.
                    this.lupCurrency.EditValue = GV_Expenses.GetRowCellValue(GV_Expenses.FocusedRowHandle, "CurrencyID");

                    // LoadAccountsData resets lupAccount to null or to the user's safe, so the
                    // row's AccountID has to be assigned after it, not before.
                    LoadAccountsData();
                    this.lupAccount.EditValue = GV_Expenses.GetRowCellValue(GV_Expenses.FocusedRowHandle, "AccountID");

                    CalculateBaseAmount();

                    // In edit mode, Save is disabled so the loaded voucher cannot be inserted a
                    // second time.
                    this.btnAdd.Enabled = false;
                    this.btnEdit.Enabled = true;
                    this.btnDelete.Enabled = true;
                }
                catch (Exception ex)
                {
                    Logger.LogException("frmExpenses", "PopulateFormFromSelectedRow", ex);
                }
            }
        }

        /// <summary>
        /// Builds a context menu for voucher rows only. Each item first focuses the row under the
        /// mouse and loads it, so edit, print and delete always act on that row.
        /// </summary>
        private void GV_Expenses_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // Right-clicks on headers, the footer, the filter row or empty space show no menu.
                if (e.HitInfo.HitTest != GridHitTest.Row && e.HitInfo.HitTest != GridHitTest.RowCell) return;

                DevExpress.Utils.Menu.DXPopupMenu dxMenu = new DevExpress.Utils.Menu.DXPopupMenu();

                dxMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل السند المحدد", (s, ea) =>
                {
                    // The row handle captured from the event args is reused here, because focus
                    // may have moved by the time the item is clicked.
                    this.GV_Expenses.FocusedRowHandle = e.HitInfo.RowHandle;
                    PopulateFormFromSelectedRow();
                }, global::DrataLio.Properties.Resources.Edit_32, false, false));

                dxMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("معاينة / طباعة السند", (s, ea) =>
                {
                    this.GV_Expenses.FocusedRowHandle = e.HitInfo.RowHandle;
                    PopulateFormFromSelectedRow();
                    PrintSelectedVoucher();
                }, global::DrataLio.Properties.Resources.Print_32, false, false));

                dxMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("حذف السند", (s, ea) =>
                {
                    this.GV_Expenses.FocusedRowHandle = e.HitInfo.RowHandle;
                    PopulateFormFromSelectedRow();
                    // Goes through the normal delete path, including its confirmation prompt.
                    btnDelete_Click(null, null);
                }, global::DrataLio.Properties.Resources.Delete_32, true, false));

                dxMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("تصدير إلى Excel", (s, ea) =>
                {
                    btnExportExcel_Click(null, null);
                }, global::DrataLio.Properties.Resources.microsoft_excel_32px, false, true));

                // An async lambda lets the menu item await the reload. The _isLoading guard still
                // applies.
                dxMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("تحديث السجل", async (s, ea) =>
                {
                    await LoadDataAsync();
                }, global::DrataLio.Properties.Resources.icons8_small_icons1, false, false));

                // The menu opens at the current mouse position, converted to grid coordinates.
                System.Drawing.Point screenPt = System.Windows.Forms.Control.MousePosition;
                System.Drawing.Point localPt = GC_Expenses.PointToClient(screenPt);
                dxMenu.ShowPopup(GC_Expenses, localPt);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenses", "GV_Expenses_PopupMenuShowing", ex);
            }
        }

        /// <summary>
        /// Resets the editors for a new voucher and fetches a fresh number. Currency and payment
        /// type are kept, while ApplySafePermissions restores the user's safe for cash.
        /// </summary>
        private async void btnClear_Click(object sender, System.EventArgs e)
        {
            await GenNextExpensesIdAsync();
            this.txtNotes.Clear();
            this.calcOriginalAmount.Value = 0;
            this.calcBaseAmount.Value = 0;
            this.lupExpenseType.EditValue = null;
            this.dateExpense.DateTime = System.DateTime.Now;
            
            // Applies the safe rule again, which puts a cash voucher back on the user's own safe.
            ApplySafePermissions();

            this.btnAdd.Enabled = true;
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
        }

        /// <summary>
        /// Validates the form, checks the safe balance for cash, then inserts through
        /// sp_Expense_Insert with a newly fetched voucher number, and resets and reloads on
        /// success.
        /// </summary>
        private async void btnAdd_Click(object sender, System.EventArgs e)
        {
            // Amount, type, account and currency are all required, and the amount must be
            // positive.
            if (calcOriginalAmount.Value <= 0 || this.lupExpenseType.EditValue == null || this.lupAccount.EditValue == null || this.lupCurrency.EditValue == null)
            {
                alert.goAlert("يرجى إدخال جميع البيانات المطلوبة وتحديد المبلغ ونوع المصروف", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            try
            {
                int accountId = Convert.ToInt32(this.lupAccount.EditValue);
                // Payment type is stored as 1 for cash and 2 for bank.
                byte paymentType = this.tglPaymentType.IsOn ? (byte)2 : (byte)1;

                // Check Safe Balance if cash
                if (!this.tglPaymentType.IsOn)
                {
                    string sqlBalance = $"SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = {accountId}";
                    var dtBal = await db.GetDataAsync(sqlBalance);
                    // The balance check runs only for cash and only when the safe has a
                    // Safe_Balance row. A safe with no row is not checked.
                    if (dtBal.Rows.Count > 0)
                    {
                        decimal currentBalance = Convert.ToDecimal(dtBal.Rows[0][0]);
                        // The base-currency amount, not the original amount, is compared with the
                        // safe's balance.
                        if (this.calcBaseAmount.Value > currentBalance)
                        {
                            alert.goAlert("الرصيد المتاح في الخزينة لا يكفي لصرف هذا المبلغ!", "تحذير", frmAlertNotifications.enmType.warning);
                            return;
                        }
                    }
                }

                // Stays 1 if the currency is missing from the cache; otherwise it takes the same
                // Curr_Factor used to compute the base amount.
                decimal exchangeRate = 1;
                var rows = dtCurrencies.Select($"Curr_ID = {this.lupCurrency.EditValue}");
                if (rows.Length > 0)
                {
                    exchangeRate = Convert.ToDecimal(rows[0]["Curr_Factor"]);
                }

                // The number is fetched again just before inserting, so the saved ID is the
                // database's latest next value rather than the one shown when the form was opened.
                await GenNextExpensesIdAsync();
                int id = Convert.ToInt32(this.txtExpenseID.Text);

                // The date is sent as a yyyy/MM/dd string, so the time of day is dropped. Both the
                // base amount and the original amount with its currency and rate are stored.
                Dictionary<string, object> ps1 = new Dictionary<string, object>
                {
                    { "@ExpenseID", id },
                    { "@Amount", this.calcBaseAmount.Value },
                    { "@ExpenseDate", this.dateExpense.DateTime.ToString("yyyy/MM/dd") },
                    { "@Notes", this.txtNotes.Text.Trim() },
                    { "@UserName", clsFillData.GetUser() },
                    { "@ExpenseTypeID", this.lupExpenseType.EditValue },
                    { "@PaymentType", paymentType },
                    { "@AccountID", accountId },
                    { "@OriginalAmount", this.calcOriginalAmount.Value },
                    { "@CurrencyID", this.lupCurrency.EditValue },
                    { "@ExchangeRate", exchangeRate }
                };

                await db.ExecuteDataAsync("sp_Expense_Insert", ps1, true);
                alert.goAlert("تم قيد وحفظ سند المصروف بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                
                // Resets the form and fetches the next number, then reloads the grid so the new
                // voucher and the updated KPIs appear.
                btnClear_Click(null, null);
                await LoadDataAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenses", "btnAdd_Click", ex);
                alert.goAlert("خطأ أثناء إضافة سند المصروف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Sends the loaded voucher's fields to sp_Expense_Update under the ID in the text box.
        /// Unlike save, it performs no safe-balance check.
        /// </summary>
        private async void btnEdit_Click(object sender, System.EventArgs e)
        {
            // An empty ID means no voucher has been loaded, so nothing is updated.
            if (string.IsNullOrEmpty(this.txtExpenseID.Text) || calcOriginalAmount.Value <= 0 || this.lupExpenseType.EditValue == null || this.lupAccount.EditValue == null || this.lupCurrency.EditValue == null)
            {
                alert.goAlert("يرجى اختيار السند والتأكد من إدخال كافة البيانات المطلوبة", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            try
            {
                int accountId = Convert.ToInt32(this.lupAccount.EditValue);
                byte paymentType = this.tglPaymentType.IsOn ? (byte)2 : (byte)1;

                decimal exchangeRate = 1;
                var rows = dtCurrencies.Select($"Curr_ID = {this.lupCurrency.EditValue}");
                if (rows.Length > 0)
                {
                    exchangeRate = Convert.ToDecimal(rows[0]["Curr_Factor"]);
                }

                // Uses the same parameter set as the insert; only the procedure name differs, and
                // the ID comes from the text box.
                Dictionary<string, object> ps1 = new Dictionary<string, object>
                {
                    { "@ExpenseID", Convert.ToInt32(this.txtExpenseID.Text) },
                    { "@Amount", this.calcBaseAmount.Value },
                    { "@ExpenseDate", this.dateExpense.DateTime.ToString("yyyy/MM/dd") },
                    { "@Notes", this.txtNotes.Text.Trim() },
                    { "@UserName", clsFillData.GetUser() },
                    { "@ExpenseTypeID", this.lupExpenseType.EditValue },
                    { "@PaymentType", paymentType },
                    { "@AccountID", accountId },
                    { "@OriginalAmount", this.calcOriginalAmount.Value },
                    { "@CurrencyID", this.lupCurrency.EditValue },
                    { "@ExchangeRate", exchangeRate }
                };

                await db.ExecuteDataAsync("sp_Expense_Update", ps1, true);
                alert.goAlert("تم تعديل سند المصروف بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                
                btnClear_Click(null, null);
                await LoadDataAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenses", "btnEdit_Click", ex);
                alert.goAlert("خطأ أثناء تعديل السند: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Deletes the voucher whose number is in the ID box after a Yes/No confirmation. Answering
        /// No leaves the form unchanged.
        /// </summary>
        private async void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtExpenseID.Text)) return;

            // The voucher number is shown in the prompt so the user can confirm which voucher will
            // be removed.
            if (MessageBox.Show("هل أنت متأكد من حذف سند المصروف رقم (" + this.txtExpenseID.Text + ")؟", "تأكيد الحذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    int id = Convert.ToInt32(this.txtExpenseID.Text);
                    Dictionary<string, object> ps1 = new Dictionary<string, object> { { "@ExpenseID", id } };
                    
                    await db.ExecuteDataAsync("sp_Expense_Delete", ps1, true);
                    alert.goAlert("تم حذف سند المصروف بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                    
                    btnClear_Click(null, null);
                    await LoadDataAsync();
                }
                catch (Exception ex)
                {
                    Logger.LogException("frmExpenses", "btnDelete_Click", ex);
                    alert.goAlert("خطأ أثناء حذف السند: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                }
            }
        }

        // --- Printing & Reports ---

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // Prints the vouchers currently visible in the grid, so auto-filter row conditions
            // carry over to the report. An empty grid only shows a warning.
            if (GV_Expenses.RowCount == 0)
            {
                alert.goAlert("لا توجد بيانات مصروفات للطباعة", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            try
            {
                RPT.RPT_Expemses rep = new RPT.RPT_Expemses();
                
                List<int> selectedIds = new List<int>();
                // Sentinel values that the loop narrows to the earliest and latest visible dates.
                System.DateTime minDate = System.DateTime.MaxValue;
                System.DateTime maxDate = System.DateTime.MinValue;
                Dictionary<string, decimal> currencyTotals = new Dictionary<string, decimal>();

                // Indexes visible rows and maps each index to its row handle, so rows hidden by
                // the filter are never included.
                for (int i = 0; i < GV_Expenses.RowCount; i++)
                {
                    int rowHandle = GV_Expenses.GetRowHandle(i);
                    // Negative handles belong to group rows and are skipped.
                    if (rowHandle >= 0)
                    {
                        // Collect IDs
                        object valId = GV_Expenses.GetRowCellValue(rowHandle, "ExpenseID");
                        if (valId != null && int.TryParse(valId.ToString(), out int eid))
                        {
                            selectedIds.Add(eid);
                        }

                        // Collect Date Bounds
                        object valDate = GV_Expenses.GetRowCellValue(rowHandle, "ExpenseDate");
                        if (valDate != null && DateTime.TryParse(valDate.ToString(), out DateTime eDate))
                        {
                            if (eDate < minDate) minDate = eDate;
                            if (eDate > maxDate) maxDate = eDate;
                        }

                        // Collect multi-currency totals
                        string cName = GV_Expenses.GetRowCellValue(rowHandle, "CurrencyName")?.ToString() ?? "العملة الرئيسية";
                        // A null currency name is grouped under a fixed fallback label; a null
                        // amount counts as 0.
                        decimal cAmount = Convert.ToDecimal(GV_Expenses.GetRowCellValue(rowHandle, "OriginalAmount") ?? 0);
                        
                        if (!currencyTotals.ContainsKey(cName))
                            currencyTotals[cName] = 0;
                        currencyTotals[cName] += cAmount;
                    }
                }

                // When no date could be parsed, the report falls back to a window from 30 days
                // before today to 30 days after.
                if (minDate == DateTime.MaxValue) minDate = DateTime.Today.AddDays(-30);
                if (maxDate == DateTime.MinValue) maxDate = DateTime.Today.AddDays(30);

                // Update Report Parameters to match filtered bounds
                var ds = rep.DataSource as DevExpress.DataAccess.Sql.SqlDataSource;
                // The report's stored-procedure date range is widened to cover every printed
                // voucher, and the ID filter below then narrows the rows to exactly those shown.
                if (ds != null)
                {
                    var spQuery = ds.Queries["sp_Expense_GetByDate"] as DevExpress.DataAccess.Sql.StoredProcQuery;
                    if (spQuery != null)
                    {
                        spQuery.Parameters["@FromDate"].Value = minDate.Date;
                        spQuery.Parameters["@ToDate"].Value = maxDate.Date;
                    }
                }

                // Apply Report Filters
                if (selectedIds.Count > 0)
                {
                    // With no parsed IDs the filter is left unset, and the report shows everything
                    // in the date range.
                    rep.FilterString = "[ExpenseID] In (" + string.Join(",", selectedIds) + ")";
                }

                rep.xrLabelTitle.Text = $"تقرير سندات المصروفات ({selectedIds.Count:N0} سند)";

                // Per-currency totals use three decimals here, while the grid footer uses two.
                string totalsString = string.Join("  |  ", currencyTotals.Select(kv => $"{kv.Value:N3} {kv.Key}"));
                if (!string.IsNullOrEmpty(totalsString))
                {
                    rep.xrLabelTotalAmount.Text = totalsString;
                }

                // Stops the report from prompting for parameters, since they are set above.
                rep.RequestParameters = false;
                rep.CreateDocument();

                DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(rep);
                pt.ShowRibbonPreview();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenses", "btnPrint_Click", ex);
                alert.goAlert("حدث خطأ أثناء إعداد تقرير المصروفات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Previews only the voucher currently loaded in the form. It requires a positive numeric
        /// ID in the text box.
        /// </summary>
        private void PrintSelectedVoucher()
        {
            if (string.IsNullOrEmpty(this.txtExpenseID.Text) || !int.TryParse(this.txtExpenseID.Text, out int eid) || eid <= 0)
            {
                alert.goAlert("يرجى اختيار سند المصروف أولاً للطباعة", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            try
            {
                RPT.RPT_Expemses rep = new RPT.RPT_Expemses();

                // The voucher date anchors the query window, with today used when the editor holds
                // DateTime.MinValue.
                DateTime anchorDate = this.dateExpense.DateTime != DateTime.MinValue ? this.dateExpense.DateTime : DateTime.Today;

                var ds = rep.DataSource as DevExpress.DataAccess.Sql.SqlDataSource;
                if (ds != null)
                {
                    var spQuery = ds.Queries["sp_Expense_GetByDate"] as DevExpress.DataAccess.Sql.StoredProcQuery;
                    if (spQuery != null)
                    {
                        // A window of 365 days on each side of the voucher date keeps it in the
                        // query result, and the ID filter then picks out the single row.
                        spQuery.Parameters["@FromDate"].Value = anchorDate.AddDays(-365).Date;
                        spQuery.Parameters["@ToDate"].Value = anchorDate.AddDays(365).Date;
                    }
                }

                // Only the voucher with this number is kept from the queried rows.
                rep.FilterString = $"[ExpenseID] = {eid}";
                rep.xrLabelTitle.Text = $"سند صرف مصروف رقم #{eid}";

                string curr = this.lupCurrency.Text;
                decimal amount = this.calcOriginalAmount.Value;

                // The total shows the amount as entered, in its original currency, not the base
                // equivalent.
                rep.xrLabelTotalAmount.Text = $"{amount:N3} {curr}";
                rep.RequestParameters = false;
                rep.CreateDocument();

                DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(rep);
                pt.ShowRibbonPreview();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenses", "PrintSelectedVoucher", ex);
                alert.goAlert("حدث خطأ أثناء معاينة طباعة السند: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Exports the grid as currently shown to an .xlsx file chosen by the user, then opens the
        /// file.
        /// </summary>
        private void btnExportExcel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Stops without a message when the permission check fails; any message is left to
                // that check.
                if (!clsFillData.CheckExcelExportPermission()) return;

                if (GV_Expenses.RowCount == 0)
                {
                    alert.goAlert("لا توجد بيانات لتصديرها", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف إكسل (*.xlsx)|*.xlsx";
                    sfd.FileName = $"سندات_المصروفات_{DateTime.Now:yyyyMMdd_HHmm}.xlsx";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        GV_Expenses.ExportToXlsx(sfd.FileName);
                        // The success message and opening the file both depend on the file
                        // actually existing after the export.
                        if (System.IO.File.Exists(sfd.FileName))
                        {
                            alert.goAlert("تم تصدير سجل المصروفات إلى ملف الإكسل بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                            System.Diagnostics.Process.Start(sfd.FileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenses", "btnExportExcel_Click", ex);
                alert.goAlert("حدث خطأ أثناء تصدير ملف الإكسل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
