/*
 * Lists the five highest-numbered sale or purchase invoices, chosen by a flag fixed at
 * construction, and lets the user reprint or reopen the focused one. Both queries give their
 * columns the same names (Order_ID, Order_Date, Party_Name, User_Name, BillTotal), so one grid
 * layout serves both modes. SelectedId reads Order_ID from the focused row. Print and open both
 * stop with a warning when it returns zero or less.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Invoices
{
    /// <summary>
    /// آخر 5 فواتير: the five newest sale invoices (table Sale), or purchase invoices (table Buy)
    /// through frmLast5Pur. The chosen one is printed again or opened for editing in the invoice
    /// screen. The callers only show it; nothing is read back.
    /// </summary>
    public partial class frmLast5Sale : XtraForm
    {
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        private readonly bool _purchase;

        public frmLast5Sale() : this(false) { }

        /// <summary>
        /// Purchase mode only changes the window title, the header and the party column caption;
        /// sale mode keeps the designer's texts.
        /// </summary>
        protected frmLast5Sale(bool purchase)
        {
            InitializeComponent();
            _purchase = purchase;
            if (purchase)
            {
                Text = "آخر 5 فواتير مشتريات";
                lblHeaderTitle.Text = "آخر 5 فواتير مشتريات";
                colPartyName.Caption = "المورد";
            }
        }

        private void frmLast5Sale_Load(object sender, EventArgs e)
        {
            try
            {
                // The details table is LEFT-joined so an invoice with no detail rows still
                // appears, with a null user and a BillTotal of 0 through ISNULL. MAX collapses the
                // repeated per-line values to one per invoice. The purchase supplier name comes
                // from the details, while the sale customer name comes from the header. "Newest"
                // means the highest ID, not the latest date.
                string sql = _purchase
                    ? @"SELECT TOP 5 B.BuyOrder_ID AS Order_ID, B.Buy_Date AS Order_Date, MAX(D.Sup_Name) AS Party_Name,
                               MAX(D.User_Name) AS User_Name, ISNULL(MAX(D.BillTotal), 0) AS BillTotal
                        FROM Buy B LEFT JOIN Buy_Details D ON D.BuyOrder_ID = B.BuyOrder_ID
                        GROUP BY B.BuyOrder_ID, B.Buy_Date ORDER BY B.BuyOrder_ID DESC"
                    : @"SELECT TOP 5 S.SaleOrder_ID AS Order_ID, S.Sale_Date AS Order_Date, S.Cust_Name AS Party_Name,
                               MAX(D.User_Name) AS User_Name, ISNULL(MAX(D.BillTotal), 0) AS BillTotal
                        FROM Sale S LEFT JOIN Sale_Details D ON D.Order_ID = S.SaleOrder_ID
                        GROUP BY S.SaleOrder_ID, S.Sale_Date, S.Cust_Name ORDER BY S.SaleOrder_ID DESC";
                gridLast.DataSource = _db.GetData(sql, null, false);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmLast5Sale", "frmLast5Sale_Load", ex);
                _alert.goAlert("خطأ في تحميل آخر الفواتير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private int SelectedId()
        {
            // A negative handle means no data row is focused, so this returns 0 and the caller
            // shows the "choose an invoice" warning.
            if (gridViewLast.FocusedRowHandle < 0) return 0;
            object v = gridViewLast.GetFocusedRowCellValue("Order_ID");
            // A null or DBNull Order_ID also gives 0. A non-numeric value makes Convert throw, and
            // the calling handler's catch reports it.
            return v == null || v == DBNull.Value ? 0 : Convert.ToInt32(v);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                int id = SelectedId();
                if (id <= 0)
                {
                    _alert.goAlert("يرجى اختيار فاتورة من القائمة أولاً", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }
                if (_purchase) clsFillData.PrintPurchaseBill(id);
                else clsFillData.PrintSaleBill(id);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmLast5Sale", "btnPrint_Click", ex);
                _alert.goAlert("فشل طباعة الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                int id = SelectedId();
                if (id <= 0)
                {
                    _alert.goAlert("يرجى اختيار فاتورة من القائمة أولاً", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }
                Form editor = _purchase
                    ? (Form)new frmInvoicePurchase { IsEditMode = true, EditInvoiceId = id, Text = "تعديل فاتورة مشتريات" }
                    : new frmInvoiceSale { IsEditMode = true, EditInvoiceId = id, Text = "تعديل فاتورة مبيعات" };
                // The editor opens as a child of the main window, as the reports open it.
                editor.MdiParent = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsMdiContainer);
                // The editor is already built and parented above, so closing this list first does
                // not affect it.
                Close();
                editor.Show();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmLast5Sale", "btnOpen_Click", ex);
                _alert.goAlert("فشل فتح الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// A double-click goes through the same selection check as the open button.
        /// </summary>
        private void gridViewLast_DoubleClick(object sender, EventArgs e) => btnOpen_Click(sender, e);

        private void btnClose_Click(object sender, EventArgs e) => Close();
    }
}
