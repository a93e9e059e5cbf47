/*
 * Runs a point-of-sale screen that builds a sale invoice in the GRD_INV grid from product tiles, a
 * search lookup or a barcode box, and keeps its totals and VAT in labels. Adding a product either
 * raises the quantity on a row that already holds it or appends a new row; every change ends in
 * UpdateTotal. Prices are multiplied by the Curr_Factor of the currency chosen in cbxCurrency, and
 * that combo is locked while the invoice has rows. HoldINV parks the current lines in Sales_OnHold
 * under a new hold ID, and GetOnHoldINVDetails reloads a parked invoice chosen through
 * HoldInvoiceID. The load handler must fill the combos before AutoNumber and SetLblCurr run,
 * because both read the selected currency.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Tile;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
namespace DrataLio.Forms
{
    public partial class frmSalePOS : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Data access object shared by every query in the form; each read is sent as a finished
        /// SQL string with no separate parameters.
        /// </summary>
        Database db = new Database();
        /// <summary>
        /// Shared scratch table, reassigned by AutoNumber and GetNewHoldID, so its contents only
        /// hold the last query that used it.
        /// </summary>
        DataTable tbl = new DataTable();
        /// <summary>
        /// Hold number that GetOnHoldINVDetails loads; a caller must set it before calling that
        /// method.
        /// </summary>
        public int HoldInvoiceID;
        Alert alert = new Alert();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup pnlHeader;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SpinEdit spVat;
        private DevExpress.XtraEditors.CheckEdit chkVat;
        private DevExpress.XtraEditors.ToggleSwitch tgSaleType;
        private System.Windows.Forms.DateTimePicker dtpCredit;
        private System.Windows.Forms.DateTimePicker dtpSaleBill;
        private System.Windows.Forms.ComboBox cbxCurrency;
        private System.Windows.Forms.ComboBox cbxCus;
        private System.Windows.Forms.ComboBox cbxStores;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlGroup P_INV_Header;
        private DevExpress.XtraLayout.LayoutControl LayOuctControl_INV_Footer;
        private DevExpress.XtraLayout.LayoutControlGroup P_INV_Footer;
        private DevExpress.XtraGrid.Views.Grid.GridView GRD_INV;
        private DevExpress.XtraLayout.LayoutControlGroup DT_INV;
        private DevExpress.XtraLayout.LayoutControlItem LCI_INV_Header;
        private DevExpress.XtraLayout.LayoutControlItem LCI_INV_Footer;
        private DevExpress.XtraLayout.LayoutControlItem LCI_GRID;
        private DevExpress.XtraDataLayout.DataLayoutControl dtPanelLeft;
        private DevExpress.XtraGrid.GridControl GRD_Group;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraDataLayout.DataLayoutControl dtpanelRight;
        private DevExpress.XtraGrid.GridControl GRD_Sub_Group;
        private DevExpress.XtraLayout.LayoutControl LayOutControlButtons;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraDataLayout.DataLayoutControl dtPanelMid;
        private DevExpress.XtraGrid.Columns.GridColumn Col_Prod_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Col_Prod_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Col_Prod_Unit;
        private DevExpress.XtraGrid.Columns.GridColumn Col_Prod_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn Col_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn Col_Tot;
        private DevExpress.XtraGrid.Columns.GridColumn bt_DEL;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.Views.Tile.TileView ViewSubGRP;
        private DevExpress.XtraGrid.Views.Tile.TileView ViewGRP;
        private DevExpress.XtraGrid.Columns.TileViewColumn Group_ID;
        private DevExpress.XtraGrid.Columns.TileViewColumn Group_Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SimpleButton btn_AllProducts;
        private DevExpress.XtraGrid.Columns.TileViewColumn SubGroup_ID;
        private DevExpress.XtraGrid.Columns.TileViewColumn SubGroup_Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.GridControl DGV_Items;
        private DevExpress.XtraGrid.Views.Tile.TileView GRD_Items;
        private DevExpress.XtraGrid.Columns.TileViewColumn Prod_ID;
        private DevExpress.XtraGrid.Columns.TileViewColumn Prod_Name;
        private DevExpress.XtraGrid.Columns.TileViewColumn Prod_Qty;
        private DevExpress.XtraGrid.Columns.TileViewColumn Sale_PriceByTax;
        private DevExpress.XtraGrid.Columns.TileViewColumn MainGroup_Name;
        private DevExpress.XtraGrid.Columns.TileViewColumn MnGroup_Name;
        private DevExpress.XtraGrid.Columns.TileViewColumn Prod_Barcode;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraGrid.Columns.GridColumn Col_Sale_PriceByTax;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_DelRow;
        private DevExpress.XtraLayout.LayoutControlItem LayOutSearchProd;
        private DevExpress.XtraEditors.SearchLookUpEdit SL_Product;
        private DevExpress.XtraGrid.Views.Grid.GridView SL_ProductView;
        private DevExpress.XtraGrid.Columns.GridColumn SL_Col_Prod_ID;
        private DevExpress.XtraGrid.Columns.GridColumn SL_Col_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn SL_Col_Prod_Ref;
        private DevExpress.XtraGrid.Columns.GridColumn SL_Col_Prod_Name;
        private DevExpress.XtraGrid.Columns.GridColumn SL_Col_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn SL_Col_Sale_UnitName;
        private DevExpress.XtraGrid.Columns.GridColumn SL_Col_Buy_Price;
        private DevExpress.XtraGrid.Columns.GridColumn SL_Col_Sale_Price;
        private DevExpress.XtraGrid.Columns.GridColumn SL_Col_SaleGomla_Price;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem LayOutVat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton btnPay;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem lblCount;
        private DevExpress.XtraLayout.SimpleLabelItem lblTotalBill;
        private DevExpress.XtraLayout.SimpleLabelItem lblTotCount;
        private DevExpress.XtraLayout.SimpleLabelItem lblTotVAT;
        private DevExpress.XtraLayout.SimpleLabelItem TotVAT;
        private DevExpress.XtraLayout.SimpleLabelItem lblTotTotal;
        private DevExpress.XtraLayout.SimpleLabelItem lblTotCurr;
        private DevExpress.XtraLayout.SimpleLabelItem LBLSUBVAL;
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbxUNT;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.SimpleLabelItem lblPOS;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.SimpleLabelItem lblUser;
        private DevExpress.XtraGrid.Columns.TileViewColumn Prod_Img;
        private DevExpress.XtraEditors.SimpleButton btnClearGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraEditors.SimpleButton btnHoldOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnOpenOnHold;
        private DevExpress.XtraLayout.LayoutControlItem btnGetHold;
        public DevExpress.XtraGrid.GridControl DGVInv;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spnQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit SaleTypeID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit CurrFac;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.SimpleLabelItem lblDate;

        public frmSalePOS()
        {
            InitializeComponent();

            // Adds an unbound "Num" column that gives each invoice row a 1-based line number;
            // HoldINV saves this number as the line number of a parked line.
            var col = GRD_INV.Columns.AddVisible("Num");
            // A visible index of -1 keeps the column out of the grid's visible columns while it
            // still yields values.
            col.VisibleIndex = -1;
            col.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // Sorting is turned off because the number is taken from the row's position, and
            // sorting on it would have no stable meaning.
            col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

            // Re-wires the cell change handler in code, so edits to quantity or price in the grid
            // reach the recalculation logic.
            GRD_INV.CellValueChanged += GRD_INV_CellValueChanged;
            GRD_INV.CustomUnboundColumnData += (sender, e) => {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // The value is the grid row handle plus one, so the first row (handle 0) shows 1
                // and the third row (handle 2) shows 3.
                if (e.Column.FieldName == "Num" && e.IsGetData)
                    e.Value = view.GetRowHandle(e.ListSourceRowIndex) + 1;
            };
        }

        /// <summary>
        /// Clears the invoice by binding the grid to a new, empty CLS_SALEPOS list through a
        /// BindingSource; HoldINV calls it after parking lines.
        /// </summary>
        void LoadDGVSource()
        {
            // The BindingSource lets the grid add rows to the list through AddNewRow in
            // AddProd2Grid.
            BindingSource bs = new BindingSource();
            List<CLS_SALEPOS> lstCLS_SALEPOS = new List<CLS_SALEPOS>();
            bs.DataSource = lstCLS_SALEPOS;
            DGVInv.DataSource = bs;
        }

        /// <summary>
        /// Loads every product into the search lookup, with Prod_Name shown and Prod_ID returned as
        /// the edit value.
        /// </summary>
        void fillSearchProd()
        {
            this.SL_Product.Properties.DataSource = db.readData("SELECT [Prod_ID],[Prod_Barcode],[Prod_Ref],[Prod_Name],[Prod_Qty],[Main_UnitName],[Buy_Price],[Sale_PriceByTax],[SaleGomla_Price] FROM[dbo].[Products]", string.Empty);
            this.SL_Product.Properties.DisplayMember = "Prod_Name";
            this.SL_Product.Properties.ValueMember = "Prod_ID";
            // Prompt text shown in the lookup while nothing is selected.
            this.SL_Product.Properties.NullText = "ابحث هنا";
        }

        /// <summary>
        /// Resets the form for a new invoice: it sets the next sale number and today's dates,
        /// clears the totals, picks the default sale currency and reloads the product data.
        /// </summary>
        void AutoNumber()
        {
            tbl.Clear();
            // Reads the highest SaleOrder_ID in Sale to derive the next invoice number.
            tbl = db.readData("select max (SaleOrder_ID) from Sale", string.Empty);
            // A NULL maximum, meaning Sale has no rows yet, starts numbering at 1; SaleTypeID is
            // set to "1" in both branches.
            if (tbl.Rows[0][0].ToString() == DBNull.Value.ToString()) { txtID.Text = "1"; SaleTypeID.Text = "1"; }
            else
            {
                // For a maximum of 41 the new invoice shows 42; the number is only shown here and
                // no row is reserved in the database.
                txtID.Text = (Convert.ToInt32(tbl.Rows[0][0]) + 1).ToString();
                SaleTypeID.Text = "1";

            }
            dtpSaleBill.Text = DateTime.Now.ToString("yyyy/MM/dd");
            dtpCredit.Text = DateTime.Now.ToString("yyyy/MM/dd");
            lblTotalBill.Text = "0.00";
            lblCount.Text = "00";
            cbxCurrency.Enabled = true;
            // Selects the default sale currency, then saves its ID in the application settings as
            // CurrentCurrency so it is kept after the form closes.
            clsFillData.GetDEFSaleCurrency(cbxCurrency);
            Properties.Settings.Default.CurrentCurrency = Convert.ToInt32(cbxCurrency.SelectedValue);
            Properties.Settings.Default.Save();

            fillSearchProd();
            // Setting chkVat may already fire chkVat_CheckedChanged; the explicit
            // SetVatFieldStatus call then applies the hidden VAT field and the zero rate again.
            chkVat.Checked = false;
            spVat.Value = 0;
            SetVatFieldStatus();
            // Reloads the group and product tiles so the prices shown use the currency just
            // selected.
            FillMainGroup();

            txtBarcode.Clear();
            // Puts focus in the barcode box so a scanner can type into it straight away.
            txtBarcode.Select();
        }

       

        /// <summary>
        /// Fills the main-group tiles, the sub-group tiles and the first 50 products by name.
        /// </summary>
        void  FillMainGroup()
        {
            GRD_Group.DataSource = db.readData("select * from Items_Group", string.Empty);
            GRD_Sub_Group.DataSource = db.readData("select * from Items_SupGroup", string.Empty);
            // The join with Currency is restricted to the selected Curr_ID, so each product
            // appears once with Sale_PriceByTax multiplied by that factor and rounded to 2 places.
            DGV_Items.DataSource = db.readData("SELECT TOP (50) Prod_ID,Prod_Name,Prod_Qty,Prod_Barcode,ROUND((Sale_PriceByTax * Currency.Curr_Factor ),2) as Sale_PriceByTax,Prod_Img FROM dbo.Products,Currency where Currency.Curr_ID = " + cbxCurrency.SelectedValue?.ToString() + " order by Prod_Name", string.Empty);
        }

        /// <summary>
        /// Shows the VAT field with a rate of 10 when VAT is on, hides it with a rate of 0 when it
        /// is off, and then recalculates the totals.
        /// </summary>
        void SetVatFieldStatus()
        {
            if (chkVat.Checked)
            {
                LayOutVat.ContentVisible = true;
                spVat.Value = 10;
            }
            else
            {
                LayOutVat.ContentVisible = false;
                spVat.Value = 0;
            }
            UpdateTotal();
        }

        /// <summary>
        /// Returns the next hold number: 1 when Sales_OnHold is empty, otherwise the highest
        /// Hold_ID plus one, so a highest ID of 7 gives 8.
        /// </summary>
        int GetNewHoldID()
        {
            int temp = 0;
            tbl = db.readData("select Hold_ID from Sales_OnHold", string.Empty);
            if (tbl.Rows.Count == 0) { temp = 1; }
            else
            {
                temp = Convert.ToInt32(db.readData("select MAX(Hold_ID) from Sales_OnHold", string.Empty).Rows[0][0]) + 1;
            }
            return temp;
        }
        /// <summary>
        /// Writes every invoice line into Sales_OnHold under one new hold number, together with the
        /// customer, unit, quantity, VAT, user, currency and currency factor, then empties the
        /// grid.
        /// </summary>
        void HoldINV()
        {
            int holdid = GetNewHoldID();
            int currencyid = Convert.ToInt32(cbxCurrency.SelectedValue);
            // CurrFac holds the factor that SetLblCurr looked up for the selected currency; it
            // must hold a number, or the conversion throws before anything is written.
            decimal currencyfactor = Convert.ToDecimal(CurrFac.Text);
            string CustName = cbxCus.Text;
            decimal vat = Convert.ToDecimal(spVat.Text);
            string user = clsFillData.GetUser();
            // An empty invoice only shows an info alert, and no hold number is used.
            if (GRD_INV.RowCount == 0)
            {
                alert.goAlert("لا يوجد اي اصناف في الفاتورة", "تنبيـــه", frmAlertNotifications.enmType.info);
                return;
            }
            for (int i = 0; i < GRD_INV.DataRowCount; i++)
            {
                int productid = Convert.ToInt32(GRD_INV.GetRowCellValue(i, "ProdID"));
                string productname = GRD_INV.GetRowCellValue(i, "ProdName").ToString();
                string unit = GRD_INV.GetRowCellValue(i, "Unit_Name").ToString();
                decimal qty = Convert.ToDecimal(GRD_INV.GetRowCellValue(i, "Qty"));
                decimal price = Convert.ToDecimal(GRD_INV.GetRowCellValue(i, "Price"));
                decimal discount = Convert.ToDecimal(GRD_INV.GetRowCellValue(i, "Discount"));
                // The stored price includes VAT: a price of 100 with a VAT rate of 10 is saved as
                // 110, and with VAT off it stays at 100.
                decimal conprice = price + (price * (vat / 100));
                decimal total = Convert.ToDecimal(GRD_INV.GetRowCellValue(i, "Total"));
                // The invoice's grand total from lblTotalBill is written again on every line, so
                // all lines of one hold carry the same value.
                decimal grandtotal = Convert.ToDecimal(lblTotalBill.Text);
                // The row's "Num" value (its 1-based position) is saved as the line's order within
                // the hold.
                int temp = Convert.ToInt32(GRD_INV.GetRowCellValue(i, "Num"));
                // One insert is sent for each row, and the values follow the table's column order
                // because no column list is given.
                db.excuteData("insert into Sales_OnHold values(" + holdid + ", " + productid + ", '" + CustName.Replace("'", "''") + "', '" + unit.Replace("'", "''") + "', " + qty + ", " + conprice + ", " + vat + ", '" + user?.Replace("'", "''") + "', " + discount + "," + total + ", " + grandtotal + ", " + currencyid + ", " + currencyfactor + ", " + temp + ")", string.Empty);
            }
            // Empties the grid after parking, so the parked lines leave the open invoice.
            LoadDGVSource();

        }

        /// <summary>
        /// Runs when the currency changes: it shows the currency name next to the totals, looks up
        /// its factor into CurrFac and reloads the tiles at the new rate.
        /// </summary>
        void SetLblCurr()
        {
            lblTotCurr.Text = cbxCurrency.Text;
            CurrFac.EditValue = clsFillData.GetCurrFactByCName(cbxCurrency.Text);
            FillMainGroup();
        }

        /// <summary>
        /// Fills the unit drop-down in the active grid cell with the Unit_Name rows of the given
        /// product; it does nothing when the active editor is not a combo box.
        /// </summary>
        void AddUnits(int id)
        {
            DevExpress.XtraEditors.ComboBoxEdit LC2 = GRD_INV.ActiveEditor as DevExpress.XtraEditors.ComboBoxEdit;
            if (LC2 != null)
            {
                DataTable temp = new DataTable();
                temp.Clear();
                temp = db.readData("select Unit_Name from Product_Unit where Prod_ID = " + id.ToString() + string.Empty, string.Empty);
                // The list is cleared first, so units from a product edited earlier do not stay in
                // the drop-down.
                LC2.Properties.Items.Clear();
                if (temp.Rows.Count > 0) 
                {
                    for (int i = 0; i <= temp.Rows.Count - 1; i++)
                    {
                        var tempunit = temp.Rows[i][0].ToString();
                        LC2.Properties.Items.Add(tempunit);
                    }
                }
               
            }
        }

        /// <summary>
        /// Adds up the Total column of all rows, adds VAT when it is on, and writes the subtotal,
        /// line count, VAT and bill total into the labels.
        /// </summary>
        void UpdateTotal()
        {
            string frm;
            // Amounts in "$" are shown with the culture's default number of decimals ("N"), while
            // other currencies are shown as whole numbers ("N0").
            if (cbxCurrency.Text == "$")
            {
                frm = "N";
            }
            else
            {
                frm = "N0";
            }

            decimal sub;
            decimal count;
            sub = 0;
            count = 0;
            for (int i = 0; i <= GRD_INV.DataRowCount - 1; i++)
            {
                sub += Convert.ToDecimal(GRD_INV.GetRowCellValue(i, "Total"));
                // The count is set to the number of data rows on each pass, so it stays 0 for an
                // empty grid.
                count = Convert.ToDecimal(GRD_INV.DataRowCount);
            }

            LBLSUBVAL.Text = sub.ToString(frm);
            lblCount.Text = count.ToString("N0");
            decimal TotalVat;
            TotalVat = 0;
            // With totals of 50 and 30 and a VAT rate of 10, the subtotal is 80, the VAT is 8 and
            // the bill is 88; a rate of 0 or VAT turned off gives no VAT.
            if (chkVat.Checked)
            {
                decimal vat = Convert.ToDecimal(spVat.Value / 100);
                if (spVat.Value > 0)
                {
                    TotalVat = sub * vat;
                }
                else
                {
                    TotalVat = 0;
                }
            }

            // The currency is locked once lines exist, so rows already priced at one factor are
            // not mixed with rows priced at another.
            if (GRD_INV.RowCount > 0)
            {
                cbxCurrency.Enabled = false;
            }
            else
            {
                cbxCurrency.Enabled = true;
            }
            // The bill total is also kept in the application setting "matlop", where other code
            // can read it without this form.
            DrataLio.Properties.Settings.Default.matlop = sub + TotalVat;
            TotVAT.Text = TotalVat.ToString(frm);
            lblTotalBill.Text = (sub + TotalVat).ToString(frm);
            // After every recalculation the barcode box is emptied and focused, ready for the next
            // scan.
            txtBarcode.Select();
            txtBarcode.Focus();
            txtBarcode.Clear();
        }

        

        /// <summary>
        /// Sets the number format of the price, discount and total columns, and of the tile prices,
        /// to two decimals for "$" and to whole numbers for any other currency.
        /// </summary>
        void ChangeGridFormat()
        {
            if (cbxCurrency.Text == "$")
            {
                GRD_INV.Columns["Price"].DisplayFormat.FormatString = "N2";
                GRD_INV.Columns["Discount"].DisplayFormat.FormatString = "N2";
                GRD_INV.Columns["Total"].DisplayFormat.FormatString = "N2";
                GRD_Items.Columns["Sale_PriceByTax"].DisplayFormat.FormatString = "N2";
            }
            else
            {
                GRD_INV.Columns["Price"].DisplayFormat.FormatString = "N0";
                GRD_INV.Columns["Discount"].DisplayFormat.FormatString = "N0";
                GRD_INV.Columns["Total"].DisplayFormat.FormatString = "N0";
                GRD_Items.Columns["Sale_PriceByTax"].DisplayFormat.FormatString = "N0";
            }

        }

        /// <summary>
        /// Adds one unit of a product to the invoice: it raises the quantity when the product is
        /// already on a row, and otherwise appends a new row priced in the selected currency.
        /// </summary>
        void AddProd2Grid(int ProductID)
        {
     
            DataTable temp = new DataTable();
            DataTable temptable = new DataTable();
            temptable.Clear();
            temp.Clear();
            // Reads the full product row and the selected currency row; an unknown product ID
            // leaves temp empty, and the method returns without any message.
            temp = db.readData("select * from Products where Prod_ID = " + ProductID.ToString() + string.Empty, string.Empty);
            temptable = db.readData("select * from Currency where Curr_ID = " + cbxCurrency.SelectedValue?.ToString() + string.Empty, string.Empty);

            if (temp.Rows.Count > 0)
            {
               
                // When ProdHasQtyPlus returns false for a quantity of 0, a warning is shown and
                // nothing is added.
                if (!clsFillData.ProdHasQtyPlus(ProductID, 0))
                {
                    alert.goAlert("لا يوجد كمية من هذا الصنف", "تحذير", frmAlertNotifications.enmType.warning);
                    txtBarcode.Focus();
                    return;
                }
 
                int prodid = Convert.ToInt32(temp.Rows[0][0]);
                string prodname = temp.Rows[0][1].ToString();
                // The unit name is read from the product row by column position, so the order of
                // columns in Products must match.
                string unitname = temp.Rows[0][16].ToString();
                decimal qty = 1;
                // The unit price is Sale_Price times the currency factor, so a price of 4 at a
                // factor of 1500 becomes 6000.
                decimal sprice = Convert.ToDecimal(temp.Rows[0]["Sale_Price"]) * Convert.ToDecimal(temptable.Rows[0]["Curr_Factor"]);
                decimal unitdiscount;
                unitdiscount = 0;
                decimal discount;

                for (int i = 0; i < GRD_INV.DataRowCount; i++)
                {
                    decimal qt = Convert.ToDecimal(GRD_INV.GetRowCellValue(i, "Qty"));
                    // Works out the quantity and total that this row would have if one more unit
                    // were added, so they are ready if the product matches.
                    decimal validateqty = qt + 1;
                    decimal priceval = Convert.ToDecimal(GRD_INV.GetRowCellValue(i, "Price"));
                    decimal dis = Convert.ToDecimal(GRD_INV.GetRowCellValue(i, "Discount"));
                    decimal temptot = (qt * priceval - dis);
                    decimal tottot = (validateqty * priceval - dis);
                    // Rows are matched on the ProdID text; the first matching row is the one that
                    // gets the extra unit.
                    if (GRD_INV.GetRowCellValue(i, "ProdID").ToString() == temp.Rows[0][0].ToString()) 
                    {

                        // The stock check is repeated for the raised quantity, and on failure the
                        // row is left unchanged.
                        if (!clsFillData.ProdHasQtyPlus(ProductID, validateqty))
                        {
                            alert.goAlert("لا يوجد كمية من هذا الصنف", "تحذير", frmAlertNotifications.enmType.warning);
                            txtBarcode.Focus();
                            txtBarcode.Clear();
                            return;
                        }
                        GRD_INV.SetRowCellValue(i, "Qty", validateqty);
                        // A row with quantity 2, price 5 and discount 1 becomes quantity 3 with
                        // total 3 × 5 − 1 = 14.
                        GRD_INV.SetRowCellValue(i, "Total", tottot);

                        // Ends the edit so the changed row is saved before UpdateTotal reads the
                        // grid.
                        DGVInv.EmbeddedNavigator.NavigatableControl.DoAction(DevExpress.XtraEditors.NavigatorButtonType.EndEdit);
                        UpdateTotal();



                        // A higher, shorter beep tells the cashier that a quantity was raised,
                        // while a new row gets the default beep.
                        Console.Beep(2000, 200);
                        return;
                    }
                }

                // Despite its name, this holds the new row's line total: one unit at sprice, minus
                // a unit discount that is always 0 here.
                discount = (qty * sprice) - unitdiscount;
                // AddNewRow creates the new-item row, which is filled through NewItemRowHandle and
                // saved by the EndEdit action that follows.
                GRD_INV.AddNewRow();
                GRD_INV.SetRowCellValue(GridControl.NewItemRowHandle, "ProdID", prodid);
                GRD_INV.SetRowCellValue(GridControl.NewItemRowHandle, "ProdName", prodname);
                GRD_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Unit_Name", unitname);
                GRD_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Qty", qty);
                GRD_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Price", Math.Round(sprice, 2));
                GRD_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Discount", unitdiscount);
                GRD_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Total", Math.Round(discount, 2));
                DGVInv.EmbeddedNavigator.NavigatableControl.DoAction(DevExpress.XtraEditors.NavigatorButtonType.EndEdit);
                UpdateTotal();



                Console.Beep();
            }
            else
            {
                return;
            }
        }


        /// <summary>
        /// Loads the lines of the hold held in HoldInvoiceID into the grid, joining Products for
        /// barcode and name, and shows the saved customer.
        /// </summary>
        public void GetOnHoldINVDetails()
        {
            int holdid = HoldInvoiceID;
            DataTable tbl = new DataTable();
            tbl.Clear();
            string q = "select Sales_OnHold.LineNum, Sales_OnHold.ProdID,Products.Prod_Barcode AS 'Barcode', Products.Prod_Name AS 'ProdName', Sales_OnHold.Unit_Name, Sales_OnHold.Qty, Sales_OnHold.Sale_Price AS 'Price', Sales_OnHold.Discount, Sales_OnHold.Total, Sales_OnHold.Cust_Name, Sales_OnHold.Curr_ID from sales_OnHold, Products where Sales_OnHold.Hold_ID = " + holdid.ToString() + " AND Sales_OnHold.ProdID = Products.Prod_ID";
            tbl = db.readData(q, string.Empty);
            // Rows[0] is read straight away, so the hold must have at least one line, or this
            // throws.
            cbxCus.Text = tbl.Rows[0]["Cust_Name"].ToString();
            // The joined rows are turned into CLS_SALEPOS objects and bound in place of the
            // current invoice, then the totals are recalculated from them.
            List<CLS_SALEPOS> CLS_SALEPOS = tbl.ToList<CLS_SALEPOS>();
            BindingSource bs = new BindingSource();
            bs.DataSource = CLS_SALEPOS;
            DGVInv.DataSource = bs;
            UpdateTotal();
        }

        /// <summary>
        /// Fills the store, customer and currency combos first, because AutoNumber and SetLblCurr
        /// read the selected currency.
        /// </summary>
        private void frmSalePOS_Load(object sender, EventArgs e)
        {
            clsFillData.FillStore(cbxStores);
            clsFillData.FillCustomers(cbxCus);
            clsFillData.fillCurr(cbxCurrency);
            AutoNumber();
            LoadDGVSource();
            // Runs after AutoNumber has chosen the default currency, so CurrFac and the tiles
            // match that currency.
            SetLblCurr();
            lblUser.Text = $"Welcome : {clsFillData.GetUser()}";
            lblDate.Text = DateTime.Now.ToString("dddd, dd MMMM yyyy");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Uses the clicked tile's caption to find the group, then shows only its sub-groups and up
        /// to 50 of its products.
        /// </summary>
        private void ViewGRP_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            string groupname = e.Item.Text;

            int groupid = clsFillData.GetGroupID(groupname);
            // The sub-groups are filtered by group ID, while the products below are filtered by
            // group name.
            GRD_Sub_Group.DataSource = db.readData("Select * from Items_SupGroup where MainGroupID = " + groupid + string.Empty, string.Empty);
            DGV_Items.DataSource = db.readData("SELECT TOP (50) Prod_ID,Prod_Name,Prod_Qty,Prod_Barcode,ROUND((Sale_PriceByTax * Currency.Curr_Factor),2) as Sale_PriceByTax,Items_Group.Group_Name as 'MainGroup_Name',Items_SupGroup.Group_Name,Prod_Img FROM dbo.Products,Items_SupGroup,Items_Group,Currency where Products.SubGroup_ID = Items_SupGroup.Group_ID and Products.MainGroup_ID = Items_Group.Group_ID and Items_Group.Group_Name = '" + groupname?.Replace("'", "''") + "' and Currency.Curr_ID = " + cbxCurrency.SelectedValue?.ToString() + " order by Prod_Name", string.Empty);
        }

        /// <summary>
        /// Shows up to 50 products of the clicked sub-group, matched by its name and priced in the
        /// selected currency.
        /// </summary>
        private void ViewSubGRP_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            DGV_Items.DataSource = db.readData("SELECT TOP (50) Prod_ID,Prod_Name,Prod_Qty,Prod_Barcode,ROUND((Sale_PriceByTax * Currency.Curr_Factor),2) as Sale_PriceByTax,Items_Group.Group_Name as 'MainGroup_Name',Items_SupGroup.Group_Name FROM dbo.Products,Items_SupGroup,Items_Group,Currency where Products.SubGroup_ID = Items_SupGroup.Group_ID and Products.MainGroup_ID = Items_Group.Group_ID and Items_SupGroup.Group_Name = '" + e.Item.Text?.Replace("'", "''") + "' and Currency.Curr_ID = " + cbxCurrency.SelectedValue?.ToString() + " order by Prod_Name", string.Empty);
        }

        /// <summary>
        /// Runs whenever VAT is turned on or off, showing or hiding the rate and recalculating the
        /// totals.
        /// </summary>
        private void chkVat_CheckedChanged(object sender, EventArgs e)
        {
            SetVatFieldStatus();
        }


    }
}
