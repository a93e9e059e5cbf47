/*
 * Implements a read-only audit screen over the Products_Qty_History table. The user narrows rows
 * by date range, store, movement code and product; the form queries the database, binds the result
 * to the grid and sums Diff_Qty into four stat labels. The store and movement combos hold plain
 * strings, while parallel lists keep the keys, so a combo's selected index is what looks up the
 * key sent to the query. Two flags coordinate the handlers: _isInitializing silences filter-change
 * handlers while code sets filters itself, and _isLoading makes LoadHistoryDataAsync drop any
 * request that arrives while one is running. Grid styling, the empty-grid message, Excel export
 * and print preview all work on whatever rows the last successful load bound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;
using System.Drawing.Printing;

namespace DrataLio.Forms.AdminTools
{
    /// <summary>
    /// شاشة استعلام عن سجل حركات وتدقيق كميات الأصناف (Products_Qty_History) باحترافية وتفصيل كامل.
    /// تعرض السجل المتقدم للعمليات والتعديلات بما يشمل تتبع المخزن والأرصدة السابقة والجديدة والمستخدم وتاريخ العملية والملاحظات.
    /// </summary>
    public partial class frmProductQtyHistory : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared database helper: the synchronous lookup queries and the async history query all
        /// go through this one instance.
        /// </summary>
        private readonly Database db = new Database();
        /// <summary>
        /// Shows the error, info and success messages raised by load, export and print.
        /// </summary>
        private readonly Alert alert = new Alert();
        
        // قوائم الربط لملء عناصر اللوك آب
        private readonly List<StoreLookupItem> _storesList = new List<StoreLookupItem>();
        /// <summary>
        /// This list and _storesList run parallel to the items of cbxDocType and cbxStore, because
        /// the combos store only display text. Entry i holds the key for combo item i. Entry 0 of
        /// each is the "all" choice, whose key (store 0 or code ALL) disables that filter in the
        /// query.
        /// </summary>
        private readonly List<DocTypeLookupItem> _docTypesList = new List<DocTypeLookupItem>();
        
        // فلاتر وارد إليها من خارج الشاشة
        private int _filterProdId = 0;
        /// <summary>
        /// True while code sets filters itself, in Load and Reset. The filter-change handlers check
        /// it so those programmatic changes don't each start a query.
        /// </summary>
        private bool _isInitializing = false;
        /// <summary>
        /// True while LoadHistoryDataAsync runs, including the awaited database call. A second load
        /// requested during that time is ignored, not queued.
        /// </summary>
        private bool _isLoading = false;

        /// <summary>
        /// الباني الافتراضي للشاشة
        /// </summary>
        public frmProductQtyHistory()
        {
            // Handlers are attached only after this call, because the controls they hook are
            // created here.
            InitializeComponent();
            
            this.Load += frmProductQtyHistory_Load;
            // The constructor attaches no handler to the date editors, so a changed date takes
            // effect only through Search or Reset.
            btnSearch.Click += async (s, e) => await LoadHistoryDataAsync();
            btnReset.Click += async (s, e) => await ResetFiltersAsync();
            btnExportExcel.Click += btnExportExcel_Click;
            btnPrint.Click += btnPrint_Click;

            // الربط في الوقت الفعلي للفلاتر لتحسين سرعة الاستجابة
            slkProduct.EditValueChanged += async (s, e) =>
            {
                // Product, store and movement changes reload at once, except during programmatic
                // setup or while a load is already running.
                if (!_isInitializing && !_isLoading)
                    await LoadHistoryDataAsync();
            };

            slkProduct.ButtonClick += (s, e) =>
            {
                // The Delete button clears the product. That raises EditValueChanged above, which
                // reloads with prodId 0, meaning all products.
                if (e.Button.Kind == ButtonPredefines.Delete)
                    slkProduct.EditValue = null;
            };

            cbxStore.SelectedIndexChanged += async (s, e) =>
            {
                if (!_isInitializing && !_isLoading)
                    await LoadHistoryDataAsync();
            };

            cbxDocType.SelectedIndexChanged += async (s, e) =>
            {
                if (!_isInitializing && !_isLoading)
                    await LoadHistoryDataAsync();
            };

            // دالة تلوين الصفوف بناء على نوع الحركة وتنسيق رسالة الفراغ
            gridViewHistory.RowCellStyle += gridViewHistory_RowCellStyle;
            // Both handlers restyle on every paint, so their output follows whatever rows are
            // currently bound.
            gridViewHistory.CustomDrawEmptyForeground += gridViewHistory_CustomDrawEmptyForeground;
        }

        /// <summary>
        /// الباني الموجه يقبل كود الصنف (Prod_ID) لفتح السجل مباشرة مفلتراً للصنف المحدد
        /// </summary>
        public frmProductQtyHistory(int prodId) : this()
        {
            // Runs after the default constructor, so all handlers are already attached. The id is
            // only stored here; Load applies it, where a positive value widens the date range and
            // preselects the product.
            _filterProdId = prodId;
        }

        /// <summary>
        /// Declared async void because it is an event handler. Exceptions from the setup steps are
        /// caught here, and LoadHistoryDataAsync catches its own.
        /// </summary>
        private async void frmProductQtyHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // Set before any filter control changes, so the combos' SelectedIndex assignments
                // and the product EditValue don't trigger queries.
                _isInitializing = true;

                // تهيئة التواريخ: الافتراضي هو بداية الشهر الحالي وحتى تاريخ اليوم
                DateTime now = DateTime.Now;
                
                // إذا تم فتح الشاشة مفلترة بصنف محدد (من شاشة الصنف)، نوسع الفترة لتغطية السجل التاريخي كاملاً منذ البداية
                if (_filterProdId > 0)
                {
                    // With a preset product, the From date goes back to a fixed early value
                    // instead of the month start, so that product's older history is included.
                    dt_From.DateTime = new DateTime(2020, 1, 1);
                    dt_To.DateTime = now;
                }
                else
                {
                    // Default range runs from the first day of the current month to now. Opening
                    // on the 17th, for example, shows entries from the 1st of that month onward.
                    dt_From.DateTime = new DateTime(now.Year, now.Month, 1);
                    dt_To.DateTime = now;
                }

                // تحميل قوائم المخازن وأنواع الحركات والأصناف في نفس الشاشة
                LoadStoresLookup();
                // All three must run before the first query, since it reads keys from their lists.
                // Each catches and logs its own errors, so Load carries on. If a combo ends up
                // with no valid selection, the index checks in LoadHistoryDataAsync fall back to
                // no filter.
                LoadDocTypesLookup();
                LoadProductsLookup();

                // تعبئة الصنف إذا تم فتحها بصنف محدد
                if (_filterProdId > 0)
                {
                    // Assigned while _isInitializing is true, so EditValueChanged does not query.
                    // Because ValueMember is Prod_ID, the editor shows the matching product name
                    // when that id is in the lookup table.
                    slkProduct.EditValue = _filterProdId;
                }

                // Cleared before the explicit first load so later user changes work normally. The
                // finally block clears it again if an earlier step threw.
                _isInitializing = false;

                // البحث الأولي
                await LoadHistoryDataAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductQtyHistory", "frmProductQtyHistory_Load", ex);
                alert.goAlert("حدث خطأ أثناء تحميل الشاشة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isInitializing = false;
            }
        }

        /// <summary>
        /// تحميل قائمة المخازن النشطة
        /// </summary>
        private void LoadStoresLookup()
        {
            try
            {
                cbxStore.Properties.Items.Clear();
                // The combo and its parallel list are rebuilt together so their indexes stay
                // aligned.
                _storesList.Clear();

                // إضافة خيار الكل كخيار مدمج
                _storesList.Add(new StoreLookupItem { StoreId = 0, StoreName = "الكل (جميع المخازن)" });

                // Ordering by Store_ID keeps the combo order stable from one load to the next.
                string sql = "SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_ID ASC";
                DataTable dt = db.GetData(sql);
                
                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // Rows with a null or non-integer Store_ID are skipped. They get neither a
                        // list entry nor a combo item, so the alignment holds.
                        if (row["Store_ID"] != DBNull.Value && int.TryParse(row["Store_ID"].ToString(), out int sId))
                        {
                            string sName = row["Store_Name"]?.ToString() ?? $"مخزن {sId}";
                            _storesList.Add(new StoreLookupItem { StoreId = sId, StoreName = sName });
                        }
                    }
                }

                // إضافة البيانات إلى عناصر التحكم
                foreach (var store in _storesList)
                {
                    // Items are added in the same order as _storesList. This is what lets
                    // LoadHistoryDataAsync map a SelectedIndex straight back to a StoreId.
                    cbxStore.Properties.Items.Add(store.StoreName);
                }

                // Selects the "all" entry. During Load this runs with _isInitializing set, so no
                // query starts yet.
                cbxStore.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductQtyHistory", "LoadStoresLookup", ex);
            }
        }

        /// <summary>
        /// تحميل قائمة أنواع الحركات المتاحة (مع تفعيل الحركات الجديدة)
        /// </summary>
        private void LoadDocTypesLookup()
        {
            try
            {
                cbxDocType.Properties.Items.Clear();
                _docTypesList.Clear();

                // خيار الكل المدمج
                _docTypesList.Add(new DocTypeLookupItem { Code = "ALL", Name = "الكل (جميع الحركات)" });
                
                // القيم المعرفة والمعتمدة في قاعدة البيانات لنظام المبيعات والمشتريات
                _docTypesList.Add(new DocTypeLookupItem { Code = "SALE", Name = "مبيعات (SALE)" });
                // The query compares each Code for equality with h.Doc_Type, so it must match the
                // stored text exactly. Name is only what the combo shows.
                _docTypesList.Add(new DocTypeLookupItem { Code = "DELETE_SALE", Name = "إلغاء/حذف مبيعات (DELETE_SALE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "PURCHASE", Name = "مشتريات (PURCHASE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "DELETE_PURCHASE", Name = "إلغاء/حذف مشتريات (DELETE_PURCHASE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "RETURN_SALE", Name = "مرتجع مبيعات (RETURN_SALE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "REVERT_RETURN_SALE", Name = "إلغاء مرتجع مبيعات (REVERT_RETURN_SALE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "RETURN_PURCHASE", Name = "مرتجع مشتريات (RETURN_PURCHASE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "REVERT_RETURN_PURCHASE", Name = "إلغاء مرتجع مشتريات (REVERT_RETURN_PURCHASE)" });
                
                // الحركات الجديدة المفعلة
                _docTypesList.Add(new DocTypeLookupItem { Code = "STOCKTAKE_SURPLUS", Name = "جرد - تسوية بالزيادة (STOCKTAKE_SURPLUS)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "STOCKTAKE_DEFICIT", Name = "جرد - تسوية بالعجز (STOCKTAKE_DEFICIT)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "OPENING_BALANCE", Name = "رصيد افتتاحي (OPENING_BALANCE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "BULK_IMPORT", Name = "استيراد منتجات (BULK_IMPORT)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "TRANSFER_OUT", Name = "تحويل صادر (TRANSFER_OUT)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "TRANSFER_IN", Name = "تحويل وارد (TRANSFER_IN)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "DAMAGED", Name = "بضاعة تالفة (DAMAGED)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "FIX_QTY", Name = "إصلاح كميات (FIX_QTY)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "EMPLOYEE_PURCHASE", Name = "مسحوبات موظفين (EMPLOYEE_PURCHASE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "FIRST_TERM", Name = "رصيد أول المدة السابق (FIRST_TERM)" });
                // MERGE_PROD, MERGE_DUPLICATE and MERGE are separate codes. Choosing one filters
                // out the other two, even though two of them share a display name.
                _docTypesList.Add(new DocTypeLookupItem { Code = "MERGE_PROD", Name = "دمج أصناف مكررة (MERGE_PROD)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "MERGE_DUPLICATE", Name = "دمج أصناف مكررة (MERGE_DUPLICATE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "MERGE", Name = "دمج أصناف (MERGE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "RENAME_DUPLICATE", Name = "إعادة تسمية صنف مكرر (RENAME_DUPLICATE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "RENAME_SUFFIX", Name = "إعادة تسمية بلاحقة (RENAME_SUFFIX)" });

                // إضافة العناصر لعناصر التحكم
                foreach (var type in _docTypesList)
                {
                    cbxDocType.Properties.Items.Add(type.Name);
                }

                // Index 0 is ALL, the code that turns the movement filter off.
                cbxDocType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductQtyHistory", "LoadDocTypesLookup", ex);
            }
        }

        /// <summary>
        /// تحميل النصوص والأصناف المتاحة في النظام لتعبئة الباحث /اللوك-آب/
        /// </summary>
        private void LoadProductsLookup()
        {
            try
            {
                // Loads every product with its Prod_Qty for the popup grid. The selected columns
                // match the field names of colSlkID through colSlkQty.
                string sql = @"SELECT Prod_ID, Prod_Barcode, Prod_Name, Prod_Qty FROM dbo.Products ORDER BY Prod_Name ASC";
                DataTable dt = db.GetData(sql);

                // The DataTable is bound directly. ValueMember Prod_ID makes EditValue the product
                // id that LoadHistoryDataAsync parses, and DisplayMember shows the name in the
                // editor.
                slkProduct.Properties.DataSource = dt;
                slkProduct.Properties.DisplayMember = "Prod_Name";
                slkProduct.Properties.ValueMember = "Prod_ID";
                // Lets EditValue be null, which the history query reads as product 0, meaning all
                // products.
                slkProduct.Properties.AllowNullInput = DefaultBoolean.True;

            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductQtyHistory", "LoadProductsLookup", ex);
            }
        }

        /// <summary>
        /// دالة تنفيذ الاستعلام وتحميل الجدول وحساب بطاقات الإحصائيات
        /// </summary>
        private async Task LoadHistoryDataAsync()
        {
            // Reentrancy guard: returns at once while a previous load is still awaiting the
            // database. Rapid filter changes or repeated Search clicks therefore run one query at
            // a time, and the later requests are dropped.
            if (_isLoading) return;

            try
            {
                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;

                // Only the date parts reach the server: both bounds are formatted as yyyy-MM-dd,
                // and the SQL casts Change_Date to DATE. BETWEEN therefore includes every entry on
                // the To day; From the 1st to the 10th covers the 1st through all of the 10th.
                DateTime fromDate = dt_From.DateTime.Date;
                DateTime toDate = dt_To.DateTime.Date.AddDays(1).AddSeconds(-1); // لتغطية كل اليوم المحدد حتى الثانية الأخيرة
                
                int storeId = 0;
                // The bounds check covers SelectedIndex -1, an empty combo or no selection. In
                // that case storeId stays 0, meaning no store filter.
                if (cbxStore.SelectedIndex >= 0 && cbxStore.SelectedIndex < _storesList.Count)
                    storeId = _storesList[cbxStore.SelectedIndex].StoreId;

                string docType = "ALL";
                if (cbxDocType.SelectedIndex >= 0 && cbxDocType.SelectedIndex < _docTypesList.Count)
                    docType = _docTypesList[cbxDocType.SelectedIndex].Code;

                int prodId = 0;
                // EditValue holds the Prod_ID from the lookup. A null or non-integer value leaves
                // prodId at 0, meaning all products.
                if (slkProduct.EditValue != null && int.TryParse(slkProduct.EditValue.ToString(), out int pId))
                    prodId = pId;

                // The LEFT JOINs keep history rows that have no matching product or store row:
                // name and barcode come back empty, and the store shows a label built from
                // Store_ID. Each filter is switched off by its neutral value (store 0, code ALL,
                // product 0). The CASE maps stored codes, including the 'Fix Qty' spelling, to
                // display text; unknown codes pass through unchanged. Raw Doc_Type is selected
                // too, because the row styling reads it.
                string sql = @"
                    SELECT 
                        h.History_ID,
                        h.Change_Date,
                        h.Doc_Type,
                        CASE h.Doc_Type
                            WHEN 'SALE' THEN N'مبيعات'
                            WHEN 'DELETE_SALE' THEN N'إلغاء مبيعات'
                            WHEN 'PURCHASE' THEN N'مشتريات'
                            WHEN 'DELETE_PURCHASE' THEN N'إلغاء مشتريات'
                            WHEN 'RETURN_SALE' THEN N'مرتجع مبيعات'
                            WHEN 'REVERT_RETURN_SALE' THEN N'إلغاء مرتجع مبيعات'
                            WHEN 'RETURN_PURCHASE' THEN N'مرتجع مشتريات'
                            WHEN 'REVERT_RETURN_PURCHASE' THEN N'إلغاء مرتجع مشتريات'
                            WHEN 'STOCKTAKE_SURPLUS' THEN N'جرد - تسوية بالزيادة'
                            WHEN 'STOCKTAKE_DEFICIT' THEN N'جرد - تسوية بالعجز'
                            WHEN 'OPENING_BALANCE' THEN N'رصيد افتتاحي'
                            WHEN 'BULK_IMPORT' THEN N'استيراد منتجات'
                            WHEN 'TRANSFER_OUT' THEN N'تحويل صادر'
                            WHEN 'TRANSFER_IN' THEN N'تحويل وارد'
                            WHEN 'DAMAGED' THEN N'تالف'
                            WHEN 'FIX_QTY' THEN N'إصلاح كميات'
                            WHEN 'Fix Qty' THEN N'إصلاح كميات'
                            WHEN 'EMPLOYEE_PURCHASE' THEN N'مسحوبات موظفين'
                            WHEN 'FIRST_TERM' THEN N'رصيد أول المدة'
                            WHEN 'MERGE_PROD' THEN N'دمج أصناف مكررة'
                            WHEN 'MERGE_DUPLICATE' THEN N'دمج أصناف مكررة'
                            WHEN 'MERGE' THEN N'دمج أصناف'
                            WHEN 'RENAME_DUPLICATE' THEN N'إعادة تسمية مكرر'
                            WHEN 'RENAME_SUFFIX' THEN N'إعادة تسمية مكرر'
                            ELSE h.Doc_Type
                        END AS Doc_Type_Display,
                        h.Doc_ID,
                        h.Prod_ID,
                        ISNULL(p.Prod_Name, N'') AS Prod_Name,
                        ISNULL(p.Prod_Barcode, N'') AS Prod_Barcode,
                        h.Store_ID,
                        ISNULL(s.Store_Name, N'مخزن ' + CAST(h.Store_ID AS NVARCHAR(20))) AS Store_Name,
                        h.Old_Store_Qty,
                        h.New_Store_Qty,
                        h.Diff_Qty,
                        h.Old_Master_Qty,
                        h.New_Master_Qty,
                        ISNULL(h.User_Name, N'') AS User_Name,
                        ISNULL(h.Notes, N'') AS Notes
                    FROM dbo.Products_Qty_History h
                    LEFT JOIN dbo.Products p ON h.Prod_ID = p.Prod_ID
                    LEFT JOIN dbo.Stores s ON h.Store_ID = s.Store_ID
                    WHERE CAST(h.Change_Date AS DATE) BETWEEN @DateFrom AND @DateTo
                      AND (@StoreID = 0 OR h.Store_ID = @StoreID)
                      AND (@DocType = N'ALL' OR h.Doc_Type = @DocType)
                      AND (@ProdID = 0 OR h.Prod_ID = @ProdID)
                    ORDER BY h.History_ID DESC;";

                // Every filter value travels as a named parameter; nothing from the controls is
                // concatenated into the SQL text.
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@DateFrom", fromDate.ToString("yyyy-MM-dd") },
                    { "@DateTo", toDate.ToString("yyyy-MM-dd") },
                    { "@StoreID", storeId },
                    { "@DocType", docType },
                    { "@ProdID", prodId }
                };

                // Awaited so the UI thread stays free. _isLoading remains true until the finally
                // block, which is what blocks overlapping loads.
                DataTable dt = await db.GetDataAsync(sql, parameters);

                // تفعيل الجدول وعرض البيانات
                gridHistory.DataSource = dt;

                // تحديث بطاقات الإحصائيات العلوية
                UpdateStatCards(dt);
            }
            catch (Exception ex)
            {
                // On failure the grid and cards keep their previous contents, because the
                // DataSource assignment and UpdateStatCards are reached only on success.
                Logger.LogException("frmProductQtyHistory", "LoadHistoryDataAsync", ex);
                alert.goAlert("خطأ أثناء تحميل سجل الحركات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Always cleared, even after an error. If it stayed set, every later load would
                // return at the guard.
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// تحديث بطاقات الإحصائيات العلوية بمجموع الحركات، الوارد، المنصرف، والصافي
        /// </summary>
        private void UpdateStatCards(DataTable dt)
        {
            try
            {
                // A null or empty result resets all four cards to zero, the same texts the labels
                // start with.
                if (dt == null || dt.Rows.Count == 0)
                {
                    lblTotalValue.Text = "0";
                    lblInflowValue.Text = "0.000";
                    lblOutflowValue.Text = "0.000";
                    lblNetValue.Text = "0.000";
                    return;
                }

                int totalCount = dt.Rows.Count;
                decimal inflow = 0;
                decimal outflow = 0;

                foreach (DataRow row in dt.Rows)
                {
                    // A row with a null or unparsable Diff_Qty still counts in the total, but adds
                    // to neither flow.
                    if (row["Diff_Qty"] != DBNull.Value && decimal.TryParse(row["Diff_Qty"].ToString(), out decimal diff))
                    {
                        // Positive quantities go to inflow; everything else goes to outflow as its
                        // absolute value, and zero adds nothing. Example: Diff_Qty values +5, -2,
                        // 0 and +1.5 give inflow 6.5, outflow 2, net 4.5 and total 4.
                        if (diff > 0)
                            inflow += diff;
                        else
                            outflow += Math.Abs(diff);
                    }
                }

                // Net equals the sum of all parsed Diff_Qty values, the same figure the grid
                // footer's Sum shows for that column.
                decimal net = inflow - outflow;

                lblTotalValue.Text = string.Format("{0:N0}", totalCount);
                lblInflowValue.Text = string.Format("{0:N3}", inflow);
                lblOutflowValue.Text = string.Format("{0:N3}", outflow);
                // A plus sign is prefixed only for zero or a positive net, because N3 already
                // writes the minus. With a point as decimal separator, 4.5 shows "+4.500", -3
                // shows "-3.000" and 0 shows "+0.000".
                lblNetValue.Text = string.Format("{0}{1:N3}", net >= 0 ? "+" : "", net);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductQtyHistory", "UpdateStatCards", ex);
            }
        }

        /// <summary>
        /// إعادة ضبط الفلاتر إلى الافتراضي وتحميل البيانات
        /// </summary>
        private async Task ResetFiltersAsync()
        {
            try
            {
                // Set so the SelectedIndex and EditValue assignments below don't each start a
                // query; one load runs at the end.
                _isInitializing = true;

                DateTime now = DateTime.Now;
                // Reset always uses the month-start range, even when the form was opened for a
                // single product.
                dt_From.DateTime = new DateTime(now.Year, now.Month, 1);
                dt_To.DateTime = now;

                if (cbxStore.Properties.Items.Count > 0) cbxStore.SelectedIndex = 0;
                if (cbxDocType.Properties.Items.Count > 0) cbxDocType.SelectedIndex = 0;
                // Clears the product filter, so a form opened for one product shows all products
                // after a reset.
                slkProduct.EditValue = null;

                // Cleared before loading. The finally block clears it again if anything above
                // threw.
                _isInitializing = false;
                await LoadHistoryDataAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductQtyHistory", "ResetFiltersAsync", ex);
            }
            finally
            {
                _isInitializing = false;
            }
        }

        /// <summary>
        /// تلوين الصفوف برمجياً بناءً على نوع الحركة واتجاه الكمية لتسهيل التدقيق
        /// </summary>
        private void gridViewHistory_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Negative handles are non-data rows, which have no cell values to style.
                if (e.RowHandle < 0) return;

                if (e.Column.FieldName == "Diff_Qty")
                {
                    object valObj = gridViewHistory.GetRowCellValue(e.RowHandle, "Diff_Qty");
                    // Zero or unreadable quantities keep the default look. Only positive values
                    // (green) and negative values (red) are coloured, using the same shades as the
                    // inflow and outflow cards.
                    if (valObj != null && valObj != DBNull.Value && decimal.TryParse(valObj.ToString(), out decimal diff))
                    {
                        if (diff > 0)
                        {
                            // حركات الوارد بلون أخضر فاتح للتدقيق السريع
                            e.Appearance.BackColor = Color.FromArgb(220, 252, 231);
                            e.Appearance.ForeColor = Color.FromArgb(22, 101, 52);
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (diff < 0)
                        {
                            // حركات المنصرف بلون أحمر فاتح
                            e.Appearance.BackColor = Color.FromArgb(254, 226, 226);
                            e.Appearance.ForeColor = Color.FromArgb(153, 27, 27);
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                    }
                }
                else if (e.Column.FieldName == "Doc_Type_Display")
                {
                    // Styling reads the raw Doc_Type code, not the translated Doc_Type_Display
                    // text, so it also works on codes the CASE passes through.
                    object docObj = gridViewHistory.GetRowCellValue(e.RowHandle, "Doc_Type");
                    if (docObj != null)
                    {
                        // Upper-casing turns 'Fix Qty' into 'FIX QTY', which the FIX_QTY branch
                        // below also accepts.
                        string dType = docObj.ToString().ToUpper();
                        // Order of checks matters. SALE and PURCHASE must match exactly, so
                        // DELETE_SALE and DELETE_PURCHASE fall through, match none of the later
                        // tests and keep the default colour, as do the MERGE, RENAME and
                        // FIRST_TERM codes. Any code containing RETURN, REVERT_RETURN_* included,
                        // is orange.
                        if (dType == "SALE")
                        {
                            e.Appearance.ForeColor = Color.FromArgb(30, 64, 175); // أزرق داكن للمبيعات
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (dType == "PURCHASE")
                        {
                            e.Appearance.ForeColor = Color.FromArgb(21, 128, 61); // أخضر داكن للمشتريات
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (dType.Contains("RETURN"))
                        {
                            e.Appearance.ForeColor = Color.FromArgb(194, 65, 12); // برتقالي للمرتجعات
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (dType.Contains("TRANSFER"))
                        {
                            e.Appearance.ForeColor = Color.FromArgb(14, 116, 144); // تركواز للتحويلات
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (dType == "DAMAGED")
                        {
                            e.Appearance.ForeColor = Color.FromArgb(185, 28, 28); // أحمر قوي للتالف
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (dType.Contains("STOCKTAKE"))
                        {
                            // Among STOCKTAKE codes, one containing SURPLUS gets the green shade;
                            // any other, such as STOCKTAKE_DEFICIT, gets the orange one.
                            e.Appearance.ForeColor = dType.Contains("SURPLUS")
                                ? Color.FromArgb(4, 120, 87)   // أخضر فاخر للجرد بالزيادة (وارد)
                                : Color.FromArgb(180, 83, 9);   // أو برتقالي داكن فاخر للجرد بالعجز (عجز)
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (dType == "OPENING_BALANCE" || dType == "BULK_IMPORT")
                        {
                            e.Appearance.ForeColor = Color.FromArgb(67, 56, 202); // نيلي فاخر للافتتاحي والاستيراد
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (dType.Contains("FIX_QTY") || dType == "FIX QTY")
                        {
                            e.Appearance.ForeColor = Color.FromArgb(126, 34, 206); // بنفسجي فاخر لإصلاح الكميات
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (dType.Contains("EMPLOYEE")) // EMPLOYEE_PURCHASE
                        {
                            e.Appearance.ForeColor = Color.FromArgb(109, 40, 217); // بنفسجي قوي لمسحوبات الموظفين
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductQtyHistory", "gridViewHistory_RowStyle", ex);
            }
        }

        /// <summary>
        /// تنسيق رسالة الفراغ حينما تكون النتائج فارغة
        /// </summary>
        private void gridViewHistory_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            // Draws only when the view shows no rows, so the message never overlaps data.
            if (view == null || view.RowCount != 0) return;

            string text = "لا يوجد سجل حركات للكميات ضمن خيارات وفلاتر البحث المحددة";
            StringFormat sf = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            using (Font font = new Font("29LT Bukra Bold", 16, FontStyle.Bold))
            {
                // The StringFormat centres the text both ways within the empty area's bounds.
                e.Graphics.DrawString(text, font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), sf);
            }
        }

        /// <summary>
        /// تصدير الجدول إلى ملف إكسيل مع التحقق من صلاحيات المستخدم
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns without exporting when the permission check fails.
                if (!clsFillData.CheckExcelExportPermission()) return;

                // RowCount counts the rows the view currently shows, so with zero rows the user
                // gets a notice instead of an empty file.
                if (gridViewHistory.RowCount == 0)
                {
                    alert.goAlert("لا توجد بيانات لتصديرها", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف إكسيل (*.xlsx)|*.xlsx";
                    // The suggested name embeds the current year, month, day, hour, minute and
                    // second, so repeated exports don't propose the same name.
                    sfd.FileName = $"Products_Qty_History_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Writes the grid as its main view displays it, using the path the user
                        // chose.
                        gridHistory.ExportToXlsx(sfd.FileName);
                        alert.goAlert("تم تصدير البيانات إلى إكسيل بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductQtyHistory", "btnExportExcel_Click", ex);
                alert.goAlert("خطأ أثناء تصدير البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// طباعة الجدول بواسطة معاينة الطباعة في DevExpress
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewHistory.RowCount == 0)
                {
                    alert.goAlert("لا توجد بيانات للطباعة", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                // Opens the grid's preview window, from which the user can print.
                gridHistory.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductQtyHistory", "btnPrint_Click", ex);
                alert.goAlert("خطأ أثناء فتح معاينة الطباعة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        // كلاسات مساعدت لعرض البيانات في اللوك-آب
        private class StoreLookupItem
        {
            /// <summary>
            /// StoreId 0 is reserved for the "all" entry, which the query reads as no store filter.
            /// </summary>
            public int StoreId { get; set; }
            public string StoreName { get; set; }
            public override string ToString() => StoreName;
        }

        private class DocTypeLookupItem
        {
            /// <summary>
            /// The value compared to Doc_Type in the query; ALL is the no-filter value.
            /// </summary>
            public string Code { get; set; }
            public string Name { get; set; }
            public override string ToString() => Name;
        }
    }
}
