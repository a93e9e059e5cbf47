using System;

namespace DrataLio
{
    partial class frmMainMenu
    {
        void materialCard2_Click(object sender, EventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.Expenses.frmExpenseReports>(this.MdiParent, "Expenses", "ExpenseReports");
        }

        void tileItem5_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.Users.frmPermissionMangment>(this.MdiParent, "UserManagement", "UserPermissions");
        }

        void tileItem9_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {

            clsFillData.OpenMdiForm<Forms.frmInvoiceSale>(this.MdiParent, "Sales", "Sale");
        }

        void tileItem7_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {

            clsFillData.OpenMdiForm<Forms.Customers.frmCustomers>(this.MdiParent, "Customers", "Customers");
        }

        void tileItem8_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.frmProductsModern>(this.MdiParent, "Settings", "Products");
        }

        void tileItem13_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {

            clsFillData.OpenMdiForm<Forms.Returns.frmReturnManagments>(this.MdiParent, "Returns", "Returns_");
        }

        void tileItem14_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {

            clsFillData.OpenMdiForm<Forms.frmInvoicePurchase>(this.MdiParent, "Purchases", "Buy");

        }

        private void tileItem11_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Forms.SafeAndBank.frmSafeBalance balance= new  Forms.SafeAndBank.frmSafeBalance();
            balance.ShowDialog();
        }

        private void tileItem15_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.frmProfitsReport>(this.MdiParent, "Sales", "SaleProfit");

        }

        private void tileItem10_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.Suppliers.frmSuppliers>(this.MdiParent, "Suppliers", "Suppliers");

        }

        private void tileItem12_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.Products.frmProductStockIntelligence>(this.MdiParent, "Inventory", "StockIntelligence");

        }

        private void materialCard5_Click(object sender, EventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.Products.frmProductStockIntelligence>(this.MdiParent, "Inventory", "StockIntelligence");
        }

        private void materialCard6_Click(object sender, EventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.Products.frmProductStockIntelligence>(this.MdiParent, "Inventory", "StockIntelligence");

        }


        // Actions when clicking on dashboard stat cards
        private void lblItemsCount_Click(object sender, EventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.Products.frmProductStockIntelligence>(this.MdiParent, "Inventory", "StockIntelligence");
        }

        private void materialCard3_Click(object sender, EventArgs e)
        {
        }

        private async System.Threading.Tasks.Task ReloadDateFilteredDataAsync()
        {
            CLS.DashboardDataManager.IsPreloaded = false;
            await System.Threading.Tasks.Task.WhenAll(
                LoadSalesStatisticsAsync(),
                LoadExpensesStatisticsAsync(),
                LoadPurchasesStatisticsAsync()
            );
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
