/*
 * Drives a form for creating or editing a sales return, with an optional link to the original sale
 * invoice. LoadDGVSource is the entry point, and IsEditMode and EditInvoiceID must be set before
 * it is called. In edit mode it starts LoadReturnDetails, then fills the customer, the original
 * invoice, the payment type and the date, and otherwise binds an empty line list. It then loads
 * the currency list and, once the return details have settled, the product lookup. The product
 * lookup's scope and prices depend on the invoice chosen in SLE_INV and on the factor held in
 * CurrFac, and GetBuyPriceBYUnit reads that same factor. The remaining helpers run single queries
 * through the shared db object for the next return id, unit names, currency, unit buy price and
 * the largest sold quantity.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

using System.Windows.Forms;
using DevExpress.Data.Filtering;

namespace DrataLio.Forms
{
    public partial class frmINV_ReturnSale : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// In edit mode OID receives the original sale order id linked to the return, or 0 when the
        /// return has none.
        /// </summary>
        public int OID, RetOID;
        public decimal SLQTY;
        /// <summary>
        /// Chooses between the edit path and the new-return path in LoadDGVSource, so it must be
        /// set before that call.
        /// </summary>
        public bool IsEditMode = false;  // 🔹 زر تشغيل وضع التعديل
        /// <summary>
        /// Id of the return to load in edit mode. LoadDGVSource and LoadReturnDetails both read it
        /// as the RetOrder_ID to query.
        /// </summary>
        public int EditInvoiceID;

        private System.ComponentModel.IContainer components;
        private TextEdit txtBarcode;
        /// <summary>
        /// Product lookup whose rows FillSearchProd replaces, showing PNAME and storing PID.
        /// </summary>
        private SearchLookUpEdit sl_Product;
        private GridView searchLookUpEdit1View;
        private GridColumn PID;
        private GridColumn BRCODE;
        private GridColumn REF;
        private GridColumn PNAME;
        private GridColumn PQTY;
        private GridColumn UNIT;
        private GridColumn BUYPRICE;
        private GridColumn SPRICEBYTAX;
        private GridColumn GPRICE;
        public System.Windows.Forms.ComboBox cbxCurrency;
        private GridView DGV_INV;
        public System.Windows.Forms.ComboBox cbxCustomer;
        public System.Windows.Forms.ComboBox cbxStores;
        private GroupControl groupControl2;
        private LabelControl labelControl1;
        private LabelControl lblcbxStores;
        private LabelControl lblcbxCustCredit;
        private GroupControl grp1;
        private LabelControl lbldtpSaleBill;
        private LabelControl lblTextID;
        private LabelControl labelControl2;
        private LabelControl lbltxtBarcode;
        private SimpleButton btnAddProduct;
        private GroupControl grp_SaleType;
        private GroupControl groupControl4;
        private LabelControl lblgrpVAT;
        private GroupControl grp_Discount;
        private SimpleButton btnDiscountAll;
        private GridColumn ProdID;
        private GridColumn Barcode;
        private GridColumn ProdName;
        private GridColumn ProdUnit;
        private GridColumn Qty;
        private GridColumn Price;
        private GridColumn Discount;
        private GridColumn Total;
        private GridColumn DELROW;
        private RepositoryItemButtonEdit DEL;
        private GroupControl groupControl1;
        private SimpleButton btnPrintLastInvoice;
        private SimpleButton btnLast5Inv;
        private SimpleButton btnPay;
        private System.Windows.Forms.Label lblUser;
        public LabelControl lblTotalBill2nd;
        private LabelControl TxtCurr2;
        public LabelControl TotVAT;
        public LabelControl lblCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private LabelControl LC1;
        public LabelControl lblTotalBill;
        private RepositoryItemComboBox cbxUNT;
        /// <summary>
        /// Holds the currency factor as text. FillSearchProd and GetBuyPriceBYUnit parse it to
        /// scale prices, and in edit mode LoadReturnDetails sets it from the return's first detail
        /// line.
        /// </summary>
        private TextEdit CurrFac;
        private RepositoryItemSpinEdit spnEditQTY;
        private System.Windows.Forms.Panel pnl_Footer;
        private RepositoryItemSpinEdit spnEdit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnl_Header;
        private System.Windows.Forms.Panel panel3;
        public TextEdit TextID;
        public DateEdit dtpPurcBill;
        public GridControl GRD_INV;
        public ToggleSwitch tglPaymentType;
        public SpinEdit spVat;
        public ToggleSwitch tgl_Vat;
        private DevExpress.Utils.ImageCollection imageCollection1;
        public LabelControl lblLine;
        private System.Windows.Forms.Label lbliNvoiceType;
        /// <summary>
        /// Switched on in edit mode when the return is linked to an original invoice.
        /// </summary>
        public ToggleSwitch tgliNV;
        private LabelControl lblSiNV;
        /// <summary>
        /// Lookup of the customer's sale invoices. Whether its text is empty decides if
        /// FillSearchProd lists all products or only that invoice's lines.
        /// </summary>
        private SearchLookUpEdit SLE_INV;
        private GridView gridView1;
        private GridColumn SaleOrder_ID;
        private GridColumn Sale_Date;
        private GridColumn TYPE;
        private GridColumn BillTotal;
        public ToggleSwitch tglPriceType;
        private GroupControl grp_Controls;
        private System.Windows.Forms.Panel pnl_right;

        public frmINV_ReturnSale()
        {
            InitializeComponent();

            // Adds a row-number column that is computed by the grid rather than bound to data. It
            // stays hidden (VisibleIndex -1) until LoadReturnDetails shows it.
            var snColumn = DGV_INV.Columns.AddVisible("Num");
            snColumn.OptionsColumn.ReadOnly = true;
            snColumn.OptionsColumn.AllowFocus = false;
            snColumn.VisibleIndex = -1;
            snColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer; // ليس من قاعدة البيانات
            snColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;

            // The grid's cell edits are routed to DGV_INV_CellValueChanged.
            DGV_INV.CellValueChanged += DGV_INV_CellValueChanged;

            DGV_INV.CustomUnboundColumnData += (sender, e) =>
            {
                var view = sender as GridView;

                if (e.Column.FieldName == "Num" && e.IsGetData)
                {
                    // The number is the row's handle plus one, so it follows the grid's displayed
                    // order rather than the order in the data source. For example, the third row
                    // shown after sorting displays 3.
                    e.Value = view.GetRowHandle(e.ListSourceRowIndex) + 1;
                }
            };
        }
        /// <summary>
        /// All queries in the form go through this one Database instance.
        /// </summary>
        private Database db = new Database();
        private DataTable tbl = new DataTable();
        private Alert alert = new Alert();

        /// <summary>
        /// Derives the next return id as the current maximum plus one. For example, a maximum
        /// RetOrder_ID of 57 gives 58. An empty Returns table, where MAX yields NULL, gives 1.
        /// </summary>
        private int GetNewInvID()
        {
            try
            {

                string query = "SELECT MAX(RetOrder_ID) FROM Returns";
                DataTable dt = db.readDataV2(query);

                if (dt == null || dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value)
                {
                    return 1;
                }

                // إرجاع الرقم الجديد بزيادته بواحد
                return Convert.ToInt32(dt.Rows[0][0]) + 1;
            }
            catch (Exception ex)
            {
                // تسجيل الخطأ بالتفاصيل
                Logger.Log($"❌ GetNewInvID >> Failed to retrieve RetOrder_ID: {ex.Message}");
                Logger.Log($"📜 StackTrace: {ex.StackTrace}");

                // رسالة التنبيه مع عرض رسالة الخطأ
                alert.goAlert($"فشل توليد رقم فاتورة المرتجع الجديدة: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);

                // -1 tells the caller that no id could be produced. The error has already been
                // logged and shown by this point.
                return -1; // إرجاع قيمة للإشارة إلى فشل العملية
            }
        }

        /// <summary>
        /// The method is async void, so callers cannot await it and every failure is handled by the
        /// catches below. On the edit path the order matters: the customer is set before the
        /// original invoice list is filled, and currency and products load last.
        /// </summary>
        public async void LoadDGVSource()
        {
            try
            {
                // التحقق من وضع التعديل قبل تحميل تفاصيل الفاتورة
                if (IsEditMode == true)
                {
                    // LoadReturnDetails is async void and is not awaited, so it runs alongside the
                    // lookups below. FillSearchProd waits for it to finish before reading CurrFac.
                    LoadReturnDetails();
                    int RETorID = this.EditInvoiceID;
                    Logger.Info($"this.EditInvoiceID : {EditInvoiceID}");
                    BPAS = "Yes"; // تحديد أن الفاتورة في وضع التعديل

                    TextID.EditValue = RETorID; // عرض رقم الفاتورة

                    
                    // جلب معلومات العميل المرتبط بالفاتورة
                    int CUSTID = await clsFillData.GetReturnCusID(RETorID);
                    // A return with no customer ends the load here. The currency list and the
                    // product lookup are then not filled.
                    if (CUSTID == 0) return; // التحقق من العميل

                    // Fill_Invoice reads cbxCustomer.Text to find invoices, so the customer has to
                    // be selected before it runs.
                    cbxCustomer.SelectedValue = CUSTID; // تحديد العميل في واجهة المستخدم

                    // The return's original sale order is looked up; 0 means the return is not
                    // linked to an invoice.
                    int orderId = await clsFillData.GetReturnOrderInvID(RETorID); //جلب رقم الفاتورة الاصلية

                    this.OID = orderId; // حفظ رقم الفاتورة في المتغير العام

                    if (OID != 0)
                    {
                        tgliNV.IsOn = true;
                        SLE_INV.Visible = true; // عرض حقل الفاتورة
                        Fill_Invoice();
                        SLE_INV.EditValue = OID; // عرض رقم الفاتورة في المتغير العام
                    }
                    else
                    {
                        Logger.Warn($"No valid Order ID found for RETorID: {RETorID}");
                    }

                    // Only a credit return switches the payment toggle on. A cash return leaves
                    // the toggle in its current state.
                    if (await clsFillData.IsReturnCredit(RETorID) == true) // تحديد طريقة الدفع
                    {
                        tglPaymentType.IsOn = true;
                    }
                    // The return date is written to the Text property as yyyy/MM/dd.
                    dtpPurcBill.Text = (await clsFillData.GetReturnDate(RETorID)).ToString("yyyy/MM/dd"); // تاريخ المرتجع

                }
                else
                {
                    BPAS = "NO"; // تحديد أن الفاتورة ليست في وضع التعديل

                    // إعداد مصدر بيانات فارغ في حالة إنشاء فاتورة جديدة
                    GRD_INV.DataSource = new BindingSource { DataSource = new List<CLS_RETSALEINV>() };
                }

                // تحميل قائمة العملات وتحديث الجريد
                FillCurrnecy(); // تحميل قائمة العملات
                await returnDetailsTask;
                FillSearchProd(); // تحميل الأصناف

            }
            catch (IndexOutOfRangeException ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(LoadDGVSource), ex);
                alert.goAlert($"Index out of range in LoadDGVSource: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(LoadDGVSource), ex);
                alert.goAlert($"حدث خطأ غير متوقع أثناء تحميل البيانات: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Starts out as an already completed task, so in new-return mode the await in
        /// LoadDGVSource continues at once. LoadReturnDetails replaces it with a pending task.
        /// </summary>
        private Task returnDetailsTask = Task.FromResult(true);

        /// <summary>
        /// Being async void, the method runs synchronously up to its first await. That means
        /// returnDetailsTask is replaced before control returns to LoadDGVSource. The finally block
        /// completes the task on success and on error alike, so anything awaiting it never hangs.
        /// </summary>
        public async void LoadReturnDetails()
        {
            var loaded = new TaskCompletionSource<bool>();
            returnDetailsTask = loaded.Task;
            try
            {
                // تعرف المتغيرات داخل الدالة
                lbliNvoiceType.Text = "تعديل مرتجع مبيعات";
                int RETorID = this.EditInvoiceID;


                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@RETorID", RETorID }
                };

                // استعلام SQL لجلب تفاصيل الفاتورة
                string query = @"
                            SELECT 
                                RD.LineNum,
                                RD.Prod_ID AS 'ProdID',
                                P.Prod_Barcode AS 'Barcode',
                                RD.Prod_Name AS 'ProdName',
                                RD.Unit_Name AS 'ProdUnit',
                                RD.Ret_Qty AS 'Qty',
                                RD.Ret_Price AS 'Price',
                                RD.Discount,
                                RD.Total,
                                RD.BillTotal,
                                RD.Curr_ID AS 'CurrID',
                                RD.Curr_Factor AS 'Fact'
                            FROM Returns_Details RD
                            JOIN Products P ON RD.Prod_ID = P.Prod_ID
                            WHERE RD.RetOrder_ID = @RETorID";

                DataTable dt = await db.ReadDataAsyncV2(query, parameters, false);

                // Currency and factor come from the first detail row only. A return with no detail
                // rows throws here, which the catch below reports as a load error. The list is
                // bound first, as a selection made before binding is lost.
                if (cbxCurrency.DataSource == null)
                    FillCurrnecy();
                cbxCurrency.SelectedValue = Convert.ToInt32(dt.Rows[0]["CurrID"]);
                CurrFac.EditValue = Convert.ToDecimal(dt.Rows[0]["Fact"]);
                // The rows are converted to CLS_RETSALEINV objects. The column aliases in the
                // query are what name their fields.
                var data = dt.ToList<CLS_RETSALEINV>();
                var src = new BindingSource();
                {
                    src.DataSource = data;
                }

                GRD_INV.DataSource = src;
                // The row-number column is shown only once existing lines are loaded.
                DGV_INV.Columns["Num"].VisibleIndex = 0;
                // The customer cannot be changed while an existing return is being edited.
                cbxCustomer.Enabled = false;

                TextID.EditValue = RETorID; // عرض رقم الفاتورة
                // The bill total is shown as the raw database value, without applying the currency
                // format.
                lblTotalBill.Text = dt.Rows[0]["BillTotal"].ToString();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(LoadReturnDetails), ex);
                alert.goAlert("حدث خطأ أثناء تحميل تفاصيل المرتجع", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                loaded.TrySetResult(true);
            }
        }
        /// <summary>
        /// Rebuilds the product lookup with prices scaled by the currency factor. It is async void
        /// and not awaited, so errors are reported here rather than to the caller.
        /// </summary>
        private async void FillSearchProd()
        {
            try
            {
                // التحقق من صحة قيمة الضرب
                decimal fct = Convert.ToDecimal(CurrFac.Text);
                // A zero or negative factor stops the load, so the lookup keeps whatever rows it
                // had before.
                if (fct <= 0)
                {
                    alert.goAlert("معامل الضرب غير صالح. تأكد أنه أكبر من 0.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                string sqlQuery;
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@fct", fct }
                };

                // استخدام الاستعلام المناسب بناءً على الفاتورة المختارة
                if (string.IsNullOrEmpty(SLE_INV.Text) || SLE_INV.Text == SLE_INV.Properties.NullText)
                {
                    // Prices are the catalogue prices times the factor, rounded to 2 places. For
                    // example, a Buy_Price of 10 with a factor of 1.5 gives 15.00, and PQTY is the
                    // stock quantity.
                    sqlQuery = @"
                            SELECT Prod_ID AS 'PID', Prod_Barcode AS 'BRCODE', Prod_Ref AS 'REF', Prod_Name AS 'PNAME', Prod_Qty AS 'PQTY',
                                   Sale_UnitName AS 'UNIT', ROUND((Buy_Price * @fct), 2) AS 'BUYPRICE',
                                   ROUND((SaleGomla_Price * @fct), 2) AS 'GPRICE',
                                   ROUND((Sale_PriceByTax * @fct), 2) AS 'SPRICEBYTAX'
                            FROM Products";
                }
                else
                {
                    // This local OID hides the form's OID field and takes its value from the
                    // invoice lookup instead.
                    int OID = Convert.ToInt32(SLE_INV.EditValue);
                    parameters.Add("@OID", OID);
                    // PQTY here is the quantity sold on the invoice line, and SPRICEBYTAX is the
                    // price with tax recorded on that line rather than the current catalogue
                    // price. GPRICE and BUYPRICE still come from Products.
                    sqlQuery = @"
                            SELECT Sale_Details.Prod_ID AS 'PID', Products.Prod_Barcode AS 'BRCODE', Products.Prod_Ref AS 'REF',
                                   Products.Prod_Name AS 'PNAME', Sale_Qty AS 'PQTY', Unit_Name AS 'UNIT',
                                   ROUND((Buy_Price * @fct), 2) AS 'BUYPRICE',
                                   ROUND((Products.SaleGomla_Price * @fct), 2) AS 'GPRICE',
                                   ROUND((Sale_Details.Sale_PriceWithTax * @fct), 2) AS 'SPRICEBYTAX'
                            FROM Products
                            INNER JOIN Sale_Details ON Sale_Details.Prod_ID = Products.Prod_ID
                            WHERE Sale_Details.Order_ID = @OID";
                }

                DataTable dataTable = await db.ReadDataAsyncV2(sqlQuery, parameters, false);

                // Returning here leaves the previous DataSource bound.
                if (dataTable == null || dataTable.Rows.Count == 0)
                {
                    alert.goAlert("لم يتم العثور على بيانات المنتجات.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // تحديث بيانات عنصر البحث
                sl_Product.Properties.DataSource = dataTable;
                sl_Product.Properties.DisplayMember = "PNAME";
                sl_Product.Properties.ValueMember = "PID";
                sl_Product.Properties.NullText = "من فضلك اختر الصنف";

                // تعديل بعض الخصائص لتحسين العرض
                if (sl_Product.Properties.Buttons.Count > 1)
                {
                    sl_Product.Properties.Buttons[0].Width = 20;
                    sl_Product.Properties.Buttons[1].Width = 40;
                }
            }
            catch (FormatException ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(FillSearchProd), ex);
                alert.goAlert($"خطأ في تحويل القيم الرقمية: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(FillSearchProd), ex);
                alert.goAlert("حدث خطأ غير متوقع أثناء تحميل الأصناف", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Loads the sale invoices of the selected customer into SLE_INV. It matches on the
        /// customer's display name stored on the sale lines, not on an id. It is async void, so its
        /// query finishes after the caller has moved on.
        /// </summary>
        private async void Fill_Invoice()
        {
            try
            {
                string cusName = cbxCustomer.Text;
                // Without a customer, the method warns and opens the customer list instead of
                // querying.
                if (string.IsNullOrWhiteSpace(cusName))
                {
                    ShowAlertAndFocus("من فضلك اختر عميل أولاً", "تحذير");
                    return;
                }

                // تفعيل وإظهار SLE_INV
                SLE_INV.Enabled = true;
                SLE_INV.Visible = true;

                // استعلام متغير لجلب الفواتير
                string query = @"
                        SELECT  
                            Sale.SaleOrder_ID,  
                            Sale.Sale_Date,  
                            CASE Sale.SaleTypeID  
                                WHEN '1' THEN N'مبيعات'  
                                WHEN '2' THEN N'مبيعات جملة'  
                                WHEN '3' THEN N'مبيعات بدون ربح'
                                WHEN '4' THEN N'مبيعات اونلاين' 
                            END AS TYPE,  
                            Sale_Details.BillTotal  
                        FROM Sale  
                        INNER JOIN Sale_Details  
                            ON Sale.SaleOrder_ID = Sale_Details.Order_ID  
                        WHERE Sale_Details.Cust_Name = @Cus  
                        GROUP BY  
                            Sale_Details.Order_ID,  
                            Sale.SaleOrder_ID,  
                            Sale.Sale_Date,  
                            Sale.SaleTypeID,  
                            Sale_Details.BillTotal  
                        ORDER BY Sale.SaleOrder_ID DESC";

                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@Cus", cusName }
                };

                DataTable dataTable = await db.ReadDataAsyncV2(query, parameters, false);

                // تحديث البيانات في SLE_INV
                ConfigureSLE_INV(dataTable);
            }
            catch (SqlException ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(Fill_Invoice), ex);
                alert.goAlert($"خطأ في قاعدة البيانات: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(Fill_Invoice), ex);
                alert.goAlert("حدث خطأ غير متوقع أثناء تحميل الفواتير", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Binds the invoice list so that the order id is both shown and stored as the value.
        /// </summary>
        private void ConfigureSLE_INV(DataTable dataSource)
        {
            try
            {
                SLE_INV.Properties.DataSource = dataSource;
                SLE_INV.Properties.DisplayMember = "SaleOrder_ID";
                SLE_INV.Properties.ValueMember = "SaleOrder_ID";
                SLE_INV.Properties.NullText = "اختر الفاتورة";

                // تنسيق الأعمدة
                if (SLE_INV.Properties.View.Columns.Count >= 2)
                {
                    SLE_INV.Properties.View.Columns[0].FieldName = "SaleOrder_ID";
                    SLE_INV.Properties.View.Columns[1].FieldName = "Sale_Date";
                }
                else
                {
                    alert.goAlert("عدد الأعمدة غير كافٍ لتكوين الفاتورة", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(ConfigureSLE_INV), ex);
                alert.goAlert("حدث خطأ أثناء تكوين قائمة الفواتير", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The second argument becomes the alert's title, while the alert type is always a warning.
        /// The customer list is then focused and dropped down so a customer can be picked at once.
        /// </summary>
        private void ShowAlertAndFocus(string message, string alertType)
        {
            alert.goAlert(message, alertType, frmAlertNotifications.enmType.warning);
            cbxCustomer.Focus();
            cbxCustomer.DroppedDown = true;
        }

        /// <summary>
        /// Fills the unit dropdown of the grid cell being edited with the units defined for product
        /// id. It does nothing unless that cell's active editor is a combo box.
        /// </summary>
        private void AddUnits(int id)
        {
            try
            {
                // تحويل الـ ActiveEditor إلى ComboBoxEdit
                if (DGV_INV.ActiveEditor is ComboBoxEdit comboBoxEdit)
                {
                    string query = "SELECT Unit_Name FROM Product_Unit WHERE Prod_ID = @PID";
                    Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@PID", id }
            };

                    DataTable dataTable = db.readDataV2(query, parameters);

                    // The items are cleared before the result is checked, so a product with no
                    // units leaves an empty list rather than the previous product's units.
                    comboBoxEdit.Properties.Items.Clear();

                    if (dataTable == null || dataTable.Rows.Count == 0)
                    {
                        return;
                    }

                    foreach (DataRow row in dataTable.Rows)
                    {
                        comboBoxEdit.Properties.Items.Add(row["Unit_Name"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(AddUnits), ex);
                alert.goAlert($"حدث خطأ أثناء إضافة الوحدات: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }


        /// <summary>
        /// Sets the numeric display format of the Price, Discount and Total columns from the
        /// selected currency's text.
        /// </summary>
        private void ChangeGridFormat()
        {
            try
            {
                // "$" shows three decimals, so 1234.5 displays as 1,234.500. "L.L" shows none, so
                // it displays as 1,235.
                var formats = new Dictionary<string, string>
        {
            { "$", "N3" },
            { "L.L", "N0" }
        };

                string selectedCurrency = cbxCurrency.Text?.Trim();

                if (string.IsNullOrEmpty(selectedCurrency))
                {
                    return; // لو مفيش قيمة في اللست، نخرج من الدالة
                }

                // تحديد الشكل بناءً على العملة المختارة
                string format = formats.TryGetValue(selectedCurrency, out string value) ? value : "N0";

                // تطبيق التنسيق على الأعمدة المطلوبة
                foreach (string columnName in new[] { "Price", "Discount", "Total" })
                {
                    var column = DGV_INV.Columns.ColumnByFieldName(columnName);
                    if (column != null)
                    {

                        column.DisplayFormat.FormatString = format;
                        column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(ChangeGridFormat), ex);
                alert.goAlert($"حدث خطأ أثناء تطبيق تنسيق العملة: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }


        /// <summary>
        /// Returns the currency id of a sale order, or -1 for an id below 1, no detail rows, a NULL
        /// currency or any error.
        /// </summary>
        private int GetInvCurrID(int ORDERID)
        {
            try
            {
                // التحقق من أن ORDERID صحيح
                if (ORDERID <= 0)
                {
                    return -1; // خطأ: معرف غير صحيح
                }

                // The query has no ORDER BY, so the currency comes from whichever detail row is
                // returned first.
                string query = "SELECT Curr_ID FROM Sale_Details WHERE Order_ID = @OID";
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                     { "@OID", ORDERID }
                };

                DataTable dataTable = db.readDataV2(query, parameters);

                // التحقق من وجود البيانات في الجدول
                if (dataTable == null || dataTable.Rows.Count == 0 || dataTable.Rows[0]["Curr_ID"] == DBNull.Value)
                {
                    return -1; // إرجاع قيمة افتراضية إذا لم يتم العثور على العملة
                }

                return Convert.ToInt32(dataTable.Rows[0]["Curr_ID"]);
            }
            catch (IndexOutOfRangeException ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(GetInvCurrID), ex);
                alert.goAlert($"خطأ في الوصول إلى البيانات: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
                return -1;
            }
            catch (FormatException ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(GetInvCurrID), ex);
                alert.goAlert($"خطأ في تحويل قيمة العملة: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
                return -1;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(GetInvCurrID), ex);
                alert.goAlert($"حدث خطأ غير متوقع أثناء جلب العملة: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
                return -1;
            }
        }

        /// <summary>
        /// Returns the product's buy price in the current currency for the given unit, or 0 when it
        /// cannot be worked out. That includes a missing or zero factor, an unknown product or
        /// unit, a zero QtyInMain, or an error.
        /// </summary>
        decimal GetBuyPriceBYUnit(int prodId, string unitName)
        {
            try
            {
                if (!decimal.TryParse(CurrFac.Text, out decimal fct) || fct == 0)
                {
                    return 0;
                }

                var parameters = new Dictionary<string, object> { { "@Prod_ID", prodId } };
                string query = "SELECT Buy_Price, Main_UnitName FROM Products WHERE Prod_ID = @Prod_ID";
                DataTable dt = db.readDataV2(query, parameters);

                if (dt.Rows.Count == 0) return 0;

                // The catalogue buy price is scaled by the factor. For example, a Buy_Price of 120
                // with a factor of 1 gives 120.
                decimal buyPrice = Convert.ToDecimal(dt.Rows[0]["Buy_Price"]) * fct;
                string mainUnit = dt.Rows[0]["Main_UnitName"]?.ToString();

                // A single-unit product, or the main unit compared without regard to case, returns
                // the scaled price unrounded.
                if (!clsFillData.ProdHasMultiUnits(prodId)) return buyPrice;

                if (string.Equals(unitName, mainUnit, StringComparison.OrdinalIgnoreCase))
                    return buyPrice;

                var param2 = new Dictionary<string, object>
        {
            { "@Prod_ID", prodId },
            { "@Unit_Name", unitName }
        };

                string query2 = "SELECT QtyInMain FROM Product_Unit WHERE Prod_ID = @Prod_ID AND Unit_Name = @Unit_Name";
                DataTable dt2 = db.readDataV2(query2, param2);

                // Other units divide by how many of them make up the main unit. For example, 120
                // with a QtyInMain of 12 gives 10.00, rounded to 2 places.
                if (dt2.Rows.Count > 0 && decimal.TryParse(dt2.Rows[0]["QtyInMain"]?.ToString(), out decimal qtyInMain) && qtyInMain != 0)
                {
                    return Math.Round(buyPrice / qtyInMain, 2);
                }

                return 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(GetBuyPriceBYUnit), ex);
                return 0;
            }
        }



        /// <summary>
        /// Returns the largest quantity of a product sold on one sale order, or 0 when there is
        /// none or the query fails.
        /// </summary>
        decimal GetMXSLQTY(int orderId, int productId)
        {
            try
            {
                // MAX always yields one row. When nothing matches, its value is NULL, whose text
                // fails TryParse, so the method returns 0.
                string query = @"SELECT MAX(Sale_Qty) FROM Sale_Details 
                         WHERE Order_ID = @OrderID AND Prod_ID = @ProdID";

                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@OrderID", orderId },
                    { "@ProdID", productId }
                };

                DataTable dt = db.readDataV2(query, parameters);
                if (dt.Rows.Count > 0)
                {
                    if (decimal.TryParse(dt.Rows[0][0]?.ToString(), out decimal result))
                    {
                        return result;
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                Logger.Error("GetMXSLQTY Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                return 0;
            }
        }



    }

}
