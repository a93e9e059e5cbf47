/*
 * Shows receipt or payment vouchers for a date range in a grid, with a footer total and a
 * right-click menu for edit, print and a detailed report. The toggle picks the voucher kind and
 * every data path branches on it: On queries Sanad_Sarf and opens the payment forms and reports,
 * Off uses Sanad_Kabd and the receipt ones. Load fills the pickers with the current month and then
 * loads the grid. Toggling, the refresh button and a successful edit all reload through
 * FillVouchersGrid. Every reload recomputes the footer total from the rows the grid view then
 * holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using DrataLio.RPT;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;

namespace DrataLio.Forms
{
    public partial class frmVouchersReprot : Form
    {
        /// <summary>
        /// One database helper per form; every grid reload goes through its readDataV2 call.
        /// </summary>
        private Database db = new Database();
        /// <summary>
        /// Shared alert helper for the warnings and error messages this form shows.
        /// </summary>
        private Alert alert = new Alert();

        public frmVouchersReprot()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the range to the current calendar month.
        /// </summary>
        private void FillDates()
        {
            DateTime currentDate = DateTime.Now;

            DateTime firstDayOfMonth = new DateTime(currentDate.Year, currentDate.Month, 1);
            // Adding one month to day 1 gives day 1 of the next month, and stepping back a day
            // gives this month's last day. In a 30-day month the range is day 1 to day 30, with no
            // day count hard-coded.
            DateTime lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);

            dtpFrom.Value = firstDayOfMonth;
            dtpTo.Value = lastDayOfMonth;

        }
        /// <summary>
        /// Rebinds the grid to the selected voucher kind within the picked dates, then refreshes
        /// the total.
        /// </summary>
        private void FillVouchersGrid()
        {
            try
            {

                // This compares the full picker values, time of day included. An inverted range
                // alerts, refocuses From and leaves the current grid rows in place.
                if (dtpFrom.Value > dtpTo.Value)
                {
                    alert.goAlert("تاريخ البداية يجب أن يكون قبل تاريخ النهاية.", "خطأ", frmAlertNotifications.enmType.error);
                    dtpFrom.Focus();
                    return;
                }
                // Only the date parts are sent, as yyyy/MM/dd text, so the pickers' time of day
                // has no effect on the filter.
                var fromDate = dtpFrom.Value.Date.ToString("yyyy/MM/dd");
                var toDate = dtpTo.Value.Date.ToString("yyyy/MM/dd");

                string queryStr;

                // Both queries give their columns the same aliases, which match the FieldName of
                // each grid column and the binding type's properties. The only differences are the
                // table, the ID column and Name_To versus Name_From.
                if (tglVoucherType.IsOn)
                {
                      // CONVERT(DATE, Date) drops the stored time, so BETWEEN keeps every voucher
                      // on both end days; a To date of day 30 includes a voucher at 23:59 on day
                      // 30. Newest vouchers come first.
                      queryStr = @"
                    SELECT 
                        PV_ID AS [VoucherID],
                        Order_ID AS [OrderID],
                        Name AS [User],
                        Name_To AS [CusOrSupName],
                        Date AS [VoucherDate],
                        Money AS [Amount],
                        Reason,
                        Curr_ID AS [CurrencyID],
                        Curr_Name AS [CurrencyName],
                        Curr_Factor AS [CurrencyFactor],
                        Safe_ID AS [SafeID],
                        Safe_Name AS [SafeName]
                    FROM 
                        Sanad_Sarf
                    WHERE 
                        CONVERT(DATE, Date) BETWEEN @FromDate AND @ToDate

                    ORDER BY 
                        Date DESC;
                ";
                }
                else
                {
                     queryStr = @"
                    SELECT 
                        RV_ID AS [VoucherID],
                        Order_ID AS [OrderID],
                        Name AS [User],
                        Name_From AS [CusOrSupName],
                        Date AS [VoucherDate],
                        Money AS [Amount],
                        Reason,
                        Curr_ID AS [CurrencyID],
                        Curr_Name AS [CurrencyName],
                        Curr_Factor AS [CurrencyFactor],
                        Safe_ID AS [SafeID],
                        Safe_Name AS [SafeName]
                    FROM 
                        Sanad_Kabd
                    WHERE 
                        CONVERT(DATE, Date) BETWEEN @FromDate AND @ToDate
                    ORDER BY 
                        Date DESC;
                ";
                }



                // Both dates are passed as parameters rather than written into the SQL text.
                var parameters = new Dictionary<string, object>
                {
                    { "@fromDate", fromDate },
                    { "@toDate", toDate }
                };

                DataTable results = db.readDataV2(queryStr, parameters);

                // A null or empty result clears the binding source, so the grid shows its empty
                // message and the total becomes 0.00.
                if (results != null && results.Rows.Count > 0)
                {
                    // Converts each result row into a report object so the binding source carries
                    // typed items for the grid columns.
                    List<CLS_VouchersReport> data = results.ToList<CLS_VouchersReport>();

                    cLSVouchersReportBS.DataSource = data;
                    // Recomputed right after rebinding so the footer matches the new rows.
                    UpdateTotal();
                }
                else
                {
                    cLSVouchersReportBS.Clear();
                    UpdateTotal();
                }
            }
            catch (ArgumentException ex)
            {
                Logger.LogException("frmVouchersReprot", "FillVouchersGrid", ex);
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmVouchersReprot", "FillVouchersGrid", ex);
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Sums the Amount cell of each row the grid view reports and shows the sum with two
        /// decimals.
        /// </summary>
        private void UpdateTotal()
        {
            try
            {
                decimal total = 0;
                // It walks the view's row handles, not the binding source, so it totals what the
                // view holds.
                for (int i = 0; i < gvVouchers.RowCount; i++)
                {
                    var value = gvVouchers.GetRowCellValue(i, "Amount");
                    decimal amount;
                    // Each value is turned into a string and parsed back. Null or unparsable cells
                    // are skipped rather than failing the sum, so rows of 100.5, 20 and an empty
                    // cell show 120.50.
                    if (value != null && Decimal.TryParse(value.ToString(), out amount))
                    {
                        total += amount;
                    }
                }
                lblTotal.Text = total.ToString("N2");
            }
            catch (Exception ex)
            {
                Logger.LogException("frmVouchersReprot", "UpdateTotal", ex);
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Opens the receipt-voucher range report in a viewer form; it takes no input beyond the
        /// two pickers.
        /// </summary>
        private void PrintSanadKabd()
        {
            string fromDate = dtpFrom.Value.ToString("yyy/MM/dd");
            string toDate = dtpTo.Value.ToString("yyy/MM/dd");

            frm_DRV frm = new frm_DRV();
            RPT_SANAD_KABD report = new RPT_SANAD_KABD();

            // The print tool exists only so its parameters panel can be switched off.
            ReportPrintTool printTool = new ReportPrintTool(report);
            report.ShowPrintMarginsWarning = false;

            printTool.AutoShowParametersPanel = false;
            // The range goes in through the report's FD and TD parameters. RequestParameters is
            // set to false so the viewer does not prompt for them again.
            report.Parameters["FD"].Value = fromDate;
            report.Parameters["TD"].Value = toDate;
            report.RequestParameters = false;

            frm.documentViewer1.DocumentSource = report;

            // The printer comes from the saved A4 printer setting.
            report.PrinterName = Properties.Settings.Default.printerNameA4;

            // The viewer is shown modeless, so this form stays usable while the report is open.
            frm.Show();

        }

        /// <summary>
        /// Same steps as PrintSanadKabd, built on the payment-voucher report.
        /// </summary>
        private void PrintSanadSarf()
        {
            string fromDate = dtpFrom.Value.ToString("yyy/MM/dd");
            string toDate = dtpTo.Value.ToString("yyy/MM/dd");

            frm_DRV frm = new frm_DRV();
            RPT_SANAD_SARF report = new RPT_SANAD_SARF();

            ReportPrintTool printTool = new ReportPrintTool(report);
            report.ShowPrintMarginsWarning = false;

            printTool.AutoShowParametersPanel = false;
            report.Parameters["FD"].Value = fromDate;
            report.Parameters["TD"].Value = toDate;
            report.RequestParameters = false;

            frm.documentViewer1.DocumentSource = report;

            report.PrinterName = Properties.Settings.Default.printerNameA4;

            frm.Show();


        }
        /// <summary>
        /// Checks the date range again, comparing date parts only, then runs the range report for
        /// the kind the toggle selects. Errors are logged and only a generic alert is shown.
        /// </summary>
        private void PrintReportDetails()
        {
            try
            {
                var fromDate = dtpFrom.Value;
                var toDate = dtpTo.Value;

                DateTime fromDateSql = dtpFrom.Value.Date;
                DateTime toDateSql = dtpTo.Value.Date;

                if (fromDateSql > toDateSql)
                {
                    alert.goAlert("تاريخ البداية يجب أن يكون قبل تاريخ النهاية.", "خطأ", frmAlertNotifications.enmType.error);
                    dtpFrom.Focus();
                    return;
                }
                if (tglVoucherType.IsOn)
                {
                    PrintSanadSarf();
                }
                else
                {
                    PrintSanadKabd();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmVouchersReprot", "PrintReportDetails", ex);
                alert.goAlert("حدث خطأ أثناء طباعة التقرير.", "خطأ", frmAlertNotifications.enmType.error);

            }
        }

        /// <summary>
        /// Preview for the focused voucher, reached from the context menu.
        /// </summary>
        private void PrintMenuClick(object sender, EventArgs e)
        {
            try
            {
                var view = gvVouchers;

                // An empty view has no row to preview, so the user gets a warning instead.
                if (view == null || view.RowCount == 0)
                {
                    alert.goAlert("لا توجد بيانات للمعاينة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                var focusedRowHandle = view.FocusedRowHandle;

                // A negative handle or a group row has no single voucher, so the preview is
                // refused.
                if (focusedRowHandle < 0 || view.IsGroupRow(focusedRowHandle))
                {
                    alert.goAlert("يرجى تحديد سند صالح للمعاينة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Reads the voucher ID from the VoucherID column. Only a nonzero ID with the
                // toggle On goes to the payment preview; any other case goes to the receipt
                // preview.
                int sanadID = clsFillData.SafeInt(view.GetRowCellValue(focusedRowHandle, "VoucherID"));

                if (tglVoucherType.IsOn && sanadID != 0)
                {
                    clsFillData.PreviewSanadS(sanadID);
                }
                else
                {
                    clsFillData.PreviewSanadK(sanadID);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmVouchersReprot", "PrintMenuClick", ex);
                alert.goAlert("حدث خطأ أثناء محاولة طباعة السند.", "خطأ", frmAlertNotifications.enmType.error);

            }
        }

        /// <summary>
        /// Opens the matching voucher edit form, preloaded with the focused row's voucher and
        /// invoice IDs.
        /// </summary>
        private void EditSanadClick(object sender, EventArgs e)
        {
            try
            {
                var view = gvVouchers;

                if (view == null || view.RowCount == 0)
                {
                    alert.goAlert("لا توجد بيانات لتعديلها", "تنبيه",
                        frmAlertNotifications.enmType.warning);
                    return;
                }

                var focusedRowHandle = view.FocusedRowHandle;
                int sanadID = clsFillData.SafeInt(view.GetRowCellValue(focusedRowHandle, "VoucherID"));
                // The invoice ID comes from the OrderID column; zero means no invoice value is
                // preloaded.
                int invID = clsFillData.SafeInt(view.GetRowCellValue(focusedRowHandle, "OrderID"));

                Console.WriteLine($"VoucherID: {sanadID}, OrderID: {invID}");

                // An ID of zero is treated as no voucher chosen, and no edit form is opened.
                if (sanadID == 0)
                {
                    alert.goAlert("لم يتم تحديد سند صالح للتعديل.", "خطأ",
                    frmAlertNotifications.enmType.error);
                    return;
                }

                // The toggle decides which edit form is built. The later type checks assign each
                // form's selector fields.
                Form frmSanad = tglVoucherType.IsOn ?
                                (Form)new frmPaymentVoucherEdit() :
                                (Form)new frmReceiptVoucherEdit();

                // The edit form is disposed when this block ends, whatever the dialog result.
                using (frmSanad)
                {
                    if (tglVoucherType.IsOn)
                    {
                        if (frmSanad is frmPaymentVoucherEdit frmPaymentEdit)
                        {
                            frmPaymentEdit.SLE_SanadID.EditValue = sanadID;
                            if (invID != 0)
                                frmPaymentEdit.SLE_INV.EditValue = invID;
                        }
                    }
                    else
                    {
                        if (frmSanad is frmReceiptVoucherEdit frmReceiptEdit)
                        {
                            frmReceiptEdit.SLE_SanadID.EditValue = sanadID;
                            if (invID != 0)
                                frmReceiptEdit.SLE_INV.EditValue = invID;
                        }
                    }

                    // Only an OK result reloads the grid. After the reload, focus returns to the
                    // edited voucher by its VoucherID, since the row may move in the date-sorted
                    // list.
                    if (frmSanad.ShowDialog() == DialogResult.OK)
                    {
                        FillVouchersGrid();
                        gvVouchers.LocateByValue("VoucherID", sanadID);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmVouchersReprot", "EditSanadClick", ex);
                alert.goAlert("حدث خطأ أثناء محاولة تعديل السند.", "خطأ",
               frmAlertNotifications.enmType.error);
            }
        }


        /// <summary>
        /// Menu handler that runs the detailed range report.
        /// </summary>
        private void PrintReportDetailsClick(object sender, EventArgs e)
        {
            PrintReportDetails();
        }

        /// <summary>
        /// Builds a styled popup item with a DimGray background and a larger font on hover. The
        /// item runs the given handler on click.
        /// </summary>
        private DevExpress.Utils.Menu.DXMenuItem CreateMenuItem(string caption, EventHandler clickHandler, Image icon = null)
        {
            return new DevExpress.Utils.Menu.DXMenuItem(caption, clickHandler)
            {
                Image = icon,
                BeginGroup = false,
                Appearance =
                {
                    Font = new System.Drawing.Font("29LT Bukra Bold", 10f, FontStyle.Bold),
                    ForeColor = System.Drawing.Color.White,
                    BackColor = System.Drawing.Color.DimGray,
                    Options = { UseFont = true, UseForeColor = true, UseBackColor = true }
                },
                AppearanceHovered =
                {
                    Font = new System.Drawing.Font("29LT Bukra Bold", 12f, FontStyle.Bold),
                    ForeColor = System.Drawing.Color.White,
                    BackColor = System.Drawing.Color.Gray,
                    Options = { UseFont = true, UseForeColor = true, UseBackColor = true }
                }
            };
        }


        /// <summary>
        /// Builds a fresh three-item menu each time the user right-clicks a data cell.
        /// </summary>
        private void gvVouchers_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Headers, empty space and other areas get no menu.
            if (e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                return;


            var popupMenu = new DevExpress.Utils.Menu.DXPopupMenu();

            // Image indices 0, 1 and 2 follow the order of the image keys set on imageCollection1.
            popupMenu.Items.Add(DrataLio.CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل السند", EditSanadClick, imageCollection1.Images[0]));
            popupMenu.Items.Add(DrataLio.CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("طباعة السند", PrintMenuClick, imageCollection1.Images[1]));
            popupMenu.Items.Add(DrataLio.CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("طباعة تقرير مفصل", PrintReportDetailsClick, imageCollection1.Images[2]));

            // The cursor is converted to grid coordinates and shifted 5 pixels left before the
            // menu opens there.
            var mousePosition = Control.MousePosition;
            var clientPoint = this.gcVouchers.PointToClient(mousePosition);
            var adjustment = 5;
            var adjustedPoint = new Point(clientPoint.X - adjustment, clientPoint.Y);


            popupMenu.ShowPopup(this.gcVouchers, adjustedPoint);
        }

        /// <summary>
        /// The dates are filled before the first query, so it runs over the current month.
        /// </summary>
        private void frmVouchersReprot_Load(object sender, EventArgs e)
        {
            FillDates();
            FillVouchersGrid();
        }

        /// <summary>
        /// The title and the name-column caption are changed before the reload so they match the
        /// selected kind; On labels the column as a supplier name.
        /// </summary>
        private void tglVoucherType_Toggled(object sender, EventArgs e)
        {
            var columnCaption = tglVoucherType.IsOn ? "اسم المورد" : "اسم الزبون";
            var titleLabel = tglVoucherType.IsOn
                             ? "تقرير سندات الصرف خلال فترة"
                             : "تقرير سندات القبض خلال فترة";

            lbltitle.Text = titleLabel;

            // The column is found by its field name, CusOrSupName, which both queries return.
            gvVouchers.Columns["CusOrSupName"].Caption = columnCaption;

            FillVouchersGrid();

        }

        /// <summary>
        /// Refresh handler; the button is also the form's AcceptButton, so Enter triggers it too.
        /// </summary>
        private void btnReq_Click(object sender, EventArgs e)
        {
            try
            {
                FillVouchersGrid();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmVouchersReprot", "btnReq_Click", ex);
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }

        }

        /// <summary>
        /// Recomputes the total once the form is on screen, using the rows the view holds at that
        /// point.
        /// </summary>
        private void frmVouchersReprot_Shown(object sender, EventArgs e)
        {
            UpdateTotal();
        }

        /// <summary>
        /// Draws a centered message over an empty grid; when rows exist the default drawing is left
        /// as is.
        /// </summary>
        private void gvVouchers_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            GridView grv = sender as GridView;
            if (grv.RowCount != 0)
                return;
            try
            {

                var s1 = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };
                var f = new Font("Times New Roman", 28f, FontStyle.Bold);

                e.Appearance.Font = f;
                e.Appearance.Options.UseFont = true;

                // The area is painted in the view's empty-background color first, then the message
                // is drawn centered in its bounds in a 28-point bold font.
                e.Graphics.FillRectangle(
                        new SolidBrush(grv.Appearance.Empty.BackColor),
                        e.Bounds);
                e.Graphics.DrawString(
                        "لا يوجد سندات بين هذين التاريخين ليتم عرضها",
                        f,
                        SystemBrushes.ControlDark,
                        new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height),
                        s1);
            }
            catch (Exception ex)
            {
                // A drawing failure is only logged, with no alert, so a repeated paint error does
                // not keep showing messages.
                Logger.LogException("frmVouchersReprot", "gvVouchers_CustomDrawEmptyForeground", ex);
            }
        }
    }
}
