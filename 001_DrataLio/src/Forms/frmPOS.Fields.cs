/*
 * Touch point-of-sale screen setup and browsing. The constructor adds a hidden line-number column
 * to the bill grid and a timer that blinks the customer box. Loaders fill the group tiles,
 * sub-group tiles, product tiles and product search box from the database. Product tiles always
 * come through ReadProductTiles, which prices them in the currency chosen in cbxCurrency, so
 * changing the group, sub-group, search pick or currency only swaps DGV_Items' data source. A
 * product tile click passes its ID to AddProd2Grid, and bill-grid edits recompute the line total
 * and call UpdateTotal. Each handler catches its own exceptions and logs them, and most also show
 * an alert, so a failed query leaves the earlier data source assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    // First part of the touch POS: the controls InitializeComponent creates, the shared fields,
    // the constructor, the tile/group loaders and the designer-wired handlers the other parts
    // (frmPOS.cs, .2.cs, .3.cs, .4.cs) do not hold. The base class (Form) is given by those parts.
    public partial class frmPOS
    {
        #region Controls (created by InitializeComponent)
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.Label lblUSER;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblPOS;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.Panel pnlRight;
        private DevExpress.XtraEditors.SimpleButton btn_AllProducts;
        private DevExpress.XtraGrid.GridControl GRD_Group;
        private DevExpress.XtraGrid.Views.Tile.TileView ViewGRP;
        private DevExpress.XtraGrid.Columns.TileViewColumn Group_ID;
        private DevExpress.XtraGrid.Columns.TileViewColumn Group_Name;
        private System.Windows.Forms.Panel pnlLeft;
        public DevExpress.XtraGrid.GridControl DGVInv;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_DelRow;
        private DevExpress.XtraGrid.Views.Grid.GridView GRD_INV;
        private DevExpress.XtraGrid.Columns.GridColumn Col_Prod_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Col_Prod_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Col_Prod_Unit;
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbxUNT;
        private DevExpress.XtraGrid.Columns.GridColumn Col_Prod_QTY;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spnQty;
        private DevExpress.XtraGrid.Columns.GridColumn Col_Sale_PriceByTax;
        private DevExpress.XtraGrid.Columns.GridColumn Col_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn Col_Tot;
        private DevExpress.XtraGrid.Columns.GridColumn bt_DEL;
        private System.Windows.Forms.Panel pnlLeftFooter;
        private System.Windows.Forms.Panel pnlVatAndCount;
        private DevExpress.XtraEditors.LabelControl TotVAT;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlTotals;
        private DevExpress.XtraEditors.LabelControl lblLine;
        private DevExpress.XtraEditors.LabelControl TxtCurr2;
        private DevExpress.XtraEditors.LabelControl lblTotalBill2nd;
        private DevExpress.XtraEditors.LabelControl LC1;
        private DevExpress.XtraEditors.LabelControl lblTotalBill;
        private System.Windows.Forms.Panel pnlLeftHeader;
        private DevExpress.XtraEditors.SimpleButton btnAddCus;
        private DevExpress.XtraEditors.TextEdit CusID;
        private DevExpress.XtraEditors.TextEdit CurrFac;
        private DevExpress.XtraEditors.LabelControl lblPercent;
        private DevExpress.XtraEditors.SpinEdit spVat;
        private DevExpress.XtraEditors.CheckEdit chkVat;
        private DevExpress.XtraEditors.ToggleSwitch tglSaleType;
        private DevExpress.XtraEditors.TextEdit txtCustomer;
        private DevExpress.XtraEditors.TextEdit txtID;
        private System.Windows.Forms.GroupBox grbBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.SimpleButton btnClearGrid;
        private System.Windows.Forms.ComboBox cbxCurrency;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxStores;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditStoresView;
        private System.Windows.Forms.Panel pnlItems;
        private DevExpress.XtraGrid.GridControl DGV_Items;
        private DevExpress.XtraGrid.Views.Tile.TileView GRD_Items;
        private DevExpress.XtraGrid.Columns.TileViewColumn Prod_ID;
        private DevExpress.XtraGrid.Columns.TileViewColumn Prod_Name;
        private DevExpress.XtraGrid.Columns.TileViewColumn Prod_Qty;
        private DevExpress.XtraGrid.Columns.TileViewColumn Sale_PriceByTax;
        private DevExpress.XtraGrid.Columns.TileViewColumn MainGroup_Name;
        private DevExpress.XtraGrid.Columns.TileViewColumn MnGroup_Name;
        private DevExpress.XtraGrid.Columns.TileViewColumn Prod_Barcode;
        private DevExpress.XtraGrid.Columns.TileViewColumn Prod_Img;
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
        private System.Windows.Forms.Panel pnlItemsFooter;
        private DevExpress.XtraEditors.SimpleButton btnOpenOnHold;
        private DevExpress.XtraEditors.SimpleButton btnHoldOrder;
        private DevExpress.XtraEditors.SimpleButton btnPrintLastInv;
        private DevExpress.XtraEditors.SimpleButton btnDiscount;
        private DevExpress.XtraEditors.SimpleButton btnPay;
        private System.Windows.Forms.Panel pnlSubGroup;
        private DevExpress.XtraGrid.GridControl GRD_Sub_Group;
        private DevExpress.XtraGrid.Views.Tile.TileView ViewSubGRP;
        private DevExpress.XtraGrid.Columns.TileViewColumn SubGroup_ID;
        private DevExpress.XtraGrid.Columns.TileViewColumn SubGroup_Name;
        #endregion

        #region Fields
        private readonly Database db = new Database();
        /// <summary>
        /// Used by the handlers to show error and warning pop-ups; FillLabels, GRD_INV_DoubleClick
        /// and cbxCurrency_SelectedValueChanged only log failures and do not use it.
        /// </summary>
        private readonly Alert alert = new Alert();

        // Shared lookup table, cleared and refilled by the barcode lookup.
        private DataTable dt = new DataTable();

        // Blinks the customer box while a credit sale still has the CASH customer.
        private System.Windows.Forms.Timer blinkTimer;

        // Hold number chosen in frmOnHoldSales; read by GetOnHoldINVDetails.
        public int HoldInvoiceID;

        // Sale date and reminder date of the bill (this screen has no date pickers: both are today).
        private DateTime dtpSaleBill = DateTime.Today;
        private DateTime dtpCredit = DateTime.Today;
        #endregion

        public frmPOS()
        {
            // Must run first, because every statement below uses GRD_INV, txtCustomer or
            // components, which InitializeComponent creates.
            InitializeComponent();

            // Line number column "Num" (1-based, follows the grid order), read when the bill is
            // held or saved.
            var col = GRD_INV.Columns.AddVisible("Num");
            // VisibleIndex -1 hides the column but keeps it in GRD_INV.Columns, so its unbound
            // value can still be read by field name.
            col.VisibleIndex = -1;
            // Being unbound, the value is never stored in the data source; the grid asks for it
            // through CustomUnboundColumnData each time it is read.
            col.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // Sorting is blocked on this column because its value is computed from the row's own
            // position.
            col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            GRD_INV.CustomUnboundColumnData += (sender, e) =>
            {
                // Only reads are answered; writes to Num are ignored. The value is the row handle
                // plus one, so it follows the displayed order: a source row shown at handle 0 gets
                // 1, and at handle 4 gets 5.
                if (e.Column.FieldName == "Num" && e.IsGetData)
                    e.Value = GRD_INV.GetRowHandle(e.ListSourceRowIndex) + 1;
            };

            // With no designer-created components the container may still be null; creating it
            // here lets the timer be disposed together with the form.
            if (components == null)
                components = new System.ComponentModel.Container();
            // Each tick fires every 500 ms, so a full red–black blink cycle takes one second.
            // Starting and stopping the timer is left to the sale-type and customer logic.
            blinkTimer = new System.Windows.Forms.Timer(components) { Interval = 500 };
            blinkTimer.Tick += (s, e) =>
            {
                // Alternates the colour: anything that is not red, including the normal
                // background, turns red on the first tick, then black, then red again.
                txtCustomer.BackColor = txtCustomer.BackColor == System.Drawing.Color.Red
                    ? System.Drawing.Color.Black
                    : System.Drawing.Color.Red;
            };
        }

        #region Methods

        /// <summary>Footer labels: the logged-in user and today's date.</summary>
        private void FillLabels()
        {
            try
            {
                // Any failure in either line is only logged, so the footer keeps its previous
                // text.
                lblUSER.Text = clsFillData.GetUser();
                // Day and month names come from the current culture, not a fixed language.
                lblDate.Text = DateTime.Now.ToString("dddd, dd MMMM yyyy");
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPOS), nameof(FillLabels), ex);
            }
        }

        /// <summary>The currency chosen in the combo, else the current currency setting.</summary>
        private int SelectedCurrencyID()
        {
            // Used when the combo holds a parsable ID, e.g. SelectedValue 3 gives currency 3.
            // While the combo is empty or unbound, the saved setting is used instead.
            if (cbxCurrency.SelectedValue != null && int.TryParse(cbxCurrency.SelectedValue.ToString(), out int id))
                return id;
            // Falls back to ID 1 when the saved setting is 0 or negative, so the price query
            // always gets a currency ID.
            return Properties.Settings.Default.CurrentCurrency > 0 ? Properties.Settings.Default.CurrentCurrency : 1;
        }

        /// <summary>
        /// Product tiles with the price (with tax) in the selected currency. The filter, if any,
        /// is one condition on the product with its parameter.
        /// </summary>
        private DataTable ReadProductTiles(string filter, Dictionary<string, object> parameters)
        {
            // Lists at most 50 products, sorted by name. Each price is scaled by the currency's
            // factor and rounded: a price of 10 with factor 3.75 becomes 37.50, and a null price
            // shows 0. If no Currency row matches @currId, the inner join returns no tiles at all.
            // The group joins are left joins, so products without a group still appear with null
            // group names.
            string sql = @"
                    SELECT TOP (50)
                        p.Prod_ID, p.Prod_Name, p.Prod_Qty, p.Prod_Barcode,
                        ROUND(ISNULL(p.Sale_PriceByTax, 0) * c.Curr_Factor, 2) AS Sale_PriceByTax,
                        g.Group_Name AS MainGroup_Name,
                        s.Group_Name AS Group_Name,
                        p.Prod_Img
                    FROM Products AS p
                    INNER JOIN Currency AS c ON c.Curr_ID = @currId
                    LEFT JOIN Items_Group AS g ON p.MainGroup_ID = g.Group_ID
                    LEFT JOIN Items_SupGroup AS s ON p.SubGroup_ID = s.Group_ID"
                + (string.IsNullOrEmpty(filter) ? "" : " WHERE " + filter)
                + " ORDER BY p.Prod_Name";

            // Callers pass a new dictionary each time. The @currId entry is added to that
            // dictionary, and a null argument gets a fresh one, so the filter's own parameters and
            // the currency travel together.
            var p = parameters ?? new Dictionary<string, object>();
            p["@currId"] = SelectedCurrencyID();
            return db.readDataV2(sql, p);
        }

        /// <summary>Main groups, sub-groups and the first 50 products (all groups).</summary>
        private void FillMainGroup()
        {
            try
            {
                // Only active groups are loaded, ordered by DisplayOrder and then by name.
                GRD_Group.DataSource = db.readDataV2(
                    "SELECT Group_ID, Group_Name FROM Items_Group WHERE IsActive = 1 ORDER BY DisplayOrder, Group_Name");
                // At start-up, and after a currency change, every active sub-group is shown. Only
                // a main-group click narrows this list.
                GRD_Sub_Group.DataSource = db.readDataV2(
                    "SELECT Group_ID, Group_Name, MainGroupID FROM Items_SupGroup WHERE IsActive = 1 ORDER BY DisplayOrder, Group_Name");
                // No filter, so this shows the first 50 products by name across all groups. Any
                // group or search selection the user had made is reset.
                DGV_Items.DataSource = ReadProductTiles(null, null);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPOS), nameof(FillMainGroup), ex);
                alert.goAlert("فشل تحميل المجموعات والأصناف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>Fills the product search box (shows the name, keeps the product ID).</summary>
        private void fillSearchProd()
        {
            try
            {
                // The whole product list is loaded at once; the search popup filters it on the
                // client.
                SL_Product.Properties.DataSource = db.readDataV2(
                    "SELECT Prod_ID, Prod_Barcode, Prod_Ref, Prod_Name, Prod_Qty, Sale_UnitName, Buy_Price, Sale_PriceByTax, SaleGomla_Price FROM Products ORDER BY Prod_Name");
                SL_Product.Properties.DisplayMember = "Prod_Name";
                // Because the value member is Prod_ID, SL_Product.EditValue holds the ID.
                // SL_Product_EditValueChanged and GRD_INV_DoubleClick rely on this.
                SL_Product.Properties.ValueMember = "Prod_ID";
                SL_Product.Properties.NullText = "ابحث هنا";
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPOS), nameof(fillSearchProd), ex);
                alert.goAlert("فشل تحميل قائمة الأصناف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>A cell value as decimal; null, DBNull or text that is not a number give 0.</summary>
        private decimal SafeDecimal(object value)
        {
            // Checked first because DBNull.Value.ToString() gives an empty string, which would
            // parse to 0 anyway. This check makes the rule explicit.
            if (value == null || value == DBNull.Value) return 0m;
            // Parsing uses the current culture. For example, "2.5" gives 2.5, and "abc" or ""
            // gives 0 rather than throwing, so a half-edited cell never breaks the total.
            return decimal.TryParse(value.ToString(), out decimal d) ? d : 0m;
        }

        #endregion

        #region Designer-wired handlers

        private void frmPOS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // "p" pressed outside any text entry (tiles, grid, buttons) jumps back to an empty
            // barcode box; typing in an editor is left alone.
            if (e.KeyChar != 'p' && e.KeyChar != 'P') return;
            // The form's ActiveControl may be a container. The loop walks down to the innermost
            // focused control so a focused editor inside a panel or user control is still found.
            Control focused = ActiveControl;
            while (focused is ContainerControl cc && cc.ActiveControl != null) focused = cc.ActiveControl;
            // Editors keep the letter as typed input, including product names or barcodes that
            // contain "p".
            if (focused is TextBoxBase || focused is BaseEdit || focused is ComboBox) return;

            txtBarcode.Clear();
            txtBarcode.Focus();
            // Marks the key as handled so the letter does not also reach the control that had
            // focus.
            e.Handled = true;
        }

        /// <summary>A main group tile: its sub-groups and its products.</summary>
        private void ViewGRP_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            try
            {
                // A tile whose Group_ID is missing or not a number does nothing.
                if (!int.TryParse(Convert.ToString(ViewGRP.GetRowCellValue(e.Item.RowHandle, "Group_ID")), out int groupId))
                    return;

                var p = new Dictionary<string, object> { { "@groupId", groupId } };
                // Replaces the sub-group list with only this group's active sub-groups. A later
                // sub-group click then filters within this group.
                GRD_Sub_Group.DataSource = db.readDataV2(
                    "SELECT Group_ID, Group_Name, MainGroupID FROM Items_SupGroup WHERE MainGroupID = @groupId AND IsActive = 1 ORDER BY DisplayOrder, Group_Name", p);
                // Product tiles show at most 50 of this group's products, priced in the selected
                // currency.
                DGV_Items.DataSource = ReadProductTiles("p.MainGroup_ID = @groupId", new Dictionary<string, object> { { "@groupId", groupId } });
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPOS), nameof(ViewGRP_ItemClick), ex);
                alert.goAlert("فشل تحميل أصناف المجموعة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>A sub-group tile: its products.</summary>
        private void ViewSubGRP_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            try
            {
                if (!int.TryParse(Convert.ToString(ViewSubGRP.GetRowCellValue(e.Item.RowHandle, "Group_ID")), out int subGroupId))
                    return;

                // Only the product tiles change here; the sub-group list stays as it is.
                DGV_Items.DataSource = ReadProductTiles("p.SubGroup_ID = @subId", new Dictionary<string, object> { { "@subId", subGroupId } });
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPOS), nameof(ViewSubGRP_ItemClick), ex);
                alert.goAlert("فشل تحميل أصناف المجموعة الفرعية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>A product tile: adds one of the product to the bill.</summary>
        private void GRD_Items_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            try
            {
                // A product is only added after a currency is shown in the combo. Otherwise the
                // user is warned, focus moves to the combo, and an error beep sounds.
                if (cbxCurrency.Text.Trim() == string.Empty)
                {
                    alert.goAlert("من فضلك اختر عملة أولا", "تحذير .. بيانات غير مكتملة", frmAlertNotifications.enmType.warning);
                    cbxCurrency.Focus();
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    return;
                }

                // A tile without a numeric Prod_ID is ignored.
                if (!int.TryParse(Convert.ToString(GRD_Items.GetRowCellValue(e.Item.RowHandle, "Prod_ID")), out int prodId))
                    return;

                // Every tap adds the product through AddProd2Grid.
                AddProd2Grid(prodId);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPOS), nameof(GRD_Items_ItemClick), ex);
                alert.goAlert("فشل إضافة الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>A product chosen in the search box: show its tile.</summary>
        private void SL_Product_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the search box gives a null EditValue. The current tiles are then kept,
                // not reset to the full list.
                if (SL_Product.EditValue == null || !int.TryParse(SL_Product.EditValue.ToString(), out int prodId))
                    return;

                // Shows only the chosen product's tile, at most one, priced in the selected
                // currency. Adding it to the bill still needs a tile tap.
                DGV_Items.DataSource = ReadProductTiles("p.Prod_ID = @prodId", new Dictionary<string, object> { { "@prodId", prodId } });
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPOS), nameof(SL_Product_EditValueChanged), ex);
                alert.goAlert("فشل البحث عن الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>Opening the unit editor loads the units of the line's product.</summary>
        private void GRD_INV_ShownEditor(object sender, EventArgs e)
        {
            // Runs whenever any cell editor opens on a row whose ProdID is numeric, not only the
            // unit editor. Rows without a product load nothing.
            if (int.TryParse(Convert.ToString(GRD_INV.GetFocusedRowCellValue("ProdID")), out int prodId))
                AddUnits(prodId);
        }

        /// <summary>Quantity, price or discount edited: the line total and the bill total follow.</summary>
        private void GRD_INV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                string field = e.Column?.FieldName;
                // A changed product ID on a line reloads the unit choices for the new product. The
                // line total is not recomputed here.
                if (field == "ProdID")
                {
                    if (int.TryParse(Convert.ToString(e.Value), out int prodId))
                        AddUnits(prodId);
                    return;
                }
                // Any other column is ignored. This includes Total, so the SetRowCellValue below,
                // which raises this event again, ends here instead of looping.
                if (field != "Qty" && field != "Price" && field != "Discount")
                    return;

                decimal qty = SafeDecimal(GRD_INV.GetRowCellValue(e.RowHandle, "Qty"));
                decimal price = SafeDecimal(GRD_INV.GetRowCellValue(e.RowHandle, "Price"));
                decimal discount = SafeDecimal(GRD_INV.GetRowCellValue(e.RowHandle, "Discount"));
                // Discount is a plain amount taken off the line, not a percentage. For example,
                // qty 3 at price 2.50 with discount 0.50 gives 7.00. If the discount exceeds qty
                // times price, the total goes negative.
                GRD_INV.SetRowCellValue(e.RowHandle, "Total", Math.Round(qty * price - discount, 2));
                // Called after the line total is written, so the bill total includes the new line
                // value.
                UpdateTotal();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPOS), nameof(GRD_INV_CellValueChanged), ex);
                alert.goAlert("فشل تحديث إجمالي السطر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>Double-click on a line: select its product in the search box (shows its tile).</summary>
        private void GRD_INV_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Negative handles, such as the new-item row or a click outside any row, do
                // nothing.
                if (GRD_INV.FocusedRowHandle < 0) return;
                // Setting EditValue raises SL_Product_EditValueChanged, which shows that product's
                // tile. Choosing the product already selected does not raise it again.
                if (int.TryParse(Convert.ToString(GRD_INV.GetFocusedRowCellValue("ProdID")), out int prodId))
                    SL_Product.EditValue = prodId;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPOS), nameof(GRD_INV_DoubleClick), ex);
            }
        }

        private void spVat_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to the VAT value recalculates the bill totals.
            UpdateTotal();
        }

        /// <summary>
        /// The currency shown changed (also while the combo is filled): grid formats, the
        /// currency label and the factor follow.
        /// </summary>
        private void cbxCurrency_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the moments while the combo is being bound, when SelectedValue can be null
                // or not yet an ID.
                if (cbxCurrency.SelectedValue == null || !int.TryParse(cbxCurrency.SelectedValue.ToString(), out int currId))
                    return;

                ChangeGridFormat();
                LC1.Text = cbxCurrency.Text;
                // CurrFac receives the factor that clsFillData returns for this currency ID. The
                // tiles are not reloaded here, only when the user commits a choice.
                CurrFac.EditValue = clsFillData.GetCurrFactByCID(currId);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPOS), nameof(cbxCurrency_SelectedValueChanged), ex);
            }
        }

        /// <summary>
        /// The user picked a currency: it becomes the current and default sale currency, and the
        /// tiles are reloaded with prices in it.
        /// </summary>
        private void cbxCurrency_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (cbxCurrency.SelectedValue == null || !int.TryParse(cbxCurrency.SelectedValue.ToString(), out int currId))
                    return;

                // Saved as both the current and the default sale currency, so SelectedCurrencyID's
                // fallback, and later sessions, use this choice.
                Properties.Settings.Default.CurrentCurrency = currId;
                Properties.Settings.Default.DefualtSaleCurrency = currId;
                Properties.Settings.Default.Save();

                LC1.Text = cbxCurrency.Text;
                CurrFac.EditValue = clsFillData.GetCurrFactByCID(currId);
                // Reloads groups, sub-groups and the first 50 products. ReadProductTiles reads the
                // new combo value, so tile prices appear in the new currency, and any group filter
                // is reset.
                FillMainGroup();
                // Totals are recalculated after the factor is stored in CurrFac above.
                UpdateTotal();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPOS), nameof(cbxCurrency_SelectionChangeCommitted), ex);
                alert.goAlert("فشل تغيير العملة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion
    }
}
