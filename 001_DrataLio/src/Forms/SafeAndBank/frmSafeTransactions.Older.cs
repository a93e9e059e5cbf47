/*
 * Shows the money movements of one safe or of all safes for a date range, with totals and a
 * printable report. On load it fills the safe picker and runs the first query. The search button,
 * the toggle and the safe picker all go back through FillCLSDATA, which queries
 * vw_SafeTransactions, binds the rows to the grid and then recomputes the footer totals from the
 * grid's rows. Printing does not reuse the loaded rows; it passes the same safe and date choices
 * as parameters to a separate report. Each step catches its own exceptions, logs them under FilCls
 * and shows an alert.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DrataLio.CLS;
using DrataLio.RPT;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DrataLio.Forms.SafeAndBank
{
    // ============ Section 1: START | Class & Fields ============

    public partial class frmSafeTransactions : Form
    {
        #region Class Fields

        /// <summary>
        /// Class name passed to Logger.LogException so log entries can be traced back to this form.
        /// </summary>
        private const string FilCls = "frmSafeTransactions";
        /// <summary>
        /// Static, so every open instance of this form shares one Database and one Alert object.
        /// </summary>
        private static Database db = new Database();
        private static Alert alert = new Alert();
        /// <summary>
        /// Holds the rows from the last query; the grid is bound to this list, not to the
        /// designer's binding source.
        /// </summary>
        private List<CLS_SafeTransactions> transList = new List<CLS_SafeTransactions>();

        #endregion Class Fields

        // ============ Section 2: START | Constructor ============

        public frmSafeTransactions()
        {
            InitializeComponent();
            gv_STrans.CustomDrawCell += gv_STrans_CustomDrawCell;
            // Default range is the first of the current month through today, e.g. on the 17th of a
            // month it covers days 1 to 17.
            dt_FROM.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dt_TO.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }

        // ============ Section 3: START | Form Events ============

        private void frmSafeTransactions_Load(object sender, EventArgs e)
        {
            try
            {
                // FillSafes must run first so the safe picker has a value before FillCLSDATA reads
                // it.
                FillSafes();
                FillCLSDATA();
            }
            catch (Exception ex)
            {
                Logger.LogException(FilCls, "frmSafeTransactions_Load", ex);
            }
        }

        // ============ Section 4: START | Data Filling & UI Update ============

        private void FillSafes()
        {
            try
            {
                string query = "SELECT Safe_ID, Safe_Name FROM SafeMoney ORDER BY Safe_ID";
                DataTable safesData = db.readDataV2(query, null);

                cbx_Safe.Properties.DataSource = safesData;
                cbx_Safe.Properties.DisplayMember = "Safe_Name";
                cbx_Safe.Properties.ValueMember = "Safe_ID";
                cbx_Safe.Properties.NullText = "اختر الخزنة";
                // Setting EditValue raises cbx_Safe_EditValueChanged, which itself runs
                // FillCLSDATA before Load makes its own call.
                cbx_Safe.EditValue = 1;
            }
            catch (Exception ex)
            {
                Logger.LogException(FilCls, "FillSafes", ex);
                alert.goAlert("حدث خطأ أثناء تحميل الخزن. يرجى المحاولة لاحقًا", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void FillCLSDATA()
        {
            try
            {
                string dateFrom = clsFillData.ConvertDateEditToString(dt_FROM);
                string dateTo = clsFillData.ConvertDateEditToString(dt_TO);
                // Convert.ToInt32 gives 0 when EditValue is null; the value is only used when the
                // toggle is on.
                int safeId = Convert.ToInt32(cbx_Safe.EditValue);

                var parameters = new Dictionary<string, object>
                {
                    { "@DateFrom", dateFrom },
                    { "@DateTo", dateTo }
                };

                // @SafeID is added only when filtering by one safe, matching the filter text built
                // below, so the query never has an unused or missing parameter.
                if (tgl_Safe.IsOn)
                {
                    parameters["@SafeID"] = safeId;
                }

                string safeFilter = tgl_Safe.IsOn ? "AND SafeID = @SafeID" : string.Empty;

                // Only the fixed filter fragment is interpolated; dates and safe ID stay as
                // parameters.
                string query = $@"
                    SELECT * FROM vw_SafeTransactions
                    WHERE Trans_Date BETWEEN @DateFrom AND @DateTo
                        {safeFilter}
                    ORDER BY OrderID DESC";

                DataTable transactionsData = db.readDataV2(query, parameters);
                transList = transactionsData.ToList<CLS_SafeTransactions>();
                gc_STrans.DataSource = transList;

                // Totals are read back from the grid view, so they must be computed after the new
                // list is bound.
                UpdateCardTotals();
            }
            catch (Exception ex)
            {
                Logger.LogException(FilCls, "FillCLSDATA", ex);
                alert.goAlert("حدث خطأ أثناء تحميل التقرير. يرجى المحاولة لاحقًا", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void UpdateCardTotals()
        {
            try
            {
                // Walks row handles 0 to RowCount - 1 and sums amounts by Trans_Source. Example:
                // CashIn 500, CashOut 200 and one row with another source of 50 give a count of 3,
                // in 500.00, out 200.00, net 300.00. Rows whose amount text does not parse as a
                // decimal are still counted but add to neither total.
                int rowCount = gv_STrans.RowCount;
                decimal totalIn = 0;
                decimal totalOut = 0;

                for (int i = 0; i < rowCount; i++)
                {
                    string transSource = gv_STrans.GetRowCellValue(i, "Trans_Source")?.ToString();
                    if (decimal.TryParse(gv_STrans.GetRowCellValue(i, "Trans_Amount")?.ToString(), out decimal amount))
                    {
                        if (transSource == "CashIn")
                        {
                            totalIn += amount;
                        }
                        else if (transSource == "CashOut")
                        {
                            totalOut += amount;
                        }
                    }
                }

                lblCount.Text = rowCount.ToString();
                lblTotalIn.Text = totalIn.ToString("N2");
                lblTotalOut.Text = totalOut.ToString("N2");
                lblTotalNet.Text = (totalIn - totalOut).ToString("N2");

                // The net card's currency label is refreshed on every reload from the main
                // currency setting.
                LC3.Text = clsFillData.GetMainCurrencyName();
            }
            catch (Exception ex)
            {
                Logger.LogException(FilCls, "UpdateCardTotals", ex);
                alert.goAlert("حدث خطأ أثناء تحديث الإجماليات", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void FillDataWithSplach()
        {
            // The wait form is shown outside the try so the finally block always has something to
            // close; it closes it only if it is still visible.
            SplashScreenManager.ShowDefaultWaitForm();
            try
            {
                FillCLSDATA();
            }
            catch (Exception ex)
            {
                Logger.LogException(FilCls, "FillDataWithSplach", ex);
                alert.goAlert("حدث خطأ أثناء تحديث البيانات.", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }
            }
        }

        // ============ Section 5: START | Report Printing ============

        private void PrintReport()
        {
            try
            {
                // Null tells the report to cover all safes; it stays null when the toggle is off
                // or the picker value does not parse as an integer.
                int? safeId = null;

                if (tgl_Safe.IsOn)
                {
                    if (int.TryParse(cbx_Safe.EditValue?.ToString(), out int parsedSafeId))
                    {
                        safeId = parsedSafeId;
                    }
                }

                string dateFrom = clsFillData.ConvertDateEditToString(dt_FROM);
                string dateTo = clsFillData.ConvertDateEditToString(dt_TO);

                // Blank date strings stop printing with a warning instead of sending empty
                // parameters to the report.
                if (string.IsNullOrWhiteSpace(dateFrom) || string.IsNullOrWhiteSpace(dateTo))
                {
                    alert.goAlert("يرجى تحديد تاريخ البداية والنهاية بشكل صحيح", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                frm_DRV report_Header = new frm_DRV();
                RPT_SafeTransactions report = new RPT_SafeTransactions();
                DevExpress.XtraReports.UI.ReportPrintTool print = new DevExpress.XtraReports.UI.ReportPrintTool(report);

                // Margin warnings and the parameters panel are turned off so the report opens
                // straight into the viewer with the values set below.
                report.ShowPrintMarginsWarning = false;
                print.AutoShowParametersPanel = false;
                report.RequestParameters = false;

                report.PrinterName = Properties.Settings.Default.printerNameA4;
                report.Parameters["SafeID"].Value = safeId;
                report.Parameters["DateFrom"].Value = dateFrom;
                report.Parameters["DateTo"].Value = dateTo;

                // The viewer form is shown non-modally, so the user can keep using this form while
                // it is open.
                report_Header.documentViewer1.DocumentSource = report;
                report_Header.Show();
            }
            catch (Exception ex)
            {
                Logger.LogException(FilCls, "PrintReport", ex);
                alert.goAlert("حدث خطأ أثناء طباعة التقرير. يرجى المحاولة لاحقًا", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        // ============ Section 6: START | UI Event Handlers ============

        private void btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                FillDataWithSplach();
            }
            catch (Exception ex)
            {
                Logger.LogException(FilCls, "btn_Search_Click", ex);
                alert.goAlert("حدث خطأ أثناء البحث. يرجى المحاولة لاحقًا.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void gv_STrans_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                // Only the Trans_Source column gets an arrow; every other column keeps the grid's
                // default drawing.
                if (e.Column.FieldName == "Trans_Source")
                {
                    string cellValue = e.CellValue?.ToString();
                    int imgIndex = -1;

                    // Index 0 is the image keyed DownArrow.png and index 1 is UpArrow.png in
                    // imageCollection1. Any other source leaves the index at -1, and the cell's
                    // text is drawn normally.
                    if (cellValue == "CashIn")
                    {
                        imgIndex = 0;
                    }
                    else if (cellValue == "CashOut")
                    {
                        imgIndex = 1;
                    }

                    if (imgIndex >= 0)
                    {
                        Image img = imageCollection1.Images[imgIndex];
                        if (img != null)
                        {
                            // Centers the image in the cell. Example: a cell at X 100 and 52 wide
                            // with a 16-pixel image gives x = 100 + (52 - 16) / 2 = 118.
                            int x = e.Bounds.X + (e.Bounds.Width - img.Width) / 2;
                            int y = e.Bounds.Y + (e.Bounds.Height - img.Height) / 2;
                            e.Graphics.DrawImage(img, new Rectangle(x, y, img.Width, img.Height));
                            // Marks the cell as drawn, so the grid does not also paint the raw
                            // text under the arrow.
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(FilCls, "gv_STrans_CustomDrawCell", ex);
                alert.goAlert("حدث خطأ أثناء تحميل التقرير. يرجى المحاولة لاحقًا", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void tgl_Safe_Toggled(object sender, EventArgs e)
        {
            try
            {
                // The picker is shown only in single-safe mode, and the reload applies or drops
                // the SafeID filter to match.
                cbx_Safe.Visible = tgl_Safe.IsOn;
                FillDataWithSplach();
            }
            catch (Exception ex)
            {
                Logger.LogException(FilCls, "tgl_Safe_Toggled", ex);
                alert.goAlert("حدث خطأ أثناء التبديل بين الخزن.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void cbx_Safe_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads without the wait form, so picking a safe refreshes the grid directly.
                FillCLSDATA();
            }
            catch (Exception ex)
            {
                Logger.LogException(FilCls, "frmSafeTransactions", ex);
                alert.goAlert("حدث خطأ أثناء اختيار الخزنة.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        private void gv_STrans_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            // Draws the message only while the view has no rows; otherwise the grid's normal empty
            // area is left alone.
            if ((sender as GridView).RowCount != 0)
                return;

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            Font f = new Font("Times New Roman", 28, FontStyle.Bold);
            // The message text is centered both ways within the grid's empty area using the
            // StringFormat above.
            e.Graphics.DrawString("لا يوجد نتائج بحث بين هذين التاريخين ليتم عرضها", f, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
        }
    }
}
