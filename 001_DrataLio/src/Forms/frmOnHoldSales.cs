/*
 * Lists the current user's held sales in a grid and hands a chosen one to the open POS form. On
 * load, FillDGV queries held bills joined to their currency names for that user. Clicking a row's
 * GET button passes the row's Hold_ID to the single open frmPOS and calls its GetOnHoldINVDetails.
 * It then passes the same ID to clsFillData.DelOnHoldID and closes this form.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Linq;

namespace DrataLio.Forms
{
    public partial class frmOnHoldSales : DevExpress.XtraEditors.XtraForm
    {
        private DrataLio.Database db = new DrataLio.Database();
        DataTable tbl = new DataTable();
        Alert alert = new Alert();
        public frmOnHoldSales()
        {
            InitializeComponent();
        }

        private void FillDGV()
        {
            string UserId = clsFillData.GetUser();
            // Single quotes are doubled so the name can sit inside the quoted SQL literal, and a
            // null user becomes an empty string.
            string safeUserId = (UserId ?? string.Empty).Replace("'", "''");

            tbl.Clear();
            // Each total is divided by its row's Curr_Factor, so a stored 3000 with a factor of
            // 1500 shows as 2.00.
            GRD_OnHold.DataSource = db.readData("select " +
                                    "DISTINCT Sales_OnHold.Hold_ID," +
                                    "Sales_OnHold.Cust_Name, " +
                                    "Sales_OnHold.BillTotal / Sales_OnHold.Curr_Factor AS 'BillTotal', " +
                                    "Currency.Curr_Name " +
                                    "from sales_OnHold,Currency where User_Name = '" + safeUserId + "' AND Sales_OnHold.Curr_ID = Currency.Curr_ID", string.Empty);
        }

        private void frmOnHoldSales_Load(object sender, EventArgs e)
        {
            FillDGV();
        }

        private void GetHoldID_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int HoldInvoiceID =  Convert.ToInt32(OnHold.GetFocusedRowCellValue("Hold_ID"));

            // Single throws unless exactly one frmPOS is open.
            frmPOS frmp = Application.OpenForms.OfType<frmPOS>().Single();
            frmp.HoldInvoiceID = HoldInvoiceID;
            frmp.GetOnHoldINVDetails();
            clsFillData.DelOnHoldID((int)HoldInvoiceID);
            this.Close();
        }

        private void OnHold_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem customItem = null;
            // If several items carry the footer-average tag, only the last one found is removed.
            for (int i = 0; i < e.Menu.Items.Count; i++)
            {
                if ((DevExpress.XtraGrid.Localization.GridStringId)e.Menu.Items[i].Tag == DevExpress.XtraGrid.Localization.GridStringId.MenuFooterAverage)
                {
                    customItem = e.Menu.Items[i];
                }
            }
            if (customItem != null)
            {
                e.Menu.Items.Remove(customItem);
            }
        }
    }
}
