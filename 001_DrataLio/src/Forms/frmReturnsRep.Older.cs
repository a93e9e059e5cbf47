/*
 * Shows return orders for a date range as a master-detail grid, with one header row per return and
 * its lines beneath it. FillGridMain runs two parameterized queries and stores headers in LREP and
 * lines in LDREP, then binds only the headers. The MasterRow handlers give each expanded row its
 * lines by matching RetOrder_ID in memory. The type toggle switches between returns that carry a
 * customer name and returns that carry a supplier name, and the search toggle shows a product
 * lookup whose value narrows the header query. Edit, delete and print can be reached from buttons
 * in the grid or from the context menu, and both paths act on the focused header row through the
 * same Perform methods.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmReturnsRep : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// gViewMain_RowClick sets this to the clicked row's return id, or to 0 when the id can't
        /// be parsed. The Perform methods read the focused row through GetSelectedReturnOrderId
        /// instead of this field.
        /// </summary>
        private int ORDERID = 0;

        public frmReturnsRep()
        {
            // This must run first, because the date editors read below are created inside
            // InitializeComponent.
            InitializeComponent();
            // The default range starts on the first day of the current month. For example, on the
            // 17th the filter covers the 1st through the 17th.
            dt_FROM.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Building the date from year, month and day drops the time of day, so the upper bound
            // is today at midnight.
            dt_TO.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }

        /// <summary>
        /// db runs every query on this form, and alert shows the user-facing messages used in each
        /// catch block.
        /// </summary>
        Database db = new Database();
        Alert alert = new Alert();
        /// <summary>
        /// Holds the header rows bound to the main view, and is replaced on each load that returns
        /// headers.
        /// </summary>
        List<DrataLio.CLS.CLS_RET_REP> LREP = new List<CLS_RET_REP>();
        /// <summary>
        /// Holds every detail line in the current date range. The MasterRow handlers filter this
        /// list by RetOrder_ID instead of querying again on each expand.
        /// </summary>
        List<DrataLio.CLS.CLS_RETD_REP> LDREP = new List<CLS_RETD_REP>();

        /// <summary>
        /// Handles the Load event of the frmReturnsRep control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void frmReturnsRep_Load(object sender, EventArgs e)
        {
            try
            {
                // Both loaders are async void, so each returns at its first await and the two
                // queries run side by side. Errors after that point are caught inside the loaders,
                // not by the catch below.
                FillProducts();
                FillGridMain();
            }
            catch (Exception ex)
            {
                // Only errors raised before the loaders reach their first await end up here.
                Logger.LogException("frmReturnsRep", "frmReturnsRep_Load", ex);
                alert.goAlert("خطأ أثناء تحميل النموذج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        // Custom draw for empty foreground
        private void gViewMain_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            try
            {
                // If sender is not a GridView, view?.RowCount is null, which is not 0, so the
                // method returns without drawing. It draws only when the view has no rows.
                GridView view = sender as GridView;
                if (view?.RowCount != 0)
                    return;

                // Centring on both axes places the message in the middle of the empty grid area.
                var format = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };

                // The font is disposed after the single DrawString call.
                using (var font = new Font("29LT Bukra Bold", 40, FontStyle.Bold))
                {
                    e.Graphics.DrawString(
                        "لا توجد بيانات للعرض ضمن الفلتر المحدد",
                        font,
                        System.Drawing.SystemBrushes.ControlDark,
                        new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height),
                        format);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "gViewMain_CustomDrawEmptyForeground", ex);
            }
        }

        /// <summary>
        /// Fills the products into the lookup editor.
        /// </summary>
        private async void FillProducts()
        {
            try
            {
                // The lookup lists every product, and its Prod_ID values are what FillGridMain
                // later sends as @PID.
                const string prodQuery =
                    "SELECT Prod_ID, Prod_Barcode, Prod_Ref, Prod_Name FROM Products";

                // استخدام الدالة الجديدة مع التحقق من النتائج
                DataTable products = await db.ReadDataAsyncV2(prodQuery);
                // A missing or empty result leaves the lookup without a data source and only shows
                // a warning. The report still loads, just without a product filter.
                if (products == null || products.Rows.Count == 0)
                {
                    Logger.Error("frmReturnsRep.FillProducts >> No product data retrieved from the database.");
                    alert.goAlert("لم يتم استرجاع بيانات الأصناف من قاعدة البيانات", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                sl_Product.Properties.DataSource = products;
                // ValueMember makes EditValue the Prod_ID, which FillGridMain parses to an int.
                // DisplayMember shows the product name in the editor.
                sl_Product.Properties.ValueMember = "Prod_ID";
                sl_Product.Properties.DisplayMember = "Prod_Name";
                sl_Product.Properties.NullText = "من فضلك اختر الصنف";
                // The designer adds one combo button, and this narrows it to 20 pixels. The guard
                // skips the resize if no button exists.
                if (sl_Product.Properties.Buttons.Count > 0)
                {
                    sl_Product.Properties.Buttons[0].Width = 20;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "FillProducts", ex);
                alert.goAlert("خطأ أثناء تحميل الأصناف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Fills the grid with main and sub data.
        /// </summary>
        private async void FillGridMain()
        {
            try
            {
                // clsFillData turns both bounds into strings, which are sent as @dtFrom and @dtTo
                // to both queries.
                string fromDate = clsFillData.ConvertDateEditToString(dt_FROM);
                string toDate = clsFillData.ConvertDateEditToString(dt_TO);
                // A null or non-numeric lookup value gives 0, which the query treats as no product
                // filter. For example, EditValue 42 gives @PID = 42, while a cleared lookup gives
                // 0.
                int productId = sl_Product.EditValue != null && int.TryParse(sl_Product.EditValue.ToString(), out int pid) ? pid : 0;

                // Validate date range
                if (dt_FROM.DateTime > dt_TO.DateTime)
                {
                    // The check compares the editors' DateTime values. A reversed range stops here
                    // before any query runs and leaves the grid showing its previous data.
                    alert.goAlert("تاريخ البداية يجب أن يكون قبل تاريخ النهاية", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // Main returns query
                string query = !tglType.IsOn ? @"SELECT DISTINCT 
                                    R.RetOrder_ID AS 'RetOrder_ID', 
                                    R.Ret_Date AS 'Ret_Date', 
                                    R.Ret_Type AS 'Ret_Type', 
                                    RD.Cust_Name AS 'CUS', 
                                    RD.Sup_Name AS 'SUP', 
                                    C.Curr_Name AS 'Curr', 
                                    RD.Order_ID AS 'Order_ID', 
                                    RD.User_Name AS 'User_Name' 
                                FROM 
                                    Returns R
                                    INNER JOIN Returns_Details RD ON R.RetOrder_ID = RD.RetOrder_ID
                                    LEFT JOIN Currency C ON RD.Curr_ID = C.Curr_ID
                                WHERE 
                                    R.Ret_Date BETWEEN @dtFrom AND @dtTo
                                    AND (@PID = 0 OR RD.Prod_ID = @PID)
                                    AND (RD.Cust_Name IS NOT NULL AND RD.Cust_Name <> '')
                                ORDER BY R.RetOrder_ID DESC" : @"SELECT DISTINCT 
                                    R.RetOrder_ID AS 'RetOrder_ID', 
                                    R.Ret_Date AS 'Ret_Date', 
                                    R.Ret_Type AS 'Ret_Type', 
                                    RD.Cust_Name AS 'CUS', 
                                    RD.Sup_Name AS 'SUP', 
                                    C.Curr_Name AS 'Curr', 
                                    RD.Order_ID AS 'Order_ID', 
                                    RD.User_Name AS 'User_Name' 
                                FROM 
                                    Returns R
                                    INNER JOIN Returns_Details RD ON R.RetOrder_ID = RD.RetOrder_ID
                                    LEFT JOIN Currency C ON RD.Curr_ID = C.Curr_ID
                                WHERE 
                                    R.Ret_Date BETWEEN @dtFrom AND @dtTo
                                    AND (@PID = 0 OR RD.Prod_ID = @PID)
                                    AND (RD.Sup_Name IS NOT NULL AND RD.Sup_Name <> '')
                                ORDER BY R.RetOrder_ID DESC";

                // The header query depends on the toggle. With the toggle off, it keeps returns
                // whose lines have a non-empty Cust_Name; with it on, returns whose lines have a
                // non-empty Sup_Name. @PID = 0 makes the product condition true for every row.
                // DISTINCT folds the one-row-per-line join back into one row per distinct set of
                // header fields. The same dictionary is reused for the detail query, which does
                // not use @PID.
                var parameters = new Dictionary<string, object>
                {
                    { "@dtFrom", fromDate },
                    { "@dtTo", toDate },
                    { "@PID", productId }
                };

                // استخدام الدالة الجديدة مع التحقق من النتائج
                DataTable dtRet = await db.ReadDataAsyncV2(query, parameters);

                // التحقق من صحة البيانات الرئيسية
                if (dtRet == null || dtRet.Rows.Count == 0)
                {
                    // When no headers are found, the binding source is cleared so the grid empties
                    // and the empty-foreground message draws. The result is only logged; no alert
                    // is shown.
                    cLSRETREPBindingSource.DataSource = null;
                    gViewMain.RefreshData();
                    Logger.Error("frmReturnsRep.FillGridMain >> No main return data found for the given filter.");
                    return;
                }

                // LREP is replaced here, but the grid is bound to it only after the detail query
                // also returns rows.
                LREP = ExtensionMethod.ToList<CLS_RET_REP>(dtRet);

                // Sub returns query
                string queryDet = @"
                                SELECT 
                                    RD.RetOrder_ID AS 'RetOrder_ID', 
                                    RD.LineNum, 
                                    RD.Prod_ID AS 'Prod_ID', 
                                    P.Prod_Barcode AS 'Barcode', 
                                    RD.Prod_Name AS 'Prod_Name', 
                                    RD.Unit_Name AS 'Unit_Name', 
                                    RD.Ret_Qty AS 'Ret_Qty', 
                                    RD.Ret_Price / NULLIF(RD.Curr_Factor, 0) AS 'Ret_Price', 
                                    RD.Discount / NULLIF(RD.Curr_Factor, 0) AS 'Discount', 
                                    RD.Total / NULLIF(RD.Curr_Factor, 0) AS 'Total' 
                                FROM 
                                    Returns_Details RD
                                    INNER JOIN Products P ON RD.Prod_ID = P.Prod_ID
                                WHERE 
                                    RD.Ret_Date BETWEEN @dtFrom AND @dtTo
                                ORDER BY RD.LineNum";

                // استخدام الدالة الجديدة مع التحقق من النتائج
                DataTable dtDet = await db.ReadDataAsyncV2(queryDet, parameters);

                // التحقق من صحة البيانات الفرعية
                if (dtDet == null || dtDet.Rows.Count == 0)
                {
                    // The detail query filters on date only, so it returns lines of every product
                    // and both return types; children are matched later by RetOrder_ID. If the
                    // range has no lines at all, the headers are cleared as well.
                    cLSRETREPBindingSource.DataSource = null;
                    gViewMain.RefreshData();
                    alert.goAlert("لا توجد بيانات فرعية للعرض ضمن النطاق الزمني المحدد", "تنبيه", frmAlertNotifications.enmType.info);
                    Logger.Error("frmReturnsRep.FillGridMain >> No sub return data found for the given filter.");
                    return;
                }

                // Amounts arrive already divided by Curr_Factor in SQL. For example, a Ret_Price
                // of 1500 with a factor of 1500 shows as 1.00. A factor of 0 makes the amount NULL
                // through NULLIF instead of raising a divide-by-zero error.
                LDREP = ExtensionMethod.ToList<CLS_RETD_REP>(dtDet);
                // Binding after LDREP is set means the new headers appear together with their new
                // lines.
                cLSRETREPBindingSource.DataSource = LREP;

                // Makes the visible customer or supplier column match the toggle used for this
                // load.
                ShowHideCol();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "FillGridMain", ex);
                alert.goAlert("خطأ أثناء تحميل تقرير المرتجعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Shows or hides columns based on the transaction type.
        /// </summary>
        private void ShowHideCol()
        {
            try
            {
                // Columns are looked up by FieldName. With the toggle on only the supplier column
                // shows, with it off only the customer column, and the two never show together.
                gViewMain.Columns["SUP"].Visible = tglType.IsOn;
                gViewMain.Columns["CUS"].Visible = !tglType.IsOn;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "ShowHideCol", ex);
                alert.goAlert("حدث خطأ أثناء تعديل عرض الأعمدة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Handles the Click event of the btn_Search button.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                // FillGridMain catches its own errors, so this catch sees only errors thrown
                // before its first await.
                FillGridMain();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "btn_Search_Click", ex);
                alert.goAlert("حدث خطأ أثناء تنفيذ البحث", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Handles the Toggled event of the tglSearch control.
        /// </summary>
        private void tglSearch_Toggled(object sender, EventArgs e)
        {
            try
            {
                // Turning the toggle on only reveals the lookup and opens its popup. The grid
                // reloads when a product is picked, through sl_Product_EditValueChanged.
                if (tglSearch.IsOn)
                {
                    sl_Product.Visible = true;
                    sl_Product.ShowPopup();
                }
                else
                {
                    // If a product was chosen, clearing it raises EditValueChanged, which already
                    // reloads the grid. The explicit FillGridMain below reloads again, and it is
                    // the only reload when nothing was chosen.
                    sl_Product.EditValue = null;
                    sl_Product.Visible = false;
                    FillGridMain();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "tglSearch_Toggled", ex);
                alert.goAlert("حدث خطأ أثناء تبديل حالة البحث", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Handles the Toggled event of the tglType control.
        /// </summary>
        private void tglType_Toggled(object sender, EventArgs e)
        {
            try
            {
                // FillGridMain returns at its first await, so ShowHideCol runs at once with the
                // new toggle state, before the data arrives. This keeps the columns right even on
                // the empty-result paths, which skip ShowHideCol.
                FillGridMain();
                ShowHideCol();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "tglType_Toggled", ex);
                alert.goAlert("حدث خطأ أثناء تبديل نوع التقرير", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Handles the MasterRowEmpty event of the gViewMain.
        /// </summary>
        private void gViewMain_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (view == null) return;
                // GetRow returns the CLS_RET_REP bound to the row. Any other object leaves IsEmpty
                // at its default.
                CLS_RET_REP RET = view.GetRow(e.RowHandle) as CLS_RET_REP;
                if (RET != null)
                {
                    // The row is marked empty when no loaded line shares its RetOrder_ID, so the
                    // grid offers no expand button for it.
                    e.IsEmpty = !LDREP.Any(o => o.RetOrder_ID == RET.RetOrder_ID);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "gViewMain_MasterRowEmpty", ex);
                alert.goAlert("حدث خطأ أثناء التحقق من الصف الرئيسي", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Handles the MasterRowGetChildList event of the gViewMain.
        /// </summary>
        private void gViewMain_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (view == null) return;
                CLS_RET_REP RET = view.GetRow(e.RowHandle) as CLS_RET_REP;
                if (RET != null)
                {
                    // A fresh list of this return's lines is built on each expand, and it becomes
                    // the rows of gViewSub.
                    e.ChildList = LDREP.Where(o => o.RetOrder_ID == RET.RetOrder_ID).ToList();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "gViewMain_MasterRowGetChildList", ex);
                alert.goAlert("حدث خطأ أثناء تحميل تفاصيل الصف الفرعي", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Handles the MasterRowGetRelationCount event of the gViewMain.
        /// </summary>
        private void gViewMain_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            try
            {
                // Each header has one relation, named by the handler below.
                e.RelationCount = 1;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "gViewMain_MasterRowGetRelationCount", ex);
                alert.goAlert("حدث خطأ أثناء تحديد عدد العلاقات للصف الرئيسي", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Handles the MasterRowGetRelationName event of the gViewMain.
        /// </summary>
        private void gViewMain_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            try
            {
                // This must equal the designer's GridLevelNode RelationName, so the grid uses
                // gViewSub and its columns for the child rows.
                e.RelationName = "تفاصيل الفاتورة";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "gViewMain_MasterRowGetRelationName", ex);
                alert.goAlert("حدث خطأ أثناء تحديد اسم العلاقة للصف الرئيسي", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Handles the RowClick event of the gViewMain.
        /// </summary>
        private void gViewMain_RowClick(object sender, RowClickEventArgs e)
        {
            // The handler reads the row that is focused after the click. A missing or non-numeric
            // value stores 0.
            object value = (sender as GridView)?.GetFocusedRowCellValue("RetOrder_ID");
            ORDERID = value != null && int.TryParse(value.ToString(), out int orderId) ? orderId : 0;
        }

        /// <summary>
        /// Handles the PopupMenuShowing event of the gViewMain.
        /// </summary>
        private void gViewMain_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                // Only right-clicks on a data cell are handled. Headers, group rows and empty
                // space keep the default menu.
                if (e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                    return;

                // Step 1: Find and remove export menu item (local search in the menu)
                DevExpress.Utils.Menu.DXMenuItem exportMenuItem = null;
                // Built-in items are recognised by the GridStringId stored in their Tag, and the
                // loop stops at the first export item.
                for (int i = 0; i < e.Menu.Items.Count; i++)
                {
                    var tag = e.Menu.Items[i].Tag;
                    if (tag is DevExpress.XtraGrid.Localization.GridStringId stringId && stringId == DevExpress.XtraGrid.Localization.GridStringId.MenuExport)
                    {
                        exportMenuItem = e.Menu.Items[i] as DevExpress.Utils.Menu.DXMenuItem;
                        break;
                    }
                }

                if (exportMenuItem != null)
                {
                    e.Menu.Items.Remove(exportMenuItem);
                }

                // Step 2: Create new menu with custom items (localized + no export)
                DevExpress.Utils.Menu.DXPopupMenu newMenu = new DevExpress.Utils.Menu.DXPopupMenu();
                // Image indexes 0, 1 and 2 follow the key order set on imageCollection1: edit,
                // print, delete. Each item calls the same Perform method as the matching grid
                // button.
                newMenu.Items.Add(DrataLio.cls.CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل", this.EditClick, imageCollection1.Images[0], false));
                newMenu.Items.Add(DrataLio.cls.CLS_DxMenuAndCustomDrawer.CreateDxMenu("طباعة", this.PrintClick, imageCollection1.Images[1], false));
                newMenu.Items.Add(DrataLio.cls.CLS_DxMenuAndCustomDrawer.CreateDxMenu("حــذف", this.DeleteClick, imageCollection1.Images[2], false));

                // Step 3: Calculate menu position
                Point screenPoint = Control.MousePosition;
                // MousePosition is in screen coordinates, but ShowPopup expects a point relative
                // to grdReturns.
                Point gridPoint = grdReturns.PointToClient(screenPoint);
                int offset = 5;
                // The menu opens 5 pixels left of the cursor. For example, a cursor at grid x =
                // 300 opens the menu at x = 295.
                Point pointToShow = new Point(gridPoint.X - offset, gridPoint.Y);

                // Step 4: Show new menu
                newMenu.ShowPopup(grdReturns, pointToShow);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "gViewMain_PopupMenuShowing", ex);
                alert.goAlert("حدث خطأ أثناء معالجة قائمة السياق", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Handles the PopupMenuShowing event of the gViewSub.
        /// </summary>
        private void gViewSub_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                // This is the same cell-only check as the main view. The detail view only loses
                // its export item and gets no custom menu.
                if (e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                    return;

                DevExpress.Utils.Menu.DXMenuItem exportMenuItem = null;
                for (int i = 0; i < e.Menu.Items.Count; i++)
                {
                    var item = e.Menu.Items[i];
                    var tag = item.Tag;

                    if (tag is DevExpress.XtraGrid.Localization.GridStringId stringId)
                    {
                        if (stringId == DevExpress.XtraGrid.Localization.GridStringId.MenuExport)
                        {
                            exportMenuItem = item as DevExpress.Utils.Menu.DXMenuItem;
                            break;
                        }
                    }
                }

                if (exportMenuItem != null)
                    e.Menu.Items.Remove(exportMenuItem);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "gViewSub_PopupMenuShowing", ex);
                alert.goAlert("حدث خطأ أثناء معالجة قائمة السياق الفرعية", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Handles the EditValueChanged event of the sl_Product.
        /// </summary>
        private void sl_Product_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // This runs whenever the lookup value changes, including when tglSearch_Toggled
                // clears it to null, which reloads with @PID = 0.
                FillGridMain();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "sl_Product_EditValueChanged", ex);
                alert.goAlert("حدث خطأ أثناء تغيير المنتج المحدد", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Handles the ButtonClick event of the btEdit.
        /// </summary>
        private void btEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            PerformEdit();
        }

        /// <summary>
        /// Handles the ButtonClick event of the btDel.
        /// </summary>
        private async void btDel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Awaiting here lets errors from PerformDel reach this async void handler, though
            // PerformDel already catches its own.
            await PerformDel();
        }

        /// <summary>
        /// Handles the ButtonClick event of the btPrint.
        /// </summary>
        private async void btPrint_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await PerformPrint();
        }

        /// <summary>
        /// Creates a menu item with the specified caption and event handler.
        /// </summary>
        private DXMenuItem CreateMenuItem(string caption, EventHandler clickHandler, Image icon = null)
        {
            // Builds a gray menu item whose font grows from 10 to 12 points on hover. The nested
            // initializers set members on the item's existing Appearance objects rather than
            // assigning new ones.
            return new DXMenuItem(caption, clickHandler)
            {
                Image = icon,
                BeginGroup = false,
                Appearance =
                {
                    Font = new Font("29LT Bukra Bold", 10, FontStyle.Bold),
                    ForeColor = Color.White,
                    BackColor = Color.DimGray,
                    Options = { UseFont = true, UseForeColor = true, UseBackColor = true }
                },
                AppearanceHovered =
                {
                    Font = new Font("29LT Bukra Bold", 12, FontStyle.Bold),
                    ForeColor = Color.White,
                    BackColor = Color.Gray,
                    Options = { UseFont = true, UseForeColor = true, UseBackColor = true }
                }
            };
        }

        #region Core Operation Methods

        /// <summary>
        /// Gets the selected return order ID from the grid.
        /// </summary>
        private int GetSelectedReturnOrderId()
        {
            // Reads the focused row of gViewMain, not ORDERID. An empty grid or a non-numeric id
            // returns 0, which every caller treats as no selection.
            var view = gViewMain;
            if (view != null && view.RowCount > 0)
            {
                object orderIdValue = view.GetFocusedRowCellValue("RetOrder_ID");
                if (orderIdValue != null && int.TryParse(orderIdValue.ToString(), out int id))
                {
                    return id;
                }
            }
            return 0;
        }

        /// <summary>
        /// Performs the edit operation for the selected return invoice.
        /// </summary>
        private void PerformEdit()
        {
            try
            {
                int retOrderId = GetSelectedReturnOrderId();
                if (retOrderId == 0)
                {
                    alert.goAlert("لم يتم تحديد أي فاتورة للتعديل.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Determine the Form to open and set properties
                System.Windows.Forms.Form frmToShow;

                // With the toggle on, the purchase return editor opens; with it off, the sale
                // return editor. Both open in edit mode for the chosen id.
                if (tglType.IsOn)
                {
                    frmToShow = new frmINV_ReturnPurchase
                    {
                        Text = "تعديل مرتجع مشتريات",
                        IsEditMode = true,
                        EditInvoiceID = retOrderId,
                    };
                }
                else
                {
                    frmToShow = new frmINV_ReturnSale
                    {
                        Text = "تعديل مرتجع مبيعات",
                        IsEditMode = true,
                        EditInvoiceID = retOrderId,
                    };
                }
                // The editor opens as a child of the same MDI parent. If this form has no parent,
                // the editor opens as a normal top-level window.
                frmToShow.MdiParent = this.MdiParent;
                frmToShow.Show();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "PerformEdit", ex);
                alert.goAlert("حدث خطأ غير متوقع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Performs the delete operation for the selected return invoice.
        /// </summary>
        private async Task PerformDel()
        {
            // The repository button stays disabled for the whole operation and is re-enabled in
            // finally, on every path including the early returns.
            btDel.Enabled = false;

            try
            {
                int retOrderId = GetSelectedReturnOrderId();
                if (retOrderId == 0)
                {
                    alert.goAlert("رقم الفاتورة غير صالح أو غير موجود.", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }
                // Permission is checked after the id but before the confirmation dialog, so a user
                // without rights is never asked to confirm.
                if (!clsFillData.HasPermission("Returns", "ReturnsDel"))
                {
                    alert.goAlert("ليس لديك الصلاحية لحذف الفواتير... راجع مدير النظام", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Any answer other than Yes, including closing the dialog, cancels without a
                // message.
                if (XtraMessageBox.Show("هل أنت متأكد من حذف الفاتورة؟", "حذف السجلات",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                try
                {
                    // The toggle, not the row, decides which delete routine runs. So the toggle
                    // must still match the kind of return the focused row was loaded under.
                    if (tglType.IsOn)
                    {
                        await clsFillData.DeletePurchaseReturnOrderAsync(retOrderId);
                    }
                    else
                    {
                        await clsFillData.DeleteSaleReturnOrderAsync(retOrderId);
                    }

                    // The reload is started but not awaited, so the success alert appears while
                    // the grid is still refreshing.
                    FillGridMain();
                    alert.goAlert("تم حذف الفاتورة بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                }
                catch (Exception ex)
                {
                    // Failures from the delete call itself are logged and shown here, while the
                    // outer catch covers the guard steps.
                    Logger.LogException("frmReturnsRep", "PerformDel", ex);
                    alert.goAlert("حدث خطأ أثناء حذف الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "PerformDel (outer)", ex);
                alert.goAlert("حدث خطأ غير متوقع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btDel.Enabled = true;
            }
        }

        /// <summary>
        /// Performs the print operation for the selected return invoice.
        /// </summary>
        private async Task PerformPrint()
        {
            try
            {
                int retId = GetSelectedReturnOrderId();
                if (retId == 0)
                {
                    alert.goAlert("عليك اختيار فاتورة ليتم طباعتها", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                string transType;
                try
                {
                    // Unlike edit and delete, printing asks the database for the return's type
                    // instead of relying on the toggle. A failed lookup stops the print after its
                    // own message.
                    transType = await clsFillData.GetReturnType(retId);
                }
                catch (Exception ex)
                {
                    Logger.LogException("frmReturnsRep", "PerformPrint - GetReturnType", ex);
                    alert.goAlert("فشل في جلب نوع الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // A null or empty type stops the print before the switch.
                if (string.IsNullOrEmpty(transType))
                {
                    alert.goAlert("نوع الفاتورة غير معروف. لا يمكن الطباعة.", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // "S" selects the sale return printout and "P" the purchase one. Any other code is
                // reported to the user and logged as a warning along with the id.
                switch (transType)
                {
                    case "S":
                        clsFillData.PrintReturnSaleInv(retId);
                        break;

                    case "P":
                        clsFillData.PrintReturnPurInv(retId);
                        break;

                    default:
                        alert.goAlert("نوع الفاتورة غير مدعوم للطباعة.", "خطأ", frmAlertNotifications.enmType.error);
                        Logger.Warn($"نوع غير مدعوم '{transType}' للطباعة - RetOrder_ID: {retId}");
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnsRep", "PerformPrint", ex);
                alert.goAlert("حدث خطأ غير متوقع أثناء الطباعة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion Core Operation Methods

        #region Menu Event Handlers (Simplified)

        /// <summary>
        /// Handles the Delete menu item click.
        /// </summary>
        private async void DeleteClick(object sender, EventArgs e)
        {
            // Context menu items reuse the grid button logic, so the checks, prompts and messages
            // are the same from both entry points.
            await PerformDel();
        }

        /// <summary>
        /// Handles the Print menu item click.
        /// </summary>
        private async void PrintClick(object sender, EventArgs e)
        {
            // Awaited for the same reason as btPrint_ButtonClick; PerformPrint handles its own
            // errors.
            await PerformPrint();
        }

        /// <summary>
        /// Handles the Edit menu item click.
        /// </summary>
        private void EditClick(object sender, EventArgs e)
        {
            PerformEdit();
        }

        #endregion Menu Event Handlers (Simplified)
    }
}
