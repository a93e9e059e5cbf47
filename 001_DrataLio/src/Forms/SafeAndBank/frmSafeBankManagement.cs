/*
 * Lists safes and bank accounts in a grid and edits them through the input group above it.
 * Focusing a row copies it into the inputs and sets _selectedId, while New clears the inputs back
 * to add mode with id 0. Save either creates an account together with its balance row and opening
 * deposit, or changes the name and type of an existing one. Delete removes an account only when
 * nothing refers to it. Both Save and Delete reload the grid and clear the inputs when they
 * succeed.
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
    /// إدارة الخزائن والحسابات البنكية: كل حساب صف في SafeMoney (AccountType 1 خزنة، 2 بنك) مع صف رصيده
    /// في Safe_Balance. الرصيد الافتتاحي يسجل إيداعاً حتى تطابق حركات الخزنة رصيدها.
    /// </summary>
    public partial class frmSafeBankManagement : XtraForm
    {
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Holds 0 while adding a new account; otherwise it holds the Safe_ID of the focused row.
        /// </summary>
        private int _selectedId;

        public frmSafeBankManagement()
        {
            InitializeComponent();
            // Index 0 means a safe (AccountType 1) and index 1 a bank (AccountType 2). Save and
            // FocusedRowChanged both depend on this order.
            cboType.Items.AddRange(new object[] { "خزنة", "بنك" });
        }

        private void frmSafeBankManagement_Load(object sender, EventArgs e)
        {
            LoadAccounts();
            ClearInputs();
        }

        private void LoadAccounts()
        {
            try
            {
                gcAccounts.DataSource = _db.GetData(@"
                    SELECT s.Safe_ID, s.Safe_Name, s.AccountType,
                           CASE WHEN s.AccountType = 2 THEN N'بنك' ELSE N'خزنة' END AS AccountTypeName,
                           ISNULL(b.Safe_Money, 0) AS Safe_Money
                    FROM SafeMoney s LEFT JOIN Safe_Balance b ON b.Safe_ID = s.Safe_ID
                    ORDER BY s.Safe_ID", null, false);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeBankManagement", "LoadAccounts", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل الخزائن والبنوك.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void ClearInputs()
        {
            _selectedId = 0;
            txtName.Text = string.Empty;
            cboType.SelectedIndex = 0;
            spnOpening.Value = 0;
            // The opening balance can be typed only for a new account. For an existing one the
            // field shows the current balance, is disabled, and is never written by the update.
            spnOpening.Enabled = true;
            btnDelete.Enabled = false;
            txtName.Focus();
        }

        private void gvAccounts_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetDataRow returns null when no data row is focused, for example when the grid is
            // empty, and the inputs are then left unchanged.
            DataRow row = gvAccounts.GetDataRow(gvAccounts.FocusedRowHandle);
            if (row == null) return;
            _selectedId = Convert.ToInt32(row["Safe_ID"]);
            txtName.Text = row["Safe_Name"].ToString();
            cboType.SelectedIndex = Convert.ToInt32(row["AccountType"]) == 2 ? 1 : 0;
            spnOpening.Value = Convert.ToDecimal(row["Safe_Money"]);
            spnOpening.Enabled = false;
            btnDelete.Enabled = true;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ClearInputs();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                _alert.goAlert("يرجى إدخال اسم الخزنة أو البنك.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }
            try
            {
                var ps = new Dictionary<string, object>
                {
                    { "@ID", _selectedId },
                    { "@Name", name },
                    { "@Type", cboType.SelectedIndex == 1 ? 2 : 1 },
                    { "@Opening", spnOpening.Value },
                    { "@Date", DateTime.Now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) },
                    { "@User", clsFillData.GetUser() }
                };
                // For a new account @ID is 0, so any row with the same name counts as a duplicate.
                // When editing, the account's own row is excluded.
                DataTable dup = _db.GetData("SELECT Safe_ID FROM SafeMoney WHERE Safe_Name = @Name AND Safe_ID <> @ID", ps, false);
                if (dup.Rows.Count > 0)
                {
                    _alert.goAlert("هذا الاسم مستخدم لخزنة أو بنك آخر.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (_selectedId == 0)
                {
                    // The new id is MAX(Safe_ID) + 1, which gives 1 on an empty table. The opening
                    // amount goes straight into Safe_Balance, and a matching deposit row is
                    // written only when it is positive, so the deposit journal agrees with the
                    // balance. An opening of 0 writes only the zero balance row.
                    await _db.ExecuteDataAsync(@"
                        DECLARE @NewID int;
                        SELECT @NewID = ISNULL(MAX(Safe_ID), 0) + 1 FROM SafeMoney;
                        INSERT INTO SafeMoney (Safe_ID, Safe_Name, AccountType) VALUES (@NewID, @Name, @Type);
                        INSERT INTO Safe_Balance (Safe_ID, Safe_Money) VALUES (@NewID, @Opening);
                        IF @Opening > 0
                            INSERT INTO SafeMoney_Insert (Safe_ID, Safe_Money, Safe_Date, Deposit_Name, Safe_Type, Safe_Reason)
                            VALUES (@NewID, @Opening, @Date, @User, N'رصيد افتتاحي', N'رصيد افتتاحي');", ps, false);
                }
                else
                {
                    // Only the name and type change here; Safe_Balance and the journal rows are
                    // left as they are.
                    await _db.ExecuteDataAsync("UPDATE SafeMoney SET Safe_Name = @Name, AccountType = @Type WHERE Safe_ID = @ID", ps, false);
                }

                _alert.goAlert("تم الحفظ بنجاح.", "نجاح", frmAlertNotifications.enmType.success);
                LoadAccounts();
                ClearInputs();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeBankManagement", "btnSave_Click", ex);
                _alert.goAlert("فشل الحفظ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (_selectedId == 0) return;
            try
            {
                var ps = new Dictionary<string, object> { { "@ID", _selectedId } };
                // Adds up deposits, withdrawals, transfers in either direction, and users linked
                // to the account into one count; any total above zero blocks the delete.
                DataTable used = _db.GetData(@"
                    SELECT (SELECT COUNT(*) FROM SafeMoney_Insert WHERE Safe_ID = @ID)
                         + (SELECT COUNT(*) FROM SafeMoney_Cashout WHERE Safe_ID = @ID)
                         + (SELECT COUNT(*) FROM Safe_Transfir WHERE Safe_ID = @ID OR Safe_ID_To = @ID)
                         + (SELECT COUNT(*) FROM Users WHERE Safe_ID = @ID) AS UseCount", ps, false);
                // Account 1 is refused on every path, whatever its usage count.
                if (_selectedId == 1 || Convert.ToInt32(used.Rows[0]["UseCount"]) > 0)
                {
                    _alert.goAlert("لا يمكن حذف خزنة أو بنك عليه حركات أو مرتبط بمستخدم.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }
                // The confirmation comes after the usage checks, so the user is asked only about a
                // delete that is allowed to go ahead.
                if (frmConfirmDialog.ShowConfirmation(this, "تأكيد الحذف", $"هل أنت متأكد من حذف «{txtName.Text}»؟",
                        "نعم، حذف", "إلغاء", ConfirmDialogType.Danger) != DialogResult.Yes)
                    return;

                // The balance row is removed before the account row in the same command.
                await _db.ExecuteDataAsync("DELETE FROM Safe_Balance WHERE Safe_ID = @ID; DELETE FROM SafeMoney WHERE Safe_ID = @ID;", ps, false);
                _alert.goAlert("تم الحذف بنجاح.", "نجاح", frmAlertNotifications.enmType.success);
                LoadAccounts();
                ClearInputs();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeBankManagement", "btnDelete_Click", ex);
                _alert.goAlert("فشل الحذف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
