/*
 * Records a deposit, a withdrawal or a transfer between safes and banks in one form, with the
 * MoveKind given to the constructor deciding which. The public constructor always means CashIn,
 * and the protected one lets derived forms choose another kind. Load fills both combo boxes from
 * SafeMoney together with their balances. Save validates the input, runs one SQL batch made of the
 * balance-row guard plus the statements for the chosen kind, and then reloads the combos so the
 * shown balance reflects the change. The destination combo is shown and read only for Transfer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.SafeAndBank
{
    /// <summary>
    /// إيداع في خزنة أو بنك. السحب (frmSafeBankCashOut) والتحويل (frmSafeBankTransfer) هما الشاشة نفسها
    /// بوضع آخر. الإيداع يكتب SafeMoney_Insert والسحب SafeMoney_Cashout (وهما ما يقرؤه vw_SafeTransactions)،
    /// والتحويل يكتب Safe_Transfir مع سحب من المصدر وإيداع في الوجهة، وكلها تعدل Safe_Balance.
    /// </summary>
    public partial class frmSafeBankCashIn : XtraForm
    {
        /// <summary>
        /// Controls which SQL batch runs, whether the destination combo appears, and whether the
        /// amount is checked against the source balance.
        /// </summary>
        protected enum MoveKind { CashIn, CashOut, Transfer }

        private readonly MoveKind _kind;
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();

        private const string EnsureBalanceRows = @"
            IF NOT EXISTS (SELECT 1 FROM Safe_Balance WHERE Safe_ID = @SafeID) INSERT INTO Safe_Balance (Safe_ID, Safe_Money) VALUES (@SafeID, 0);
            IF NOT EXISTS (SELECT 1 FROM Safe_Balance WHERE Safe_ID = @SafeToID) INSERT INTO Safe_Balance (Safe_ID, Safe_Money) VALUES (@SafeToID, 0);";

        private const string CashInSql = @"
            INSERT INTO SafeMoney_Insert (Safe_ID, Safe_Money, Safe_Date, Deposit_Name, Safe_Type, Safe_Reason)
            VALUES (@SafeID, @Money, @Date, @User, N'إيداع', @Reason);
            UPDATE Safe_Balance SET Safe_Money = Safe_Money + @Money WHERE Safe_ID = @SafeID;";

        private const string CashOutSql = @"
            INSERT INTO SafeMoney_Cashout (Safe_ID, Safe_Money, Safe_Date, Cashout_Name, Safe_Type, Safe_Reason)
            VALUES (@SafeID, @Money, @Date, @User, N'سحب', @Reason);
            UPDATE Safe_Balance SET Safe_Money = Safe_Money - @Money WHERE Safe_ID = @SafeID;";

        /// <summary>
        /// SCOPE_IDENTITY is read straight after the Safe_Transfir insert, before the other inserts
        /// run, and stored in Others on both the withdrawal and the deposit row to tie them to the
        /// transfer. Example: moving 500 from account 1 to account 3 lowers 1 by 500 and raises 3
        /// by 500.
        /// </summary>
        private const string TransferSql = @"
            INSERT INTO Safe_Transfir (Safe_ID, Safe_ID_To, Safe_Money, Safe_Date, User_Name, Notes)
            VALUES (@SafeID, @SafeToID, @Money, @Date, @User, @Reason);
            DECLARE @TransferID nvarchar(50) = CAST(SCOPE_IDENTITY() AS nvarchar(50));
            INSERT INTO SafeMoney_Cashout (Safe_ID, Safe_Money, Safe_Date, Cashout_Name, Safe_Type, Safe_Reason, Others)
            VALUES (@SafeID, @Money, @Date, @User, N'تحويل', @Reason, @TransferID);
            INSERT INTO SafeMoney_Insert (Safe_ID, Safe_Money, Safe_Date, Deposit_Name, Safe_Type, Safe_Reason, Others)
            VALUES (@SafeToID, @Money, @Date, @User, N'تحويل', @Reason, @TransferID);
            UPDATE Safe_Balance SET Safe_Money = Safe_Money - @Money WHERE Safe_ID = @SafeID;
            UPDATE Safe_Balance SET Safe_Money = Safe_Money + @Money WHERE Safe_ID = @SafeToID;";

        public frmSafeBankCashIn() : this(MoveKind.CashIn)
        {
        }

        protected frmSafeBankCashIn(MoveKind kind)
        {
            InitializeComponent();
            _kind = kind;
            // The destination controls exist on every form but are visible only in Transfer mode.
            lblSafeTo.Visible = cboSafeTo.Visible = kind == MoveKind.Transfer;
            lblTitle.Text = Text = kind == MoveKind.CashIn ? "إيداع في خزنة / بنك"
                : kind == MoveKind.CashOut ? "سحب من خزنة / بنك" : "تحويل بين الخزائن والبنوك";
            lblSafe.Text = kind == MoveKind.Transfer ? "من خزنة / بنك:" : "الخزنة / البنك:";
        }

        private void frmSafeBankCashIn_Load(object sender, EventArgs e)
        {
            dtpDate.DateTime = DateTime.Now;
            LoadSafes();
        }

        private void LoadSafes()
        {
            try
            {
                const string query = @"
                    SELECT s.Safe_ID, s.Safe_Name, ISNULL(b.Safe_Money, 0) AS Safe_Money
                    FROM SafeMoney s LEFT JOIN Safe_Balance b ON b.Safe_ID = s.Safe_ID
                    ORDER BY s.Safe_ID";
                // The current selections are kept and restored after rebinding, so a reload after
                // saving leaves the user on the same accounts. Each combo gets its own DataTable,
                // which keeps the two selections independent instead of tying them to one binding
                // position.
                object selected = cboSafe.SelectedValue, selectedTo = cboSafeTo.SelectedValue;
                cboSafe.DataSource = _db.GetData(query, null, false);
                cboSafe.DisplayMember = "Safe_Name";
                cboSafe.ValueMember = "Safe_ID";
                cboSafeTo.DataSource = _db.GetData(query, null, false);
                cboSafeTo.DisplayMember = "Safe_Name";
                cboSafeTo.ValueMember = "Safe_ID";
                if (selected != null) cboSafe.SelectedValue = selected;
                if (selectedTo != null) cboSafeTo.SelectedValue = selectedTo;
                // Runs after the selection is restored so the label shows the balance of the
                // account that ends up selected.
                ShowBalance();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeBankCashIn", "LoadSafes", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل الخزائن.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reads the balance from the bound row, so it reflects the last LoadSafes call rather than
        /// the database at this moment. Returns 0 when nothing is selected.
        /// </summary>
        private decimal SelectedBalance()
        {
            return cboSafe.SelectedItem is DataRowView row ? Convert.ToDecimal(row["Safe_Money"]) : 0m;
        }

        private void ShowBalance()
        {
            lblBalance.Text = $"الرصيد الحالي: {SelectedBalance():N2}";
        }

        private void cboSafe_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowBalance();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. For CashOut and Transfer, a source
        /// balance of 300 allows an amount of 300 but rejects 300.01. A transfer also needs a
        /// destination that differs from the source.
        /// </summary>
        private bool ValidateInputs()
        {
            if (cboSafe.SelectedValue == null)
            {
                _alert.goAlert("يرجى اختيار الخزنة أو البنك.", "تنبيه", frmAlertNotifications.enmType.warning);
                return false;
            }
            if (spnAmount.Value <= 0)
            {
                _alert.goAlert("يرجى إدخال مبلغ أكبر من الصفر.", "تنبيه", frmAlertNotifications.enmType.warning);
                spnAmount.Focus();
                return false;
            }
            if (_kind == MoveKind.Transfer && (cboSafeTo.SelectedValue == null || Equals(cboSafeTo.SelectedValue, cboSafe.SelectedValue)))
            {
                _alert.goAlert("يرجى اختيار خزنة / بنك وجهة مختلفة عن المصدر.", "تنبيه", frmAlertNotifications.enmType.warning);
                return false;
            }
            if (_kind != MoveKind.CashIn && spnAmount.Value > SelectedBalance())
            {
                _alert.goAlert("رصيد الخزنة لا يكفي لهذه العملية.", "تنبيه", frmAlertNotifications.enmType.warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The button is disabled while the batch runs so a second click cannot post the move
        /// twice. The finally block re-enables it after both success and failure.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateInputs()) return;
            btnSave.Enabled = false;
            try
            {
                // Outside Transfer, @SafeToID repeats the source id because EnsureBalanceRows
                // always refers to that parameter.
                var ps = new Dictionary<string, object>
                {
                    { "@SafeID", Convert.ToInt32(cboSafe.SelectedValue) },
                    { "@SafeToID", _kind == MoveKind.Transfer ? Convert.ToInt32(cboSafeTo.SelectedValue) : Convert.ToInt32(cboSafe.SelectedValue) },
                    { "@Money", spnAmount.Value },
                    { "@Date", dtpDate.DateTime.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) },
                    { "@User", clsFillData.GetUser() },
                    { "@Reason", txtReason.Text?.Trim() ?? string.Empty }
                };
                // Example: a CashOut sends the guard followed by CashOutSql as one command text.
                string sql = EnsureBalanceRows + (_kind == MoveKind.CashIn ? CashInSql : _kind == MoveKind.CashOut ? CashOutSql : TransferSql);
                await _db.ExecuteDataAsync(sql, ps, false);

                _alert.goAlert("تم حفظ العملية بنجاح.", "نجاح", frmAlertNotifications.enmType.success);
                // Amount and reason are cleared while the chosen accounts and date are kept.
                // LoadSafes then refreshes the balances used by the next validation.
                spnAmount.Value = 0;
                txtReason.Text = string.Empty;
                LoadSafes();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeBankCashIn", "btnSave_Click", ex);
                _alert.goAlert("فشل حفظ العملية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnSave.Enabled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
