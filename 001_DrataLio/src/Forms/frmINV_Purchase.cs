/*
 * Drives a purchase-invoice entry screen. On load it fills stores, suppliers and currencies, and
 * either proposes the next invoice number or takes EditInvoiceID. It then loads the product search
 * list with prices scaled by the currency factor in CurrFac, and binds the line grid to an empty
 * CLS_PURINV list or to the saved lines of the invoice being edited. Editing Qty, Cost or Discount
 * recomputes that line's Total, and grid edits, the VAT toggle and the VAT rate all call
 * UpdateTotal. IsEditMode, EditInvoiceID, the CurrFac text and the persisted CurrentCurrency
 * setting are the state these steps share, and query helpers log failures, alert the user and
 * return a fallback value instead of throwing.
 */
using DrataLio.CLS;
using DrataLio.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DrataLio.Forms
{
    public partial class frmINV_Purchase : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.SearchLookUpEdit sl_Product;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Ref;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn Buy_UnitName;
        private DevExpress.XtraGrid.Columns.GridColumn Buy_Price;
        private DevExpress.XtraGrid.Columns.GridColumn Sale_PriceByTax;
        private DevExpress.XtraGrid.Columns.GridColumn SaleGomla_Price;
        public System.Windows.Forms.ComboBox cbxCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView DGV_INV;
        public System.Windows.Forms.ComboBox cbxSupplier;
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
        private DevExpress.XtraEditors.GroupControl grp_Discount;
        private DevExpress.XtraEditors.SimpleButton btnDiscountAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn ProdID;
        private DevExpress.XtraGrid.Columns.GridColumn Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn ProdName;
        private DevExpress.XtraGrid.Columns.GridColumn ProdUnit;
        private DevExpress.XtraGrid.Columns.GridColumn Qty;
        private DevExpress.XtraGrid.Columns.GridColumn Cost;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btnPay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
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
        /// Holds the currency conversion factor as text; OnloadScreen sets it from the selected
        /// currency and fillSearchProd parses it as a decimal to scale product prices.
        /// </summary>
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
        public DevExpress.XtraEditors.DateEdit dtpCredit;
        public DevExpress.XtraEditors.SpinEdit spVat;
        public DevExpress.XtraEditors.ToggleSwitch tgl_Vat;
        public System.Windows.Forms.CheckBox chkNoPriceChange;
        private DevExpress.Utils.ImageCollection imageCollection1;
        public DevExpress.XtraEditors.LabelControl lblLine;
        private System.Windows.Forms.Label lbliNvoiceType;

        private Database db = new Database();
        private DataTable tbl = new DataTable();
        /// <summary>
        /// Each catch block logs through Logger first and then raises a popup through this alert,
        /// so failures reach the user instead of propagating out of event handlers.
        /// </summary>
        private Alert alert = new Alert();
        /// <summary>
        /// Bill_Type value that ties Taxes_Report rows to purchase invoices; both VAT lookups
        /// filter on it together with the invoice number, so a row of another bill type with the
        /// same number is not matched.
        /// </summary>
        private const string BillTypePurchase = "فاتورة مشتريات";
        public frmINV_Purchase()
        {
            // Designer-created controls exist only after InitializeComponent, so the extra column
            // and the handlers below are added after it.
            InitializeComponent();

            // Adds an unbound "Num" column for a 1-based line number; it is read-only, unfocusable
            // and unsortable, and starts hidden with VisibleIndex -1 until LoadPurchaseDetails
            // moves it to position 0.
            var cLNum = DGV_INV.Columns.AddVisible("Num");
            cLNum.OptionsColumn.ReadOnly = true;
            cLNum.OptionsColumn.AllowFocus = false;
            cLNum.VisibleIndex = -1;
            cLNum.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            cLNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

            DGV_INV.CellValueChanged += DGV_INV_CellValueChanged;

            // Supplies Num values on demand: the list-source index is turned into its current row
            // handle and shifted by one, so the first displayed row reads 1 and numbers follow
            // on-screen order rather than the order of the bound list.
            DGV_INV.CustomUnboundColumnData += (sender, e) => {
                if (!(sender is GridView v)) return;

                if (e.Column.FieldName == "Num" && e.IsGetData)
                {
                    e.Value = v.GetRowHandle(e.ListSourceRowIndex) + 1;
                }
            };
        }
        /// <summary>
        /// IsEditMode and EditInvoiceID must be set before the form loads, because OnloadScreen
        /// reads them to choose between a fresh number and the stored invoice, and LoadDGVSource
        /// uses IsEditMode to decide whether saved lines are loaded.
        /// </summary>
        public bool IsEditMode { get; set; } = false;
        public int EditInvoiceID { get; set; } = 0;
        /// <summary>
        /// Returns true when Taxes_Report holds at least one purchase row for the invoice. If
        /// readDataV2 returns null, the lifted comparison null &gt; 0 is false, so the result is
        /// false; a query error also yields false after logging and alerting.
        /// </summary>
        private bool CheckIFVatInv(int inVID)
        {
            try
            {
                string query = @"SELECT 1 FROM Taxes_Report WHERE Bill_ID = @BillID AND Bill_Type = @BillType";

                var parameters = new Dictionary<string, object>
                {
                    { "@BillID", inVID },
                    { "@BillType", BillTypePurchase }
                };

                DataTable dt = db.readDataV2(query, parameters);
                return dt?.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Purchase", "CheckIFVatInv", ex);
                alert.goAlert("فشل التحقق من الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }
        /// <summary>
        /// Derives the VAT percentage from the totals in the first matching row, e.g. Total_Bill
        /// 200 and Total_Tax 20 give (20 * 100) / 200 = 10. No row returns 0; a zero Total_Bill
        /// throws DivideByZeroException, which the catch turns into 0 with an error alert.
        /// </summary>
        private decimal GetInvVATperc(int inVID)
        {
            try
            {
                string query = @"SELECT Total_Bill, Total_Tax FROM Taxes_Report WHERE Bill_ID = @BillID AND Bill_Type = @BillType";

                var parameters = new Dictionary<string, object>
                {
                    { "@BillID", inVID },
                    { "@BillType", BillTypePurchase }
                };

                DataTable info = db.readDataV2(query, parameters);
                if (info.Rows.Count == 0) return 0;

                decimal TotalBill = Convert.ToDecimal(info.Rows[0]["Total_Bill"]);
                decimal TotalTax = Convert.ToDecimal(info.Rows[0]["Total_Tax"]);

                return (TotalTax * 100) / TotalBill;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Purchase", "GetInvVATperc", ex);
                alert.goAlert("تعذر حساب نسبة الضريبة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0;
            }
        }
        /// <summary>
        /// Treats the purchase as credit when Suppliers_Money has any row for it with
        /// Remaining_Money above zero; a fully paid row, no row, a null table or a query error all
        /// give false.
        /// </summary>
        private bool CheckPurchaseIFCredit(int inViD)
        {
            try
            {
                string query = @"SELECT 1 FROM Suppliers_Money WHERE BuyOrder_ID = @BuyOrderID AND Remaining_Money > 0";

                var parameters = new Dictionary<string, object>
                {
                    { "@BuyOrderID", inViD }
                };

                DataTable dt = db.readDataV2(query, parameters);
                return dt?.Rows.Count > 0;
            }
            catch (Exception ex)
            {

                Logger.LogException("frmINV_Purchase", "CheckPurchaseIFCredit", ex);
                alert.goAlert("فشل التحقق من حالة الدفع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }
        /// <summary>
        /// Proposes the next invoice number as the highest BuyOrder_ID plus one, e.g. a maximum of
        /// 57 gives 58. On an empty Buy table MAX returns NULL, which arrives as DBNull, so the
        /// default 1 is kept; the same 1 is returned when the query throws.
        /// </summary>
        private int GetNewInvID()
        {
            int _Inv_Num = 1;
            string _GetMaxIDQuery = "SELECT MAX(BuyOrder_ID) FROM Buy";

            try
            {
                var (dt, infoMessages) = db.readDataV3(_GetMaxIDQuery);

                // readDataV3 also returns server info messages; they are only logged as a warning
                // and do not stop the number from being used.
                if (!string.IsNullOrEmpty(infoMessages))
                {
                    Logger.Warn("frmINV_Purchase.GetNewInvID >> InfoMessages: " + infoMessages);
                }

                if (dt?.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    _Inv_Num = Convert.ToInt32(dt.Rows[0][0]) + 1;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Purchase", "GetNewInvID", ex);
                alert.goAlert("فشل التحقق من حالة الدفع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }

            return _Inv_Num;
        }
        /// <summary>
        /// Fills the form from the saved invoice EditInvoiceID: lines go into the grid, then
        /// currency, date and supplier, then the VAT and credit flags, and finally the totals. It
        /// is reached through LoadDGVSource after OnloadScreen has already set defaults, so the
        /// values set here replace those defaults.
        /// </summary>
        public void LoadPurchaseDetails()
        {
            try
            {
                lbliNvoiceType.Text = this.Text;
                int _editID = EditInvoiceID;

                // The line total is computed in SQL as price times quantity less discount, e.g.
                // Cost 10, Qty 4, Discount 5 gives 35; rows come back in LineNum order so the grid
                // keeps the saved line sequence.
                string getPurchaseJson = @"
                        SELECT 
                            BD.LineNum,
                            BD.Prod_ID       AS ProdID,
                            P.Prod_Barcode   AS Barcode,
                            P.Prod_Name      AS ProdName,
                            BD.Unit_Name     AS ProdUnit,
                            BD.Buy_Qty       AS Qty,
                            BD.Buy_Price     AS Cost,
                            BD.Discount,
                            ((BD.Buy_Price * BD.Buy_Qty) - BD.Discount) AS Total
                        FROM 
                            Buy_Details BD
                        INNER JOIN 
                            Products P ON BD.Prod_ID = P.Prod_ID
                        WHERE 
                            BD.BuyOrder_ID = @BuyOrderID
                        ORDER BY 
                            BD.LineNum ASC";

                var parameters = new Dictionary<string, object>
                {
                    { "@BuyOrderID", _editID }
                };

                var dt = db.readDataV2(getPurchaseJson, parameters);

                // Rows are mapped to CLS_PURINV objects and bound through a BindingSource, the
                // same element type LoadDGVSource binds for a new invoice, so the grid columns
                // behave alike in both modes.
                var tblInvList = dt.ToList<CLS_PURINV>();

                var bindingSource = new BindingSource { DataSource = tblInvList };
                GRD_INV.DataSource = bindingSource;

                DGV_INV.Columns["Num"].VisibleIndex = 0;
                TextID.EditValue = _editID;

                // Currency and supplier are read from Rows[0] of Buy_Details, the first returned
                // line; if the invoice has no lines, Rows[0] throws and the load ends in the
                // catch, leaving OnloadScreen's defaults in every field not yet set.
                string getCurr = "SELECT Curr_ID FROM Buy_Details WHERE BuyOrder_ID = @BuyOrderID";
                var dtCurr = db.readDataV2(getCurr, parameters);
                // A null or non-numeric Curr_ID leaves currencyId at 0 through TryParse.
                int.TryParse(dtCurr.Rows[0]["Curr_ID"]?.ToString(), out var currencyId);
                cbxCurrency.SelectedValue = currencyId;


                string getInvDate = "SELECT Buy_Date FROM Buy WHERE BuyOrder_ID = @BuyOrderID";
                var dtInvDate = db.readDataV2(getInvDate, parameters);
                dtpPurcBill.Text = dtInvDate.Rows[0]["Buy_Date"]?.ToString();

                string getSupplier = "SELECT Sup_Name FROM Buy_Details WHERE BuyOrder_ID = @BuyOrderID";
                var dtSup = db.readDataV2(getSupplier, parameters);
                cbxSupplier.Text = dtSup.Rows[0]["Sup_Name"]?.ToString();

                // The loaded currency is written to the persisted application settings, so it
                // becomes the saved current currency beyond this form as well.
                Properties.Settings.Default.CurrentCurrency = currencyId;
                Properties.Settings.Default.Save();

                // The rate is assigned after the toggle is switched on because tgl_Vat_Toggled,
                // when it runs, resets spVat to 10, and the stored rate has to overwrite that
                // value.
                if (CheckIFVatInv(_editID))
                {
                    tgl_Vat.IsOn = true;
                    spVat.EditValue = GetInvVATperc(_editID);
                }

                // The toggle is only ever switched on here; a cash invoice keeps the off state set
                // by OnloadScreen.
                if (CheckPurchaseIFCredit(_editID))
                {
                    tglPaymentType.IsOn = true;
                }

                clsFillData.Check2ndTotStatus(TxtCurr2, lblTotalBill2nd);
                UpdateTotal();

                txtBarcode.Clear();
                // Focus is requested through BeginInvoke so it runs after the current message has
                // been handled, once the binding and other control updates are done.
                BeginInvoke(new MethodInvoker(() => txtBarcode.Focus()));
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Purchase", "LoadPurchaseDetails", ex);
                alert.goAlert("Failed To Load Purchase Details: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// A new invoice gets an empty CLS_PURINV list as the grid source; edit mode defers
        /// entirely to LoadPurchaseDetails and returns.
        /// </summary>
        private void LoadDGVSource()
        {
            if (IsEditMode)
            {
                LoadPurchaseDetails();
                return;
            }
            else
            {
                var bindingSource = new BindingSource();
                var tbl = new List<CLS_PURINV>();

                bindingSource.DataSource = tbl;
                GRD_INV.DataSource = bindingSource;
            }

        }
        /// <summary>
        /// Loads every product into the search lookup with its three prices multiplied by the
        /// CurrFac factor and rounded to two places, e.g. Buy_Price 1500 with factor 0.5 becomes
        /// 750.00. CurrFac must hold a decimal before this runs; otherwise a warning is shown and
        /// the lookup keeps its previous source.
        /// </summary>
        private void fillSearchProd()
        {
            try
            {
                if (!decimal.TryParse(CurrFac.Text, out decimal currencyFactor))
                {
                    Logger.Warn("frmINV_Purchase.fillSearchProd >> Invalid CurrFac.Text input");
                    alert.goAlert("القيمة الحالية لتحويل السعر غير صالحة", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                string _JSON = @"
                        SELECT 
                            [Prod_ID],
                            [Prod_Barcode],
                            [Prod_Ref],
                            [Prod_Name],
                            [Prod_Qty],
                            [Buy_UnitName],
                            ROUND(([Buy_Price] * @fct), 2) AS 'Buy_Price',
                            ROUND(([Sale_PriceByTax] * @fct), 2) AS 'Sale_PriceByTax',
                            ROUND(([SaleGomla_Price] * @fct), 2) AS 'SaleGomla_Price'
                        FROM [dbo].[Products]";

                var parameters = new Dictionary<string, object>
                {
                    { "@fct", currencyFactor }
                };

                var dt = db.readDataV2(_JSON, parameters);

                sl_Product.Properties.DataSource = dt;
                sl_Product.Properties.DisplayMember = "Prod_Name";
                sl_Product.Properties.ValueMember = "Prod_ID";
                sl_Product.Properties.NullText = "من فضلك اختر الصنف";
                // Setting widths by index assumes the lookup has at least two buttons; with fewer,
                // the access throws and the catch reports it.
                sl_Product.Properties.Buttons[0].Width = 20;
                sl_Product.Properties.Buttons[1].Width = 40;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Purchase", "fillSearchProd", ex);
                alert.goAlert("خطأ في تعبئة الأصناف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Refills the unit drop-down of the grid's active editor with the units stored for the
        /// product, clearing it first so units of a previously edited product do not remain, and
        /// skipping blank names. When the active editor is not a ComboBoxEdit nothing happens, so
        /// calls from ShownEditor for other columns change nothing.
        /// </summary>
        private void AddUnits(int id)
        {
            try
            {
                if (DGV_INV.ActiveEditor is ComboBoxEdit combo)
                {
                    string _JSON = "SELECT Unit_Name FROM Product_Unit WHERE Prod_ID = @Prod_ID";
                    var parameters = new Dictionary<string, object>
                    {
                        { "@Prod_ID", id }
                    };

                    var dt = db.readDataV2(_JSON, parameters);


                    combo.Properties.Items.Clear();

                    foreach (DataRow row in dt.Rows)
                    {
                        string unitName = row[0].ToString();
                        if (!string.IsNullOrWhiteSpace(unitName))
                        {
                            combo.Properties.Items.Add(unitName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Purchase", "AddUnits", ex);
                alert.goAlert("تعذر تحميل وحدات المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Chooses two decimals for "$" and none for any other currency text, e.g. 1234.5 displays
        /// as 1,234.50 or 1,235. The is-check fails only when DGV_INV is null, since the field is
        /// already typed as GridView; columns missing from the view are skipped.
        /// </summary>
        private void ChangeGridFormat()
        {
            try
            {
                string format = cbxCurrency.Text?.Trim() == "$" ? "N2" : "N0";
                string[] columns = { "Cost", "Discount", "Total" };

                if (!(DGV_INV is GridView view))
                {
                    Logger.Warn("frmINV_Purchase.ChangeGridFormat >> MainView is not a GridView");
                    alert.goAlert("تعذر الوصول إلى طريقة عرض الجدول لتنسيق الأعمدة", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                foreach (string colName in columns)
                {
                    var col = view.Columns[colName];
                    if (col != null)
                    {
                        col.DisplayFormat.FormatType = FormatType.Numeric;
                        col.DisplayFormat.FormatString = format;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Purchase", "ChangeGridFormat", ex);
                alert.goAlert("حدث خطأ أثناء تنسيق الأعمدة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Binds the currency combo to the Currency table and preselects Curr_ID 1; OnloadScreen
        /// reads SelectedValue and Text right after this call to set the current currency and
        /// CurrFac.
        /// </summary>
        private void FillCurrnecy()
        {
            try
            {
                string _JSON = "SELECT Curr_ID, Curr_Name FROM Currency";
                var dt = db.readDataV2(_JSON);
                cbxCurrency.DataSource = dt;
                cbxCurrency.DisplayMember = "Curr_Name";
                cbxCurrency.ValueMember = "Curr_ID";
                cbxCurrency.SelectedValue = 1;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Purchase", "FillCurrnecy", ex);
                alert.goAlert("خطأ في تحميل بيانات العملة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Order matters: FillCurrnecy must run before the currency is read, CurrFac must be filled
        /// before fillSearchProd parses it, and LoadDGVSource comes after the defaults such as
        /// dates, toggles and zeroed totals, so that in edit mode the saved invoice overwrites
        /// them. The currency combo is enabled only while the grid has no rows, which locks it for
        /// an edited invoice that already has lines.
        /// </summary>
        private void OnloadScreen()
        {
            try
            {
                clsFillData.Check2ndTotStatus(TxtCurr2, lblTotalBill2nd);

                TextID.Text = IsEditMode ? EditInvoiceID.ToString() : GetNewInvID().ToString();

                clsFillData.FillStore(cbxStores);
                clsFillData.FillSuppliers(cbxSupplier);

                tglPaymentType.IsOn = false;
                chkNoPriceChange.Checked = false;
                TotVAT.Text = "0.00";
                lblTotalBill.Text = "0.00";
                lblCount.Text = "0";

                lblUser.Text = "Welcome : " + clsFillData.GetUser();
                // Both date pickers receive today's date as yyyy/MM/dd text.
                string _todayJsut = DateTime.Now.ToString("yyyy/MM/dd");
                dtpPurcBill.Text = _todayJsut;
                dtpCredit.Text = _todayJsut;

                FillCurrnecy();

                if (cbxCurrency.SelectedValue != null)
                {
                    Properties.Settings.Default.CurrentCurrency = Convert.ToInt32(cbxCurrency.SelectedValue);
                    Properties.Settings.Default.Save();
                    CurrFac.EditValue = clsFillData.GetCurrFactByCName(cbxCurrency.Text);
                }

                fillSearchProd();
                LoadDGVSource();
                clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);
                sl_Product.EditValue = sl_Product.Properties.NullText;
                cbxCurrency.Enabled = DGV_INV.RowCount == 0;

                txtBarcode.Clear();
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Purchase", "OnloadScreen", ex);
                alert.goAlert("فشل تحميل شاشة الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// OnloadScreen catches its own errors, so this outer catch only sees failures from the
        /// rest of the handler, such as txtBarcode.Select.
        /// </summary>
        private void frmINV_Purchase_Load(object sender, EventArgs e)
        {
            try
            {
                OnloadScreen();
                txtBarcode.Select();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Purchase", "frmINV_Purchase_Load", ex);
                alert.goAlert("خطأ في تحميل نموذج الشراء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Only the Plus button of the lookup is handled; it reuses btnAddProduct's click handling
        /// when that button exists and is enabled, and otherwise shows a message box.
        /// </summary>
        private void sl_Product_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                try
                {
                    if (btnAddProduct != null && btnAddProduct.Enabled)
                    {
                        btnAddProduct.PerformClick();
                    }
                    else
                    {
                        MessageBox.Show("Add Product button is currently unavailable.", "Unavailable Action", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException("frmINV_Purchase", "sl_Product_Properties_ButtonClick", ex);
                    alert.goAlert("خطأ في إضافة المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                }
            }

        }
        /// <summary>
        /// Shows the VAT label and spinner only while the toggle is on, and sets the rate to 10
        /// when switched on and to 0 when switched off before the totals are refreshed, replacing
        /// any rate entered or loaded earlier.
        /// </summary>
        private void tgl_Vat_Toggled(object sender, EventArgs e)
        {
            try
            {
                bool isOn = tgl_Vat.IsOn;

                lblgrpVAT.Visible = isOn;
                spVat.Visible = isOn;

                spVat.EditValue = isOn ? 10 : 0;
                tgl_Vat.ForeColor = isOn ? System.Drawing.Color.Red : System.Drawing.Color.Blue;

                UpdateTotal();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Purchase", "tgl_Vat_Toggled", ex);
                alert.goAlert("فشل تغيير حالة ضريبة القيمة المضافة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Recomputes a line total only when Qty, Cost or Discount changed, matched by column Name,
        /// e.g. Qty 3, Cost 12.50 and Discount 2 give 35.50. Writing Total raises this event again,
        /// but Total is not in the list, so the handler does not recurse. The values are read from
        /// the focused row and converted with SafeDecimal.
        /// </summary>
        private void DGV_INV_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                string colName = e.Column?.Name;
                if (colName == "Qty" || colName == "Cost" || colName == "Discount")
                {
                    int rowHandle = DGV_INV.FocusedRowHandle;

                    var qty = clsFillData.SafeDecimal(DGV_INV.GetRowCellValue(rowHandle, "Qty"));
                    var cost = clsFillData.SafeDecimal(DGV_INV.GetRowCellValue(rowHandle, "Cost"));
                    var disc = clsFillData.SafeDecimal(DGV_INV.GetRowCellValue(rowHandle, "Discount"));

                    decimal total = Math.Round((qty * cost) - disc, 2);
                    DGV_INV.SetRowCellValue(rowHandle, "Total", total);

                    UpdateTotal();
                }

            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Purchase", "DGV_INV_CellValueChanged", ex);
                alert.goAlert("فشل تحديث المجموع للعنصر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Runs each time a grid cell editor opens. It first refreshes the unit list for the
        /// focused row's product, warning when ProdID is missing or not an integer, and then, for
        /// the three numeric columns, selects the spin editor's whole text so typing replaces the
        /// value.
        /// </summary>
        private void DGV_INV_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                if (int.TryParse(DGV_INV.GetFocusedRowCellValue("ProdID")?.ToString(), out int prodID))
                {
                    AddUnits(prodID);
                }
                else
                {
                    alert.goAlert("رقم المنتج غير صالح أو مفقود.", "خطأ في البيانات", frmAlertNotifications.enmType.warning);
                }

                string field = DGV_INV.FocusedColumn.FieldName;
                if (field == "Qty" || field == "Cost" || field == "Discount")
                {
                    if (DGV_INV.ActiveEditor is SpinEdit editor)
                    {
                        // SelectAll is deferred with BeginInvoke so it runs after the editor has
                        // been shown and focused.
                        editor.BeginInvoke(new Action(() => editor.SelectAll()));
                        // Removing the handler before adding it keeps a single Click subscription
                        // even when the grid shows the same editor instance again.
                        editor.Click -= Editor_Click;
                        editor.Click += Editor_Click;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Purchase", "DGV_INV_ShownEditor", ex);
                alert.goAlert("حدث خطأ أثناء تحميل وحدات المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Selects the whole value again after a mouse click, deferred with BeginInvoke in the same
        /// way.
        /// </summary>
        private void Editor_Click(object sender, EventArgs e)
        {
            var editor = sender as SpinEdit;
            editor?.BeginInvoke(new Action(() => editor.SelectAll()));
        }
        /// <summary>
        /// Any rate change, including the 10 or 0 written by tgl_Vat_Toggled, leads to UpdateTotal.
        /// </summary>
        private void spVat_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateTotal();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Purchase", "spVat_EditValueChanged", ex);
                alert.goAlert("حدث خطأ أثناء تحديث نسبة ضريبة القيمة المضافة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
