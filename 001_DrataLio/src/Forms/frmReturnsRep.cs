/*
 * Shows a report of sale or purchase returns as a master-detail grid, filtered by a date range, an
 * optional product and a sale/purchase toggle. FillGridMain runs two queries: one for return
 * headers, kept in LREP and bound to the grid, and one for every detail line in the range, kept in
 * LDREP. The master-row events then split LDREP by RetOrder_ID to build each expandable sub-grid.
 * Edit, delete and print work on the focused master row through GetSelectedReturnOrderId. They can
 * be started from the per-row buttons or from a custom context menu, and most of them branch on
 * tglType.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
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
    public class frmReturnsRep : DevExpress.XtraEditors.XtraForm
    {
        #region Constructor

        /// <summary>
        /// Builds the controls, then preloads the range from the first day of the current month to
        /// today. On the 17th of a month, for example, dt_FROM is the 1st and dt_TO is the 17th.
        /// </summary>
        public frmReturnsRep()
        {
            // Must run before the date lines, because dt_FROM and dt_TO are created inside
            // InitializeComponent.
            InitializeComponent();
            this.dt_FROM.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Built from year, month and day only, so dt_TO holds today at midnight.
            this.dt_TO.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }

        #endregion Constructor

        #region Members

        /// <summary>
        /// Data access object used by FillProducts and FillGridMain for every query on this form.
        /// </summary>
        private Database db = new Database();
        /// <summary>
        /// Shared notifier that every handler uses to show errors, warnings and success messages.
        /// </summary>
        private Alert alert = new Alert();
        /// <summary>
        /// Set on every row click to the clicked row's RetOrder_ID, or to 0 when the value cannot
        /// be read as an integer. The Perform methods read the focused row through
        /// GetSelectedReturnOrderId instead.
        /// </summary>
        private int ORDERID = 0;
        /// <summary>
        /// Master rows currently bound to the grid. It is replaced only when both queries in
        /// FillGridMain return rows.
        /// </summary>
        List<CLS_RET_REP> LREP = new List<CLS_RET_REP>();
        /// <summary>
        /// Detail lines for every return in the last loaded date range. The master-detail handlers
        /// filter this list by RetOrder_ID on demand.
        /// </summary>
        List<CLS_RETD_REP> LDREP = new List<CLS_RETD_REP>();

        #endregion Members

        #region Form Events

        /// <summary>
        /// FillProducts and FillGridMain are async void. Each one returns at its first await, so
        /// this catch only sees errors thrown before that point; both methods catch and report
        /// their own later errors.
        /// </summary>
        private void frmReturnsRep_Load(object sender, EventArgs e)
        {
            try
            {
                FillProducts();
                FillGridMain();
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(frmReturnsRep_Load), ex);
                alert.goAlert("خطأ أثناء تحميل النموذج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// When the main view has no rows, draws a centered message across the empty grid area.
        /// Rows from either query keep the message from being drawn.
        /// </summary>
        private void gViewMain_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            try
            {
                var gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // A non-zero RowCount means data is visible, so nothing extra is drawn.
                if (gv == null || gv.RowCount != 0) return;

                var text = "لا توجد بيانات للعرض ضمن الفلتر المحدد";
                var sf = new System.Drawing.StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };

                // The font is created per paint and released by the using block.
                using (var font = new System.Drawing.Font("29LT Bukra Bold", 40, FontStyle.Bold))
                {
                    e.Graphics.DrawString(
                        text,
                        font,
                        SystemBrushes.ControlDark,
                        new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height),
                        sf
                    );
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(gViewMain_CustomDrawEmptyForeground), ex);
            }
        }

        #endregion Form Events

        #region Grid Events

        /// <summary>
        /// Tells the grid whether a master row has details. The row counts as empty when LDREP
        /// holds no line with the same RetOrder_ID, so it cannot be expanded.
        /// </summary>
        private void gViewMain_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (view == null) return;

                CLS_RET_REP RET = view.GetRow(e.RowHandle) as CLS_RET_REP;
                if (RET != null)
                {
                    // LDREP is not filtered by product or type, so this test uses every detail
                    // line loaded for the date range.
                    e.IsEmpty = !LDREP.Any(o => o.RetOrder_ID == RET.RetOrder_ID);
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(gViewMain_MasterRowEmpty), ex);
                alert.goAlert("حدث خطأ أثناء التحقق من الصف الرئيسي", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Supplies the detail rows for an expanded master row. A fresh list is built on each call,
        /// holding the LDREP lines whose RetOrder_ID equals the master's, in the LineNum order of
        /// the detail query.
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
                    e.ChildList = LDREP.Where(o => o.RetOrder_ID == RET.RetOrder_ID).ToList();
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(gViewMain_MasterRowGetChildList), ex);
                alert.goAlert("حدث خطأ أثناء تحميل تفاصيل الصف الفرعي", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void gViewMain_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            try
            {
                // Each master row exposes exactly one relation, matching the single level node set
                // up in InitializeComponent.
                e.RelationCount = 1;
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(gViewMain_MasterRowGetRelationCount), ex);
                alert.goAlert("حدث خطأ أثناء تحديد عدد العلاقات للصف الرئيسي", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void gViewMain_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            try
            {
                // This name has to equal gridLevelNode1.RelationName in InitializeComponent. The
                // match is what makes the grid use gViewSub as the layout for the expanded
                // details.
                e.RelationName = "تفاصيل الفاتورة";
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(gViewMain_MasterRowGetRelationName), ex);
                alert.goAlert("حدث خطأ أثناء تحديد اسم العلاقة للصف الرئيسي", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void gViewMain_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            var gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            object idVal = gv?.GetFocusedRowCellValue("RetOrder_ID");
            // A null cell or a value that does not parse as an integer gives 0.
            ORDERID = (idVal != null && int.TryParse(idVal.ToString(), out int id)) ? id : 0;
        }

        /// <summary>
        /// Only right-clicks on a row are handled. The built-in Copy entry is removed, then a
        /// separate menu with edit, print and delete is shown at the mouse.
        /// </summary>
        private void gViewMain_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                if (!e.HitInfo.InRow)
                    return;

                // إزالة قائمة النسخ الافتراضية
                DevExpress.Utils.Menu.DXMenuItem copyItem = null;
                for (int i = 0; i < e.Menu.Items.Count; i++)
                {
                    // The Copy entry is found by its GridStringId tag, not by its caption, so the
                    // match does not depend on the displayed text. The loop stops at the first
                    // match.
                    if (e.Menu.Items[i].Tag is DevExpress.XtraGrid.Localization.GridStringId strId)
                    {
                        if (strId == DevExpress.XtraGrid.Localization.GridStringId.MenuColumnCopy)
                        {
                            copyItem = e.Menu.Items[i] as DevExpress.Utils.Menu.DXMenuItem;
                            break;
                        }
                    }
                }
                if (copyItem != null)
                {
                    e.Menu.Items.Remove(copyItem);
                }

                // إنشاء قائمة جديدة
                DevExpress.Utils.Menu.DXPopupMenu contextMenu = new DevExpress.Utils.Menu.DXPopupMenu(null);
                // imageCollection1 indices 0, 1 and 2 are keyed edit, print and delete in
                // InitializeComponent, in the same order as these items.
                contextMenu.Items.Add(CreateMenuItem("تعديل", EditClick, imageCollection1.Images[0]));
                contextMenu.Items.Add(CreateMenuItem("طباعة", PrintClick, imageCollection1.Images[1]));
                contextMenu.Items.Add(CreateMenuItem("حــذف", DeleteClick, imageCollection1.Images[2]));

                // تحديد موقع الظهور بشكل صحيح
                Point popupLocation = Control.MousePosition;
                // ShowPopup takes a point relative to grdReturns, so the screen position is
                // converted first. A cursor at client point (300,120), for example, opens the menu
                // at (295,120) after the 5-pixel left shift.
                Point localPoint = grdReturns.PointToClient(popupLocation);
                int offsetX = 5;
                Point adjustedPoint = new Point(localPoint.X - offsetX, localPoint.Y);

                contextMenu.ShowPopup(grdReturns, adjustedPoint);
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(gViewMain_PopupMenuShowing), ex);
                alert.goAlert("حدث خطأ أثناء معالجة قائمة السياق", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Detail rows only lose the built-in Copy entry. No custom menu is offered here, so edit,
        /// print and delete are only available for master rows.
        /// </summary>
        private void gViewSub_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                if (!e.HitInfo.InRow)
                    return;

                DevExpress.Utils.Menu.DXMenuItem copyItem = null;
                for (int i = 0; i < e.Menu.Items.Count; i++)
                {
                    if (e.Menu.Items[i].Tag is DevExpress.XtraGrid.Localization.GridStringId strId)
                    {
                        if (strId == DevExpress.XtraGrid.Localization.GridStringId.MenuColumnCopy)
                        {
                            copyItem = e.Menu.Items[i] as DevExpress.Utils.Menu.DXMenuItem;
                            break;
                        }
                    }
                }
                if (copyItem != null)
                {
                    e.Menu.Items.Remove(copyItem);
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(gViewSub_PopupMenuShowing), ex);
                alert.goAlert("حدث خطأ أثناء معالجة قائمة السياق الفرعية", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion Grid Events

        #region Control Events

        private void sl_Product_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                FillGridMain();
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(sl_Product_EditValueChanged), ex);
                alert.goAlert("حدث خطأ أثناء تغيير المنتج المحدد", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Per-row Edit button. It acts on the focused master row, not on the clicked cell's value.
        /// </summary>
        private void btEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            PerformEdit();
        }

        /// <summary>
        /// async void wrapper so the grid's button event can await PerformDel. PerformDel catches
        /// its own errors.
        /// </summary>
        private async void btDel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            await PerformDel();
        }

        private async void btPrint_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            await PerformPrint();
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                FillGridMain();
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(btn_Search_Click), ex);
                alert.goAlert("حدث خطأ أثناء تنفيذ البحث", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void tglSearch_Toggled(object sender, EventArgs e)
        {
            try
            {
                // Turning the switch on reveals the product picker and opens its popup straight
                // away. The filter takes effect once a product is picked.
                if (tglSearch.IsOn == true)
                {
                    sl_Product.Visible = true;
                    sl_Product.ShowPopup();
                }
                else
                {
                    // Clearing the value can raise EditValueChanged and reload once. The explicit
                    // FillGridMain call below makes sure the unfiltered grid is loaded either way.
                    sl_Product.EditValue = null;
                    sl_Product.Visible = false;
                    FillGridMain();
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(tglSearch_Toggled), ex);
                alert.goAlert("حدث خطأ أثناء تبديل حالة البحث", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void tglType_Toggled(object sender, EventArgs e)
        {
            try
            {
                // FillGridMain returns at its first await, so ShowHideCol switches the columns at
                // once. FillGridMain calls it again after binding the new data.
                FillGridMain();
                ShowHideCol();
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(tglType_Toggled), ex);
                alert.goAlert("حدث خطأ أثناء تبديل نوع التقرير", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion Control Events

        #region Methods

        private async void FillProducts()
        {
            try
            {
                string sql = "SELECT Prod_ID, Prod_Barcode, Prod_Ref, Prod_Name FROM Products";
                // ConfigureAwait(true) resumes on the UI thread, which the control updates below
                // require.
                DataTable tb = await db.ReadDataAsyncV2(sql).ConfigureAwait(true);

                // With no products the lookup keeps no data source. Only a warning is shown, and
                // the date search still works.
                if (tb == null || tb.Rows.Count == 0)
                {
                    CLS.Logger.Error("frmReturnsRep.FillProducts >> No product data retrieved from the database.");
                    alert.goAlert("لم يتم استرجاع بيانات الأصناف من قاعدة البيانات", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                sl_Product.Properties.DataSource = tb;
                sl_Product.Properties.ValueMember = "Prod_ID";
                sl_Product.Properties.DisplayMember = "Prod_Name";
                sl_Product.Properties.NullText = "من فضلك اختر الصنف";

                // Guarded because the button list is configured in the designer and could be
                // empty.
                if (sl_Product.Properties.Buttons.Count > 0)
                {
                    sl_Product.Properties.Buttons[0].Width = 20;
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(FillProducts), ex);
                alert.goAlert("خطأ أثناء تحميل الأصناف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reloads the report for the current filters. Header rows come from one query and all
        /// detail lines in the range from a second one. The grid is bound only after both succeed,
        /// so the master-detail handlers always see an LDREP that belongs to the bound LREP.
        /// </summary>
        private async void FillGridMain()
        {
            try
            {
                // Both dates are converted to strings before the range check. They are passed as
                // the @dtFrom and @dtTo query parameters.
                string dtFrom = clsFillData.ConvertDateEditToString(dt_FROM);
                string dtTo = clsFillData.ConvertDateEditToString(dt_TO);
                // No selection or a non-numeric value gives 0, which the query's (@PID = 0 OR ...)
                // test treats as "all products".
                int PID = (sl_Product.EditValue != null && int.TryParse(sl_Product.EditValue.ToString(), out int pid)) ? pid : 0;

                // An inverted range is rejected before any query runs. The grid keeps whatever it
                // showed before.
                if (dt_FROM.DateTime > dt_TO.DateTime)
                {
                    alert.goAlert("تاريخ البداية يجب أن يكون قبل تاريخ النهاية", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // The two texts differ only in the last filter. With the switch off, rows need a
                // non-empty Cust_Name (customer returns); with it on, they need a non-empty
                // Sup_Name (supplier returns). DISTINCT turns the joined detail lines into one row
                // per return, unless the lines of one return differ in a selected column such as
                // currency or user name. With a product chosen, only returns holding at least one
                // line of that product are listed.
                string QRY = !tglType.IsOn
                    ? @"SELECT DISTINCT 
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
                                ORDER BY R.RetOrder_ID DESC"
                    : @"SELECT DISTINCT 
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

                // One dictionary serves both queries. The detail query reads only the two date
                // parameters.
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@dtFrom", dtFrom },
                    { "@dtTo", dtTo },
                    { "@PID", PID }
                };

                DataTable tbMain = await db.ReadDataAsyncV2(QRY, parameters).ConfigureAwait(true);

                // No headers means the grid is cleared and LREP and LDREP keep their old contents.
                // The empty-grid message is then drawn because RowCount is 0.
                if (tbMain == null || tbMain.Rows.Count == 0)
                {
                    cLSRETREPBindingSource.DataSource = null;
                    gViewMain.RefreshData();
                    CLS.Logger.Error("frmReturnsRep.FillGridMain >> No main return data found for the given filter.");
                    return;
                }

                // The column aliases in the query match the field names the main view's columns
                // bind to, such as RetOrder_ID, CUS, SUP and Curr.
                LREP = tbMain.ToList<CLS_RET_REP>();

                // Not filtered by product, type or customer/supplier, so it returns every detail
                // line whose own Ret_Date falls in the range. Each amount is divided by the line's
                // currency factor. A Ret_Price of 150 with Curr_Factor 1.5 shows 100, and a factor
                // of 0 becomes NULL through NULLIF, giving an empty cell instead of a division
                // error.
                string QRY1 = @"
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
                DataTable tbDtl = await db.ReadDataAsyncV2(QRY1, parameters).ConfigureAwait(true);

                // Even when headers were found, a missing detail set clears the master grid too.
                // LREP has already been replaced at this point, but it is not bound.
                if (tbDtl == null || tbDtl.Rows.Count == 0)
                {
                    cLSRETREPBindingSource.DataSource = null;
                    gViewMain.RefreshData();
                    alert.goAlert("لا توجد بيانات فرعية للعرض ضمن النطاق الزمني المحدد", "تنبيه", frmAlertNotifications.enmType.info);
                    CLS.Logger.Error("frmReturnsRep.FillGridMain >> No sub return data found for the given filter.");
                    return;
                }

                LDREP = tbDtl.ToList<CLS_RETD_REP>();

                // Binding happens last, after LDREP is filled, because the grid starts asking for
                // detail rows once it has data.
                cLSRETREPBindingSource.DataSource = LREP;
                this.ShowHideCol();
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(FillGridMain), ex);
                alert.goAlert("خطأ أثناء تحميل تقرير المرتجعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Only one of the customer and supplier columns is shown at a time, following tglType. It
        /// throws if either column name is not in gViewMain.Columns.
        /// </summary>
        private void ShowHideCol()
        {
            try
            {
                this.gViewMain.Columns["SUP"].Visible = this.tglType.IsOn;
                this.gViewMain.Columns["CUS"].Visible = !this.tglType.IsOn;
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(ShowHideCol), ex);
                alert.goAlert("حدث خطأ أثناء تعديل عرض الأعمدة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        //  ==== PopupMenu ====
        private DevExpress.Utils.Menu.DXMenuItem CreateMenuItem(string caption, EventHandler clickHandler, Image icon = null)
        {
            // Builds one styled context-menu item. Each Use* flag has to be set, or the grid's
            // default appearance wins over the values set here. The hovered style enlarges the
            // text from 10 to 12 points.
            var item = new DevExpress.Utils.Menu.DXMenuItem(caption, clickHandler)
            {
                Image = icon,
                BeginGroup = false
            };

            item.Appearance.Font = new Font("29LT Bukra Bold", 10, FontStyle.Bold);
            item.Appearance.ForeColor = System.Drawing.Color.White;
            item.Appearance.BackColor = System.Drawing.Color.DimGray;
            item.Appearance.Options.UseFont = true;
            item.Appearance.Options.UseForeColor = true;
            item.Appearance.Options.UseBackColor = true;

            item.AppearanceHovered.Font = new Font("29LT Bukra Bold", 12, FontStyle.Bold);
            item.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            item.AppearanceHovered.BackColor = System.Drawing.Color.Gray;
            item.AppearanceHovered.Options.UseFont = true;
            item.AppearanceHovered.Options.UseForeColor = true;
            item.AppearanceHovered.Options.UseBackColor = true;

            return item;
        }

        #endregion Methods

        #region Perform

        /// <summary>
        /// Reads RetOrder_ID from gViewMain's focused row. It returns 0 when the view has no rows,
        /// the cell is null or the value is not an integer, and every Perform method treats 0 as
        /// "nothing selected".
        /// </summary>
        private int GetSelectedReturnOrderId()
        {
            var gv = this.gViewMain;
            if (gv != null && gv.RowCount > 0)
            {
                object idVal = gv.GetFocusedRowCellValue("RetOrder_ID");
                if (idVal != null && int.TryParse(idVal.ToString(), out int id))
                    return id;
            }
            return 0;
        }

        /// <summary>
        /// Opens the matching return form in edit mode for the focused return. The toggle, not the
        /// stored return type, decides whether the purchase or the sale form is used.
        /// </summary>
        private void PerformEdit()
        {
            try
            {
                int id = GetSelectedReturnOrderId();
                if (id == 0)
                {
                    alert.goAlert("لم يتم تحديد أي فاتورة للتعديل.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                Form frm = null;
                if (tglType.IsOn)
                    frm = new frmINV_ReturnPurchase() { Text = "تعديل مرتجع مشتريات", IsEditMode = true, EditInvoiceID = id };
                else
                    frm = new frmINV_ReturnSale() { Text = "تعديل مرتجع مبيعات", IsEditMode = true, EditInvoiceID = id };

                // The new form gets this form's MdiParent, so it opens as a sibling window inside
                // the same MDI container.
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(PerformEdit), ex);
                alert.goAlert("حدث خطأ غير متوقع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Deletes the focused return after checking the id, then the permission, then a
        /// confirmation, in that order. The inner catch reports failures of the delete itself; the
        /// outer catch covers the checks and the dialog.
        /// </summary>
        private async Task PerformDel()
        {
            // btDel is the repository item shared by every row's delete button, so all of them are
            // disabled until the finally block runs. The early returns below also reach that
            // block.
            btDel.Enabled = false;
            try
            {
                int id = GetSelectedReturnOrderId();
                if (id == 0)
                {
                    alert.goAlert("رقم الفاتورة غير صالح أو غير موجود.", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // Permission is checked before the confirmation dialog, so a user without the
                // right is never asked to confirm.
                if (!clsFillData.HasPermission("Returns", "ReturnsDel"))
                {
                    alert.goAlert("ليس لديك الصلاحية لحذف الفواتير... راجع مدير النظام", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (DevExpress.XtraEditors.XtraMessageBox.Show("هل أنت متأكد من حذف الفاتورة؟", "حذف السجلات", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                try
                {
                    // The delete routine is chosen by the toggle, while PerformPrint chooses by
                    // the return's stored Ret_Type.
                    if (this.tglType.IsOn)
                        await clsFillData.DeletePurchaseReturnOrderAsync(id).ConfigureAwait(true);
                    else
                        await clsFillData.DeleteSaleReturnOrderAsync(id).ConfigureAwait(true);

                    // FillGridMain is async void, so the success message appears while the reload
                    // is still running.
                    FillGridMain();
                    alert.goAlert("تم حذف الفاتورة بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                }
                catch (Exception ex)
                {
                    CLS.Logger.LogException(this.Name, nameof(PerformDel), ex);
                    alert.goAlert("حدث خطأ أثناء حذف الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(PerformDel) + " (outer)", ex);
                alert.goAlert("حدث خطأ غير متوقع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btDel.Enabled = true;
            }
        }

        /// <summary>
        /// Prints the focused return. Its type is read from the database first, and the sale or
        /// purchase print routine is chosen from it.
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

                string Ret_Type;
                try
                {
                    // Failures of this lookup are reported separately, so the alert says the type
                    // could not be fetched instead of giving a general print error.
                    Ret_Type = await clsFillData.GetReturnType(retId);
                }
                catch (Exception ex)
                {
                    CLS.Logger.LogException(this.Name, nameof(PerformPrint) + " - GetReturnType", ex);
                    alert.goAlert("فشل في جلب نوع الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // A null or empty type stops here, before the switch, so the Contains calls never
                // run on null.
                if (string.IsNullOrEmpty(Ret_Type))
                {
                    alert.goAlert("نوع الفاتورة غير معروف. لا يمكن الطباعة.", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // Printing goes by the Ret_Type stored for the return (text naming مبيعات for a
                // sale, مشتريات for a purchase), not by the toggle. Any other value is logged and refused.
                switch (Ret_Type.Contains("مشتريات") ? "P" : Ret_Type.Contains("مبيعات") ? "S" : Ret_Type)
                {
                    // The purchase word is tested first, so a text with both words prints as
                    // purchase. A stored value that is exactly "S" or "P" also matches these cases
                    // directly.
                    case "S":
                        clsFillData.PrintReturnSaleInv(retId);
                        break;

                    case "P":
                        clsFillData.PrintReturnPurInv(retId);
                        break;

                    default:
                        alert.goAlert("نوع الفاتورة غير مدعوم للطباعة.", "خطأ", frmAlertNotifications.enmType.error);
                        CLS.Logger.Warn($"نوع غير مدعوم '{Ret_Type}' للطباعة - RetOrder_ID: {retId}");
                        break;
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(this.Name, nameof(PerformPrint), ex);
                alert.goAlert("حدث خطأ غير متوقع أثناء الطباعة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Context-menu handlers run the same Perform methods as the row buttons, so both paths
        /// share the same checks and messages.
        /// </summary>
        private async void DeleteClick(object sender, EventArgs e)
        {
            await PerformDel();
        }

        private async void PrintClick(object sender, EventArgs e)
        {
            await PerformPrint();
        }

        private void EditClick(object sender, EventArgs e)
        {
            PerformEdit();
        }

        #endregion Perform

        #region Form Designer
        /// <summary>
        /// Releases the components container, which holds cLSRETREPBindingSource and
        /// imageCollection1, before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
{
    if (disposing && (components != null))
    {
        components.Dispose();
    }
    base.Dispose(disposing);
}

#region Windows Form Designer generated code

/// <summary>
/// Sets up gViewMain as the main view and gViewSub as the detail template under a relation named to
/// match MasterRowGetRelationName. It types the binding source to CLS_RET_REP and wires every grid,
/// toggle, button and lookup event to the handlers above. sl_Product starts hidden, and the Enter
/// key triggers btn_Search through AcceptButton.
/// </summary>
private void InitializeComponent()
{
    this.components = new System.ComponentModel.Container();
    DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
    DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReturnsRep));
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
    this.gViewSub = new DevExpress.XtraGrid.Views.Grid.GridView();
    this.colLineNum = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colProd_ID = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colProd_Name = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colUnit_Name = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colRet_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colRet_Price = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
    this.grdReturns = new DevExpress.XtraGrid.GridControl();
    this.cLSRETREPBindingSource = new System.Windows.Forms.BindingSource(this.components);
    this.gViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
    this.colRetOrder_ID = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colOrder_ID = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colRet_Date = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colRet_Type = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colCUS = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colSUP = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colCurr = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colUser_Name = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colEdit = new DevExpress.XtraGrid.Columns.GridColumn();
    this.btEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
    this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
    this.btDel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
    this.colPrint = new DevExpress.XtraGrid.Columns.GridColumn();
    this.btPrint = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
    this.pnlHeader = new System.Windows.Forms.Panel();
    this.groupBox2 = new System.Windows.Forms.GroupBox();
    this.tglType = new DevExpress.XtraEditors.ToggleSwitch();
    this.groupBox1 = new System.Windows.Forms.GroupBox();
    this.tglSearch = new DevExpress.XtraEditors.ToggleSwitch();
    this.sl_Product = new DevExpress.XtraEditors.SearchLookUpEdit();
    this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
    this.Prod_ID = new DevExpress.XtraGrid.Columns.GridColumn();
    this.Prod_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
    this.Prod_Ref = new DevExpress.XtraGrid.Columns.GridColumn();
    this.Prod_Name = new DevExpress.XtraGrid.Columns.GridColumn();
    this.grpDates = new System.Windows.Forms.GroupBox();
    this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
    this.dt_TO = new DevExpress.XtraEditors.DateEdit();
    this.dt_FROM = new DevExpress.XtraEditors.DateEdit();
    this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
    ((System.ComponentModel.ISupportInitialize)(this.gViewSub)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.grdReturns)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.cLSRETREPBindingSource)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.gViewMain)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.btEdit)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.btDel)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.btPrint)).BeginInit();
    this.pnlHeader.SuspendLayout();
    this.groupBox2.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.tglType.Properties)).BeginInit();
    this.groupBox1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.tglSearch.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.sl_Product.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
    this.grpDates.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.dt_TO.Properties.CalendarTimeProperties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.dt_TO.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.dt_FROM.Properties.CalendarTimeProperties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.dt_FROM.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
    this.SuspendLayout();
    // 
    // gViewSub
    // 
    this.gViewSub.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
    this.gViewSub.Appearance.FocusedRow.Font = new System.Drawing.Font("Times New Roman", 16.2F);
    this.gViewSub.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
    this.gViewSub.Appearance.FocusedRow.Options.UseBackColor = true;
    this.gViewSub.Appearance.FocusedRow.Options.UseFont = true;
    this.gViewSub.Appearance.FocusedRow.Options.UseForeColor = true;
    this.gViewSub.Appearance.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Bold);
    this.gViewSub.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
    this.gViewSub.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
    this.gViewSub.Appearance.HeaderPanel.Options.UseFont = true;
    this.gViewSub.Appearance.HeaderPanel.Options.UseForeColor = true;
    this.gViewSub.Appearance.HeaderPanel.Options.UseTextOptions = true;
    this.gViewSub.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.gViewSub.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.gViewSub.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
    this.gViewSub.Appearance.Row.Font = new System.Drawing.Font("Times New Roman", 13.8F);
    this.gViewSub.Appearance.Row.ForeColor = System.Drawing.Color.Black;
    this.gViewSub.Appearance.Row.Options.UseFont = true;
    this.gViewSub.Appearance.Row.Options.UseForeColor = true;
    this.gViewSub.Appearance.Row.Options.UseTextOptions = true;
    this.gViewSub.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.gViewSub.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.gViewSub.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
    this.gViewSub.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLineNum,
            this.colProd_ID,
            this.colBarcode,
            this.colProd_Name,
            this.colUnit_Name,
            this.colRet_Qty,
            this.colRet_Price,
            this.colDiscount,
            this.colTotal});
    this.gViewSub.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
    this.gViewSub.GridControl = this.grdReturns;
    this.gViewSub.Name = "gViewSub";
    this.gViewSub.OptionsView.ShowGroupPanel = false;
    this.gViewSub.OptionsView.ShowIndicator = false;
    this.gViewSub.ViewCaption = "تفاصيل الفاتورة";
    this.gViewSub.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gViewSub_PopupMenuShowing);
    // 
    // colLineNum
    // 
    this.colLineNum.Caption = "Num";
    this.colLineNum.FieldName = "LineNum";
    this.colLineNum.MinWidth = 24;
    this.colLineNum.Name = "colLineNum";
    this.colLineNum.OptionsColumn.AllowEdit = false;
    this.colLineNum.OptionsColumn.AllowFocus = false;
    this.colLineNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colLineNum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colLineNum.OptionsColumn.AllowMove = false;
    this.colLineNum.OptionsColumn.AllowShowHide = false;
    this.colLineNum.OptionsColumn.ReadOnly = true;
    this.colLineNum.OptionsColumn.ShowInCustomizationForm = false;
    this.colLineNum.OptionsColumn.ShowInExpressionEditor = false;
    this.colLineNum.Visible = true;
    this.colLineNum.VisibleIndex = 0;
    this.colLineNum.Width = 103;
    // 
    // colProd_ID
    // 
    this.colProd_ID.Caption = "كود الصنف";
    this.colProd_ID.FieldName = "Prod_ID";
    this.colProd_ID.MinWidth = 24;
    this.colProd_ID.Name = "colProd_ID";
    this.colProd_ID.OptionsColumn.AllowEdit = false;
    this.colProd_ID.OptionsColumn.AllowFocus = false;
    this.colProd_ID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colProd_ID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colProd_ID.OptionsColumn.AllowMove = false;
    this.colProd_ID.OptionsColumn.AllowShowHide = false;
    this.colProd_ID.OptionsColumn.ReadOnly = true;
    this.colProd_ID.OptionsColumn.ShowInCustomizationForm = false;
    this.colProd_ID.OptionsColumn.ShowInExpressionEditor = false;
    this.colProd_ID.Visible = true;
    this.colProd_ID.VisibleIndex = 1;
    this.colProd_ID.Width = 101;
    // 
    // colBarcode
    // 
    this.colBarcode.Caption = "باركود";
    this.colBarcode.FieldName = "Barcode";
    this.colBarcode.MinWidth = 24;
    this.colBarcode.Name = "colBarcode";
    this.colBarcode.OptionsColumn.AllowEdit = false;
    this.colBarcode.OptionsColumn.AllowFocus = false;
    this.colBarcode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colBarcode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colBarcode.OptionsColumn.AllowMove = false;
    this.colBarcode.OptionsColumn.AllowShowHide = false;
    this.colBarcode.OptionsColumn.ReadOnly = true;
    this.colBarcode.OptionsColumn.ShowInCustomizationForm = false;
    this.colBarcode.OptionsColumn.ShowInExpressionEditor = false;
    this.colBarcode.Visible = true;
    this.colBarcode.VisibleIndex = 2;
    this.colBarcode.Width = 255;
    // 
    // colProd_Name
    // 
    this.colProd_Name.Caption = "اسم الصنف";
    this.colProd_Name.FieldName = "Prod_Name";
    this.colProd_Name.MinWidth = 24;
    this.colProd_Name.Name = "colProd_Name";
    this.colProd_Name.OptionsColumn.AllowEdit = false;
    this.colProd_Name.OptionsColumn.AllowFocus = false;
    this.colProd_Name.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colProd_Name.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colProd_Name.OptionsColumn.AllowMove = false;
    this.colProd_Name.OptionsColumn.AllowShowHide = false;
    this.colProd_Name.OptionsColumn.ReadOnly = true;
    this.colProd_Name.OptionsColumn.ShowInCustomizationForm = false;
    this.colProd_Name.OptionsColumn.ShowInExpressionEditor = false;
    this.colProd_Name.Visible = true;
    this.colProd_Name.VisibleIndex = 3;
    this.colProd_Name.Width = 383;
    // 
    // colUnit_Name
    // 
    this.colUnit_Name.Caption = "الوحدة";
    this.colUnit_Name.FieldName = "Unit_Name";
    this.colUnit_Name.MinWidth = 24;
    this.colUnit_Name.Name = "colUnit_Name";
    this.colUnit_Name.OptionsColumn.AllowEdit = false;
    this.colUnit_Name.OptionsColumn.AllowFocus = false;
    this.colUnit_Name.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colUnit_Name.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colUnit_Name.OptionsColumn.AllowMove = false;
    this.colUnit_Name.OptionsColumn.AllowShowHide = false;
    this.colUnit_Name.OptionsColumn.ReadOnly = true;
    this.colUnit_Name.OptionsColumn.ShowInCustomizationForm = false;
    this.colUnit_Name.OptionsColumn.ShowInExpressionEditor = false;
    this.colUnit_Name.Visible = true;
    this.colUnit_Name.VisibleIndex = 4;
    this.colUnit_Name.Width = 150;
    // 
    // colRet_Qty
    // 
    this.colRet_Qty.Caption = "كمية";
    this.colRet_Qty.DisplayFormat.FormatString = "N0";
    this.colRet_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    this.colRet_Qty.FieldName = "Ret_Qty";
    this.colRet_Qty.MinWidth = 24;
    this.colRet_Qty.Name = "colRet_Qty";
    this.colRet_Qty.OptionsColumn.AllowEdit = false;
    this.colRet_Qty.OptionsColumn.AllowFocus = false;
    this.colRet_Qty.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colRet_Qty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colRet_Qty.OptionsColumn.AllowMove = false;
    this.colRet_Qty.OptionsColumn.AllowShowHide = false;
    this.colRet_Qty.OptionsColumn.ReadOnly = true;
    this.colRet_Qty.OptionsColumn.ShowInCustomizationForm = false;
    this.colRet_Qty.OptionsColumn.ShowInExpressionEditor = false;
    this.colRet_Qty.Visible = true;
    this.colRet_Qty.VisibleIndex = 5;
    this.colRet_Qty.Width = 96;
    // 
    // colRet_Price
    // 
    this.colRet_Price.Caption = "السعر";
    this.colRet_Price.DisplayFormat.FormatString = "N2";
    this.colRet_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    this.colRet_Price.FieldName = "Ret_Price";
    this.colRet_Price.MinWidth = 24;
    this.colRet_Price.Name = "colRet_Price";
    this.colRet_Price.OptionsColumn.AllowEdit = false;
    this.colRet_Price.OptionsColumn.AllowFocus = false;
    this.colRet_Price.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colRet_Price.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colRet_Price.OptionsColumn.AllowMove = false;
    this.colRet_Price.OptionsColumn.AllowShowHide = false;
    this.colRet_Price.OptionsColumn.ReadOnly = true;
    this.colRet_Price.OptionsColumn.ShowInCustomizationForm = false;
    this.colRet_Price.OptionsColumn.ShowInExpressionEditor = false;
    this.colRet_Price.Visible = true;
    this.colRet_Price.VisibleIndex = 6;
    this.colRet_Price.Width = 169;
    // 
    // colDiscount
    // 
    this.colDiscount.Caption = "الخصم";
    this.colDiscount.DisplayFormat.FormatString = "N2";
    this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    this.colDiscount.FieldName = "Discount";
    this.colDiscount.MinWidth = 24;
    this.colDiscount.Name = "colDiscount";
    this.colDiscount.OptionsColumn.AllowEdit = false;
    this.colDiscount.OptionsColumn.AllowFocus = false;
    this.colDiscount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colDiscount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colDiscount.OptionsColumn.AllowMove = false;
    this.colDiscount.OptionsColumn.AllowShowHide = false;
    this.colDiscount.OptionsColumn.ReadOnly = true;
    this.colDiscount.OptionsColumn.ShowInCustomizationForm = false;
    this.colDiscount.OptionsColumn.ShowInExpressionEditor = false;
    this.colDiscount.Visible = true;
    this.colDiscount.VisibleIndex = 7;
    this.colDiscount.Width = 142;
    // 
    // colTotal
    // 
    this.colTotal.Caption = "المجموع";
    this.colTotal.DisplayFormat.FormatString = "N2";
    this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    this.colTotal.FieldName = "Total";
    this.colTotal.MinWidth = 24;
    this.colTotal.Name = "colTotal";
    this.colTotal.OptionsColumn.AllowEdit = false;
    this.colTotal.OptionsColumn.AllowFocus = false;
    this.colTotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colTotal.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colTotal.OptionsColumn.AllowMove = false;
    this.colTotal.OptionsColumn.AllowShowHide = false;
    this.colTotal.OptionsColumn.ReadOnly = true;
    this.colTotal.OptionsColumn.ShowInCustomizationForm = false;
    this.colTotal.OptionsColumn.ShowInExpressionEditor = false;
    this.colTotal.Visible = true;
    this.colTotal.VisibleIndex = 8;
    this.colTotal.Width = 196;
    // 
    // grdReturns
    // 
    this.grdReturns.DataSource = this.cLSRETREPBindingSource;
    this.grdReturns.Dock = System.Windows.Forms.DockStyle.Fill;
    this.grdReturns.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
    gridLevelNode1.LevelTemplate = this.gViewSub;
    gridLevelNode1.RelationName = "تفاصيل الفاتورة";
    this.grdReturns.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
    this.grdReturns.Location = new System.Drawing.Point(0, 96);
    this.grdReturns.MainView = this.gViewMain;
    this.grdReturns.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.grdReturns.Name = "grdReturns";
    this.grdReturns.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btEdit,
            this.btDel,
            this.btPrint});
    this.grdReturns.Size = new System.Drawing.Size(1603, 610);
    this.grdReturns.TabIndex = 1;
    this.grdReturns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gViewMain,
            this.gViewSub});
    // 
    // cLSRETREPBindingSource
    // 
    this.cLSRETREPBindingSource.DataSource = typeof(DrataLio.CLS.CLS_RET_REP);
    // 
    // gViewMain
    // 
    this.gViewMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.Bisque;
    this.gViewMain.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 12F, System.Drawing.FontStyle.Bold);
    this.gViewMain.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
    this.gViewMain.Appearance.FocusedRow.Options.UseBackColor = true;
    this.gViewMain.Appearance.FocusedRow.Options.UseFont = true;
    this.gViewMain.Appearance.FocusedRow.Options.UseForeColor = true;
    this.gViewMain.Appearance.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Bold);
    this.gViewMain.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
    this.gViewMain.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.SteelBlue;
    this.gViewMain.Appearance.HeaderPanel.Options.UseFont = true;
    this.gViewMain.Appearance.HeaderPanel.Options.UseForeColor = true;
    this.gViewMain.Appearance.HeaderPanel.Options.UseTextOptions = true;
    this.gViewMain.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.gViewMain.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.gViewMain.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
    this.gViewMain.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 11F, System.Drawing.FontStyle.Bold);
    this.gViewMain.Appearance.Row.ForeColor = System.Drawing.Color.Black;
    this.gViewMain.Appearance.Row.Options.UseFont = true;
    this.gViewMain.Appearance.Row.Options.UseForeColor = true;
    this.gViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRetOrder_ID,
            this.colOrder_ID,
            this.colRet_Date,
            this.colRet_Type,
            this.colCUS,
            this.colSUP,
            this.colCurr,
            this.colUser_Name,
            this.colEdit,
            this.colDel,
            this.colPrint});
    this.gViewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
    this.gViewMain.GridControl = this.grdReturns;
    this.gViewMain.Name = "gViewMain";
    this.gViewMain.OptionsView.ShowGroupPanel = false;
    this.gViewMain.OptionsView.ShowIndicator = false;
    this.gViewMain.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gViewMain_PopupMenuShowing);
    this.gViewMain.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gViewMain_RowClick);
    this.gViewMain.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.gViewMain_MasterRowEmpty);
    this.gViewMain.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.gViewMain_MasterRowGetChildList);
    this.gViewMain.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.gViewMain_MasterRowGetRelationName);
    this.gViewMain.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.gViewMain_MasterRowGetRelationCount);
    this.gViewMain.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gViewMain_CustomDrawEmptyForeground);
    // 
    // colRetOrder_ID
    // 
    this.colRetOrder_ID.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
    this.colRetOrder_ID.AppearanceCell.Options.UseTextOptions = true;
    this.colRetOrder_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.colRetOrder_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.colRetOrder_ID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
    this.colRetOrder_ID.Caption = "كود المرتجع";
    this.colRetOrder_ID.FieldName = "RetOrder_ID";
    this.colRetOrder_ID.MinWidth = 24;
    this.colRetOrder_ID.Name = "colRetOrder_ID";
    this.colRetOrder_ID.OptionsColumn.AllowEdit = false;
    this.colRetOrder_ID.OptionsColumn.AllowFocus = false;
    this.colRetOrder_ID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colRetOrder_ID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colRetOrder_ID.OptionsColumn.AllowMove = false;
    this.colRetOrder_ID.OptionsColumn.AllowShowHide = false;
    this.colRetOrder_ID.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
    this.colRetOrder_ID.OptionsColumn.ReadOnly = true;
    this.colRetOrder_ID.Visible = true;
    this.colRetOrder_ID.VisibleIndex = 0;
    this.colRetOrder_ID.Width = 70;
    // 
    // colOrder_ID
    // 
    this.colOrder_ID.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
    this.colOrder_ID.AppearanceCell.Options.UseTextOptions = true;
    this.colOrder_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.colOrder_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.colOrder_ID.Caption = "رقم الفاتورة";
    this.colOrder_ID.FieldName = "Order_ID";
    this.colOrder_ID.MinWidth = 24;
    this.colOrder_ID.Name = "colOrder_ID";
    this.colOrder_ID.OptionsColumn.AllowEdit = false;
    this.colOrder_ID.OptionsColumn.AllowFocus = false;
    this.colOrder_ID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colOrder_ID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colOrder_ID.OptionsColumn.AllowMove = false;
    this.colOrder_ID.OptionsColumn.AllowShowHide = false;
    this.colOrder_ID.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
    this.colOrder_ID.OptionsColumn.ReadOnly = true;
    this.colOrder_ID.Visible = true;
    this.colOrder_ID.VisibleIndex = 1;
    this.colOrder_ID.Width = 72;
    // 
    // colRet_Date
    // 
    this.colRet_Date.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
    this.colRet_Date.AppearanceCell.Options.UseTextOptions = true;
    this.colRet_Date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.colRet_Date.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.colRet_Date.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
    this.colRet_Date.Caption = "التاريخ";
    this.colRet_Date.FieldName = "Ret_Date";
    this.colRet_Date.MinWidth = 24;
    this.colRet_Date.Name = "colRet_Date";
    this.colRet_Date.OptionsColumn.AllowEdit = false;
    this.colRet_Date.OptionsColumn.AllowFocus = false;
    this.colRet_Date.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colRet_Date.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colRet_Date.OptionsColumn.AllowMove = false;
    this.colRet_Date.OptionsColumn.AllowShowHide = false;
    this.colRet_Date.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
    this.colRet_Date.OptionsColumn.ReadOnly = true;
    this.colRet_Date.Visible = true;
    this.colRet_Date.VisibleIndex = 2;
    this.colRet_Date.Width = 141;
    // 
    // colRet_Type
    // 
    this.colRet_Type.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
    this.colRet_Type.AppearanceCell.Options.UseTextOptions = true;
    this.colRet_Type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
    this.colRet_Type.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.colRet_Type.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
    this.colRet_Type.Caption = "نوع المرتجع";
    this.colRet_Type.FieldName = "Ret_Type";
    this.colRet_Type.MinWidth = 24;
    this.colRet_Type.Name = "colRet_Type";
    this.colRet_Type.OptionsColumn.AllowEdit = false;
    this.colRet_Type.OptionsColumn.AllowFocus = false;
    this.colRet_Type.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colRet_Type.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colRet_Type.OptionsColumn.AllowMove = false;
    this.colRet_Type.OptionsColumn.AllowShowHide = false;
    this.colRet_Type.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
    this.colRet_Type.OptionsColumn.ReadOnly = true;
    this.colRet_Type.Visible = true;
    this.colRet_Type.VisibleIndex = 3;
    this.colRet_Type.Width = 481;
    // 
    // colCUS
    // 
    this.colCUS.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
    this.colCUS.AppearanceCell.Options.UseTextOptions = true;
    this.colCUS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.colCUS.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.colCUS.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
    this.colCUS.Caption = "الزبون";
    this.colCUS.FieldName = "CUS";
    this.colCUS.MinWidth = 24;
    this.colCUS.Name = "colCUS";
    this.colCUS.OptionsColumn.AllowEdit = false;
    this.colCUS.OptionsColumn.AllowFocus = false;
    this.colCUS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colCUS.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colCUS.OptionsColumn.AllowMove = false;
    this.colCUS.OptionsColumn.AllowShowHide = false;
    this.colCUS.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
    this.colCUS.OptionsColumn.ReadOnly = true;
    this.colCUS.Visible = true;
    this.colCUS.VisibleIndex = 4;
    this.colCUS.Width = 231;
    // 
    // colSUP
    // 
    this.colSUP.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
    this.colSUP.AppearanceCell.Options.UseTextOptions = true;
    this.colSUP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.colSUP.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.colSUP.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
    this.colSUP.Caption = "المورد";
    this.colSUP.FieldName = "SUP";
    this.colSUP.MinWidth = 24;
    this.colSUP.Name = "colSUP";
    this.colSUP.OptionsColumn.AllowEdit = false;
    this.colSUP.OptionsColumn.AllowFocus = false;
    this.colSUP.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colSUP.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colSUP.OptionsColumn.AllowMove = false;
    this.colSUP.OptionsColumn.AllowShowHide = false;
    this.colSUP.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
    this.colSUP.OptionsColumn.ReadOnly = true;
    this.colSUP.Visible = true;
    this.colSUP.VisibleIndex = 5;
    this.colSUP.Width = 212;
    // 
    // colCurr
    // 
    this.colCurr.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
    this.colCurr.AppearanceCell.Options.UseTextOptions = true;
    this.colCurr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.colCurr.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.colCurr.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
    this.colCurr.Caption = "العملة";
    this.colCurr.FieldName = "Curr";
    this.colCurr.MinWidth = 24;
    this.colCurr.Name = "colCurr";
    this.colCurr.OptionsColumn.AllowEdit = false;
    this.colCurr.OptionsColumn.AllowFocus = false;
    this.colCurr.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colCurr.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colCurr.OptionsColumn.AllowMove = false;
    this.colCurr.OptionsColumn.AllowShowHide = false;
    this.colCurr.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
    this.colCurr.OptionsColumn.ReadOnly = true;
    this.colCurr.Visible = true;
    this.colCurr.VisibleIndex = 6;
    this.colCurr.Width = 73;
    // 
    // colUser_Name
    // 
    this.colUser_Name.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
    this.colUser_Name.AppearanceCell.ForeColor = System.Drawing.Color.Red;
    this.colUser_Name.AppearanceCell.Options.UseForeColor = true;
    this.colUser_Name.AppearanceCell.Options.UseTextOptions = true;
    this.colUser_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.colUser_Name.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.colUser_Name.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
    this.colUser_Name.Caption = "المستخدم";
    this.colUser_Name.FieldName = "User_Name";
    this.colUser_Name.MinWidth = 24;
    this.colUser_Name.Name = "colUser_Name";
    this.colUser_Name.OptionsColumn.AllowEdit = false;
    this.colUser_Name.OptionsColumn.AllowFocus = false;
    this.colUser_Name.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colUser_Name.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colUser_Name.OptionsColumn.AllowMove = false;
    this.colUser_Name.OptionsColumn.AllowShowHide = false;
    this.colUser_Name.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
    this.colUser_Name.OptionsColumn.ReadOnly = true;
    this.colUser_Name.Visible = true;
    this.colUser_Name.VisibleIndex = 7;
    this.colUser_Name.Width = 141;
    // 
    // colEdit
    // 
    this.colEdit.AppearanceCell.Options.UseBackColor = true;
    this.colEdit.AppearanceCell.Options.UseTextOptions = true;
    this.colEdit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.colEdit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.colEdit.ColumnEdit = this.btEdit;
    this.colEdit.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
    this.colEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colEdit.ImageOptions.SvgImage")));
    this.colEdit.MinWidth = 24;
    this.colEdit.Name = "colEdit";
    this.colEdit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colEdit.OptionsColumn.AllowIncrementalSearch = false;
    this.colEdit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colEdit.OptionsColumn.AllowMove = false;
    this.colEdit.OptionsColumn.AllowShowHide = false;
    this.colEdit.OptionsColumn.AllowSize = false;
    this.colEdit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
    this.colEdit.OptionsColumn.FixedWidth = true;
    this.colEdit.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
    this.colEdit.OptionsColumn.ShowCaption = false;
    this.colEdit.OptionsColumn.ShowInCustomizationForm = false;
    this.colEdit.OptionsColumn.ShowInExpressionEditor = false;
    this.colEdit.Visible = true;
    this.colEdit.VisibleIndex = 8;
    this.colEdit.Width = 50;
    // 
    // btEdit
    // 
    this.btEdit.AutoHeight = false;
    editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
    this.btEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "تعديل", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
    this.btEdit.Name = "btEdit";
    this.btEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
    this.btEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btEdit_ButtonClick);
    // 
    // colDel
    // 
    this.colDel.AppearanceCell.Options.UseBackColor = true;
    this.colDel.AppearanceCell.Options.UseTextOptions = true;
    this.colDel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.colDel.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.colDel.ColumnEdit = this.btDel;
    this.colDel.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
    this.colDel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colDel.ImageOptions.SvgImage")));
    this.colDel.MinWidth = 24;
    this.colDel.Name = "colDel";
    this.colDel.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colDel.OptionsColumn.AllowIncrementalSearch = false;
    this.colDel.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colDel.OptionsColumn.AllowMove = false;
    this.colDel.OptionsColumn.AllowShowHide = false;
    this.colDel.OptionsColumn.AllowSize = false;
    this.colDel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
    this.colDel.OptionsColumn.FixedWidth = true;
    this.colDel.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
    this.colDel.OptionsColumn.ShowCaption = false;
    this.colDel.OptionsColumn.ShowInCustomizationForm = false;
    this.colDel.OptionsColumn.ShowInExpressionEditor = false;
    this.colDel.Visible = true;
    this.colDel.VisibleIndex = 9;
    this.colDel.Width = 50;
    // 
    // btDel
    // 
    this.btDel.AutoHeight = false;
    editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
    this.btDel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "حذف", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
    this.btDel.Name = "btDel";
    this.btDel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
    this.btDel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btDel_ButtonClick);
    // 
    // colPrint
    // 
    this.colPrint.AppearanceCell.Options.UseBackColor = true;
    this.colPrint.AppearanceCell.Options.UseTextOptions = true;
    this.colPrint.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.colPrint.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.colPrint.ColumnEdit = this.btPrint;
    this.colPrint.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
    this.colPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colPrint.ImageOptions.SvgImage")));
    this.colPrint.MinWidth = 24;
    this.colPrint.Name = "colPrint";
    this.colPrint.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
    this.colPrint.OptionsColumn.AllowIncrementalSearch = false;
    this.colPrint.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
    this.colPrint.OptionsColumn.AllowMove = false;
    this.colPrint.OptionsColumn.AllowShowHide = false;
    this.colPrint.OptionsColumn.AllowSize = false;
    this.colPrint.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
    this.colPrint.OptionsColumn.FixedWidth = true;
    this.colPrint.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
    this.colPrint.OptionsColumn.ShowCaption = false;
    this.colPrint.OptionsColumn.ShowInCustomizationForm = false;
    this.colPrint.OptionsColumn.ShowInExpressionEditor = false;
    this.colPrint.Visible = true;
    this.colPrint.VisibleIndex = 10;
    this.colPrint.Width = 50;
    // 
    // btPrint
    // 
    this.btPrint.AutoHeight = false;
    editorButtonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions3.SvgImage")));
    this.btPrint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "طباعة", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
    this.btPrint.Name = "btPrint";
    this.btPrint.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
    this.btPrint.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btPrint_ButtonClick);
    // 
    // pnlHeader
    // 
    this.pnlHeader.Controls.Add(this.groupBox2);
    this.pnlHeader.Controls.Add(this.groupBox1);
    this.pnlHeader.Controls.Add(this.grpDates);
    this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
    this.pnlHeader.Location = new System.Drawing.Point(0, 0);
    this.pnlHeader.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.pnlHeader.Name = "pnlHeader";
    this.pnlHeader.Size = new System.Drawing.Size(1603, 96);
    this.pnlHeader.TabIndex = 0;
    // 
    // groupBox2
    // 
    this.groupBox2.Controls.Add(this.tglType);
    this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
    this.groupBox2.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
    this.groupBox2.ForeColor = System.Drawing.Color.Red;
    this.groupBox2.Location = new System.Drawing.Point(0, 0);
    this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.groupBox2.Name = "groupBox2";
    this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.groupBox2.Size = new System.Drawing.Size(187, 96);
    this.groupBox2.TabIndex = 2;
    this.groupBox2.TabStop = false;
    this.groupBox2.Text = "نوع المرتجع";
    // 
    // tglType
    // 
    this.tglType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.tglType.Location = new System.Drawing.Point(19, 34);
    this.tglType.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.tglType.Name = "tglType";
    this.tglType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
    this.tglType.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
    this.tglType.Properties.Appearance.Options.UseFont = true;
    this.tglType.Properties.Appearance.Options.UseForeColor = true;
    this.tglType.Properties.OffText = "مبيعات";
    this.tglType.Properties.OnText = "مشتريات";
    this.tglType.Size = new System.Drawing.Size(158, 24);
    this.tglType.TabIndex = 104;
    this.tglType.Toggled += new System.EventHandler(this.tglType_Toggled);
    // 
    // groupBox1
    // 
    this.groupBox1.Controls.Add(this.tglSearch);
    this.groupBox1.Controls.Add(this.sl_Product);
    this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
    this.groupBox1.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
    this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
    this.groupBox1.Location = new System.Drawing.Point(451, 0);
    this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.groupBox1.Name = "groupBox1";
    this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.groupBox1.Size = new System.Drawing.Size(544, 96);
    this.groupBox1.TabIndex = 1;
    this.groupBox1.TabStop = false;
    this.groupBox1.Text = "البحث داخل الفواتير";
    // 
    // tglSearch
    // 
    this.tglSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.tglSearch.Location = new System.Drawing.Point(378, 30);
    this.tglSearch.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.tglSearch.Name = "tglSearch";
    this.tglSearch.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
    this.tglSearch.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
    this.tglSearch.Properties.Appearance.Options.UseFont = true;
    this.tglSearch.Properties.Appearance.Options.UseForeColor = true;
    this.tglSearch.Properties.OffText = "تفعيل";
    this.tglSearch.Properties.OnText = "الغاء";
    this.tglSearch.Size = new System.Drawing.Size(158, 24);
    this.tglSearch.TabIndex = 104;
    this.tglSearch.Toggled += new System.EventHandler(this.tglSearch_Toggled);
    // 
    // sl_Product
    // 
    this.sl_Product.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.sl_Product.Location = new System.Drawing.Point(32, 25);
    this.sl_Product.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.sl_Product.Name = "sl_Product";
    this.sl_Product.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
    this.sl_Product.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
    this.sl_Product.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
    this.sl_Product.Properties.Appearance.Options.UseFont = true;
    this.sl_Product.Properties.Appearance.Options.UseForeColor = true;
    this.sl_Product.Properties.AutoHeight = false;
    this.sl_Product.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    serializableAppearanceObject13.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
    serializableAppearanceObject13.Options.UseFont = true;
    serializableAppearanceObject14.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
    serializableAppearanceObject14.Options.UseFont = true;
    this.sl_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "بحث", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
    this.sl_Product.Properties.PopupFormSize = new System.Drawing.Size(1300, 500);
    this.sl_Product.Properties.PopupView = this.searchLookUpEdit1View;
    this.sl_Product.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    this.sl_Product.Size = new System.Drawing.Size(284, 34);
    this.sl_Product.TabIndex = 105;
    this.sl_Product.Visible = false;
    this.sl_Product.EditValueChanged += new System.EventHandler(this.sl_Product_EditValueChanged);
    // 
    // searchLookUpEdit1View
    // 
    this.searchLookUpEdit1View.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
    this.searchLookUpEdit1View.Appearance.DetailTip.Options.UseFont = true;
    this.searchLookUpEdit1View.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
    this.searchLookUpEdit1View.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.searchLookUpEdit1View.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
    this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseBackColor = true;
    this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseFont = true;
    this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseTextOptions = true;
    this.searchLookUpEdit1View.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.searchLookUpEdit1View.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.searchLookUpEdit1View.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
    this.searchLookUpEdit1View.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
    this.searchLookUpEdit1View.Appearance.GroupButton.Options.UseFont = true;
    this.searchLookUpEdit1View.Appearance.GroupButton.Options.UseTextOptions = true;
    this.searchLookUpEdit1View.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.searchLookUpEdit1View.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.searchLookUpEdit1View.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
    this.searchLookUpEdit1View.Appearance.GroupPanel.Options.UseFont = true;
    this.searchLookUpEdit1View.Appearance.GroupPanel.Options.UseTextOptions = true;
    this.searchLookUpEdit1View.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.searchLookUpEdit1View.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.searchLookUpEdit1View.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
    this.searchLookUpEdit1View.Appearance.GroupRow.Options.UseFont = true;
    this.searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
    this.searchLookUpEdit1View.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
    this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
    this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseForeColor = true;
    this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseTextOptions = true;
    this.searchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.searchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.searchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
    this.searchLookUpEdit1View.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
    this.searchLookUpEdit1View.Appearance.Preview.Options.UseFont = true;
    this.searchLookUpEdit1View.Appearance.Preview.Options.UseTextOptions = true;
    this.searchLookUpEdit1View.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.searchLookUpEdit1View.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.searchLookUpEdit1View.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
    this.searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
    this.searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
    this.searchLookUpEdit1View.Appearance.Row.Options.UseTextOptions = true;
    this.searchLookUpEdit1View.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.searchLookUpEdit1View.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.searchLookUpEdit1View.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
    this.searchLookUpEdit1View.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.searchLookUpEdit1View.Appearance.SelectedRow.Options.UseBackColor = true;
    this.searchLookUpEdit1View.ColumnPanelRowHeight = 2;
    this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Prod_ID,
            this.Prod_Barcode,
            this.Prod_Ref,
            this.Prod_Name});
    this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
    this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
    this.searchLookUpEdit1View.OptionsBehavior.AllowIncrementalSearch = true;
    this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
    this.searchLookUpEdit1View.OptionsCustomization.AllowRowSizing = true;
    this.searchLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 850;
    this.searchLookUpEdit1View.OptionsFind.AlwaysVisible = true;
    this.searchLookUpEdit1View.OptionsPrint.PrintFilterInfo = true;
    this.searchLookUpEdit1View.OptionsPrint.PrintFooter = false;
    this.searchLookUpEdit1View.OptionsPrint.PrintSelectedRowsOnly = true;
    this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
    this.searchLookUpEdit1View.OptionsView.RowAutoHeight = true;
    this.searchLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
    this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
    // 
    // Prod_ID
    // 
    this.Prod_ID.AppearanceCell.Options.UseTextOptions = true;
    this.Prod_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.Prod_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.Prod_ID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
    this.Prod_ID.AppearanceHeader.Options.UseTextOptions = true;
    this.Prod_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.Prod_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.Prod_ID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
    this.Prod_ID.Caption = "كود الصنف";
    this.Prod_ID.FieldName = "Prod_ID";
    this.Prod_ID.Name = "Prod_ID";
    this.Prod_ID.OptionsColumn.AllowEdit = false;
    this.Prod_ID.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
    this.Prod_ID.Visible = true;
    this.Prod_ID.VisibleIndex = 0;
    // 
    // Prod_Barcode
    // 
    this.Prod_Barcode.Caption = "باركود";
    this.Prod_Barcode.FieldName = "Prod_Barcode";
    this.Prod_Barcode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Prod_Barcode.ImageOptions.SvgImage")));
    this.Prod_Barcode.Name = "Prod_Barcode";
    this.Prod_Barcode.OptionsColumn.AllowEdit = false;
    this.Prod_Barcode.OptionsColumn.AllowShowHide = false;
    this.Prod_Barcode.Visible = true;
    this.Prod_Barcode.VisibleIndex = 3;
    this.Prod_Barcode.Width = 220;
    // 
    // Prod_Ref
    // 
    this.Prod_Ref.Caption = "المرجع";
    this.Prod_Ref.FieldName = "Prod_Ref";
    this.Prod_Ref.Name = "Prod_Ref";
    this.Prod_Ref.OptionsColumn.AllowEdit = false;
    this.Prod_Ref.OptionsColumn.AllowShowHide = false;
    this.Prod_Ref.Visible = true;
    this.Prod_Ref.VisibleIndex = 2;
    this.Prod_Ref.Width = 136;
    // 
    // Prod_Name
    // 
    this.Prod_Name.Caption = "اسم الصنف";
    this.Prod_Name.FieldName = "Prod_Name";
    this.Prod_Name.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Prod_Name.ImageOptions.SvgImage")));
    this.Prod_Name.Name = "Prod_Name";
    this.Prod_Name.OptionsColumn.AllowEdit = false;
    this.Prod_Name.OptionsColumn.AllowShowHide = false;
    this.Prod_Name.Visible = true;
    this.Prod_Name.VisibleIndex = 1;
    this.Prod_Name.Width = 478;
    // 
    // grpDates
    // 
    this.grpDates.Controls.Add(this.btn_Search);
    this.grpDates.Controls.Add(this.dt_TO);
    this.grpDates.Controls.Add(this.dt_FROM);
    this.grpDates.Dock = System.Windows.Forms.DockStyle.Right;
    this.grpDates.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
    this.grpDates.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
    this.grpDates.Location = new System.Drawing.Point(995, 0);
    this.grpDates.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.grpDates.Name = "grpDates";
    this.grpDates.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.grpDates.Size = new System.Drawing.Size(608, 96);
    this.grpDates.TabIndex = 0;
    this.grpDates.TabStop = false;
    this.grpDates.Text = "التاريح";
    // 
    // btn_Search
    // 
    this.btn_Search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.btn_Search.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
    this.btn_Search.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
    this.btn_Search.Appearance.Options.UseFont = true;
    this.btn_Search.Appearance.Options.UseTextOptions = true;
    this.btn_Search.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.btn_Search.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.btn_Search.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Bold);
    this.btn_Search.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
    this.btn_Search.AppearanceHovered.ForeColor = System.Drawing.Color.Blue;
    this.btn_Search.AppearanceHovered.Options.UseFont = true;
    this.btn_Search.AppearanceHovered.Options.UseForeColor = true;
    this.btn_Search.AppearanceHovered.Options.UseTextOptions = true;
    this.btn_Search.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.btn_Search.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.btn_Search.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
    this.btn_Search.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
    this.btn_Search.AppearancePressed.ForeColor = System.Drawing.Color.Black;
    this.btn_Search.AppearancePressed.Options.UseFont = true;
    this.btn_Search.AppearancePressed.Options.UseForeColor = true;
    this.btn_Search.AppearancePressed.Options.UseTextOptions = true;
    this.btn_Search.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.btn_Search.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.btn_Search.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
    this.btn_Search.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_Search.ImageOptions.SvgImage")));
    this.btn_Search.Location = new System.Drawing.Point(41, 30);
    this.btn_Search.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.btn_Search.Name = "btn_Search";
    this.btn_Search.Size = new System.Drawing.Size(50, 46);
    this.btn_Search.TabIndex = 5;
    this.btn_Search.Text = "بحث";
    this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
    // 
    // dt_TO
    // 
    this.dt_TO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.dt_TO.EditValue = null;
    this.dt_TO.Location = new System.Drawing.Point(110, 36);
    this.dt_TO.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.dt_TO.Name = "dt_TO";
    this.dt_TO.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
    this.dt_TO.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
    this.dt_TO.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
    this.dt_TO.Properties.Appearance.Options.UseFont = true;
    this.dt_TO.Properties.Appearance.Options.UseForeColor = true;
    this.dt_TO.Properties.Appearance.Options.UseTextOptions = true;
    this.dt_TO.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.dt_TO.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.dt_TO.Properties.AutoHeight = false;
    this.dt_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.dt_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.dt_TO.Properties.MaskSettings.Set("mask", "d");
    this.dt_TO.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.dt_TO.Size = new System.Drawing.Size(223, 35);
    this.dt_TO.TabIndex = 4;
    // 
    // dt_FROM
    // 
    this.dt_FROM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.dt_FROM.EditValue = null;
    this.dt_FROM.Location = new System.Drawing.Point(372, 36);
    this.dt_FROM.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.dt_FROM.Name = "dt_FROM";
    this.dt_FROM.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
    this.dt_FROM.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
    this.dt_FROM.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
    this.dt_FROM.Properties.Appearance.Options.UseFont = true;
    this.dt_FROM.Properties.Appearance.Options.UseForeColor = true;
    this.dt_FROM.Properties.Appearance.Options.UseTextOptions = true;
    this.dt_FROM.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.dt_FROM.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.dt_FROM.Properties.AutoHeight = false;
    this.dt_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.dt_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.dt_FROM.Properties.MaskSettings.Set("mask", "d");
    this.dt_FROM.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.dt_FROM.Size = new System.Drawing.Size(223, 35);
    this.dt_FROM.TabIndex = 3;
    // 
    // imageCollection1
    // 
    this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
    this.imageCollection1.Images.SetKeyName(0, "edit_32x32.png");
    this.imageCollection1.Images.SetKeyName(1, "print_32x32.png");
    this.imageCollection1.Images.SetKeyName(2, "delete_32x32.png");
    // 
    // frmReturnsRep
    // 
    this.AcceptButton = this.btn_Search;
    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(1603, 706);
    this.Controls.Add(this.grdReturns);
    this.Controls.Add(this.pnlHeader);
    this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
    this.MaximumSize = new System.Drawing.Size(1872, 918);
    this.Name = "frmReturnsRep";
    this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    this.RightToLeftLayout = true;
    this.Text = "المرتجعات";
    this.Load += new System.EventHandler(this.frmReturnsRep_Load);
    ((System.ComponentModel.ISupportInitialize)(this.gViewSub)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.grdReturns)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cLSRETREPBindingSource)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.gViewMain)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.btEdit)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.btDel)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.btPrint)).EndInit();
    this.pnlHeader.ResumeLayout(false);
    this.groupBox2.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.tglType.Properties)).EndInit();
    this.groupBox1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.tglSearch.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.sl_Product.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
    this.grpDates.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.dt_TO.Properties.CalendarTimeProperties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.dt_TO.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.dt_FROM.Properties.CalendarTimeProperties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.dt_FROM.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
    this.ResumeLayout(false);

}

#endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.GroupBox grpDates;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        /// <summary>
        /// Upper bound of the report range. The constructor sets it to today.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dt_TO;
        /// <summary>
        /// Lower bound of the report range. The constructor sets it to the first day of the current
        /// month.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dt_FROM;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Shows or hides sl_Product. Turning it off also clears the product filter.
        /// </summary>
        private DevExpress.XtraEditors.ToggleSwitch tglSearch;
        private DevExpress.XtraEditors.SearchLookUpEdit sl_Product;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Ref;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Name;
        /// <summary>
        /// Hosts both the master view and the detail view. Its DataSource is
        /// cLSRETREPBindingSource.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdReturns;
        private DevExpress.XtraGrid.Views.Grid.GridView gViewMain;
        /// <summary>
        /// Holds LREP after a successful load and null after an empty one.
        /// </summary>
        private System.Windows.Forms.BindingSource cLSRETREPBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRetOrder_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colRet_Date;
        private DevExpress.XtraGrid.Columns.GridColumn colRet_Type;
        private DevExpress.XtraGrid.Columns.GridColumn colCUS;
        private DevExpress.XtraGrid.Columns.GridColumn colSUP;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Off selects customer (sale) returns and on selects supplier (purchase) returns. It
        /// drives the query filter, the visible name column, and the form and delete routine used.
        /// </summary>
        private DevExpress.XtraEditors.ToggleSwitch tglType;
        /// <summary>
        /// Detail layout for the lines that gViewMain_MasterRowGetChildList supplies from LDREP.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gViewSub;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNum;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colRet_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colRet_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colUser_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colOrder_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        private DevExpress.XtraGrid.Columns.GridColumn colPrint;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btEdit;
        /// <summary>
        /// Disabled by PerformDel while a delete is running.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btPrint;
        /// <summary>
        /// Icons for the context menu, in the index order edit, print, delete that
        /// gViewMain_PopupMenuShowing relies on.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
#endregion Form Designer

    }
}
