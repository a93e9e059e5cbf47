/*
 * Shows the quantity-change history of products in a filterable, read-only grid, with four summary
 * cards above it, and can export the grid to Excel or open a print preview. On load, the date
 * range is set to the first of the current month through today, the store, movement-type and
 * product lookups are filled, and one query runs. Every search, reset, or change to the store,
 * movement-type or product filter goes through LoadHistoryDataAsync. That method reads the
 * filters, runs one parameterized query against Products_Qty_History, binds the result and
 * recomputes the cards from it. Two flags coordinate this: _isInitializing mutes the live-search
 * handlers while code sets filter values, and _isLoading drops any load requested while one is
 * already running. The combo boxes hold only display text, so the selected index is mapped back to
 * an id or code through parallel lists that must keep the same order as the combo items.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Threading.Tasks;
using DrataLio.CLS;

namespace DrataLio.Forms.AdminTools
{
    public class frmProductQtyHistory : XtraForm
    {
        /// <summary>
        /// True while code, not the user, is setting filter values (form load and reset); the
        /// live-search handlers check it so those programmatic changes do not each start a query.
        /// </summary>
        private bool _isInitializing = false;
        /// <summary>
        /// True while LoadHistoryDataAsync is running; a second call made meanwhile returns at once
        /// and is dropped rather than queued, and the live-search handlers also skip while it is
        /// set.
        /// </summary>
        private bool _isLoading = false;

        public frmProductQtyHistory()
        {
            // Must come first, because every control field used below is null until
            // InitializeComponent creates it.
            InitializeComponent();
            this.Load += frmProductQtyHistory_Load;

            // ربط الأزرار
            btnSearch.Click += async (s, e) => await LoadHistoryDataAsync();
            // Search calls the loader with no flag check of its own, though the loader's
            // _isLoading guard still applies. The date editors get no handler here, so date
            // changes take effect only through Search or another filter change.
            btnReset.Click += async (s, e) => await ResetFiltersAsync();
            btnExportExcel.Click += btnExportExcel_Click;
            btnPrint.Click += btnPrint_Click;

            // ربط تغير الفلاتر للتحميل اللحظي (Live Search)
            slkProduct.EditValueChanged += async (s, e) => { if (!_isInitializing && !_isLoading) await LoadHistoryDataAsync(); };
            // The product editor's Delete button clears the selection; setting EditValue to null
            // raises EditValueChanged, so outside initialization the grid reloads with the product
            // filter back at 0, meaning all products.
            slkProduct.ButtonClick += (s, e) =>
            {
                if (e.Button.Kind == ButtonPredefines.Delete)
                {
                    slkProduct.EditValue = null;
                }
            };
            // Store and movement-type changes reload immediately unless a programmatic change or a
            // running load is in progress.
            cbxStore.SelectedIndexChanged += async (s, e) => { if (!_isInitializing && !_isLoading) await LoadHistoryDataAsync(); };
            cbxDocType.SelectedIndexChanged += async (s, e) => { if (!_isInitializing && !_isLoading) await LoadHistoryDataAsync(); };

            // تحسينات التنسيق اللونية للشبكة
            gridViewHistory.RowCellStyle += gridViewHistory_RowCellStyle;
            // Paints a message over the grid when the result set is empty.
            gridViewHistory.CustomDrawEmptyForeground += gridViewHistory_CustomDrawEmptyForeground;
        }

        /// <summary>
        /// Data access helper; GetData and GetDataAsync are the only calls made on it in this form.
        /// </summary>
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();
        /// <summary>
        /// Parallel to cbxStore's items: index i in this list is the store shown at index i in the
        /// combo, and entry 0 is the all-stores choice with StoreId 0.
        /// </summary>
        private readonly List<StoreLookupItem> _storesList = new List<StoreLookupItem>();
        /// <summary>
        /// Parallel to cbxDocType's items in the same way; entry 0 carries the code ALL.
        /// </summary>
        private readonly List<DocTypeLookupItem> _docTypesList = new List<DocTypeLookupItem>();

        private async void frmProductQtyHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // Set before the lookups are filled because each of them sets SelectedIndex = 0,
                // which would otherwise fire a query per combo while other filters are not yet
                // set.
                _isInitializing = true;

                // 1. تهيئة التواريخ الافتراضية (أول الشهر الحالي إلى تاريخ اليوم)
                DateTime now = DateTime.Now;
                dt_From.DateTime = new DateTime(now.Year, now.Month, 1);
                // To keeps the current time of day, but the loader uses only its date part.
                dt_To.DateTime = now;

                // 2. تحميل القوائم المنسدلة
                LoadStoresLookup();
                LoadDocTypesLookup();

                // 3. تحميل الأصناف في مربع النص المنسدل الذكي
                LoadProductsLookup();

                // Cleared before the first load so the loader runs under normal rules; the finally
                // block clears it again if anything above throws before reaching here.
                _isInitializing = false;

                // 4. تحميل البيانات أول مرة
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

        private void LoadStoresLookup()
        {
            try
            {
                // The combo items and the list are cleared together so their indexes stay aligned
                // when the lookup is reloaded.
                cbxStore.Properties.Items.Clear();
                _storesList.Clear();

                // إضافة خيار الكل
                var allStores = new StoreLookupItem { StoreId = 0, StoreName = "الكل (جميع المخازن)" };
                _storesList.Add(allStores);

                // سحب المخازن من قاعدة البيانات
                string sqlStores = "SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_ID ASC";
                // Ordered by Store_ID, so the combo shows stores in id order after the all-stores
                // entry.
                var dt = db.GetData(sqlStores);

                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Rows whose Store_ID is null or not an integer are skipped entirely;
                        // neither the list nor the combo gets an entry, so the two stay aligned.
                        if (dr["Store_ID"] != DBNull.Value && int.TryParse(dr["Store_ID"].ToString(), out int sid))
                        {
                            string sname = dr["Store_Name"]?.ToString() ?? $"مخزن {sid}";
                            _storesList.Add(new StoreLookupItem { StoreId = sid, StoreName = sname });
                        }
                    }
                }

                // عرض الأسماء في مربع الاختيار
                foreach (var item in _storesList)
                {
                    // Only the names go into the combo; the list keeps the ids, and the loader
                    // reads them back by SelectedIndex.
                    cbxStore.Properties.Items.Add(item.StoreName);
                }
                // Selects the all-stores entry; while _isInitializing is set, the resulting
                // SelectedIndexChanged does not load.
                cbxStore.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Failures are only logged, leaving the combo with whatever was added before the
                // error; if nothing ends up selected, the loader's bounds check falls back to
                // store 0.
                Logger.LogException("frmProductQtyHistory", "LoadStoresLookup", ex);
            }
        }

        private void LoadDocTypesLookup()
        {
            try
            {
                cbxDocType.Properties.Items.Clear();
                _docTypesList.Clear();

                // قائمة التصنيفات الاحترافية
                _docTypesList.Add(new DocTypeLookupItem { Code = "ALL", Name = "الكل (جميع الحركات)" });
                // Each Code must match a Doc_Type value stored in the history table, since the
                // query compares it to h.Doc_Type exactly; the same codes appear in the query's
                // CASE and in the row styling.
                _docTypesList.Add(new DocTypeLookupItem { Code = "SALE", Name = "مبيعات (SALE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "DELETE_SALE", Name = "إلغاء/حذف مبيعات (DELETE_SALE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "PURCHASE", Name = "مشتريات (PURCHASE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "DELETE_PURCHASE", Name = "إلغاء/حذف مشتريات (DELETE_PURCHASE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "RETURN_SALE", Name = "مرتجع مبيعات (RETURN_SALE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "RETURN_PURCHASE", Name = "مرتجع مشتريات (RETURN_PURCHASE)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "TRANSFER_OUT", Name = "تحويل صادر (TRANSFER_OUT)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "TRANSFER_IN", Name = "تحويل وارد (TRANSFER_IN)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "DAMAGED", Name = "بضاعة تالفة (DAMAGED)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "FIX_QTY", Name = "إصلاح كميات (FIX_QTY)" });
                _docTypesList.Add(new DocTypeLookupItem { Code = "FIRST_TERM", Name = "رصيد أول المدة (FIRST_TERM)" });

                foreach (var item in _docTypesList)
                {
                    cbxDocType.Properties.Items.Add(item.Name);
                }
                // Defaults to ALL, which the query treats as no movement-type filter.
                cbxDocType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductQtyHistory", "LoadDocTypesLookup", ex);
            }
        }

        private void LoadProductsLookup()
        {
            try
            {
                // Loads every product with its barcode and current Prod_Qty for the popup grid
                // columns defined in InitializeComponent, ordered by name.
                string sqlProds = "SELECT Prod_ID, Prod_Barcode, Prod_Name, Prod_Qty FROM dbo.Products ORDER BY Prod_Name ASC";
                var dt = db.GetData(sqlProds);
                slkProduct.Properties.DataSource = dt;
                slkProduct.Properties.DisplayMember = "Prod_Name";
                // EditValue therefore holds a Prod_ID, which the loader parses into the product
                // filter.
                slkProduct.Properties.ValueMember = "Prod_ID";
                // Lets the editor hold null, which the loader reads as no product filter.
                slkProduct.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductQtyHistory", "LoadProductsLookup", ex);
            }
        }

        private async Task LoadHistoryDataAsync()
        {
            // Re-entry guard: a call made while another load is awaiting the database is
            // discarded, so its filter values are not applied until the next load.
            if (_isLoading) return;

            try
            {
                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;

                // جلب قيم الفلاتر الحالية
                DateTime dateFrom = dt_From.DateTime.Date;
                // The time added here is dropped when the value is formatted as yyyy-MM-dd below.
                // The query compares calendar dates with an inclusive BETWEEN, so both end days
                // are fully included; for example, From on the 1st and To on the 15th covers every
                // change on days 1 through 15.
                DateTime dateTo = dt_To.DateTime.Date.AddDays(1).AddSeconds(-1); // تاريخ وقت النهاية حتى 23:59:59

                int storeId = 0;
                // The bounds check covers SelectedIndex -1 (nothing selected) and a combo with
                // more items than the list; either case falls back to 0, all stores.
                if (cbxStore.SelectedIndex >= 0 && cbxStore.SelectedIndex < _storesList.Count)
                {
                    storeId = _storesList[cbxStore.SelectedIndex].StoreId;
                }

                string docType = "ALL";
                if (cbxDocType.SelectedIndex >= 0 && cbxDocType.SelectedIndex < _docTypesList.Count)
                {
                    // ALL here and 0 for store and product are sentinels that the WHERE clause
                    // turns into no filter through its "@x = sentinel OR column = @x" pattern.
                    docType = _docTypesList[cbxDocType.SelectedIndex].Code;
                }

                int prodId = 0;
                // EditValue is null when no product is chosen; otherwise it is the Prod_ID from
                // the lookup's ValueMember. Anything that does not parse as an int also means all
                // products.
                if (slkProduct.EditValue != null && int.TryParse(slkProduct.EditValue.ToString(), out int pId))
                {
                    prodId = pId;
                }

                // The LEFT JOINs keep history rows whose product or store row no longer exists;
                // such rows show an empty product name and a store label built from Store_ID.
                // Doc_Type_Display translates known codes and passes unknown ones through
                // unchanged, while the raw Doc_Type column is kept for cell styling. Rows come
                // newest History_ID first.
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
                            WHEN 'RETURN_PURCHASE' THEN N'مرتجع مشتريات'
                            WHEN 'TRANSFER_OUT' THEN N'تحويل صادر'
                            WHEN 'TRANSFER_IN' THEN N'تحويل وارد'
                            WHEN 'DAMAGED' THEN N'تالف'
                            WHEN 'FIX_QTY' THEN N'إصلاح كميات'
                            WHEN 'FIRST_TERM' THEN N'رصيد أول المدة'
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

                // Filter values are passed as parameters rather than concatenated into the SQL;
                // the dates go as yyyy-MM-dd strings compared against the DATE cast of
                // Change_Date.
                var parameters = new Dictionary<string, object>
                {
                    { "@DateFrom", dateFrom.ToString("yyyy-MM-dd") },
                    { "@DateTo", dateTo.ToString("yyyy-MM-dd") },
                    { "@StoreID", storeId },
                    { "@DocType", docType },
                    { "@ProdID", prodId }
                };

                // جلب غير متزامن لمنع التجمد
                var dt = await db.GetDataAsync(sql, parameters);
                // The grid columns pick up their values by FieldName from this table; if dt is
                // null, the grid shows no rows and UpdateStatCards resets the cards to zero.
                gridHistory.DataSource = dt;

                // تحديث بطاقات الملخص الإحصائية العلوية
                UpdateStatCards(dt);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductQtyHistory", "LoadHistoryDataAsync", ex);
                // Shown after logging; the grid and cards keep their previous contents, since they
                // are replaced only after a successful query.
                alert.goAlert("خطأ أثناء تحميل سجل الحركات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Cleared in finally so a failed query does not leave the guard set and block
                // every later load.
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Recomputes the four cards from the full result table, not from the grid view, so text
        /// typed in the grid's find panel changes the footer count and sum but not these cards.
        /// </summary>
        private void UpdateStatCards(DataTable dt)
        {
            try
            {
                // With no rows, every card shows zero and the loop is skipped.
                if (dt == null || dt.Rows.Count == 0)
                {
                    lblTotalValue.Text = "0";
                    lblInflowValue.Text = "0.000";
                    lblOutflowValue.Text = "0.000";
                    lblNetValue.Text = "0.000";
                    return;
                }

                int totalCount = dt.Rows.Count;
                decimal totalInflow = 0;
                decimal totalOutflow = 0;

                foreach (DataRow dr in dt.Rows)
                {
                    // Rows with a null or unparsable Diff_Qty are counted in totalCount but add to
                    // neither sum.
                    if (dr["Diff_Qty"] != DBNull.Value && decimal.TryParse(dr["Diff_Qty"].ToString(), out decimal diff))
                    {
                        // Positive moves go to inflow and negatives go to outflow as their
                        // absolute value; zero takes the else branch but adds nothing. Example:
                        // diffs +5, -2, 0 and -1.5 give inflow 5, outflow 3.5, net shown as
                        // +1.500, and a total of 4.
                        if (diff > 0)
                        {
                            totalInflow += diff;
                        }
                        else
                        {
                            totalOutflow += Math.Abs(diff);
                        }
                    }
                }

                decimal netChange = totalInflow - totalOutflow;

                // تحديث النصوص على الشاشة بتنسيق جميل
                lblTotalValue.Text = $"{totalCount:N0}";
                lblInflowValue.Text = $"{totalInflow:N3}";
                lblOutflowValue.Text = $"{totalOutflow:N3}";
                // A plus sign is prefixed for zero and positive nets; negative nets already carry
                // a minus from the N3 format.
                lblNetValue.Text = $"{(netChange >= 0 ? "+" : "")}{netChange:N3}";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductQtyHistory", "UpdateStatCards", ex);
            }
        }

        /// <summary>
        /// Puts every filter back to its load-time default and reloads once; _isInitializing keeps
        /// each of the four filter changes from starting its own query.
        /// </summary>
        private async Task ResetFiltersAsync()
        {
            try
            {
                _isInitializing = true;

                DateTime now = DateTime.Now;
                dt_From.DateTime = new DateTime(now.Year, now.Month, 1);
                dt_To.DateTime = now;

                // The count checks avoid setting an index on an empty combo, for example after a
                // lookup load failed.
                if (cbxStore.Properties.Items.Count > 0) cbxStore.SelectedIndex = 0;
                if (cbxDocType.Properties.Items.Count > 0) cbxDocType.SelectedIndex = 0;
                slkProduct.EditValue = null;

                // Cleared before reloading so live search works again afterwards; the finally
                // block repeats this if anything above throws.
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
        /// Colours individual cells as they are drawn; it runs for every visible cell, so it only
        /// reads values and sets appearance.
        /// </summary>
        private void gridViewHistory_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // تجاهل الصفوف غير البيانية
                if (e.RowHandle < 0) return;

                // Diff_Qty cells get a green background when positive, a red one when negative,
                // and keep the default look for zero or non-numeric values.
                if (e.Column.FieldName == "Diff_Qty")
                {
                    object val = gridViewHistory.GetRowCellValue(e.RowHandle, "Diff_Qty");
                    if (val != null && val != DBNull.Value && decimal.TryParse(val.ToString(), out decimal diff))
                    {
                        if (diff > 0)
                        {
                            // واردة (أخضر زمردي هادئ)
                            e.Appearance.BackColor = Color.FromArgb(220, 252, 231);
                            e.Appearance.ForeColor = Color.FromArgb(22, 101, 52);
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (diff < 0)
                        {
                            // صادرة (أحمر كرزي هادئ)
                            e.Appearance.BackColor = Color.FromArgb(254, 226, 226);
                            e.Appearance.ForeColor = Color.FromArgb(153, 27, 27);
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                    }
                }
                else if (e.Column.FieldName == "Doc_Type_Display")
                {
                    // ألوان الأنواع المختلفة
                    object typeVal = gridViewHistory.GetRowCellValue(e.RowHandle, "Doc_Type");
                    // Doc_Type_Display cells are coloured by the raw Doc_Type code, not the
                    // translated text, so changing a translation does not affect colours.
                    if (typeVal != null)
                    {
                        string dt = typeVal.ToString().ToUpper();
                        // Exact matches are checked first, so DELETE_SALE and DELETE_PURCHASE get
                        // no colour even though they contain SALE or PURCHASE. The Contains checks
                        // cover both RETURN codes and both TRANSFER codes, while FIRST_TERM and
                        // unknown codes keep the default look.
                        if (dt == "SALE")
                        {
                            e.Appearance.ForeColor = Color.FromArgb(30, 64, 175); // أزرق ملكي
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (dt == "PURCHASE")
                        {
                            e.Appearance.ForeColor = Color.FromArgb(21, 128, 61); // أخضر ملكي
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (dt.Contains("RETURN"))
                        {
                            e.Appearance.ForeColor = Color.FromArgb(194, 65, 12); // برتقالي فاتح
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (dt.Contains("TRANSFER"))
                        {
                            e.Appearance.ForeColor = Color.FromArgb(14, 116, 144); // سماوي غامق
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (dt == "DAMAGED")
                        {
                            e.Appearance.ForeColor = Color.FromArgb(185, 28, 28); // أحمر غامق بارز
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (dt == "FIX_QTY")
                        {
                            e.Appearance.ForeColor = Color.FromArgb(126, 34, 206); // بنفسجي فاتح
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                    }
                }
            }
            catch { }
        }

        private void gridViewHistory_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Draws only when the view has no rows; otherwise the normal grid painting is left
            // alone.
            if (view == null || view.RowCount != 0) return;

            string text = "لا يوجد سجل حركات للكميات ضمن خيارات وفلاتر البحث المحددة";

            // رسم النص في منتصف الشريط الفارغ
            StringFormat format = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            using (Font font = new Font("29LT Bukra Bold", 16, FontStyle.Bold))
            {
                // The text is centred in the empty area's bounds using the format above.
                e.Graphics.DrawString(text, font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
            }
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows in the view there is nothing to export; the user is told and no
                // dialog opens.
                if (gridViewHistory.RowCount == 0)
                {
                    alert.goAlert("لا توجد بيانات لتصديرها", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف إكسيل (*.xlsx)|*.xlsx";
                    // The default file name carries the current date and time, so repeated exports
                    // get distinct names.
                    sfd.FileName = $"Products_Qty_History_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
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

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Same empty-view check as export, so the preview never opens on an empty grid.
                if (gridViewHistory.RowCount == 0)
                {
                    alert.goAlert("لا توجد بيانات للطباعة", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }
                gridHistory.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductQtyHistory", "btnPrint_Click", ex);
                alert.goAlert("خطأ أثناء فتح معاينة الطباعة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-held components; controls in Controls are disposed by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initialize Components

        /// <summary>
        /// Designer container; InitializeComponent here never assigns it, so it stays null and the
        /// null check in Dispose is what lets disposal proceed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit dt_From;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dt_To;
        private DevExpress.XtraEditors.LabelControl lblStore;
        private DevExpress.XtraEditors.ComboBoxEdit cbxStore;
        private DevExpress.XtraEditors.LabelControl lblDocType;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDocType;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        /// <summary>
        /// Product picker; its popup grid is slkProductView, whose columns bind to the fields of
        /// the products query.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit slkProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView slkProductView;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkID;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkName;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkQty;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnPrint;

        private DevExpress.XtraEditors.PanelControl panelCards;
        private DevExpress.XtraEditors.PanelControl pnlCardTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalTitle;
        private DevExpress.XtraEditors.LabelControl lblTotalValue;
        private DevExpress.XtraEditors.PanelControl pnlCardInflow;
        private DevExpress.XtraEditors.LabelControl lblInflowTitle;
        private DevExpress.XtraEditors.LabelControl lblInflowValue;
        private DevExpress.XtraEditors.PanelControl pnlCardOutflow;
        private DevExpress.XtraEditors.LabelControl lblOutflowTitle;
        private DevExpress.XtraEditors.LabelControl lblOutflowValue;
        private DevExpress.XtraEditors.PanelControl pnlCardNet;
        private DevExpress.XtraEditors.LabelControl lblNetTitle;
        private DevExpress.XtraEditors.LabelControl lblNetValue;

        private DevExpress.XtraGrid.GridControl gridHistory;
        /// <summary>
        /// Main view of gridHistory; the column FieldNames configured for it must match the column
        /// aliases in the history query.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistory;

        private DevExpress.XtraGrid.Columns.GridColumn colHistoryID;
        private DevExpress.XtraGrid.Columns.GridColumn colChangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colDocID;
        private DevExpress.XtraGrid.Columns.GridColumn colProdID;
        private DevExpress.XtraGrid.Columns.GridColumn colProdBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colOldStoreQty;
        /// <summary>
        /// Bound to Diff_Qty; this is the column styled green or red and summed in the footer.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDiffQty;
        private DevExpress.XtraGrid.Columns.GridColumn colNewStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOldMasterQty;
        private DevExpress.XtraGrid.Columns.GridColumn colNewMasterQty;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;

        /// <summary>
        /// Builds the layout: a header of filters and buttons, a strip of four summary cards, and
        /// the grid filling the rest. The combos use DisableTextEditor, so a selection can only
        /// come from list items. The Diff_Qty format +0.000;-0.000;0.000 uses its three sections
        /// for positive, negative and zero values; its footer sums Diff_Qty, and the History_ID
        /// footer counts rows. The fill-docked grid is added to Controls before the top-docked
        /// panels, so those panels take their space first.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.slkProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSlkID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.cbxDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDocType = new DevExpress.XtraEditors.LabelControl();
            this.cbxStore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStore = new DevExpress.XtraEditors.LabelControl();
            this.dt_To = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dt_From = new DevExpress.XtraEditors.DateEdit();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.panelCards = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardTotal = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardInflow = new DevExpress.XtraEditors.PanelControl();
            this.lblInflowValue = new DevExpress.XtraEditors.LabelControl();
            this.lblInflowTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardOutflow = new DevExpress.XtraEditors.PanelControl();
            this.lblOutflowValue = new DevExpress.XtraEditors.LabelControl();
            this.lblOutflowTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardNet = new DevExpress.XtraEditors.PanelControl();
            this.lblNetValue = new DevExpress.XtraEditors.LabelControl();
            this.lblNetTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridHistory = new DevExpress.XtraGrid.GridControl();
            this.gridViewHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHistoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldStoreQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiffQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewStoreQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldMasterQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewMasterQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_To.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_From.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).BeginInit();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotal)).BeginInit();
            this.pnlCardTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardInflow)).BeginInit();
            this.pnlCardInflow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardOutflow)).BeginInit();
            this.pnlCardOutflow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNet)).BeginInit();
            this.pnlCardNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistory)).BeginInit();
            this.SuspendLayout();

            // 
            // panelHeader
            // 
            this.panelHeader.Appearance.BackColor = Color.FromArgb(248, 249, 250);
            this.panelHeader.Appearance.Options.UseBackColor = true;
            this.panelHeader.Controls.Add(this.btnPrint);
            this.panelHeader.Controls.Add(this.btnExportExcel);
            this.panelHeader.Controls.Add(this.btnReset);
            this.panelHeader.Controls.Add(this.btnSearch);
            this.panelHeader.Controls.Add(this.slkProduct);
            this.panelHeader.Controls.Add(this.lblProduct);
            this.panelHeader.Controls.Add(this.cbxDocType);
            this.panelHeader.Controls.Add(this.lblDocType);
            this.panelHeader.Controls.Add(this.cbxStore);
            this.panelHeader.Controls.Add(this.lblStore);
            this.panelHeader.Controls.Add(this.dt_To);
            this.panelHeader.Controls.Add(this.lblTo);
            this.panelHeader.Controls.Add(this.dt_From);
            this.panelHeader.Controls.Add(this.lblFrom);
            this.panelHeader.Dock = DockStyle.Top;
            this.panelHeader.Location = new Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new Size(1340, 115);
            this.panelHeader.TabIndex = 0;

            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BackColor = Color.FromArgb(13, 202, 240);
            this.btnPrint.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            this.btnPrint.Appearance.ForeColor = Color.White;
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.Location = new Point(10, 75);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(115, 34);
            this.btnPrint.TabIndex = 13;
            this.btnPrint.Text = "طباعة";

            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.BackColor = Color.FromArgb(25, 135, 84);
            this.btnExportExcel.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            this.btnExportExcel.Appearance.ForeColor = Color.White;
            this.btnExportExcel.Appearance.Options.UseBackColor = true;
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Appearance.Options.UseForeColor = true;
            this.btnExportExcel.Location = new Point(135, 75);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new Size(135, 34);
            this.btnExportExcel.TabIndex = 12;
            this.btnExportExcel.Text = "تصدير إكسيل";

            // 
            // btnReset
            // 
            this.btnReset.Appearance.BackColor = Color.FromArgb(108, 117, 125);
            this.btnReset.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            this.btnReset.Appearance.ForeColor = Color.White;
            this.btnReset.Appearance.Options.UseBackColor = true;
            this.btnReset.Appearance.Options.UseFont = true;
            this.btnReset.Appearance.Options.UseForeColor = true;
            this.btnReset.Location = new Point(280, 75);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(110, 34);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "إعادة ضبط";

            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.BackColor = Color.FromArgb(13, 110, 253);
            this.btnSearch.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            this.btnSearch.Appearance.ForeColor = Color.White;
            this.btnSearch.Appearance.Options.UseBackColor = true;
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Appearance.Options.UseForeColor = true;
            this.btnSearch.Location = new Point(400, 75);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(135, 34);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "بحث وتحديث";

            // 
            // slkProduct
            // 
            this.slkProduct.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.slkProduct.Location = new Point(745, 77);
            this.slkProduct.Name = "slkProduct";
            this.slkProduct.Properties.Appearance.Font = new Font("29LT Bukra Regular", 9F);
            this.slkProduct.Properties.Appearance.Options.UseFont = true;
            this.slkProduct.Properties.AutoHeight = false;
            this.slkProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.slkProduct.Properties.NullValuePrompt = "اختر صنفاً أو اتركه فارغاً لعرض كل الأصناف...";
            this.slkProduct.Properties.PopupFormSize = new Size(900, 500);
            this.slkProduct.Properties.PopupView = this.slkProductView;
            this.slkProduct.Size = new Size(500, 32);
            this.slkProduct.TabIndex = 9;

            // 
            // slkProductView
            // 
            this.slkProductView.Appearance.DetailTip.Font = new Font("29LT Bukra Regular", 10.2F);
            this.slkProductView.Appearance.DetailTip.Options.UseFont = true;
            this.slkProductView.Appearance.FocusedRow.BackColor = Color.FromArgb(128, 255, 128);
            this.slkProductView.Appearance.FocusedRow.BackColor2 = Color.FromArgb(128, 255, 255);
            this.slkProductView.Appearance.FocusedRow.Font = new Font("29LT Bukra Bold", 10.2F, FontStyle.Bold);
            this.slkProductView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.slkProductView.Appearance.FocusedRow.Options.UseFont = true;
            this.slkProductView.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.slkProductView.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.slkProductView.Appearance.GroupButton.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold | FontStyle.Italic);
            this.slkProductView.Appearance.GroupButton.Options.UseFont = true;
            this.slkProductView.Appearance.GroupButton.Options.UseTextOptions = true;
            this.slkProductView.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.GroupPanel.Font = new Font("29LT Bukra Bold", 10.8F, FontStyle.Bold);
            this.slkProductView.Appearance.GroupPanel.Options.UseFont = true;
            this.slkProductView.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.slkProductView.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.GroupRow.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold | FontStyle.Italic);
            this.slkProductView.Appearance.GroupRow.Options.UseFont = true;
            this.slkProductView.Appearance.HeaderPanel.Font = new Font("29LT Bukra Bold", 10.2F);
            this.slkProductView.Appearance.HeaderPanel.ForeColor = Color.Red;
            this.slkProductView.Appearance.HeaderPanel.Options.UseFont = true;
            this.slkProductView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.slkProductView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.slkProductView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.slkProductView.Appearance.Preview.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.slkProductView.Appearance.Preview.Options.UseFont = true;
            this.slkProductView.Appearance.Preview.Options.UseTextOptions = true;
            this.slkProductView.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.slkProductView.Appearance.Row.Font = new Font("29LT Bukra Bold", 10.2F);
            this.slkProductView.Appearance.Row.Options.UseFont = true;
            this.slkProductView.Appearance.Row.Options.UseTextOptions = true;
            this.slkProductView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.SelectedRow.BackColor = Color.FromArgb(128, 255, 128);
            this.slkProductView.Appearance.SelectedRow.BackColor2 = Color.FromArgb(128, 255, 255);
            this.slkProductView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.slkProductView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSlkID,
            this.colSlkBarcode,
            this.colSlkName,
            this.colSlkQty});
            this.slkProductView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.slkProductView.Name = "slkProductView";
            this.slkProductView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkProductView.OptionsView.ShowGroupPanel = false;
            this.slkProductView.OptionsView.ShowIndicator = false;

            this.colSlkID.Caption = "الكود";
            this.colSlkID.FieldName = "Prod_ID";
            this.colSlkID.Name = "colSlkID";
            this.colSlkID.Visible = true;
            this.colSlkID.VisibleIndex = 0;
            this.colSlkID.Width = 60;

            this.colSlkBarcode.Caption = "الباركود";
            this.colSlkBarcode.FieldName = "Prod_Barcode";
            this.colSlkBarcode.Name = "colSlkBarcode";
            this.colSlkBarcode.Visible = true;
            this.colSlkBarcode.VisibleIndex = 1;
            this.colSlkBarcode.Width = 100;

            this.colSlkName.Caption = "اسم الصنف";
            this.colSlkName.FieldName = "Prod_Name";
            this.colSlkName.Name = "colSlkName";
            this.colSlkName.Visible = true;
            this.colSlkName.VisibleIndex = 2;
            this.colSlkName.Width = 220;

            this.colSlkQty.Caption = "الرصيد";
            this.colSlkQty.DisplayFormat.FormatString = "N3";
            this.colSlkQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSlkQty.FieldName = "Prod_Qty";
            this.colSlkQty.Name = "colSlkQty";
            this.colSlkQty.Visible = true;
            this.colSlkQty.VisibleIndex = 3;
            this.colSlkQty.Width = 80;

            // 
            // lblProduct
            // 
            this.lblProduct.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.lblProduct.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            this.lblProduct.Appearance.ForeColor = Color.FromArgb(52, 58, 64);
            this.lblProduct.Appearance.Options.UseFont = true;
            this.lblProduct.Appearance.Options.UseForeColor = true;
            this.lblProduct.Location = new Point(1255, 81);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new Size(48, 19);
            this.lblProduct.TabIndex = 8;
            this.lblProduct.Text = "الصنف:";

            // 
            // cbxDocType
            // 
            this.cbxDocType.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.cbxDocType.Location = new Point(431, 12);
            this.cbxDocType.Name = "cbxDocType";
            this.cbxDocType.Properties.Appearance.Font = new Font("29LT Bukra Regular", 9F);
            this.cbxDocType.Properties.Appearance.Options.UseFont = true;
            this.cbxDocType.Properties.AppearanceDropDown.Font = new Font("29LT Bukra Regular", 9F);
            this.cbxDocType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxDocType.Properties.AppearanceFocused.BackColor = SystemColors.HotTrack;
            this.cbxDocType.Properties.AppearanceFocused.Font = new Font("29LT Bukra Regular", 9F);
            this.cbxDocType.Properties.AppearanceFocused.ForeColor = Color.White;
            this.cbxDocType.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxDocType.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxDocType.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxDocType.Properties.AppearanceItemHighlight.Font = new Font("29LT Bukra Regular", 9F);
            this.cbxDocType.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.cbxDocType.Properties.AppearanceItemSelected.Font = new Font("29LT Bukra Regular", 9F);
            this.cbxDocType.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.cbxDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxDocType.Size = new Size(210, 24);
            this.cbxDocType.TabIndex = 7;

            // 
            // lblDocType
            // 
            this.lblDocType.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.lblDocType.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            this.lblDocType.Appearance.ForeColor = Color.FromArgb(52, 58, 64);
            this.lblDocType.Appearance.Options.UseFont = true;
            this.lblDocType.Appearance.Options.UseForeColor = true;
            this.lblDocType.Location = new Point(651, 16);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.Size = new Size(78, 19);
            this.lblDocType.TabIndex = 6;
            this.lblDocType.Text = "نوع الحركة:";

            // 
            // cbxStore
            // 
            this.cbxStore.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.cbxStore.Location = new Point(745, 12);
            this.cbxStore.Name = "cbxStore";
            this.cbxStore.Properties.Appearance.Font = new Font("29LT Bukra Regular", 9F);
            this.cbxStore.Properties.Appearance.Options.UseFont = true;
            this.cbxStore.Properties.AppearanceDropDown.Font = new Font("29LT Bukra Regular", 9F);
            this.cbxStore.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxStore.Properties.AppearanceFocused.BackColor = SystemColors.HotTrack;
            this.cbxStore.Properties.AppearanceFocused.Font = new Font("29LT Bukra Regular", 9F);
            this.cbxStore.Properties.AppearanceFocused.ForeColor = Color.White;
            this.cbxStore.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxStore.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxStore.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxStore.Properties.AppearanceItemHighlight.Font = new Font("29LT Bukra Regular", 9F);
            this.cbxStore.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.cbxStore.Properties.AppearanceItemSelected.Font = new Font("29LT Bukra Regular", 9F);
            this.cbxStore.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.cbxStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxStore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxStore.Size = new Size(190, 24);
            this.cbxStore.TabIndex = 5;

            // 
            // lblStore
            // 
            this.lblStore.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.lblStore.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            this.lblStore.Appearance.ForeColor = Color.FromArgb(52, 58, 64);
            this.lblStore.Appearance.Options.UseFont = true;
            this.lblStore.Appearance.Options.UseForeColor = true;
            this.lblStore.Location = new Point(945, 16);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new Size(51, 19);
            this.lblStore.TabIndex = 4;
            this.lblStore.Text = "المخزن:";

            // 
            // dt_To
            // 
            this.dt_To.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.dt_To.EditValue = null;
            this.dt_To.Location = new Point(1046, 47);
            this.dt_To.Name = "dt_To";
            this.dt_To.Properties.Appearance.Font = new Font("29LT Bukra Regular", 9F);
            this.dt_To.Properties.Appearance.Options.UseFont = true;
            this.dt_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_To.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_To.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dt_To.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_To.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dt_To.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_To.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dt_To.Size = new Size(199, 24);
            this.dt_To.TabIndex = 3;

            // 
            // lblTo
            // 
            this.lblTo.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.lblTo.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            this.lblTo.Appearance.ForeColor = Color.FromArgb(52, 58, 64);
            this.lblTo.Appearance.Options.UseFont = true;
            this.lblTo.Appearance.Options.UseForeColor = true;
            this.lblTo.Location = new Point(1255, 51);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(67, 19);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "إلى تاريخ:";

            // 
            // dt_From
            // 
            this.dt_From.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.dt_From.EditValue = null;
            this.dt_From.Location = new Point(1046, 16);
            this.dt_From.Name = "dt_From";
            this.dt_From.Properties.Appearance.Font = new Font("29LT Bukra Regular", 9F);
            this.dt_From.Properties.Appearance.Options.UseFont = true;
            this.dt_From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_From.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_From.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dt_From.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_From.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dt_From.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_From.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dt_From.Size = new Size(199, 24);
            this.dt_From.TabIndex = 1;

            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.lblFrom.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            this.lblFrom.Appearance.ForeColor = Color.FromArgb(52, 58, 64);
            this.lblFrom.Appearance.Options.UseFont = true;
            this.lblFrom.Appearance.Options.UseForeColor = true;
            this.lblFrom.Location = new Point(1255, 20);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(62, 19);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "من تاريخ:";

            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = Color.White;
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardNet);
            this.panelCards.Controls.Add(this.pnlCardOutflow);
            this.panelCards.Controls.Add(this.pnlCardInflow);
            this.panelCards.Controls.Add(this.pnlCardTotal);
            this.panelCards.Dock = DockStyle.Top;
            this.panelCards.Location = new Point(0, 115);
            this.panelCards.Name = "panelCards";
            this.panelCards.Padding = new Padding(10, 8, 10, 8);
            this.panelCards.Size = new Size(1340, 75);
            this.panelCards.TabIndex = 1;

            // 
            // pnlCardNet
            // 
            this.pnlCardNet.Appearance.BackColor = Color.FromArgb(243, 232, 255);
            this.pnlCardNet.Appearance.BorderColor = Color.FromArgb(147, 51, 234);
            this.pnlCardNet.Appearance.Options.UseBackColor = true;
            this.pnlCardNet.Appearance.Options.UseBorderColor = true;
            this.pnlCardNet.Controls.Add(this.lblNetValue);
            this.pnlCardNet.Controls.Add(this.lblNetTitle);
            this.pnlCardNet.Dock = DockStyle.Fill;
            this.pnlCardNet.Location = new Point(10, 8);
            this.pnlCardNet.Margin = new Padding(5);
            this.pnlCardNet.Name = "pnlCardNet";
            this.pnlCardNet.Size = new Size(325, 59);
            this.pnlCardNet.TabIndex = 3;

            this.lblNetValue.Appearance.Font = new Font("29LT Bukra Bold", 11.5F, FontStyle.Bold);
            this.lblNetValue.Appearance.ForeColor = Color.FromArgb(88, 28, 135);
            this.lblNetValue.Appearance.Options.UseFont = true;
            this.lblNetValue.Appearance.Options.UseForeColor = true;
            this.lblNetValue.Appearance.Options.UseTextOptions = true;
            this.lblNetValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNetValue.Dock = DockStyle.Fill;
            this.lblNetValue.Location = new Point(2, 25);
            this.lblNetValue.Name = "lblNetValue";
            this.lblNetValue.Size = new Size(60, 26);
            this.lblNetValue.TabIndex = 1;
            this.lblNetValue.Text = "0.000";

            this.lblNetTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.lblNetTitle.Appearance.ForeColor = Color.FromArgb(107, 33, 168);
            this.lblNetTitle.Appearance.Options.UseFont = true;
            this.lblNetTitle.Appearance.Options.UseForeColor = true;
            this.lblNetTitle.Dock = DockStyle.Top;
            this.lblNetTitle.Location = new Point(2, 2);
            this.lblNetTitle.Name = "lblNetTitle";
            this.lblNetTitle.Padding = new Padding(10, 4, 0, 0);
            this.lblNetTitle.Size = new Size(172, 23);
            this.lblNetTitle.TabIndex = 0;
            this.lblNetTitle.Text = "صافي التغير بالكميات";

            // 
            // pnlCardOutflow
            // 
            this.pnlCardOutflow.Appearance.BackColor = Color.FromArgb(254, 226, 226);
            this.pnlCardOutflow.Appearance.BorderColor = Color.FromArgb(239, 68, 68);
            this.pnlCardOutflow.Appearance.Options.UseBackColor = true;
            this.pnlCardOutflow.Appearance.Options.UseBorderColor = true;
            this.pnlCardOutflow.Controls.Add(this.lblOutflowValue);
            this.pnlCardOutflow.Controls.Add(this.lblOutflowTitle);
            this.pnlCardOutflow.Dock = DockStyle.Right;
            this.pnlCardOutflow.Location = new Point(335, 8);
            this.pnlCardOutflow.Margin = new Padding(5);
            this.pnlCardOutflow.Name = "pnlCardOutflow";
            this.pnlCardOutflow.Size = new Size(325, 59);
            this.pnlCardOutflow.TabIndex = 2;

            this.lblOutflowValue.Appearance.Font = new Font("29LT Bukra Bold", 11.5F, FontStyle.Bold);
            this.lblOutflowValue.Appearance.ForeColor = Color.FromArgb(127, 29, 29);
            this.lblOutflowValue.Appearance.Options.UseFont = true;
            this.lblOutflowValue.Appearance.Options.UseForeColor = true;
            this.lblOutflowValue.Appearance.Options.UseTextOptions = true;
            this.lblOutflowValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOutflowValue.Dock = DockStyle.Fill;
            this.lblOutflowValue.Location = new Point(2, 25);
            this.lblOutflowValue.Name = "lblOutflowValue";
            this.lblOutflowValue.Size = new Size(60, 26);
            this.lblOutflowValue.TabIndex = 1;
            this.lblOutflowValue.Text = "0.000";

            this.lblOutflowTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.lblOutflowTitle.Appearance.ForeColor = Color.FromArgb(153, 27, 27);
            this.lblOutflowTitle.Appearance.Options.UseFont = true;
            this.lblOutflowTitle.Appearance.Options.UseForeColor = true;
            this.lblOutflowTitle.Dock = DockStyle.Top;
            this.lblOutflowTitle.Location = new Point(2, 2);
            this.lblOutflowTitle.Name = "lblOutflowTitle";
            this.lblOutflowTitle.Padding = new Padding(10, 4, 0, 0);
            this.lblOutflowTitle.Size = new Size(148, 23);
            this.lblOutflowTitle.TabIndex = 0;
            this.lblOutflowTitle.Text = "إجمالي المنصرف (-)";

            // 
            // pnlCardInflow
            // 
            this.pnlCardInflow.Appearance.BackColor = Color.FromArgb(220, 252, 231);
            this.pnlCardInflow.Appearance.BorderColor = Color.FromArgb(34, 197, 94);
            this.pnlCardInflow.Appearance.Options.UseBackColor = true;
            this.pnlCardInflow.Appearance.Options.UseBorderColor = true;
            this.pnlCardInflow.Controls.Add(this.lblInflowValue);
            this.pnlCardInflow.Controls.Add(this.lblInflowTitle);
            this.pnlCardInflow.Dock = DockStyle.Right;
            this.pnlCardInflow.Location = new Point(660, 8);
            this.pnlCardInflow.Margin = new Padding(5);
            this.pnlCardInflow.Name = "pnlCardInflow";
            this.pnlCardInflow.Size = new Size(335, 59);
            this.pnlCardInflow.TabIndex = 1;

            this.lblInflowValue.Appearance.Font = new Font("29LT Bukra Bold", 11.5F, FontStyle.Bold);
            this.lblInflowValue.Appearance.ForeColor = Color.FromArgb(20, 83, 45);
            this.lblInflowValue.Appearance.Options.UseFont = true;
            this.lblInflowValue.Appearance.Options.UseForeColor = true;
            this.lblInflowValue.Appearance.Options.UseTextOptions = true;
            this.lblInflowValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblInflowValue.Dock = DockStyle.Fill;
            this.lblInflowValue.Location = new Point(2, 25);
            this.lblInflowValue.Name = "lblInflowValue";
            this.lblInflowValue.Size = new Size(60, 26);
            this.lblInflowValue.TabIndex = 1;
            this.lblInflowValue.Text = "0.000";

            this.lblInflowTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.lblInflowTitle.Appearance.ForeColor = Color.FromArgb(22, 101, 52);
            this.lblInflowTitle.Appearance.Options.UseFont = true;
            this.lblInflowTitle.Appearance.Options.UseForeColor = true;
            this.lblInflowTitle.Dock = DockStyle.Top;
            this.lblInflowTitle.Location = new Point(2, 2);
            this.lblInflowTitle.Name = "lblInflowTitle";
            this.lblInflowTitle.Padding = new Padding(10, 4, 0, 0);
            this.lblInflowTitle.Size = new Size(129, 23);
            this.lblInflowTitle.TabIndex = 0;
            this.lblInflowTitle.Text = "إجمالي الوارد (+)";

            // 
            // pnlCardTotal
            // 
            this.pnlCardTotal.Appearance.BackColor = Color.FromArgb(224, 242, 254);
            this.pnlCardTotal.Appearance.BorderColor = Color.FromArgb(14, 165, 233);
            this.pnlCardTotal.Appearance.Options.UseBackColor = true;
            this.pnlCardTotal.Appearance.Options.UseBorderColor = true;
            this.pnlCardTotal.Controls.Add(this.lblTotalValue);
            this.pnlCardTotal.Controls.Add(this.lblTotalTitle);
            this.pnlCardTotal.Dock = DockStyle.Right;
            this.pnlCardTotal.Location = new Point(995, 8);
            this.pnlCardTotal.Margin = new Padding(5);
            this.pnlCardTotal.Name = "pnlCardTotal";
            this.pnlCardTotal.Size = new Size(335, 59);
            this.pnlCardTotal.TabIndex = 0;

            this.lblTotalValue.Appearance.Font = new Font("29LT Bukra Bold", 11.5F, FontStyle.Bold);
            this.lblTotalValue.Appearance.ForeColor = Color.FromArgb(12, 74, 110);
            this.lblTotalValue.Appearance.Options.UseFont = true;
            this.lblTotalValue.Appearance.Options.UseForeColor = true;
            this.lblTotalValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalValue.Dock = DockStyle.Fill;
            this.lblTotalValue.Location = new Point(2, 25);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new Size(14, 26);
            this.lblTotalValue.TabIndex = 1;
            this.lblTotalValue.Text = "0";

            this.lblTotalTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.lblTotalTitle.Appearance.ForeColor = Color.FromArgb(3, 105, 161);
            this.lblTotalTitle.Appearance.Options.UseFont = true;
            this.lblTotalTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalTitle.Dock = DockStyle.Top;
            this.lblTotalTitle.Location = new Point(2, 2);
            this.lblTotalTitle.Name = "lblTotalTitle";
            this.lblTotalTitle.Padding = new Padding(10, 4, 0, 0);
            this.lblTotalTitle.Size = new Size(123, 23);
            this.lblTotalTitle.TabIndex = 0;
            this.lblTotalTitle.Text = "إجمالي الحركات";

            // 
            // gridHistory
            // 
            this.gridHistory.Dock = DockStyle.Fill;
            this.gridHistory.Location = new Point(0, 190);
            this.gridHistory.MainView = this.gridViewHistory;
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.Size = new Size(1340, 560);
            this.gridHistory.TabIndex = 2;
            this.gridHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHistory});

            // 
            // gridViewHistory
            // 
            this.gridViewHistory.Appearance.FocusedCell.BackColor = Color.FromArgb(0, 192, 192);
            this.gridViewHistory.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewHistory.Appearance.FocusedRow.BackColor = Color.FromArgb(192, 255, 192);
            this.gridViewHistory.Appearance.FocusedRow.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Bold);
            this.gridViewHistory.Appearance.FocusedRow.FontStyleDelta = FontStyle.Bold;
            this.gridViewHistory.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gridViewHistory.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewHistory.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewHistory.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewHistory.Appearance.HeaderPanel.Font = new Font("29LT Bukra Bold", 8.999999F, FontStyle.Bold);
            this.gridViewHistory.Appearance.HeaderPanel.ForeColor = Color.Red;
            this.gridViewHistory.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewHistory.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewHistory.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewHistory.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewHistory.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewHistory.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewHistory.Appearance.HideSelectionRow.BackColor = Color.White;
            this.gridViewHistory.Appearance.HideSelectionRow.Font = new Font("29LT Bukra Bold", 10.8F, FontStyle.Bold);
            this.gridViewHistory.Appearance.HideSelectionRow.FontStyleDelta = FontStyle.Bold;
            this.gridViewHistory.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewHistory.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewHistory.Appearance.Row.BackColor = Color.White;
            this.gridViewHistory.Appearance.Row.BorderColor = Color.Black;
            this.gridViewHistory.Appearance.Row.Font = new Font("29LT Bukra Regular", 8F, FontStyle.Bold);
            this.gridViewHistory.Appearance.Row.FontStyleDelta = FontStyle.Bold;
            this.gridViewHistory.Appearance.Row.ForeColor = Color.Black;
            this.gridViewHistory.Appearance.Row.Options.UseBackColor = true;
            this.gridViewHistory.Appearance.Row.Options.UseBorderColor = true;
            this.gridViewHistory.Appearance.Row.Options.UseFont = true;
            this.gridViewHistory.Appearance.Row.Options.UseForeColor = true;
            this.gridViewHistory.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewHistory.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewHistory.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewHistory.Appearance.TopNewRow.BackColor = Color.White;
            this.gridViewHistory.Appearance.TopNewRow.Font = new Font("29LT Bukra Bold", 10.8F, FontStyle.Bold);
            this.gridViewHistory.Appearance.TopNewRow.FontStyleDelta = FontStyle.Bold;
            this.gridViewHistory.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewHistory.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHistoryID,
            this.colChangeDate,
            this.colDocType,
            this.colDocID,
            this.colProdID,
            this.colProdBarcode,
            this.colProdName,
            this.colStoreName,
            this.colOldStoreQty,
            this.colDiffQty,
            this.colNewStoreQty,
            this.colOldMasterQty,
            this.colNewMasterQty,
            this.colUserName,
            this.colNotes});
            this.gridViewHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHistory.GridControl = this.gridHistory;
            this.gridViewHistory.Name = "gridViewHistory";
            this.gridViewHistory.OptionsBehavior.Editable = false;
            this.gridViewHistory.OptionsBehavior.ReadOnly = true;
            this.gridViewHistory.OptionsFind.AlwaysVisible = true;
            this.gridViewHistory.OptionsFind.FindNullPrompt = "بحث فوري في السجلات المعروضة...";
            this.gridViewHistory.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewHistory.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewHistory.OptionsView.ShowFooter = true;
            this.gridViewHistory.OptionsView.ShowGroupPanel = false;
            this.gridViewHistory.OptionsView.ShowIndicator = false;
            this.gridViewHistory.RowHeight = 28;

            this.colHistoryID.AppearanceCell.Options.UseTextOptions = true;
            this.colHistoryID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHistoryID.Caption = "رقم السجل";
            this.colHistoryID.FieldName = "History_ID";
            this.colHistoryID.MinWidth = 60;
            this.colHistoryID.Name = "colHistoryID";
            this.colHistoryID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "History_ID", "العدد: {0}")});
            this.colHistoryID.Visible = true;
            this.colHistoryID.VisibleIndex = 0;
            this.colHistoryID.Width = 69;

            this.colChangeDate.AppearanceCell.Options.UseTextOptions = true;
            this.colChangeDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colChangeDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colChangeDate.Caption = "التاريخ والوقت";
            this.colChangeDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colChangeDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colChangeDate.FieldName = "Change_Date";
            this.colChangeDate.MinWidth = 130;
            this.colChangeDate.Name = "colChangeDate";
            this.colChangeDate.Visible = true;
            this.colChangeDate.VisibleIndex = 1;
            this.colChangeDate.Width = 190;

            this.colDocType.AppearanceCell.Options.UseTextOptions = true;
            this.colDocType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDocType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDocType.Caption = "نوع الحركة";
            this.colDocType.FieldName = "Doc_Type_Display";
            this.colDocType.MinWidth = 100;
            this.colDocType.Name = "colDocType";
            this.colDocType.Visible = true;
            this.colDocType.VisibleIndex = 2;
            this.colDocType.Width = 207;

            this.colDocID.AppearanceCell.Options.UseTextOptions = true;
            this.colDocID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocID.Caption = "رقم المستند";
            this.colDocID.FieldName = "Doc_ID";
            this.colDocID.MinWidth = 70;
            this.colDocID.Name = "colDocID";
            this.colDocID.Visible = true;
            this.colDocID.VisibleIndex = 3;
            this.colDocID.Width = 77;

            this.colProdID.AppearanceCell.Options.UseTextOptions = true;
            this.colProdID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProdID.Caption = "كود الصنف";
            this.colProdID.FieldName = "Prod_ID";
            this.colProdID.MinWidth = 70;
            this.colProdID.Name = "colProdID";
            this.colProdID.Visible = true;
            this.colProdID.VisibleIndex = 4;
            this.colProdID.Width = 77;

            this.colProdBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.colProdBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProdBarcode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProdBarcode.Caption = "الباركود";
            this.colProdBarcode.FieldName = "Prod_Barcode";
            this.colProdBarcode.MinWidth = 100;
            this.colProdBarcode.Name = "colProdBarcode";
            this.colProdBarcode.Visible = true;
            this.colProdBarcode.VisibleIndex = 5;
            this.colProdBarcode.Width = 131;

            this.colProdName.AppearanceCell.Options.UseTextOptions = true;
            this.colProdName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProdName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProdName.Caption = "اسم الصنف";
            this.colProdName.FieldName = "Prod_Name";
            this.colProdName.MinWidth = 150;
            this.colProdName.Name = "colProdName";
            this.colProdName.Visible = true;
            this.colProdName.VisibleIndex = 6;
            this.colProdName.Width = 239;

            this.colStoreName.AppearanceCell.Options.UseTextOptions = true;
            this.colStoreName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colStoreName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colStoreName.Caption = "المخزن";
            this.colStoreName.FieldName = "Store_Name";
            this.colStoreName.MinWidth = 100;
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 7;
            this.colStoreName.Width = 162;

            this.colOldStoreQty.AppearanceCell.Options.UseTextOptions = true;
            this.colOldStoreQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOldStoreQty.Caption = "رصيد المخزن السابق";
            this.colOldStoreQty.DisplayFormat.FormatString = "N3";
            this.colOldStoreQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOldStoreQty.FieldName = "Old_Store_Qty";
            this.colOldStoreQty.MinWidth = 100;
            this.colOldStoreQty.Name = "colOldStoreQty";
            this.colOldStoreQty.Visible = true;
            this.colOldStoreQty.VisibleIndex = 8;
            this.colOldStoreQty.Width = 100;

            this.colDiffQty.AppearanceCell.Options.UseTextOptions = true;
            this.colDiffQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiffQty.Caption = "كمية الحركة (+/-)";
            this.colDiffQty.DisplayFormat.FormatString = "+0.000;-0.000;0.000";
            this.colDiffQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiffQty.FieldName = "Diff_Qty";
            this.colDiffQty.MinWidth = 100;
            this.colDiffQty.Name = "colDiffQty";
            this.colDiffQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Diff_Qty", "المجموع: {0:N3}")});
            this.colDiffQty.Visible = true;
            this.colDiffQty.VisibleIndex = 9;
            this.colDiffQty.Width = 100;

            this.colNewStoreQty.AppearanceCell.Options.UseTextOptions = true;
            this.colNewStoreQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNewStoreQty.Caption = "رصيد المخزن الجديد";
            this.colNewStoreQty.DisplayFormat.FormatString = "N3";
            this.colNewStoreQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNewStoreQty.FieldName = "New_Store_Qty";
            this.colNewStoreQty.MinWidth = 100;
            this.colNewStoreQty.Name = "colNewStoreQty";
            this.colNewStoreQty.Visible = true;
            this.colNewStoreQty.VisibleIndex = 10;
            this.colNewStoreQty.Width = 100;

            this.colOldMasterQty.AppearanceCell.Options.UseTextOptions = true;
            this.colOldMasterQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOldMasterQty.Caption = "الرصيد الكلي السابق";
            this.colOldMasterQty.DisplayFormat.FormatString = "N3";
            this.colOldMasterQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOldMasterQty.FieldName = "Old_Master_Qty";
            this.colOldMasterQty.MinWidth = 100;
            this.colOldMasterQty.Name = "colOldMasterQty";
            this.colOldMasterQty.Visible = true;
            this.colOldMasterQty.VisibleIndex = 11;
            this.colOldMasterQty.Width = 100;

            this.colNewMasterQty.AppearanceCell.Options.UseTextOptions = true;
            this.colNewMasterQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNewMasterQty.Caption = "الرصيد الكلي الجديد";
            this.colNewMasterQty.DisplayFormat.FormatString = "N3";
            this.colNewMasterQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNewMasterQty.FieldName = "New_Master_Qty";
            this.colNewMasterQty.MinWidth = 100;
            this.colNewMasterQty.Name = "colNewMasterQty";
            this.colNewMasterQty.Visible = true;
            this.colNewMasterQty.VisibleIndex = 12;
            this.colNewMasterQty.Width = 100;

            this.colUserName.AppearanceCell.Options.UseTextOptions = true;
            this.colUserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUserName.Caption = "المستخدم";
            this.colUserName.FieldName = "User_Name";
            this.colUserName.MinWidth = 80;
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 13;
            this.colUserName.Width = 80;

            this.colNotes.AppearanceCell.Options.UseTextOptions = true;
            this.colNotes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNotes.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNotes.Caption = "الملاحظات";
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 150;
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 14;
            this.colNotes.Width = 150;

            // 
            // frmProductQtyHistory
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1340, 750);
            this.Controls.Add(this.gridHistory);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.panelHeader);
            this.Name = "frmProductQtyHistory";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "سجل حركات وتدقيق كميات الأصناف";

            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_To.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_From.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).EndInit();
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotal)).EndInit();
            this.pnlCardTotal.ResumeLayout(false);
            this.pnlCardTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardInflow)).EndInit();
            this.pnlCardInflow.ResumeLayout(false);
            this.pnlCardInflow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardOutflow)).EndInit();
            this.pnlCardOutflow.ResumeLayout(false);
            this.pnlCardOutflow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNet)).EndInit();
            this.pnlCardNet.ResumeLayout(false);
            this.pnlCardNet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Helper Entities

        /// <summary>
        /// Pairs a store id with its label; only the label goes into the combo, and the link back
        /// to the id is the shared list index.
        /// </summary>
        private class StoreLookupItem
        {
            public int StoreId { get; set; }
            public string StoreName { get; set; }
            public override string ToString() => StoreName;
        }

        /// <summary>
        /// Pairs a movement-type code with its display label, mapped back to the code in the same
        /// way, through the list index.
        /// </summary>
        private class DocTypeLookupItem
        {
            public string Code { get; set; }
            public string Name { get; set; }
            public override string ToString() => Name;
        }
        #endregion
    }
}
