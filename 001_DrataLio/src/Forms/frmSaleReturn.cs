/*
 * Builds a return bill against an earlier sale or purchase invoice. The RT field ("Sale" or
 * "Purchase") is set on load and by the radio buttons. Fill_Cust, Fill_Invoice,
 * SLE_INV_EditValueChanged and Inv_Grid_RowClick read RT to pick tables, field names and captions.
 * Picking a party in SLE_Cus loads that party's invoices into SLE_INV, and picking an invoice
 * loads its lines into Inv_Grid. Clicking a line fills the detail boxes and caps nud_ReturnQty. A
 * non-zero quantity locks Inv_Grid and enables btn_Add, which appends a row to Ret_Grid. btn_Save
 * writes one Returns header plus one Returns_Details row per Ret_Grid row, then clears the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DrataLio.Properties;

namespace DrataLio.Forms
{
    public partial class frmSaleReturn : DevExpress.XtraEditors.XtraForm
    {
        public frmSaleReturn()
        {
            InitializeComponent();
        }

        #region Declarations

        /// <summary>
        /// Every query goes through this object: readData is called with a plain SQL string and an
        /// empty second argument, and readDataV2 with SQL plus a dictionary of named parameters.
        /// </summary>
        Database db = new Database();
        Alert alert = new Alert();
        String userName = string.Empty;

        /// <summary>
        /// Fill_Cust treats any value other than "Sale" as the supplier case. Fill_Invoice acts
        /// only on the exact strings "Sale" and "Purchase" and does nothing for anything else.
        /// </summary>
        public string RT;
        #endregion

        /// <summary>
        /// When the isSaveBillByUser setting is true, the UserToSaveBill setting is used; otherwise
        /// the UserName setting is used. The chosen name is stored in the userName field and also
        /// returned. SaveChanges writes Settings.Default.UserName directly rather than this field.
        /// </summary>
        private string getUserName()
        {
            if (Properties.Settings.Default.isSaveBillByUser == true)
            {
                userName = Properties.Settings.Default.UserToSaveBill;
            }
            else
            {
                userName = Properties.Settings.Default.UserName;

            }
            return userName;
        }

        #region Fill Source /DG

        /// <summary>
        /// Rebinds the same three popup columns by index, so gridView2 must keep ID, name and
        /// address at positions 0, 1 and 2. The value member is the ID and the display member is
        /// the name, so SLE_Cus.Text is the name and EditValue is the ID.
        /// </summary>
        private void Fill_Cust() // Fill Customers && Suppliers
        {
            if (RT == "Sale")
            {
                SLE_Cus.Properties.View.Columns[0].FieldName = "Cust_ID";
                SLE_Cus.Properties.View.Columns[1].FieldName = "Cust_Name";
                SLE_Cus.Properties.View.Columns[2].FieldName = "Cust_Address";
                SLE_Cus.Properties.View.Columns[1].Caption = "اسم العميل";

                SLE_Cus.Properties.DataSource = db.readData("select * from Customers ORDER BY Cust_Name", "");
                SLE_Cus.Properties.DisplayMember = "Cust_Name";
                SLE_Cus.Properties.ValueMember = "Cust_ID";
                SLE_Cus.Properties.NullText = "اختر العميل";
                SLE_Cus.Refresh();
            }

            else
            {
                SLE_Cus.Properties.View.Columns[0].FieldName = "Sup_ID";
                SLE_Cus.Properties.View.Columns[1].FieldName = "Sup_Name";
                SLE_Cus.Properties.View.Columns[2].FieldName = "Sup_Address";
                SLE_Cus.Properties.View.Columns[1].Caption = "اسم المورد";

                SLE_Cus.Properties.DataSource = db.readData("select * from Suppliers ORDER BY Sup_Name", "");
                SLE_Cus.Properties.DisplayMember = "Sup_Name";
                SLE_Cus.Properties.ValueMember = "Sup_ID";
                SLE_Cus.Properties.NullText = "اختر المورد";
                SLE_Cus.Refresh();
            }
        }

        /// <summary>
        /// Requires SLE_Cus to show text; otherwise it warns and puts the focus back on SLE_Cus.
        /// Sale invoices are matched on the trimmed display name (Sale_Details.Cust_Name). Purchase
        /// invoices are matched on the supplier ID taken from EditValue.
        /// </summary>
        private void Fill_Invoice() // Fill Sale / Purchase number
        {
            if (RT == "Sale")
            {
                if (SLE_Cus.Text != string.Empty)
                {
                    string cus = SLE_Cus.Text.Trim();

                    SLE_INV.Enabled = true;

                    // The join yields one row per detail line. The GROUP BY collapses these to one
                    // row per order, provided all lines of an order carry the same BillTotal.
                    // SaleTypeID values 1 to 4 map to labels, and the CASE has no ELSE, so any
                    // other type shows a NULL TYPE.
                    string query = @"
                        SELECT Sale.SaleOrder_ID, 
                               Sale.Sale_Date, 
                               CASE Sale.SaleTypeID 
                                   WHEN '1' THEN N'مبيعات' 
                                   WHEN '2' THEN N'مبيعات جملة' 
                                   WHEN '3' THEN N'مبيعات بدون ربح' 
                                   WHEN '4' THEN N'مبيعات اونلاين' 
                               END AS TYPE, 
                               Sale_Details.BillTotal 
                        FROM Sale 
                        INNER JOIN Sale_Details ON Sale.SaleOrder_ID = Sale_Details.Order_ID 
                        WHERE Sale_Details.Cust_Name = @Cus 
                        GROUP BY Sale_Details.Order_ID, Sale.SaleOrder_ID, Sale.Sale_Date, Sale.SaleTypeID, Sale_Details.BillTotal 
                        ORDER BY Sale.SaleOrder_ID DESC";

                    var parameters = new Dictionary<string, object>
                    {
                        { "@Cus", cus }
                    };

                    SLE_INV.Properties.DataSource = db.readDataV2(query, parameters);

                    SLE_INV.Properties.DisplayMember = "SaleOrder_ID";
                    SLE_INV.Properties.ValueMember = "SaleOrder_ID";
                    SLE_INV.Properties.NullText = "اختر الفاتورة";
                    // Only columns 0 and 1 are renamed. Columns 2 and 3 keep TYPE and BillTotal,
                    // which both the sale and purchase queries alias identically.
                    SLE_INV.Properties.View.Columns[0].FieldName = "SaleOrder_ID";
                    SLE_INV.Properties.View.Columns[1].FieldName = "Sale_Date";
                }
                else
                {
                    alert.goAlert("من فضلك اختر عميل اولا", "تحذير", frmAlertNotifications.enmType.warning);
                    SLE_Cus.Focus();
                }
            }
            else if (RT == "Purchase")
            {
                if (SLE_Cus.Text != string.Empty)
                {
                    SLE_INV.Enabled = true;
                    var supParameters = new Dictionary<string, object>
                    {
                        { "@SupID", SLE_Cus.EditValue ?? DBNull.Value }
                    };
                    // Unlike the sale list, which is sorted newest first, purchase invoices are
                    // ordered by ascending BuyOrder_ID.
                    SLE_INV.Properties.DataSource = db.readDataV2("select Buy.BuyOrder_ID, Buy.Buy_Date,'مشتريات' AS TYPE, Buy_Details.BillTotal FROM Buy INNER JOIN Buy_Details on Buy.BuyOrder_ID = Buy_Details.BuyOrder_ID where (Buy_Details.Sup_ID = @SupID) GROUP BY Buy_Details.BuyOrder_ID, Buy.BuyOrder_ID,Buy.Buy_Date,Buy_Details.BillTotal ORDER BY Buy.BuyOrder_ID", supParameters);
                    SLE_INV.Properties.DisplayMember = "BuyOrder_ID";
                    SLE_INV.Properties.ValueMember = "BuyOrder_ID";
                    SLE_INV.Properties.NullText = "اختر الفاتورة";
                    SLE_INV.Properties.View.Columns[0].FieldName = "BuyOrder_ID";
                    SLE_INV.Properties.View.Columns[1].FieldName = "Buy_Date";
                }
                else
                {
                    alert.goAlert("من فضلك اختر مورد اولا", "تحذير", frmAlertNotifications.enmType.warning);
                    SLE_Cus.Focus();
                }
            }
        }

        /// <summary>
        /// Chooses its branch from rbSale.Checked rather than RT. It renames Inv_Grid columns 4, 5
        /// and 9 by index, which the designer order maps to quantity, price with tax and plain
        /// price. Reordering the designer columns would break this.
        /// </summary>
        private void FillDGV() // Fill Invoice Details
        {
            // A null EditValue becomes DBNull, so "= @OrderID" matches nothing and the grid loads
            // empty.
            var orderParameters = new Dictionary<string, object>
            {
                { "@OrderID", SLE_INV.EditValue ?? DBNull.Value }
            };

            if (rbSale.Checked == true)
            {
                Inv_Grid.Columns[4].FieldName = "Sale_Qty";
                Inv_Grid.Columns[5].FieldName = "Sale_PriceWithTax";
                Inv_Grid.Columns[5].Caption = "Price";
                Inv_Grid.Columns[9].FieldName = "Sale_Price";

                DGV.DataSource = db.readDataV2("select Sale_Details.Prod_ID,Sale_Details.Unit_Name,Sale_Details.Sale_Qty,Sale_Details.Sale_Price,Sale_Details.Tax_Value,Sale_Details.Sale_PriceWithTax,Sale_Details.Discount,Sale_Details.Total,Sale_Details.BillTotal,Sale_Details.Madfo3,Sale_Details.Baqy,Sale_Details.Curr_ID,Sale_Details.Curr_Factor,Products.Prod_Barcode,Products.Prod_Name,LineNum FROM Sale_Details INNER JOIN Products ON Sale_Details.Prod_ID = Products.Prod_ID WHERE Sale_Details.Order_ID = @OrderID ORDER BY Sale_Details.LineNum", orderParameters);
            }

            else
            {
                Inv_Grid.Columns[4].FieldName = "Buy_Qty";
                Inv_Grid.Columns[5].FieldName = "Price_ByTax";
                Inv_Grid.Columns[5].Caption = "Cost";
                Inv_Grid.Columns[9].FieldName = "Buy_Price";
                DGV.DataSource = db.readDataV2("select Buy_Details.Prod_ID,Buy_Details.Unit_Name,Buy_Details.Buy_Qty,Buy_Details.Buy_Price,Buy_Details.Tax_Value,Buy_Details.Price_ByTax,Buy_Details.Discount,Buy_Details.Total,Buy_Details.BillTotal,Buy_Details.Madfo3,Buy_Details.Baqy,Buy_Details.Curr_ID,Buy_Details.Curr_Factor,Products.Prod_Barcode,Products.Prod_Name,LineNum FROM Buy_Details INNER JOIN Products ON Buy_Details.Prod_ID = Products.Prod_ID WHERE Buy_Details.BuyOrder_ID = @OrderID ORDER BY Buy_Details.LineNum", orderParameters);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Starts in sale mode to match rbSale being checked in the designer. It also adds a Sum
        /// summary over R_Tot, shown in the Ret_Grid footer with format N. SaveChanges later reads
        /// that summary as the bill total.
        /// </summary>
        private void frmSaleReturn_Load(object sender, EventArgs e)
        {
            RT = "Sale";
            getUserName();
            lbl_Title.Text = "مرتجع فاتورة مبيعات";
            Fill_Cust();
            SLE_Cus.Properties.NullText = "اختر العميل";
            SLE_INV.Properties.NullText = "اختر الفاتورة";

            LoadDGV_ReturnsSource();

            GridColumnSummaryItem item = new GridColumnSummaryItem();
            Ret_Grid.Columns["R_Tot"].Summary.Add(SummaryItemType.Sum, "R_Tot", "{0:N}");
        }
        /// <summary>
        /// Replaces the designer binding with a fresh empty list of CLS_GVRETURN. The "delete all"
        /// menu uses this to empty Ret_Grid.
        /// </summary>
        private void LoadDGV_ReturnsSource()
        {
            var source = new BindingSource();
            var lst = new List<CLS.CLS_GVRETURN>();
            source.DataSource = lst;

            DGV_Returns.DataSource = source;
        }
        #region Search Look up Editors Events

        /// <summary>
        /// Clearing the customer disables the invoice picker. Any non-empty choice enables it and
        /// reloads the invoice list for the new party.
        /// </summary>
        private void LE_Cus_EditValueChanged(object sender, EventArgs e)
        {
            if (SLE_Cus.Text != string.Empty)
            {
                SLE_INV.Enabled = true;
                Fill_Invoice();
            }
            else
                SLE_INV.Enabled = false;
        }
        /// <summary>
        /// In sale mode the grid loads only once an invoice value exists. In purchase mode FillDGV
        /// runs even for a null value, which produces an empty grid.
        /// </summary>
        private void SLE_INV_EditValueChanged(object sender, EventArgs e)  // Invoice # Selected
        {
            if (RT == "Sale")
            {
                if (SLE_INV.EditValue != null)
                {
                    FillDGV();
                    // A true result (money still owed) labels the invoice as deferred (آجل), and false
                    // labels it as cash (كاش).
                    if (clsFillData.CheckSaleOrderIfCredit(Convert.ToInt32(SLE_INV.EditValue)))
                    {
                        lbl_Title.Text = "مرتجع فاتورة مبيعات - آجل";
                    }
                    else
                    {
                        lbl_Title.Text = "مرتجع فاتورة مبيعات - كاش";
                    }
                }
            }

            else
            {
                FillDGV();
                lbl_Title.Text = "مرتجع فاتورة مشتريات";
            }
        }
        /// <summary>
        /// Copies the focused Inv_Grid row into the detail boxes by field name. The quantity and
        /// price fields differ between sale and purchase rows. The invoice quantity becomes the
        /// spin box maximum through Convert.ToInt32, which rounds to the nearest integer with ties
        /// to even, so 2.5 gives 2.
        /// </summary>
        private void Inv_Grid_RowClick(object sender, RowClickEventArgs e) // Row In DGV Clicked
        {
            txt_ProdID.EditValue = (sender as GridView).GetFocusedRowCellValue("Prod_ID");
            txtProd_Name.EditValue = (sender as GridView).GetFocusedRowCellValue("Prod_Name");
            txtUnit_Name.EditValue = (sender as GridView).GetFocusedRowCellValue("Unit_Name");
            txtTax.EditValue = (sender as GridView).GetFocusedRowCellValue("Tax_Value");
            txtTotal.EditValue = (sender as GridView).GetFocusedRowCellValue("Total");
            txtBillTotal.EditValue = (sender as GridView).GetFocusedRowCellValue("BillTotal");
            txtMadfo3.EditValue = (sender as GridView).GetFocusedRowCellValue("Madfo3");
            txtBaqy.EditValue = (sender as GridView).GetFocusedRowCellValue("Baqy");
            txtCurrID.EditValue = (sender as GridView).GetFocusedRowCellValue("Curr_ID");
            txtCurrFactor.EditValue = (sender as GridView).GetFocusedRowCellValue("Curr_Factor");
            if (RT == "Sale")
            {
                txt_Price.EditValue = (sender as GridView).GetFocusedRowCellValue("Sale_PriceWithTax");
                txtSale_Price.EditValue = (sender as GridView).GetFocusedRowCellValue("Sale_Price");
                nud_ReturnQty.Maximum = Convert.ToInt32((sender as GridView).GetFocusedRowCellValue("Sale_Qty"));
            }
            else
            {
                txt_Price.EditValue = (sender as GridView).GetFocusedRowCellValue("Price_ByTax");
                txtSale_Price.EditValue = (sender as GridView).GetFocusedRowCellValue("Buy_Price");
                nud_ReturnQty.Maximum = Convert.ToInt32((sender as GridView).GetFocusedRowCellValue("Buy_Qty"));
            }
            // fill units made for any product
            DataTable dt = new DataTable();
            DataTable dtt = new DataTable();
            dtt.Clear();
            dt.Clear();
            var unitParameters = new Dictionary<string, object>
            {
                { "@ProdID", Convert.ToInt32(txt_ProdID.Text) },
                { "@UnitName", txtUnit_Name.Text }
            };
            // Both unit lookups below index Rows[0], so each expects at least one matching
            // Product_Unit row.
            dt = db.readDataV2("select * from Product_Unit where Prod_ID=@ProdID And Unit_Name=@UnitName", unitParameters);
            // Column 3 of the unit row is the multiplier shown in txtQTY_M. txtRET_QTY is that
            // multiplier times the return quantity, so a multiplier of 12 with 3 returned gives
            // 36.
            txtQTY_M.EditValue = Convert.ToInt32(dt.Rows[0][3]).ToString();
            txtRET_QTY.EditValue = Convert.ToInt32(txtQTY_M.EditValue) * nud_ReturnQty.Value;
            // The spin box starts disabled in the designer and is enabled only once a line is
            // picked, because its maximum and multiplier come from that line.
            nud_ReturnQty.Enabled = true;
            // Looks up the product's unit row whose QtyInMain is 1 and shows its column 2 in
            // txt_SmallUnit.
            dtt = db.readData("select * from Product_Unit where Prod_ID=" + Convert.ToInt32(txt_ProdID.Text) + " And QtyInMain = 1", "");
            txt_SmallUnit.EditValue = dtt.Rows[0][2].ToString();
        }
        /// <summary>
        /// Opens the invoice popup as soon as the customer popup closes, so the user goes straight
        /// from choosing a party to choosing an invoice.
        /// </summary>
        private void SLE_Cus_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            SLE_INV.ShowPopup();
        }



        #endregion
        #region Add Part Events

        /// <summary>
        /// Multiplies the displayed price by the return quantity without the currency factor: price
        /// 15.50 with quantity 3 gives 46.50. An empty or non-numeric price text makes
        /// Convert.ToDecimal throw.
        /// </summary>
        private void CalcTotValue()
        {
            txt_TotValue.EditValue =
Convert.ToDecimal(txt_Price.Text) * nud_ReturnQty.Value;

        }


        private void txt_Price_EditValueChanged(object sender, EventArgs e)
        {
            // The check compares only the literal text "0". A text such as "0.00" still goes
            // through CalcTotValue, which also yields zero.
            if (txt_Price.Text != "0")
            {
                CalcTotValue();
            }
            else
            {
                txt_TotValue.EditValue = 0;
            }
        }
        /// <summary>
        /// A quantity of zero clears the computed values, unlocks Inv_Grid and disables btn_Add.
        /// Any other value recomputes the totals and locks Inv_Grid, so the picked line cannot
        /// change while a quantity is pending.
        /// </summary>
        private void nud_ReturnQty_ValueChanged(object sender, EventArgs e)
        {
            if (nud_ReturnQty.Value == 0)
            {
                txtRET_QTY.EditValue = 0;
                txt_TotValue.EditValue = 0;
                DGV.Enabled = true;
                btn_Add.Enabled = false;
                btn_Add.BackColor = Color.Gray;
            }
            else
            {
                CalcTotValue();
                txtRET_QTY.EditValue = Convert.ToInt32(txtQTY_M.EditValue) * nud_ReturnQty.Value;
                DGV.Enabled = false;
                btn_Add.Enabled = true;
            }
        }
        /// <summary>
        /// Inserts the Returns header first, then reads back the largest RetOrder_ID and uses it as
        /// the header ID for every detail row. After all rows are written, it shows "Done" and
        /// binds a new empty list to DGV_Returns.
        /// </summary>
        private void SaveChanges()
        {
            DataTable dt = new DataTable();
            DataTable dtt = new DataTable();
            dt.Clear();
            var detailParameters = new Dictionary<string, object>
            {
                { "@OrderID", SLE_INV.EditValue ?? DBNull.Value },
                { "@ProdID", txt_ProdID.EditValue ?? DBNull.Value }
            };
            dt = db.readDataV2("select * from Sale_Details where Order_ID= @OrderID and Prod_ID= @ProdID", detailParameters);
            // Date and time are formatted into strings here. The same two values are used for the
            // header and for every detail row of this save.
            string date = DateTime.Now.ToString("yyyy/MM/dd");
            string retTime = DateTime.Now.ToString("HH:mm:ss tt");


            string line = "مرتجع فاتورة مبيعات رقم :  " + SLE_INV.Text;
            var returnParameters = new Dictionary<string, object>
            {
                { "@RetDate", date },
                { "@RetType", line }
            };
            db.readDataV2("insert into Returns (Ret_Date,Ret_Type) values(@RetDate, @RetType)", returnParameters);
            dtt.Clear();
            dtt = db.readData("select MAX(RetOrder_ID) from Returns", "");
            int retOrderID = 0;
            retOrderID = Convert.ToInt32(dtt.Rows[0][0].ToString());
            // DataRowCount counts only committed rows, so an unfinished new-item row is not
            // written.
            for (int i = 0; i < Ret_Grid.DataRowCount; i++)
            {
                int PID = Convert.ToInt32(Ret_Grid.GetRowCellValue(i, "PID").ToString());
                string ProdName = Ret_Grid.GetRowCellValue(i, "P_NAME").ToString();
                string Qty = Ret_Grid.GetRowCellValue(i, "R_QTY").ToString();
                int Qtym = Convert.ToInt32(Ret_Grid.GetRowCellValue(i, "R_QTYM").ToString());
                string Unit = Ret_Grid.GetRowCellValue(i, "R_UNIT").ToString();
                string price = Ret_Grid.GetRowCellValue(i, "R_PRICE").ToString();
                decimal Tot = Convert.ToDecimal(Ret_Grid.GetRowCellValue(i, "R_Tot").ToString());
                // The footer Sum over R_Tot is read on every pass. Each detail row therefore
                // stores the same bill total: two rows of 69 and 31 each store 100 in BillTotal.
                decimal sum = Convert.ToDecimal(R_Tot.SummaryItem.SummaryValue);
                int currID = Convert.ToInt32(Ret_Grid.GetRowCellValue(i, "R_CurrID").ToString());
                decimal currFactor = Convert.ToDecimal(Ret_Grid.GetRowCellValue(i, "R_CurrFactor").ToString());
                decimal Tax = Convert.ToDecimal(Ret_Grid.GetRowCellValue(i, "R_TAX").ToString());

                var insertParameters = new Dictionary<string, object>
                {
                    { "@RetOrderID", retOrderID },
                    { "@OrderID", SLE_INV.EditValue ?? DBNull.Value },
                    { "@ProdID", Convert.ToInt32(PID) },
                    { "@ProdName", ProdName },
                    { "@Unit", Unit },
                    { "@Qty", Convert.ToInt32(Qty) },
                    { "@Price", price },
                    { "@Tax", Tax },
                    { "@Tot", Tot },
                    { "@Sum", sum },
                    { "@RetDate", date },
                    { "@RetTime", retTime },
                    { "@CustName", SLE_Cus.Text },
                    { "@UserName", Properties.Settings.Default.UserName },
                    { "@CurrID", currID },
                    { "@CurrFactor", currFactor }
                };
                // The columns are named because Returns_Details also holds columns that the other
                // return screens write (cost, discount, line, store, second currency), so no table
                // takes these 20 values by position. @Price is passed twice (price and price with
                // tax), and the two literal zeros (paid, remaining) and the NULL (supplier) fill
                // fixed columns.
                db.readDataV2("INSERT INTO Returns_Details (RetOrder_ID, Order_ID, Prod_ID, Prod_Name, Unit_Name, Ret_Qty, Ret_Price, Tax_Value, Price_Tax, Total, BillTotal, Madfo3, Baqy, Ret_Date, [Time], Sup_Name, Cust_Name, User_Name, Curr_ID, Curr_Factor) VALUES ( @RetOrderID, @OrderID, @ProdID, @ProdName, @Unit, @Qty, @Price, @Tax, @Price, @Tot, @Sum, 0, 0, @RetDate, @RetTime, NULL, @CustName, @UserName, @CurrID, @CurrFactor)", insertParameters);
            }
            MessageBox.Show("Done");
            var source = new BindingSource();
            var lst = new List<CLS.CLS_GVRETURN>();
            source.DataSource = lst;

            DGV_Returns.DataSource = source;
        }
        /// <summary>
        /// Resetting the quantity to 0 runs nud_ReturnQty_ValueChanged, which disables btn_Add
        /// again until another line and quantity are chosen.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            AddGRDRow();
            nud_ReturnQty.Value = 0;
            DGV.Enabled = true;
        }
        private void AddGRDRow()
        {
            // Two guards run before a row is added: txtRET_QTY must hold a value, and the return
            // quantity must not be zero. Either failure warns and moves the focus to the spin box.
            if (txtRET_QTY.EditValue == null)
            {
                alert.goAlert("من فضلك حدد الكمية اولا", "تحذير", frmAlertNotifications.enmType.warning);
                nud_ReturnQty.Focus();
                return;
            }

            if (nud_ReturnQty.Value == 0)
            {
                alert.goAlert("لا يمكن ارجاع كمية تساوي صفر", "تحذير", frmAlertNotifications.enmType.warning);
                nud_ReturnQty.Focus();
                return;
            }

            // AddNewRow focuses the new row's handle, so each SetRowCellValue call below that uses
            // FocusedRowHandle writes into that row.
            Ret_Grid.AddNewRow();  // Add a new row in ret_grid )
            Ret_Grid.SetRowCellValue(Ret_Grid.FocusedRowHandle, "PID", Convert.ToInt32(txt_ProdID.Text));
            Ret_Grid.SetRowCellValue(Ret_Grid.FocusedRowHandle, "P_NAME", txtProd_Name.Text);
            Ret_Grid.SetRowCellValue(Ret_Grid.FocusedRowHandle, "R_UNIT", txtUnit_Name.Text);
            Ret_Grid.SetRowCellValue(Ret_Grid.FocusedRowHandle, "R_QTY", Convert.ToInt32(nud_ReturnQty.Value));
            Ret_Grid.SetRowCellValue(Ret_Grid.FocusedRowHandle, "R_PRICE", txt_Price.Text);
            Ret_Grid.SetRowCellValue(Ret_Grid.FocusedRowHandle, "R_CurrID", Convert.ToInt32(txtCurrID.Text));
            Ret_Grid.SetRowCellValue(Ret_Grid.FocusedRowHandle, "R_CurrFactor", txtCurrFactor.Text);
            Ret_Grid.SetRowCellValue(Ret_Grid.FocusedRowHandle, "R_QTYM", txtQTY_M.Text);
            // The row total divides by the currency factor, unlike txt_TotValue: quantity 3 at
            // price 46 with factor 2 gives 69. A factor of zero makes the decimal division throw.
            Ret_Grid.SetRowCellValue(Ret_Grid.FocusedRowHandle, "R_Tot", Convert.ToDecimal(Convert.ToInt32(nud_ReturnQty.Value) * Convert.ToDecimal(txt_Price.EditValue) / Convert.ToDecimal(txtCurrFactor.EditValue)));
            Ret_Grid.SetRowCellValue(Ret_Grid.FocusedRowHandle, "R_TAX", txtTax.Text);
            // Ending the edit commits the new row, which raises Ret_Grid_ValidateRow and adds the
            // row to the footer sum.
            DGV_Returns.EmbeddedNavigator.NavigatableControl.DoAction(NavigatorButtonType.EndEdit);
        }
        /// <summary>
        /// Draws a centred hint only while Inv_Grid has no rows; otherwise the normal empty drawing
        /// is left alone.
        /// </summary>
        private void Inv_Grid_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            if ((sender as GridView).RowCount != 0)
                return;
            StringFormat format = new StringFormat();
            format.Alignment = format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("عليك اختيار فاتورة اولا ليتم عرضها", e.Appearance.Font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
        }
        /// <summary>
        /// Wired to the button in the DEL column. After a Yes answer it removes every selected
        /// Ret_Grid row.
        /// </summary>
        private void btnDelRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            if (XtraMessageBox.Show("هل انت متاكد من حذف السجل الحالي ؟", "حذف السجلات", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Ret_Grid.DeleteSelectedRows();
            }
        }
        /// <summary>
        /// Switching the radio pair raises this handler and rbPurchase_CheckedChanged, and both set
        /// RT to the same mode, so Fill_Cust runs twice. Only this handler sets the title.
        /// </summary>
        private void rbSale_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSale.Checked == true)
            {
                RT = "Sale";
                lbl_Title.Text = "مرتجع فاتورة مبيعات";
                Fill_Cust();
            }
            else
            {
                RT = "Purchase";
                lbl_Title.Text = "مرتجع فاتورة مشتريات";
                Fill_Cust();
            }
        }
        /// <summary>
        /// Only this handler changes the customer/supplier caption on LCI_CUS.
        /// </summary>
        private void rbPurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPurchase.Checked == true)
            {
                RT = "Purchase";
                Fill_Cust();
                LCI_CUS.Text = "اختر المورد";
            }
            else
            {
                RT = "Sale";
                Fill_Cust();
                LCI_CUS.Text = "اختر العميل";
            }
        }
        #endregion

        private void btn_Save_Click(object sender, EventArgs e)
        {
            SaveChanges();
        }

        /// <summary>
        /// Right-clicking the footer leaves the menu unchanged. Anywhere else, "delete" and "delete
        /// all" entries are added, using images 0 and 1 of imageCollection1.
        /// </summary>
        private void Ret_Grid_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.HitTest == GridHitTest.Footer)
                return;


            DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem("حذف", new EventHandler(DeleteMenuClick), imageCollection1.Images[0]);
            item.Appearance.Font = new Font("29LT Bukra", 8, FontStyle.Bold);
            item.AppearanceHovered.Font = new Font("29LT Bukra", 9, FontStyle.Bold);
            e.Menu.Items.Add(item);

            DevExpress.Utils.Menu.DXMenuItem item1 = new DevExpress.Utils.Menu.DXMenuItem("حذف الكل", new EventHandler(DeleteAllMenuClick), imageCollection1.Images[1]);
            item1.Appearance.Font = new Font("29LT Bukra", 8, FontStyle.Bold);
            item1.AppearanceHovered.Font = new Font("29LT Bukra", 9, FontStyle.Bold);
            e.Menu.Items.Add(item1);
        }
        /// <summary>
        /// Asks for confirmation, then removes the selected Ret_Grid rows. The footer sum drops by
        /// their totals.
        /// </summary>
        public void DeleteMenuClick(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("هل انت متاكد من حذف السجل الحالي ؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Ret_Grid.DeleteSelectedRows();
            }
        }
        /// <summary>
        /// After confirmation, empties Ret_Grid by binding a new empty list instead of deleting
        /// rows one by one.
        /// </summary>
        public void DeleteAllMenuClick(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("هل انت متاكد من حذف كافة السجلات ؟", " حذف الكل", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LoadDGV_ReturnsSource();
            }
        }

        /// <summary>
        /// Returns at once when the sender is not a LookUpEdit. Otherwise it renames the first
        /// three popup columns to customer or supplier fields, depending on rbSale.
        /// </summary>
        private void SLE_Cus_Popup(object sender, EventArgs e)
        {
            var editor = sender as LookUpEdit;
            if (editor == null) return;
            LookUpColumnInfoCollection coll = editor.Properties.Columns;
            if (coll.Count >= 0)
            {
                if (rbSale.Checked == true)
                {
                    coll[0].FieldName = "Cus_ID";
                    coll[1].FieldName = "Cus_Name";
                    coll[1].Caption = "اسم العميل";
                    coll[2].FieldName = "Cust_Address";
                    coll[2].Caption = "العنوان";
                }
                else
                {
                    coll[0].FieldName = "Sup_ID";
                    coll[1].FieldName = "Sup_Name";
                    coll[1].Caption = "اسم المورد";
                    coll[2].FieldName = "Sup_Address";
                    coll[2].Caption = "العنوان";
                }
            }
        }

        private void Inv_Grid_DoubleClick(object sender, EventArgs e)
        {
            nud_ReturnQty.Value = 1;
        }
        #endregion

        /// <summary>
        /// Refreshes the data and then walks every committed Ret_Grid row, comparing its PID with
        /// txt_ProdID. At the first match it shows a "product already exists" warning, beeps and
        /// stops the loop.
        /// </summary>
        private void Ret_Grid_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            for (int i = 0; i <= Ret_Grid.DataRowCount - 1; i++)
            {
                Ret_Grid.RefreshData();
                GridColumn fieldNameGridCol = Ret_Grid.Columns.ColumnByFieldName("PID");
                int iVal = Convert.ToInt32(Ret_Grid.GetRowCellValue(i, fieldNameGridCol));
                if (iVal.ToString() == txt_ProdID.Text)
                {
                    alert.goAlert("هذا الصنف موجود مسبقا", "تحذير", frmAlertNotifications.enmType.warning);
                    Console.Beep();
                    return;
                }
            }
        }
    }
}
