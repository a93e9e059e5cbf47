/*
 * Runs a sales-invoice screen. It loads a product lookup priced by the current currency factor and
 * keeps invoice lines in a grid bound to a list of CLS_SALEINV. It sums the line totals and VAT
 * into labels and the matlop setting, and can reload a saved invoice for editing. OnloadScreen
 * sets up the screen in a fixed order: customers, a new invoice number, stores, the default
 * currency and its factor, then products and the grid source. IsEditMode and EditInvoiceID decide
 * whether LoadDGVSource starts an empty list or loads a stored invoice through LoadSaleDetails.
 * GetInvoiceMetadata and PrintBill read the header controls and the same edit flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DrataLio.CLS;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.Properties;
using System.Media;
using Dapper;

namespace DrataLio.Forms
{
    public partial class frmINV_Sale : DevExpress.XtraEditors.XtraForm
    {
        #region [ Controls ]
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.SearchLookUpEdit sl_Product;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Ref;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn Sale_UnitName;
        private DevExpress.XtraGrid.Columns.GridColumn Buy_Price;
        private DevExpress.XtraGrid.Columns.GridColumn Sale_PriceByTax;
        private DevExpress.XtraGrid.Columns.GridColumn SaleGomla_Price;
        public System.Windows.Forms.ComboBox cbxCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView DGV_INV;
        public System.Windows.Forms.ComboBox cbxCustomer;
        public System.Windows.Forms.ComboBox cbxStores;
        private DevExpress.XtraDataLayout.DataLayoutControl dt_Left;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblcbxStores;
        private DevExpress.XtraEditors.LabelControl lblcbxCustCredit;
        private DevExpress.XtraEditors.GroupControl grp1;
        private DevExpress.XtraEditors.LabelControl lbldtpCredit;
        private DevExpress.XtraEditors.LabelControl lbldtpSaleBill;
        private DevExpress.XtraEditors.LabelControl lblTextID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lbltxtBarcode;
        private DevExpress.XtraEditors.SimpleButton btnAddProduct;
        private DevExpress.XtraEditors.GroupControl grp_SaleType;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl lblgrpVAT;
        /// <summary>
        /// Holds the numeric sale type; LoadSaleDetails fills it from the stored invoice and
        /// GetInvoiceMetadata parses its text with Convert.ToInt32, so non-numeric text sends that
        /// method to its fallback result.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit SaleTypeID;
        private DevExpress.XtraEditors.GroupControl grp_Discount;
        private DevExpress.XtraEditors.SimpleButton btnDiscountAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn ProdID;
        private DevExpress.XtraGrid.Columns.GridColumn Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn ProdName;
        private DevExpress.XtraGrid.Columns.GridColumn ProdUnit;
        private DevExpress.XtraGrid.Columns.GridColumn Qty;
        private DevExpress.XtraGrid.Columns.GridColumn Price;
        private DevExpress.XtraGrid.Columns.GridColumn Discount;
        private DevExpress.XtraGrid.Columns.GridColumn Total;
        private DevExpress.XtraGrid.Columns.GridColumn DELROW;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit DEL;
        private DevExpress.XtraLayout.SimpleSeparator Sep2;
        private DevExpress.XtraLayout.SimpleSeparator Sep3;
        private DevExpress.XtraLayout.SimpleSeparator Sep1;
        private DevExpress.XtraLayout.SimpleSeparator Sep4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnPrintLastInvoice;
        private DevExpress.XtraEditors.SimpleButton btnLast5Inv;
        private DevExpress.XtraEditors.SimpleButton btnPay;
        private System.Windows.Forms.Label lblUser;
        public DevExpress.XtraEditors.LabelControl lblTotalBill2nd;
        private DevExpress.XtraEditors.LabelControl TxtCurr2;
        public DevExpress.XtraEditors.LabelControl TotVAT;
        public DevExpress.XtraEditors.LabelControl lblCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.LabelControl LC1;
        public DevExpress.XtraEditors.LabelControl lblTotalBill;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbxUNT;
        /// <summary>
        /// Currency factor text; fillSearchProd and GetInvoiceMetadata both parse it with
        /// Convert.ToDecimal, so it must hold a number before either runs.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit CurrFac;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spnEditQTY;
        private System.Windows.Forms.Panel pnl_Footer;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spnEdit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnl_Header;
        private System.Windows.Forms.Panel panel3;
        public DevExpress.XtraEditors.TextEdit TextID;
        public DevExpress.XtraEditors.DateEdit dtpSaleBill;
        public DevExpress.XtraGrid.GridControl GRD_INV;
        /// <summary>
        /// Switched on by LoadSaleDetails when the stored invoice is a credit sale.
        /// </summary>
        public DevExpress.XtraEditors.ToggleSwitch tglSaleType;
        public DevExpress.XtraEditors.DateEdit dtpCredit;
        /// <summary>
        /// VAT percentage; UpdateTotal applies it only while tgl_Vat is on and the value is above
        /// zero.
        /// </summary>
        public DevExpress.XtraEditors.SpinEdit spVat;
        public DevExpress.XtraEditors.ToggleSwitch tgl_Vat;
        /// <summary>
        /// The four sale-type radio buttons share one CheckedChanged handler and are disabled by
        /// CheckDGVCount once the grid has rows.
        /// </summary>
        public System.Windows.Forms.RadioButton rb_NoProfit;
        public System.Windows.Forms.RadioButton rb_Gomla;
        public System.Windows.Forms.CheckBox chkNoPriceChange;
        public System.Windows.Forms.RadioButton rb_Normal;
        private DevExpress.Utils.ImageCollection imageCollection1;
        public DevExpress.XtraEditors.LabelControl lblLine;
        private System.Windows.Forms.Label lbliNvoiceType;
        private DevExpress.XtraEditors.SimpleButton btnRefCbx;
        private DevExpress.XtraEditors.SimpleButton btnOpenDrawer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        public System.Windows.Forms.RadioButton rb_Online;
        #endregion

        #region [ CTor ]
        public frmINV_Sale()
        {
            try
            {
                InitializeComponent();
                // All four radio buttons route to the same rb_SaleType_CheckedChanged handler, so
                // any change of sale type is handled in one place.
                this.rb_Normal.CheckedChanged += new System.EventHandler(this.rb_SaleType_CheckedChanged);
                this.rb_Gomla.CheckedChanged += new System.EventHandler(this.rb_SaleType_CheckedChanged);
                this.rb_NoProfit.CheckedChanged += new System.EventHandler(this.rb_SaleType_CheckedChanged);
                this.rb_Online.CheckedChanged += new System.EventHandler(this.rb_SaleType_CheckedChanged);

                // Adds an unbound row-number column; VisibleIndex -1 keeps it hidden for new
                // invoices, and LoadSaleDetails moves it to position 0 to show it in edit mode.
                var colNum = DGV_INV.Columns.AddVisible("Num");
                colNum.OptionsColumn.ReadOnly = true;
                colNum.OptionsColumn.AllowFocus = false;
                colNum.VisibleIndex = -1;
                // An unbound Integer type makes the grid ask for this column's values through
                // CustomUnboundColumnData instead of reading them from the data source.
                colNum.UnboundType = UnboundColumnType.Integer;
                colNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

                // Registered here because the CellValueChanged handler is not attached by
                // InitializeComponent in this code.
                this.DGV_INV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(DGV_INV_CellValueChanged);
                // حدث إظهار الرقم في الخلية الإضافية بناءً على موقعها
                DGV_INV.CustomUnboundColumnData += (sender, e) =>
                {
                    // Only value requests for "Num" are answered; set requests are ignored, so
                    // nothing typed into this column is stored.
                    if (e.Column.FieldName == "Num" && e.IsGetData)
                    {
                        // Converts the data-source index to the view's row handle and adds one for
                        // a 1-based number, e.g. source index 0 maps to handle 0 and shows 1.
                        e.Value = DGV_INV.GetRowHandle(e.ListSourceRowIndex) + 1;
                    }
                };
            }
            catch (Exception ex)
            {
                // A failure here is only reported; the form is still created, possibly without the
                // Num column or its handlers.
                alert.goAlert("حدث خطأ أثناء تجهيز شاشة الفاتورة: " + ex.Message,
                              "خطأ",
                              frmAlertNotifications.enmType.error);
            }
        }
        #endregion
        /// <summary>
        /// Shared database helper; every query in this form goes through its readDataV2, which
        /// returns a DataTable.
        /// </summary>
        readonly Database db = new Database();
        private readonly DataTable tbl = new DataTable();
        private readonly Alert alert = new Alert();
        /// <summary>
        /// When true, LoadDGVSource loads invoice EditInvoiceID, GetInvoiceMetadata reuses the ID
        /// in TextID instead of computing a new one, and PrintBill prints that ID.
        /// </summary>
        public bool IsEditMode = false;
        /// <summary>
        /// ID of the stored invoice that LoadSaleDetails reads while IsEditMode is true.
        /// </summary>
        public int EditInvoiceID = 0;

        /// <summary>
        /// Fills the product lookup with one row per product-unit pair whose QtyInMain is 1, with
        /// all three prices converted by the current currency factor.
        /// </summary>
        private void fillSearchProd()
        {
            try
            {
                // Read before the query so a non-numeric factor fails here and the lookup keeps
                // its previous data source.
                decimal factor = Convert.ToDecimal(CurrFac.Text);

                // Prices are multiplied inside SQL, e.g. a Buy_Price of 1000 with factor 0.5 is
                // listed as 500. Because of the inner join, products with no QtyInMain = 1 unit
                // are left out, and a product with several such units appears once per unit.
                string sqlSelect = @"
                            SELECT 
                                P.Prod_ID,
                                P.Prod_Barcode,
                                P.Prod_Ref,
                                P.Prod_Name,
                                P.Prod_Qty,
                                PU.Unit_Name,
                                (P.Buy_Price * @Factor)          AS Buy_Price,
                                (PU.UnitSale_Price * @Factor)    AS Sale_PriceByTax,
                                (P.SaleGomla_Price * @Factor)    AS SaleGomla_Price
                            FROM 
                                Products P
                            INNER JOIN 
                                Product_Unit PU ON P.Prod_ID = PU.Prod_ID
                            WHERE 
                                PU.QtyInMain = 1";

                var parameters = new Dictionary<string, object>
                {
                    { "@Factor", factor }
                };

                var ds = db.readDataV2(sqlSelect, parameters);

                // DisplayMember shows the name while ValueMember makes the editor's EditValue the
                // Prod_ID of the chosen row.
                this.sl_Product.Properties.DataSource = ds;
                this.sl_Product.Properties.DisplayMember = "Prod_Name";
                this.sl_Product.Properties.ValueMember = "Prod_ID";
                this.sl_Product.Properties.NullText = "من فضلك اختر الصنف";
                // Indexes the first two editor buttons, so the lookup must have at least two;
                // otherwise the call throws and lands in the catch.
                this.sl_Product.Properties.Buttons[0].Width = 20;
                this.sl_Product.Properties.Buttons[1].Width = 40;
            }
            catch (Exception ex)
            {
                Logger.Error("fillSearchProd >> Product loading failed: " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("فشل تحميل الأصناف في شاشة البيع: " + ex.Message,
                              "خطأ",
                              frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Computes the next invoice number as MAX(SaleOrder_ID) + 1, e.g. 41 gives 42; the number
        /// is read at call time and is not reserved in the Sale table.
        /// </summary>
        private int GetNewInvID()
        {
            try
            {
                string sqlSelect = "SELECT MAX(SaleOrder_ID) AS LastID FROM Sale";

                var ds = db.readDataV2(sqlSelect);
                // MAX over an empty table returns one row holding NULL, which together with the
                // missing-row case yields 1.
                object result = ds.Rows.Count == 0 ? null : ds.Rows[0]["LastID"];
                return (result == DBNull.Value || result == null) ? 1 : Convert.ToInt32(result) + 1;
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmINV_Sale", "GetNewInvID", ex);
                alert.goAlert("فشل الحصول على رقم الفاتورة الجديد: " + ex.Message,
                              "خطأ",
                              frmAlertNotifications.enmType.error);
                // After alerting, a failed read gives the same result as an empty table.
                return 1;
            }
        }

        /// <summary>
        /// Sets the grid's data source: edit mode loads the stored lines through LoadSaleDetails,
        /// and new mode binds an empty list.
        /// </summary>
        private void LoadDGVSource()
        {
            try
            {
                if (IsEditMode)
                {
                    LoadSaleDetails();
                    txtBarcode.Clear();
                    // BeginInvoke posts the focus call to the message queue, so it runs only after
                    // the current loading work finishes; it needs the form's handle to exist.
                    this.BeginInvoke((MethodInvoker)(() => { txtBarcode.Focus(); }));
                }
                else
                {
                    BindingSource bs = new BindingSource();
                    // Binding a typed empty list still gives the grid the CLS_SALEINV property
                    // schema for its columns, and the BindingSource lets rows be added later.
                    bs.DataSource = new List<DrataLio.CLS.CLS_SALEINV>();
                    GRD_INV.DataSource = bs;
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmINV_Sale", "LoadDGVSource", ex);
                alert.goAlert("فشل تحميل بيانات الفاتورة: " + ex.Message,
                              "خطأ",
                              frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reloads a saved invoice: its lines go into the grid, then customer, date, currency, sale
        /// type, VAT and credit state are read back into the header controls.
        /// </summary>
        private void LoadSaleDetails()
        {
            try
            {
                // Copies the form caption into the invoice-type label.
                lbliNvoiceType.Text = this.Text;
                int saleOrderID = EditInvoiceID;

                // Total is derived in SQL as price times quantity minus discount, e.g. 3 × 250 −
                // 50 = 700, and lines come back in LineNum order.
                string sqlSelect = @"
                                SELECT 
                                    SD.LineNum,
                                    SD.Prod_ID       AS ProdID,
                                    P.Prod_Barcode   AS Barcode,
                                    P.Prod_Name      AS ProdName,
                                    SD.Unit_Name     AS ProdUnit,
                                    SD.Sale_Qty      AS Qty,
                                    SD.Sale_Price    AS Price,
                                    SD.Discount,
                                    ((SD.Sale_Price * SD.Sale_Qty) - SD.Discount) AS Total
                                FROM 
                                    Sale_Details SD
                                INNER JOIN 
                                    Products P ON SD.Prod_ID = P.Prod_ID
                                WHERE 
                                    SD.Order_ID = @OrderID
                                ORDER BY 
                                    SD.LineNum";


                var parameters = new Dictionary<string, object>
                {
                    { "@OrderID", saleOrderID }
                };

                // Converts the result rows into CLS_SALEINV objects, so the aliases here have to
                // match that class's property names.
                var listOfField = db.readDataV2(sqlSelect, parameters).ToList<CLS_SALEINV>();

                BindingSource bs = new BindingSource
                {
                    DataSource = listOfField
                };
                GRD_INV.DataSource = bs;

                // Shows the row-number column, which stays hidden for new invoices.
                var colNum = DGV_INV.Columns["Num"];
                colNum.VisibleIndex = 0;

                // التأكد من عرض رقم الفاتورة الصحيح
                TextID.EditValue = saleOrderID;

                // جلب العملة
                string checkCurr = "SELECT Curr_ID FROM Sale_Details WHERE Order_ID = @OrderID";
                // Reuses the same @OrderID parameters. Rows[0] throws when the invoice has no
                // detail rows, sending the whole load to the catch with the grid already bound.
                var ds = db.readDataV2(checkCurr, parameters);
                // The currency is taken from the first detail row only.
                int currentCurr = Convert.ToInt32(ds.Rows[0]["Curr_ID"]);

                // جلب النوع
                string checkSaleTypeIDQuery = "SELECT SaleTypeID FROM Sale WHERE SaleOrder_ID = @OrderID";
                // Each header value below needs its own query and again reads only the first
                // returned row.
                int found_SaleTypeID = Convert.ToInt32(db.readDataV2(checkSaleTypeIDQuery, parameters).Rows[0]["SaleTypeID"]);

                // جلب التاريخ
                string checkSaleDateQuery = "SELECT Sale_Date FROM Sale WHERE SaleOrder_ID = @OrderID";
                string found_DateTime = Convert.ToString(db.readDataV2(checkSaleDateQuery, parameters).Rows[0]["Sale_Date"]);

                // جلب العميل
                string checkSaleCustQuery = "SELECT Cust_Name FROM Sale_Details WHERE Order_ID = @OrderID";
                string found_Cust = Convert.ToString(db.readDataV2(checkSaleCustQuery, parameters).Rows[0]["Cust_Name"]);

                // Setting SelectedValue only selects a currency that is already among the combo's
                // items, so the currency list must be filled before this runs, as OnloadScreen
                // does.
                cbxCustomer.Text = found_Cust;
                dtpSaleBill.Text = found_DateTime;
                cbxCurrency.SelectedValue = currentCurr;
                SaleTypeID.EditValue = found_SaleTypeID;



                // Persists the loaded invoice's currency as the current one in application
                // settings.
                Properties.Settings.Default.CurrentCurrency = Convert.ToInt32(cbxCurrency.SelectedValue);
                Properties.Settings.Default.Save();

                // تطبيق النوع
                rb_Normal.Checked = found_SaleTypeID == 1;
                // At most one button matches for types 1 to 4; any other stored type leaves all
                // four unchecked. Each assignment can raise the shared CheckedChanged handler.
                rb_Gomla.Checked = found_SaleTypeID == 2;
                rb_NoProfit.Checked = found_SaleTypeID == 3;
                rb_Online.Checked = found_SaleTypeID == 4;

                // ضريبة
                if (CheckIFVatInv(saleOrderID))
                {
                    tgl_Vat.IsOn = true;
                    spVat.EditValue = GetInvVATperc(saleOrderID);
                }

                // آجل
                if (clsFillData.CheckSaleOrderIfCredit(saleOrderID))
                {
                    tglSaleType.IsOn = true;
                }

                // Runs after the grid is bound so UpdateTotal sums the loaded lines and the
                // second-currency display matches them.
                clsFillData.Check2ndTotStatus(TxtCurr2, lblTotalBill2nd);
                UpdateTotal();
            }
            catch (Exception ex)
            {
                Logger.Error("LoadSaleDetails >> Failed to load invoice details: " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء تحميل تفاصيل الفاتورة: " + ex.Message,
                              "خطأ",
                              frmAlertNotifications.enmType.error);
            }
        }


        /// <summary>
        /// Fills the unit drop-down of the cell editor currently open with every unit name stored
        /// for the product; nothing happens unless the active editor is a ComboBoxEdit.
        /// </summary>
        private void AddUnits(int id)
        {
            try
            {
                if (DGV_INV.ActiveEditor is DevExpress.XtraEditors.ComboBoxEdit editor)
                {
                    // Cleared first so units from a previously edited product do not remain in the
                    // list.
                    editor.Properties.Items.Clear();

                    string unitsQuery = "SELECT Unit_Name FROM Product_Unit WHERE Prod_ID = @ProdID";

                    var idParam = new Dictionary<string, object>()
                    {
                        { "@ProdID", id }
                    };

                    var unitsTable = db.readDataV2(unitsQuery, idParam);

                    foreach (DataRow unit in unitsTable.Rows)
                    {
                        string unitName = unit["Unit_Name"].ToString();
                        editor.Properties.Items.Add(unitName);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error($"AddUnits >> Error loading units for product ID {id}: {ex.Message}");
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("تعذر تحميل وحدات المنتج: " + ex.Message,
                              "خطأ",
                              frmAlertNotifications.enmType.error);
            }
        }

        private void ChangeGridFormat()
        {
            try
            {
                // A currency shown as "$" gets two decimals and any other gets whole numbers, e.g.
                // 1234.56 displays with two decimals under "$" and rounded to a whole number
                // otherwise.
                string formatType = cbxCurrency.Text.Trim() == "$" ? "N2" : "N0";

                // Only the display format changes; the stored cell values keep their full
                // precision.
                DGV_INV.Columns["Price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                DGV_INV.Columns["Price"].DisplayFormat.FormatString = formatType;

                DGV_INV.Columns["Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                DGV_INV.Columns["Discount"].DisplayFormat.FormatString = formatType;

                DGV_INV.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                DGV_INV.Columns["Total"].DisplayFormat.FormatString = formatType;
            }
            catch (Exception ex)
            {
                Logger.Error($"ChangeGridFormat >> Failed to apply currency format '{cbxCurrency.Text}': " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("تعذر ضبط تنسيق العملة في الجدول: " + ex.Message,
                              "خطأ",
                              frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Lets the sale type be chosen only while the grid has no rows; once lines exist all four
        /// type buttons are disabled.
        /// </summary>
        private void CheckDGVCount()
        {
            try
            {
                bool isNotEmpty = DGV_INV.RowCount > 0;

                rb_Normal.Enabled = !isNotEmpty;
                rb_Gomla.Enabled = !isNotEmpty;
                rb_NoProfit.Enabled = !isNotEmpty;
                rb_Online.Enabled = !isNotEmpty;
            }
            catch (Exception ex)
            {
                Logger.Error("CheckDGVCount >> Error checking row count: " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("فشل التحقق من حالة الجدول: " + ex.Message,
                              "خطأ",
                              frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The order matters: the currency is selected before CurrFac is set from it, and CurrFac
        /// is set before fillSearchProd multiplies prices by it. LoadDGVSource then binds the grid,
        /// and the second-currency figures are recomputed last.
        /// </summary>
        private void OnloadScreen()
        {
            try
            {
                clsFillData.FillCustomers(cbxCustomer);
                clsFillData.Check2ndTotStatus(TxtCurr2, lblTotalBill2nd);
                // Shows the next invoice number; in edit mode LoadSaleDetails later overwrites it
                // with the stored ID.
                TextID.Text = GetNewInvID().ToString();
                clsFillData.FillStore(cbxStores);

                rb_Normal.Checked = true;
                chkNoPriceChange.Checked = true;

                TotVAT.Text = "0.00";
                lblTotalBill.Text = "0.00";
                lblCount.Text = "0.00";

                // Both dates start as today as yyyy/MM/dd text, which the DateEdit controls then
                // parse.
                string dt = DateTime.Now.ToString("yyyy/MM/dd");
                dtpSaleBill.Text = dt;
                dtpCredit.Text = dt;

                clsFillData.GetDEFSaleCurrency(cbxCurrency);
                // The default currency chosen by GetDEFSaleCurrency becomes the saved current
                // currency; Convert.ToInt32 turns a null selection into 0.
                Properties.Settings.Default.CurrentCurrency = Convert.ToInt32(cbxCurrency.SelectedValue);
                Properties.Settings.Default.Save();

                CurrFac.EditValue = clsFillData.GetCurrFactByCName(cbxCurrency.Text);

                fillSearchProd();
                LoadDGVSource();
                clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);

                // Sets the lookup's edit value to its prompt text, which matches no Prod_ID.
                sl_Product.EditValue = sl_Product.Properties.NullText;
                CheckDGVCount();
                txtBarcode.Clear();
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmINV_Sale", "OnloadScreen", ex);
                alert.goAlert("فشل تحميل شاشة الفاتورة: " + ex.Message,
                              "خطأ",
                              frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// An invoice counts as subject to VAT when Taxes_Report holds a row with its ID and the
        /// sales-invoice bill type; on a query error it reports and returns false.
        /// </summary>
        private bool CheckIFVatInv(int inVID)
        {
            try
            {
                string checkQuery = "SELECT 1 FROM Taxes_Report WHERE Bill_ID = @BillID AND Bill_Type = @BillType";

                var param = new Dictionary<string, object>
                {
                    { "@BillID", inVID },
                    { "@BillType", "فاتورة مبيعات" }
                };

                var found = db.readDataV2(checkQuery, param);
                return found.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                Logger.Error($"CheckIFVatInv >> Error verifying VAT invoice state for Bill_ID {inVID}: {ex.Message}");
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("تعذر التحقق من حالة ضريبة الفاتورة: " + ex.Message,
                              "خطأ",
                              frmAlertNotifications.enmType.error);
                return false;
            }
        }

        /// <summary>
        /// Recovers the VAT percentage as Total_Tax × 100 / Total_Bill, e.g. tax 15 on a bill of
        /// 100 gives 15.
        /// </summary>
        private decimal GetInvVATperc(int inVID)
        {
            try
            {
                string sqlQuery = @"
                        SELECT Total_Bill, Total_Tax 
                        FROM Taxes_Report 
                        WHERE Bill_ID = @BillID AND Bill_Type = @BillType";

                var param = new Dictionary<string, object>
                {
                    { "@BillID", inVID },
                    { "@BillType", "فاتورة مبيعات" }
                };

                DataTable found = db.readDataV2(sqlQuery, param);

                // A missing row or NULL totals give 0 instead of throwing on the conversion.
                if (found.Rows.Count == 0 ||
                    found.Rows[0]["Total_Bill"] == DBNull.Value ||
                    found.Rows[0]["Total_Tax"] == DBNull.Value)
                {
                    return 0;
                }

                decimal totalBill = Convert.ToDecimal(found.Rows[0]["Total_Bill"]);
                decimal totalTax = Convert.ToDecimal(found.Rows[0]["Total_Tax"]);

                // Guards the division, so a zero or negative bill total yields 0.
                if (totalBill <= 0)
                    return 0;

                return (totalTax * 100) / totalBill;
            }
            catch (Exception ex)
            {
                Logger.Error($"GetInvVATperc >> Failed to compute VAT percentage for Bill_ID {inVID}: {ex.Message}");
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("فشل حساب نسبة الضريبة: " + ex.Message,
                              "خطأ",
                              frmAlertNotifications.enmType.error);
                return 0;
            }
        }




        /// <summary>
        /// Recomputes the invoice totals from the grid: each line's Total, rounded to 3 places, is
        /// summed, VAT is added when enabled, and the labels and the matlop setting are updated.
        /// For example, lines of 700 and 300 with VAT at 15% give 1000 + 150, so the bill label
        /// shows 1150.
        /// </summary>
        private void UpdateTotal()
        {
            try
            {
                string formatType = cbxCurrency.Text.Trim() == "$" ? "N2" : "N0";
                decimal totalAmount = 0;

                int rowCount = DGV_INV.DataRowCount;
                // Loops over data row handles 0 to DataRowCount − 1 and reads each line's Total
                // column by handle.
                for (int i = 0; i < rowCount; i++)
                {
                    object totalVal = DGV_INV.GetRowCellValue(i, "Total");
                    // Skips empty cells so a new line without a total adds nothing.
                    if (totalVal != null && totalVal != DBNull.Value)
                    {
                        totalAmount += Math.Round(Convert.ToDecimal(totalVal), 3);
                    }
                }

                lblCount.Text = rowCount.ToString("N0");
                // This pre-VAT value is replaced further down by the total including VAT.
                lblTotalBill.Text = totalAmount.ToString(formatType);

                decimal vat = 0;
                if (tgl_Vat.IsOn && spVat.Value > 0)
                {
                    decimal vatRate = Convert.ToDecimal(spVat.Value) / 100m;
                    // VAT is rounded to 3 places before display, e.g. 1000 × 0.15 = 150.000.
                    vat = Math.Round(totalAmount * vatRate, 3);
                }

                // The currency can be changed only while the grid is empty.
                cbxCurrency.Enabled = DGV_INV.RowCount == 0;

                // The amount due, including VAT, is kept in application settings as matlop.
                Properties.Settings.Default.matlop = totalAmount + vat;
                TotVAT.Text = vat.ToString(formatType);
                lblTotalBill.Text = (totalAmount + vat).ToString(formatType);

                clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);
                txtBarcode.Clear();
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmINV_Sale", "UpdateTotal", ex);
                alert.goAlert("فشل تحديث إجمالي الفاتورة: " + ex.Message,
                              "خطأ",
                              frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Prints an invoice: in edit mode the ID in TextID, otherwise the highest Order_ID saved
        /// in Sale_Details under the current user, i.e. that user's latest saved invoice.
        /// </summary>
        private void PrintBill()
        {
            try
            {
                int invoiceId = 0;
                string user = clsFillData.GetUser();

                if (!IsEditMode)
                {
                    // رقم آخر فاتورة للمستخدم الحالي
                    string sqlQuery = @"
                        SELECT MAX(Order_ID) AS LastOrder 
                        FROM Sale_Details 
                        WHERE User_Name = @UserName";

                    var parameters = new Dictionary<string, object>
                    {
                        { "@UserName", user }
                    };

                    var ds = db.readDataV2(sqlQuery, parameters);
                    // MAX returns NULL when the user has no saved lines, which is reported as a
                    // warning instead of printing.
                    if (ds.Rows.Count > 0 && ds.Rows[0]["LastOrder"] != DBNull.Value)
                    {
                        invoiceId = Convert.ToInt32(ds.Rows[0]["LastOrder"]);
                    }
                    else
                    {
                        alert.goAlert("لا توجد فواتير متاحة للطباعة لهذا المستخدم",
                            "تحذير", frmAlertNotifications.enmType.warning);
                        return;
                    }
                }
                else
                {
                    // TextID must hold a whole number; anything else stops with a warning before
                    // printing.
                    if (!int.TryParse(TextID.Text, out invoiceId))
                    {
                        alert.goAlert("رقم الفاتورة غير صالح", "تحذير",
                            frmAlertNotifications.enmType.warning);
                        return;
                    }
                }

                clsFillData.PrintSaleBill(invoiceId);
            }
            catch (Exception ex)
            {
                Logger.Error("PrintBill >> Failed to print invoice: " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("فشل طباعة الفاتورة: " + ex.Message,
                              "خطأ",
                              frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Gathers the invoice header values from the form controls into one tuple; on any
        /// conversion error it alerts and returns zeros and empty strings.
        /// </summary>
        private (int invID,
         string custName,
         int custCode,
         int invType,
         string dateSale,
         string dateCredit,
         string timeOrder,
         string user,
          int curr,
          decimal currLoss,
          decimal taxValue,
          string saleVATState) GetInvoiceMetadata()
        {
            try
            {
                // For a new invoice the number is computed again at call time, so it can differ
                // from the one shown when the screen loaded if another sale was saved meanwhile.
                int invID = IsEditMode ? Convert.ToInt32(TextID.Text) : GetNewInvID();
                string custName = cbxCustomer.Text;
                int custCode = Convert.ToInt32(cbxCustomer.SelectedValue);
                int invType = Convert.ToInt32(SaleTypeID.Text);

                string dateSale = Convert.ToDateTime(dtpSaleBill.EditValue).ToString("yyyy/MM/dd");
                string dateCredit = Convert.ToDateTime(dtpCredit.EditValue).ToString("yyyy/MM/dd");
                // The order time uses a 12-hour clock with an AM/PM marker.
                string timeOrder = DateTime.Now.ToString("hh:mm:ss tt");

                string user = clsFillData.GetUser();
                int curr = Convert.ToInt32(cbxCurrency.SelectedValue);
                decimal currLoss = Convert.ToDecimal(CurrFac.Text);
                // Tax is parsed from the displayed label, so it carries that label's rounding,
                // e.g. whole numbers for any currency other than "$".
                decimal taxValue = Convert.ToDecimal(TotVAT.Text);
                // Stores the VAT state as a text value rather than as a flag.
                string saleVATState = tgl_Vat.IsOn ? "خاضع للضريبة" : "غير خاضع للضريبة";

                return (invID, custName, custCode, invType, dateSale, dateCredit, timeOrder,
                        user, curr, currLoss, taxValue, saleVATState);
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmINV_Sale", "GetInvoiceMetadata", ex);
                alert.goAlert("فشل استخراج بيانات الفاتورة: " + ex.Message,
                              "خطأ",
                              frmAlertNotifications.enmType.error);
                // Fallback tuple with zero IDs and amounts and empty strings, returned after the
                // error alert.
                return (0, string.Empty, 0, 0, string.Empty, string.Empty, string.Empty,
                        string.Empty, 0, 0, 0, string.Empty);
            }
        }
    }
}
