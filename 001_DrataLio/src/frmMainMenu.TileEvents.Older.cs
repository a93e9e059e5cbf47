/*
 * Click handlers for the main menu's tiles and cards, each opening one form. All but one pass the
 * menu's MdiParent and two fixed strings to clsFillData.OpenMdiForm. The safe balance form is
 * shown modally instead. Dispose releases the designer components container before the base form's
 * disposal.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using System;
using DrataLio.Forms.SafeAndBank;
using System.Windows.Forms;

namespace DrataLio
{
    public partial class frmMainMenu
    {
        /// <summary>
        /// Stays null unless other code of this partial class assigns it, and Dispose releases it
        /// only when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region TileItemEvent


        private void tileItem7_ItemClick(object sender, TileItemEventArgs e)
        {
            // The child goes to the menu's own MDI parent, not to the menu form itself.
            clsFillData.OpenMdiForm<Forms.frmCustomers>(this.MdiParent, "Customers", "Customers");
        }

        private void tileItem8_ItemClick(object sender, TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.frmProducts>(this.MdiParent, "Settings", "Products");
        }

        private void tileItem13_ItemClick(object sender, TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.frmReturnsRep>(this.MdiParent, "Returns", "ReturnsReport");
        }

        private void tileItem14_ItemClick(object sender, TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.frmInvoicePurchase>(this.MdiParent, "Purchases", "Buy");

        }

        private void tileItem11_ItemClick(object sender, TileItemEventArgs e)
        {
            Forms.SafeAndBank.frmSafeBalance frmSafeBalance = new Forms.SafeAndBank.frmSafeBalance();

            // ShowDialog blocks the menu until the safe balance window closes, and that window is
            // not an MDI child like the others.
            frmSafeBalance.ShowDialog();
        }

        private void tileItem15_ItemClick(object sender, TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.frmProfitsReport>(this.MdiParent, "Sales", "SaleProfit");

        }

        private void tileItem10_ItemClick(object sender, TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.frmSuppliers>(this.MdiParent, "Suppliers", "Suppliers");

        }

        private void tileItem12_ItemClick(object sender, TileItemEventArgs e)
        {
            // Tile 12 and cards 5 and 6 open the same form with the same two strings.
            clsFillData.OpenMdiForm<frmProductsDetails>(this.MdiParent, "Inventory", "StoreReports");

        }

        private void materialCard5_Click(object sender, EventArgs e)
        {
            clsFillData.OpenMdiForm<frmProductsDetails>(this.MdiParent, "Inventory", "StoreReports");

        }

        private void materialCard6_Click(object sender, EventArgs e)
        {
            clsFillData.OpenMdiForm<frmProductsDetails>(this.MdiParent, "Inventory", "StoreReports");

        }

        private void materialCard4_Click(object sender, EventArgs e)
        {
               clsFillData.OpenMdiForm<Forms.frmStockCostRPT>(this.MdiParent, "Inventory", "StoreReports");

        }

        private void materialCard3_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from a finalizer, so components are released only on
            // an explicit Dispose, while base.Dispose runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
