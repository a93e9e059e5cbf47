/*
 * Builds or edits a purchase return. The caller sets IsEditMode and EditInvoiceID, then calls
 * LoadDGVSource. In edit mode it loads the return's lines into the grid, then reads the return's
 * supplier, linked purchase invoice, credit flag and date through clsFillData; a new return starts
 * with an empty list. FillCurrnecy then binds the currency list and, when a purchase invoice is
 * picked in PUR_INV, takes that invoice's currency and factor into CurrFac. FillSearchProd then
 * fills the product lookup with prices multiplied by CurrFac. The unit price and quantity helpers
 * read Products, Product_Unit and Buy_Details, and the _Local ones run inside a caller's
 * SqlTransaction.
 */
using DevExpress.XtraEditors;
using DrataLio.CLS;
using DrataLio.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace DrataLio.Forms
{
    public partial class frmINV_ReturnPurchase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// In edit mode OID is set from GetReturnOrderInvID. A nonzero value ties the return to a
        /// purchase invoice: the invoice toggle is turned on and the picker is shown and selected.
        /// </summary>
        public int OID, RetOID;
        public decimal PURQTY;
        /// <summary>
        /// Both are read only in LoadDGVSource and LoadReturnDetails, so they must be set before
        /// LoadDGVSource runs. When IsEditMode is true, EditInvoiceID is the RetOrder_ID whose
        /// lines and header are loaded.
        /// </summary>
        public bool IsEditMode = false;
        public int EditInvoiceID = 0;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.SearchLookUpEdit sl_Product;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn PID;
        private DevExpress.XtraGrid.Columns.GridColumn BRCODE;
        private DevExpress.XtraGrid.Columns.GridColumn REF;
        private DevExpress.XtraGrid.Columns.GridColumn PNAME;
        private DevExpress.XtraGrid.Columns.GridColumn PQTY;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn BUYPRICE;
        public System.Windows.Forms.ComboBox cbxCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView DGV_INV;
        public System.Windows.Forms.ComboBox cbxSupplier;
        public System.Windows.Forms.ComboBox cbxStores;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblcbxStores;
        private DevExpress.XtraEditors.LabelControl lblcbxCustCredit;
        private DevExpress.XtraEditors.GroupControl grp1;
        private DevExpress.XtraEditors.LabelControl lbldtpSaleBill;
        private DevExpress.XtraEditors.LabelControl lblTextID;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lbltxtBarcode;
        private DevExpress.XtraEditors.SimpleButton btnAddProduct;
        private DevExpress.XtraEditors.GroupControl grp_SaleType;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl lblgrpVAT;
        private DevExpress.XtraEditors.GroupControl grp_Discount;
        private DevExpress.XtraEditors.SimpleButton btnDiscountAll;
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
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnPrintLastInvoice;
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
        private DevExpress.XtraEditors.TextEdit CurrFac;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spnEditQTY;
        private System.Windows.Forms.Panel pnl_Footer;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spnEdit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnl_Header;
        private System.Windows.Forms.Panel panel3;
        public DevExpress.XtraEditors.TextEdit TextID;
        public DevExpress.XtraEditors.DateEdit dtpPurcBill;
        public DevExpress.XtraGrid.GridControl GRD_INV;
        public DevExpress.XtraEditors.ToggleSwitch tglPaymentType;
        public DevExpress.XtraEditors.SpinEdit spVat;
        public DevExpress.XtraEditors.ToggleSwitch tgl_Vat;
        private DevExpress.Utils.ImageCollection imageCollection1;
        public DevExpress.XtraEditors.LabelControl lblLine;
        private System.Windows.Forms.Label lbliNvoiceType;
        public DevExpress.XtraEditors.ToggleSwitch tgliNV;
        private DevExpress.XtraEditors.LabelControl lblSiNV;
        private DevExpress.XtraEditors.SearchLookUpEdit PUR_INV;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn BuyOrder_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Buy_Date;
        private DevExpress.XtraGrid.Columns.GridColumn Sup_Name;
        private DevExpress.XtraGrid.Columns.GridColumn BillTotal;
        private System.Windows.Forms.Panel pnl_Right;
        private System.Windows.Forms.Panel pnl_Top;
        private System.Windows.Forms.GroupBox grp_all;

        /// <summary>
        /// One Database instance per form runs every query here; each call passes named parameters
        /// in a dictionary rather than building values into the SQL text.
        /// </summary>
        private Database db = new Database();
        private Alert alert = new Alert();

        public frmINV_ReturnPurchase()
        {
            InitializeComponent();
            // Adds the unbound "Num" column right after the designer columns exist, so it is in
            // place before any data source is bound.
            ConfigureGridCounterColumn();
            DGV_INV.CellValueChanged += DGV_INV_CellValueChanged;
        }

        private void ConfigureGridCounterColumn()
        {
            // VisibleIndex -1 keeps the counter hidden. LoadReturnDetails moves it to position 0
            // once a return's lines are bound.
            var columnNum = DGV_INV.Columns.AddVisible("Num");
            columnNum.OptionsColumn.ReadOnly = true;
            columnNum.OptionsColumn.AllowFocus = false;
            columnNum.VisibleIndex = -1;
            columnNum.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            columnNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;

            // Unbound values are computed on demand for each row; only the "Num" column is filled
            // here, and other unbound columns are left alone.
            DGV_INV.CustomUnboundColumnData += (sender, e) =>
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.Column.FieldName == "Num" && e.IsGetData)
                {
                    // The value is the row's handle in the view plus one, so the first row in the
                    // view shows 1 and the third shows 3, and the numbers follow the view's
                    // current order.
                    e.Value = view.GetRowHandle(e.ListSourceRowIndex) + 1;
                }
            };
        }

        private int GetNewInvID()
        {
            try
            {
                // The next return number is one above the largest RetOrder_ID: with a maximum of
                // 41 this yields 42. On an empty table MAX gives NULL, which maps to 1.
                string query = "SELECT MAX(RetOrder_ID) FROM Returns";
                var parameters = new Dictionary<string, object>();
                DataTable result = db.readDataV2(query, parameters);

                return result.Rows[0][0] == DBNull.Value ? 1 : Convert.ToInt32(result.Rows[0][0]) + 1;
            }
            catch (Exception ex)
            {
                Logger.Log("❌ GetNewInvID >> Exception: " + ex.Message);
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                alert.goAlert("فشل جلب رقم المرتجع الجديد.", "خطأ", frmAlertNotifications.enmType.error);
                // A failed read alerts and still returns 1, the same value an empty table gives.
                return 1;
            }
        }

        /// <summary>
        /// Because this is async void, callers can't await it, and any exception is handled by the
        /// catch below. The edit branch fills the grid and header; both branches then bind
        /// currencies and products and reset the barcode box.
        /// </summary>
        public async void LoadDGVSource()
        {
            try
            {
                if (IsEditMode)
                {
                    // LoadReturnDetails is async void and isn't awaited. Its grid fill therefore
                    // runs alongside the header lookups that follow.
                    LoadReturnDetails();
                    int RETorID = EditInvoiceID;
                    BPAS = "Yes";
                    TextID.EditValue = RETorID;

                    int sID = await clsFillData.GetReturnSupID(RETorID);
                    // A supplier ID of 0 ends loading here. The invoice, credit flag, date,
                    // currency list and product lookup below are then not filled for this return.
                    if (sID == 0)
                    {
                        return;
                    }

                    cbxSupplier.SelectedValue = sID;

                    // The supplier must already be selected, because Fill_Invoice reads
                    // cbxSupplier.Text to find that supplier's purchase invoices.
                    OID = await clsFillData.GetReturnOrderInvID(RETorID);
                    if (OID != 0)
                    {
                        tgliNV.IsOn = true;
                        PUR_INV.Visible = true;
                        Fill_Invoice();
                        PUR_INV.EditValue = OID;
                    }

                    // A credit return switches tglPaymentType on; otherwise the toggle keeps its
                    // current state.
                    if (await clsFillData.IsReturnCredit(RETorID))
                        tglPaymentType.IsOn = true;

                    var dt = await clsFillData.GetReturnDate(RETorID);
                    // The date is written as text in year/month/day form rather than set through
                    // EditValue.
                    dtpPurcBill.Text = dt.ToString("yyyy/MM/dd");
                }
                else
                {
                    BPAS = "NO";
                    // A new return starts with an empty list of CLS_RETPURINV behind a
                    // BindingSource, so rows can be added to the grid.
                    GRD_INV.DataSource = new BindingSource() { DataSource = new List<CLS_RETPURINV>() };
                }

                // Currency comes before products because FillSearchProd multiplies every price by
                // whatever CurrFac holds when it runs.
                FillCurrnecy();
                FillSearchProd();

                txtBarcode.Clear();
                // BeginInvoke queues the focus call on the UI thread, so it runs after the current
                // message is handled rather than during this method.
                this.BeginInvoke((MethodInvoker)(() => txtBarcode.Focus()));
            }
            catch (Exception ex)
            {
                Logger.Log("❌ LoadDGVSource >> Exception: " + ex.Message);
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                alert.goAlert("فشل تحميل بيانات مرتجع المشتريات.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reads every Returns_Details line of EditInvoiceID, binds the lines to the grid, takes
        /// currency and factor from the first line, shows the row counter, locks the supplier and
        /// recomputes totals. It is async void, so callers continue before it finishes.
        /// </summary>
        public async void LoadReturnDetails()
        {
            try
            {
                lbliNvoiceType.Text = "تعديل مرتجع مبيعات";

                int RETorID = EditInvoiceID;

                // The INNER JOIN to Products supplies each line's barcode. A line whose Prod_ID
                // has no Products row is left out of the result.
                string query = @"
                        SELECT RD.LineNum, RD.Prod_ID AS ProdID, P.Prod_Barcode AS Barcode,
                               RD.Prod_Name AS ProdName, RD.Unit_Name AS ProdUnit, RD.Ret_Qty AS Qty,
                               RD.Ret_Price AS Price, RD.Discount, RD.Total, RD.Curr_ID AS CurrID,
                               RD.Curr_Factor AS Fact
                        FROM Returns_Details RD
                        INNER JOIN Products P ON RD.Prod_ID = P.Prod_ID
                        WHERE RD.RetOrder_ID = @RETorID";

                var parameters = new Dictionary<string, object> { { "@RETorID", RETorID } };

                DataTable dt = await db.ReadDataAsyncV2(query, parameters, false);

                // With no lines found, it only logs, leaving the grid, currency and supplier box
                // as they were.
                if (dt == null || dt.Rows.Count == 0)
                {
                    Logger.Log($"⚠️ LoadReturnDetails >> No data found for RetOrder_ID: {RETorID}");
                    return;
                }

                // Currency and factor come only from the first detail row, so all lines of one
                // return are taken to share one currency. The list is bound first, as a selection
                // made before binding is lost.
                if (cbxCurrency.DataSource == null)
                    FillCurrnecy();
                cbxCurrency.SelectedValue = Convert.ToInt32(dt.Rows[0]["CurrID"]);
                CurrFac.EditValue = Convert.ToDecimal(dt.Rows[0]["Fact"]);

                var list = dt.ToList<CLS_RETSALEINV>();
                var bindingSource = new BindingSource { DataSource = list };
                GRD_INV.DataSource = bindingSource;

                // The counter column is shown as the first column only once a return's lines are
                // bound.
                DGV_INV.Columns["Num"].VisibleIndex = 0;

                // The supplier box is locked so an edited return keeps its supplier.
                cbxSupplier.Enabled = false;
                TextID.EditValue = RETorID;
                UpdateTotal();
                txtBarcode.Clear();
                this.BeginInvoke((MethodInvoker)(() => txtBarcode.Focus()));
            }
            catch (Exception ex)
            {
                Logger.Log("❌ LoadReturnDetails >> Exception: " + ex.Message);
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                alert.goAlert("حدث خطأ غير متوقع أثناء تحميل تفاصيل المرتجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }


        /// <summary>
        /// Fills the product lookup from one of two sources. With no invoice picked, it lists all
        /// of Products with Buy_Price. With an invoice picked, it lists only that invoice's
        /// Buy_Details lines, with Price_ByTax and the bought quantity as PQTY. Both prices are
        /// multiplied by the currency factor and rounded to 2 places: a price of 10 with factor
        /// 3.75 shows as 37.50.
        /// </summary>
        private async void FillSearchProd()
        {
            try
            {
                decimal currFactor = ResolveCurrencyFactor(CurrFac.EditValue);
                string queryProd;
                var parameters = new Dictionary<string, object> { { "@fct", currFactor } };

                // No invoice counts as chosen when PUR_INV shows empty text or its NullText
                // placeholder.
                if (string.IsNullOrEmpty(PUR_INV.Text) || PUR_INV.Text == PUR_INV.Properties.NullText)
                {
                    queryProd = @"
                            SELECT Prod_ID AS 'PID', Prod_Barcode AS 'BRCODE', Prod_Ref AS 'REF', Prod_Name AS 'PNAME',
                                   Prod_Qty AS 'PQTY', Buy_UnitName AS 'UNIT', ROUND((Buy_Price * @fct), 2) AS 'BUYPRICE'
                            FROM Products";
                }
                else
                {
                    // A non-numeric EditValue makes Convert.ToInt32 throw FormatException. That is
                    // caught below and reported as a number conversion error.
                    int ORDERID = Convert.ToInt32(PUR_INV.EditValue);
                    parameters.Add("@OID", ORDERID);
                    queryProd = @"
                        SELECT BD.Prod_ID AS 'PID', P.Prod_Barcode AS 'BRCODE', P.Prod_Ref AS 'REF', P.Prod_Name AS 'PNAME',
                               BD.Buy_Qty AS 'PQTY', BD.Unit_Name AS 'UNIT', ROUND((Price_ByTax * @fct), 2) AS 'BUYPRICE'
                        FROM Products P
                        INNER JOIN Buy_Details BD ON BD.Prod_ID = P.Prod_ID
                        WHERE BD.BuyOrder_ID = @OID";
                }

                DataTable dt = await db.ReadDataAsyncV2(queryProd, parameters, false);

                // An empty result returns before the lookup is rebound, so the lookup keeps its
                // previous product list.
                if (dt == null || dt.Rows.Count == 0)
                {
                    Logger.Log("⚠️ FillSearchProd >> No product data retrieved");
                    MessageBox.Show("لم يتم العثور على بيانات المنتجات.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Setup data source and display options
                sl_Product.Properties.DataSource = dt;
                sl_Product.Properties.DisplayMember = "PNAME";
                sl_Product.Properties.ValueMember = "PID";
                sl_Product.Properties.NullText = "من فضلك اختر الصنف";

                // Button widths are set only when the lookup has at least two buttons; with fewer,
                // only a log line is written.
                if (sl_Product.Properties.Buttons.Count > 1)
                {
                    sl_Product.Properties.Buttons[0].Width = 20;
                    sl_Product.Properties.Buttons[1].Width = 40;
                }
                else
                {
                    Logger.Log("⚠️ FillSearchProd >> Button config insufficient in sl_Product");
                }
            }
            catch (FormatException ex)
            {
                Logger.Log("❌ FillSearchProd >> FormatException: " + ex.Message);
                alert.goAlert("خطأ في تحويل القيم الرقمية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (Exception ex)
            {
                Logger.Log("❌ FillSearchProd >> Exception: " + ex.Message);
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                alert.goAlert("حدث خطأ غير متوقع أثناء تحميل المنتجات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }



        /// <summary>
        /// Lists the purchase invoices of the supplier chosen in cbxSupplier and hands them to
        /// ConfigurePUR_INV. With no supplier text, it warns, focuses the supplier box and opens
        /// its list without querying.
        /// </summary>
        private async void Fill_Invoice()
        {
            try
            {
                if (string.IsNullOrEmpty(cbxSupplier.Text))
                {
                    alert.goAlert("من فضلك اختر مورد اولا", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxSupplier.Focus();
                    cbxSupplier.DroppedDown = true;
                    return;
                }

                string Supplier = cbxSupplier.Text;
                PUR_INV.Enabled = true;
                PUR_INV.Visible = true;

                // Invoices are matched on the supplier's name text in Buy_Details, not an ID.
                // GROUP BY over every selected column merges detail lines that agree on all of
                // them. For example, three lines of one invoice with the same Sup_Name and
                // BillTotal give a single row.
                const string query = @"
                        SELECT 
                            Buy.BuyOrder_ID, 
                            Buy.Buy_Date,
                            BD.Sup_Name,								
                            BD.BillTotal 
                        FROM Buy 
                        INNER JOIN Buy_Details BD ON Buy.BuyOrder_ID = BD.BuyOrder_ID 
                        WHERE BD.Sup_Name = @Sup 
                        GROUP BY 
                            BD.BuyOrder_ID, 
                            Buy.BuyOrder_ID, 
                            Buy.Buy_Date,
                            BD.Sup_Name,								
                            BD.BillTotal 
                        ORDER BY Buy.BuyOrder_ID";

                var parameters = new Dictionary<string, object> { { "@Sup", Supplier } };

                DataTable dt = await db.ReadDataAsyncV2(query, parameters, false);

                ConfigurePUR_INV(dt);
            }
            catch (SqlException ex)
            {
                Logger.Log("❌ Fill_Invoice >> SqlException: " + ex.Message);
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                alert.goAlert("خطأ في قاعدة البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (Exception ex)
            {
                Logger.Log("❌ Fill_Invoice >> Exception: " + ex.Message);
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                alert.goAlert("حدث خطأ غير متوقع أثناء تحميل الفواتير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }




        /// <summary>
        /// Returns the Curr_ID of the first Buy_Details row of the invoice. It returns -1 for an ID
        /// of zero or below, for no rows, and for any exception, and logs without alerting in each
        /// of these cases.
        /// </summary>
        private int GetInvCurrID(int ORDERID)
        {
            try
            {
                if (ORDERID <= 0)
                {
                    Logger.Log("⚠️ GetInvCurrID >> Invalid ORDERID provided");
                    return -1;
                }

                string query = "SELECT Curr_ID FROM Buy_Details WHERE BuyOrder_ID = @ORDERID";
                var parameters = new Dictionary<string, object> { { "@ORDERID", ORDERID } };

                DataTable dt = db.readDataV2(query, parameters);
                if (dt == null || dt.Rows.Count == 0)
                {
                    Logger.Log($"⚠️ GetInvCurrID >> No currency data found for ORDERID: {ORDERID}");
                    return -1;
                }

                return Convert.ToInt32(dt.Rows[0]["Curr_ID"]);
            }
            catch (IndexOutOfRangeException ex)
            {
                Logger.Log("❌ GetInvCurrID >> IndexOutOfRangeException: " + ex.Message);
                return -1;
            }
            catch (FormatException ex)
            {
                Logger.Log("❌ GetInvCurrID >> FormatException: " + ex.Message);
                return -1;
            }
            catch (Exception ex)
            {
                Logger.Log("❌ GetInvCurrID >> Exception: " + ex.Message);
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                return -1;
            }
        }


        /// <summary>
        /// Binds the Currency table to cbxCurrency, then picks the currency when PUR_INV holds an
        /// integer invoice ID, and finally refreshes CurrFac from the picked currency's factor.
        /// Missing data or a bad invoice value ends the method early, leaving the existing
        /// selection and factor.
        /// </summary>
        private void FillCurrnecy()
        {
            try
            {
                string query = "SELECT Curr_ID, Curr_Name, Curr_Factor, Curr_Type FROM Currency";
                var parameters = new Dictionary<string, object>();

                DataTable dt = db.readDataV2(query, parameters);
                if (dt == null || dt.Rows.Count == 0)
                {
                    Logger.Log("⚠️ FillCurrnecy >> No currency data found in database.");
                    return;
                }

                // The selection and factor are saved before binding, because assigning a new
                // DataSource replaces the combo's selection. They are put back only in edit mode
                // and only when a selection existed.
                object prevCurr = cbxCurrency.SelectedValue;
                object prevFac = CurrFac.EditValue;
                cbxCurrency.DataSource = dt;
                cbxCurrency.DisplayMember = "Curr_Name";
                cbxCurrency.ValueMember = "Curr_ID";
                if (IsEditMode && prevCurr != null)
                {
                    cbxCurrency.SelectedValue = prevCurr;
                    CurrFac.EditValue = prevFac;
                }

                // With no invoice selected it returns right after binding, so an edited return
                // keeps the currency chosen before the rebinding.
                if (PUR_INV.EditValue == null || string.IsNullOrWhiteSpace(PUR_INV.EditValue.ToString()))
                {
                    return;
                }

                // An EditValue that is not an integer is logged and stops here, before any
                // currency is picked or the factor is read.
                if (!int.TryParse(PUR_INV.EditValue.ToString(), out int invID))
                {
                    Logger.Log($"⚠️ FillCurrnecy >> PUR_INV.EditValue parsing failed: '{PUR_INV.EditValue}'");
                    return;
                }

                // When the form's Name equals FNAME, the invoice toggle decides the currency. For
                // any other name, the combo is only locked with its current selection.
                if (this.Name == FNAME)
                {
                    if (tgliNV.IsOn &&
                        !(string.IsNullOrWhiteSpace(PUR_INV.Text) || string.Equals(PUR_INV.Text, PUR_INV.Properties.NullText, StringComparison.Ordinal)))
                    {
                        // With the toggle on and a real invoice shown, the currency is forced to
                        // the invoice's own Curr_ID and the combo is locked. GetInvCurrID returns
                        // -1 when it finds nothing.
                        int currencyID = GetInvCurrID(invID);
                        cbxCurrency.SelectedValue = currencyID;
                        cbxCurrency.Enabled = false;
                    }
                    else
                    {
                        // Otherwise the saved CurrentCurrency setting is selected and the user may
                        // change it.
                        cbxCurrency.SelectedValue = Properties.Settings.Default.CurrentCurrency;
                        cbxCurrency.Enabled = true;
                        Logger.Log($"ℹ️ FillCurrnecy >> Default currency applied due to invoice toggle or missing invoice text.");
                    }
                }
                else
                {
                    cbxCurrency.Enabled = false;
                }

                if (cbxCurrency.SelectedValue != null)
                {
                    // The factor is read again for the selected ID. For example, a currency whose
                    // factor is 3.75 puts 3.75 into CurrFac, and a factor of zero or below leaves
                    // CurrFac unchanged.
                    decimal currencyFactor = clsFillData.GetCurrFactByCID(Convert.ToInt32(cbxCurrency.SelectedValue));
                    if (currencyFactor > 0)
                    {
                        CurrFac.EditValue = currencyFactor;
                    }
                    else
                    {
                        Logger.Log($"⚠️ FillCurrnecy >> Retrieved factor is zero for Curr_ID = {cbxCurrency.SelectedValue}");
                    }
                }
               

            }
            catch (FormatException ex)
            {
                // Format and null reference failures are only logged; only the general case below
                // also shows an alert.
                Logger.Log("❌ FillCurrnecy >> FormatException: " + ex.Message);
            }
            catch (NullReferenceException ex)
            {
                Logger.Log("❌ FillCurrnecy >> NullReferenceException: " + ex.Message);
            }
            catch (Exception ex)
            {
                Logger.Log("❌ FillCurrnecy >> Unexpected Exception: " + ex.Message);
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                alert.goAlert("فشل تحميل بيانات العملات.", "خطأ", frmAlertNotifications.enmType.error);
            }

        }










        /// <summary>
        /// Returns the buy price of a product in the given unit, in the current currency. Buy_Price
        /// times the CurrFac text is taken as the main unit price and is divided by the unit's
        /// QtyInMain. For example, Buy_Price 120, factor 1 and a unit with QtyInMain 12 give 10.00.
        /// It returns 0 for an unparsable or zero factor, an unknown product, a missing or zero
        /// unit factor, or any exception.
        /// </summary>
        private decimal GetBuyPriceBYUnit(int prodId, string unitName)
        {
            try
            {
                // The factor is parsed from the displayed text of CurrFac, not its EditValue.
                if (!decimal.TryParse(CurrFac.Text, out decimal curr_fac) || curr_fac == 0)
                {
                    return 0;
                }

                // استعلام لجلب سعر الشراء بالوحدة الأساسية
                var parameters = new Dictionary<string, object>
        {
            { "@Prod_ID", prodId }
        };

                string query = "SELECT Buy_Price, Main_UnitName FROM Products WHERE Prod_ID = @Prod_ID";
                var dt = db.readDataV2(query, parameters);

                if (dt.Rows.Count == 0)
                {
                    return 0;
                }

                decimal buyPriceMain = Convert.ToDecimal(dt.Rows[0]["Buy_Price"]) * curr_fac;
                string mainUnit = dt.Rows[0]["Main_UnitName"]?.ToString();

                // A product without multiple units returns the main price whatever unitName was
                // passed.
                if (!clsFillData.ProdHasMultiUnits(prodId))
                {
                    return buyPriceMain;
                }

                // إذا الوحدة المطلوبة هي الوحدة الأساسية نفسها
                if (string.Equals(unitName, mainUnit, StringComparison.OrdinalIgnoreCase))
                {
                    return buyPriceMain;
                }

                // استعلام لجلب عامل التحويل من الوحدة الأساسية إلى الوحدة المطلوبة
                var paramsUnit = new Dictionary<string, object>
        {
            { "@Prod_ID", prodId },
            { "@Unit_Name", unitName }
        };

                string queryUnit = "SELECT QtyInMain FROM Product_Unit WHERE Prod_ID = @Prod_ID AND Unit_Name = @Unit_Name";
                var dtUnit = db.readDataV2(queryUnit, paramsUnit);

                if (dtUnit.Rows.Count == 0 || !decimal.TryParse(dtUnit.Rows[0]["QtyInMain"]?.ToString(), out decimal qtyInMain) || qtyInMain == 0)
                {
                    return 0;
                }

                // Only this path rounds, to 2 places; the main unit price above is returned
                // unrounded.
                decimal buyPriceUnit = Math.Round(buyPriceMain / qtyInMain, 2);

                return buyPriceUnit;
            }
            catch (Exception ex)
            {
                Logger.Error("GetBuyPriceBYUnit Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                return 0;
            }
        }




        /// <summary>
        /// Returns Buy_Qty for the product's line on the given purchase invoice, taken from the
        /// first row when several match. No row, or an error, gives 0. Inside this method the OID
        /// parameter hides the OID field of the form.
        /// </summary>
        private decimal GetMXPURQTY(int OID, int PID)
        {
            try
            {
                string query = @"
                        SELECT Buy_Qty 
                        FROM Buy_Details 
                        WHERE BuyOrder_ID = @OID AND Prod_ID = @PID";

                var parameters = new Dictionary<string, object>
        {
            { "@OID", OID },
            { "@PID", PID }
        };

                DataTable result = db.readDataV2(query, parameters);

                if (result == null || result.Rows.Count == 0)
                {
                    Logger.Log($"⚠️ GetMXPURQTY >> No matching data for OrderID: {OID}, ProductID: {PID}");
                    return 0;
                }

                return Convert.ToDecimal(result.Rows[0]["Buy_Qty"]);
            }
            catch (Exception ex)
            {
                Logger.Log("❌ GetMXPURQTY >> Exception: " + ex.Message);
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                alert.goAlert("فشل جلب كمية المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0;
            }
        }

        /// <summary>
        /// Reads the unit's QtyInMain inside the caller's transaction and blocks on the async read
        /// through .Result. A missing row or a non-numeric value gives 0.
        /// </summary>
        private decimal GetQtyInMain_Local(int PID, string unitName, SqlTransaction trans)
        {
            try
            {
                var parameters = new Dictionary<string, object>
        {
            { "@ProdID", PID },
            { "@UnitName", unitName }
        };

                var dt = db.readDataV3("SELECT QtyInMain FROM Product_Unit WHERE Prod_ID = @ProdID AND Unit_Name = @UnitName", parameters, false, trans).Result;

                if (dt.Rows.Count > 0 && decimal.TryParse(dt.Rows[0]["QtyInMain"]?.ToString(), out decimal qty))
                    return qty;

                return 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(GetQtyInMain_Local), nameof(GetQtyInMain_Local), ex);
                alert.goAlert("فشل جلب كمية المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0;
            }
        }

        /// <summary>
        /// Returns Buy_Price converted from the product's Buy_UnitName unit to UNIT. The read runs
        /// inside the caller's transaction, and the result is neither multiplied by a currency
        /// factor nor rounded. On any exception it alerts and returns 0.
        /// </summary>
        private decimal GetProductCostByUnit_Local(int PID, string UNIT, SqlTransaction trans)
        {
            try
            {
                var parameters = new Dictionary<string, object>
        {
            { "@ProdID", PID }
        };

                var dt = db.readDataV3("SELECT Buy_Price, Buy_UnitName FROM Products WHERE Prod_ID = @ProdID", parameters, false, trans).Result;
                if (dt.Rows.Count == 0) return 0;

                string mainUnit = dt.Rows[0]["Buy_UnitName"]?.ToString();
                decimal buyPrice = Convert.ToDecimal(dt.Rows[0]["Buy_Price"]);

                // Compares unit names with case-sensitive equality, unlike GetBuyPriceBYUnit,
                // which ignores case. When the names differ, the price is divided by the QtyInMain
                // of the buy unit and multiplied by that of UNIT. A missing or zero factor
                // leaves the full Buy_Price unchanged.
                if (mainUnit != UNIT)
                {
                    // For example, a Buy_Price of 60 per buy unit with QtyInMain 6, asked for a
                    // unit with QtyInMain 1, gives 60 / 6 * 1 = 10.
                    decimal qtyInMain = GetQtyInMain_Local(PID, mainUnit, trans);
                    decimal qtyInUnit = GetQtyInMain_Local(PID, UNIT, trans);
                    if (qtyInMain > 0 && qtyInUnit > 0)
                        buyPrice = buyPrice / qtyInMain * qtyInUnit;
                }

                return buyPrice;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(GetProductCostByUnit_Local), nameof(GetProductCostByUnit_Local), ex);
                alert.goAlert("فشل جلب تكلفة المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0;
            }
        }
    }
}
