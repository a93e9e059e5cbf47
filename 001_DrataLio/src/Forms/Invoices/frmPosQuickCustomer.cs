/*
 * Dialog that adds a customer from the point of sale. The save handler trims and requires a name,
 * rejects a name already present in dbo.Customers, takes the next Cust_ID, saves, and then closes
 * with OK. The save button stays disabled from the duplicate check until the handler ends. Errors
 * are logged and shown, and the dialog stays open for another try.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Invoices
{
    /// <summary>
    /// إضافة زبون سريع من نقطة البيع. Saves through CLS_Customers.SaveCustomerAsync under the next
    /// Cust_ID; on success DialogResult is OK and CreatedCustomerId holds the new customer's ID,
    /// which frmPos selects.
    /// </summary>
    public partial class frmPosQuickCustomer : XtraForm
    {
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();

        /// <summary>
        /// Stays 0 until a save succeeds, so callers should read it only after an OK result.
        /// </summary>
        public int CreatedCustomerId { get; private set; }

        public frmPosQuickCustomer()
        {
            InitializeComponent();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                _alert.goAlert("من فضلك أدخل اسم الزبون", "تحذير", frmAlertNotifications.enmType.warning);
                txtName.Focus();
                return;
            }

            // Disabled before the first query so repeated clicks or Enter presses are ignored
            // while the awaited save is running.
            btnSave.Enabled = false;
            try
            {
                var p = new Dictionary<string, object> { { "@name", name } };
                // Exact match on the trimmed name; phone and address are not checked for
                // duplicates.
                DataTable dt = _db.GetData("SELECT COUNT(*) AS Cnt FROM dbo.Customers WHERE Cust_Name = @name", p, false);
                if (Convert.ToInt32(dt.Rows[0]["Cnt"]) > 0)
                {
                    _alert.goAlert("يوجد زبون بهذا الاسم مسبقاً", "تحذير", frmAlertNotifications.enmType.warning);
                    txtName.Focus();
                    return;
                }

                // The next number after the highest, as the customers screen numbers them; 1 is
                // the cash customer and is never used.
                dt = _db.GetData("SELECT ISNULL(MAX(Cust_ID), 1) AS LastID FROM dbo.Customers", null, false);
                // For example, an empty table gives LastID 1 and newId 2, and a highest ID of 57
                // gives 58.
                int newId = Math.Max(Convert.ToInt32(dt.Rows[0]["LastID"]), 1) + 1;

                bool saved = await CLS_Customers.SaveCustomerAsync(newId, name, txtPhone.Text, txtAddress.Text, string.Empty, 0m);
                if (!saved)
                {
                    _alert.goAlert("لم يتم حفظ الزبون", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                CreatedCustomerId = newId;
                _alert.goAlert("تم إضافة الزبون بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.success);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPosQuickCustomer", "btnSave_Click", ex);
                _alert.goAlert("فشل حفظ الزبون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // The finally block also runs after Close, so the button is touched only when the
                // form is not disposed.
                if (!IsDisposed) btnSave.Enabled = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
