/*
 * Shows every customer sorted by name, then hands the focused row's name to the first open frmPOS
 * and closes with OK. Loading and selecting each catch their own errors, log them and show an
 * alert, so the form stays open on failure.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    /// <summary>
    /// اختيار زبون لنقطة البيع. The POS only shows it; the chosen name is written into the open
    /// frmPOS's txtCustomer box (whose change looks up CusID), as frmOnHoldSales hands its choice
    /// to the open frmPOS. DialogResult is OK when a customer was chosen.
    /// </summary>
    public partial class frmSelectCustomer : XtraForm
    {
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();

        public frmSelectCustomer()
        {
            InitializeComponent();
        }

        private void frmSelectCustomer_Load(object sender, EventArgs e)
        {
            try
            {
                // Only Cust_Name is read back later; the ID and phone columns are there for
                // display.
                gridCustomers.DataSource = db.GetData("SELECT Cust_ID, Cust_Name, Cust_Phone FROM dbo.Customers ORDER BY Cust_Name", null, false);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSelectCustomer", "frmSelectCustomer_Load", ex);
                alert.goAlert("خطأ في تحميل الزبائن: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example when the grid is
                // empty or still loading.
                if (gridViewCustomers.FocusedRowHandle < 0)
                {
                    alert.goAlert("يرجى اختيار زبون من القائمة أولاً", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }
                string name = Convert.ToString(gridViewCustomers.GetFocusedRowCellValue("Cust_Name"));
                frmPOS pos = Application.OpenForms.OfType<frmPOS>().FirstOrDefault();
                // Find with true searches nested containers as well. If no frmPOS is open or it
                // has no txtCustomer, the name is dropped but the dialog still returns OK.
                Control box = pos?.Controls.Find("txtCustomer", true).FirstOrDefault();
                if (box != null) box.Text = name;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSelectCustomer", "btnSelect_Click", ex);
                alert.goAlert("فشل اختيار الزبون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reuses the button path, including its no-row check.
        /// </summary>
        private void gridViewCustomers_DoubleClick(object sender, EventArgs e) => btnSelect_Click(sender, e);

        private void btnClose_Click(object sender, EventArgs e) => Close();
    }
}
