/*
 * Shows a safe's money movements for a date range as a grid with in/out totals, and prints the
 * same range as a report. Load fills the safe list, then queries the view, and a new query runs
 * whenever Search is pressed, the all-safes switch is flipped or the chosen safe changes. Each
 * query replaces transList, binds it to the grid and then recomputes the footer cards from the
 * grid's rows, so the totals always follow the last load. The switch decides both whether the safe
 * combo is visible and whether the SafeID filter goes into the SQL and the report.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using DrataLio.Properties;
using DrataLio.RPT;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace DrataLio.Forms.SafeAndBank
{
    public partial class frmSafeTransactions : Form
    {
        // === الخصائص الجديدة ===
        private MarqueeProgressBarControl _progressBar;
        private static Database db = new Database();
        // ======================

        static Alert alert = new Alert();

        public frmSafeTransactions()
        {
            InitializeComponent();
            InitializeProgressBar();
            this.gv_STrans.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gv_STrans_CustomDrawCell);
            // default range: first day of the current month up to today
            this.dt_FROM.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.dt_TO.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

        }
        /// <summary>
        /// Builds a thin marquee bar that starts hidden; only FillDataWithSplach shows it, around a
        /// reload. BringToFront keeps it drawn above the header panel it shares the top edge with.
        /// </summary>
        private void InitializeProgressBar()
        {
            try
            {
                _progressBar = new MarqueeProgressBarControl
                {
                    Dock = DockStyle.Top,
                    Height = 4,
                    Visible = false,
                    BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
                };

                // تخصيص الألوان
                _progressBar.Properties.Appearance.BackColor = Color.FromArgb(240, 244, 248);
                _progressBar.Properties.Appearance.ForeColor = Color.FromArgb(99, 102, 241);
                _progressBar.Properties.MarqueeAnimationSpeed = 30;
                _progressBar.Properties.ShowTitle = false;

                // إضافة إلى الشاشات
                this.Controls.Add(_progressBar);
                _progressBar.BringToFront();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeTransactions", "InitializeProgressBar", ex);
            }
        }

        private void frmSafeTransactions_Load(object sender, EventArgs e)
        {
            try
            {
                // Safes must be loaded first: FillCLSDATA reads cbx_Safe.EditValue, and FillSafes
                // sets that value, which also raises EditValueChanged and so runs FillCLSDATA on
                // its own.
                FillSafes();
                FillCLSDATA();

            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeTransactions", "frmSafeTransactions_Load", ex);

            }
        }
        private void FillSafes()
        {
            try
            {
                string Query = "SELECT Safe_ID, Safe_Name FROM SafeMoney ORDER BY Safe_ID";
                var dt = db.readDataV2(Query);
                cbx_Safe.Properties.DataSource = dt;
                cbx_Safe.Properties.DisplayMember = "Safe_Name";
                cbx_Safe.Properties.ValueMember = "Safe_ID";
                cbx_Safe.Properties.NullText = "اختر الخزنة";
                // Preselects the safe whose Safe_ID is 1; if no row has that ID the combo shows
                // the NullText prompt instead.
                cbx_Safe.EditValue = 1;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeTransactions", "FillSafes", ex);
                alert.goAlert("حدث خطأ أثناء تحميل الخزن. يرجى المحاولة لاحقًا", "خطأ", frmAlertNotifications.enmType.error);

            }
        }
        private void FillCLSDATA()
        {
            try
            {
                string dtFrom = clsFillData.ConvertDateEditToString(dt_FROM);
                string dtTo = clsFillData.ConvertDateEditToString(dt_TO);
                // Read even when the switch is off; a null EditValue converts to 0 here, but the
                // value is only used when the filter is on.
                int SafeID = Convert.ToInt32(cbx_Safe.EditValue);

                var parameters = new Dictionary<string, object>
                {
                    { "@DateFrom", dtFrom },
                    { "@DateTo", dtTo }
                };

                // The @SafeID parameter and the safeFilter text below are both keyed on the same
                // IsOn check, so the SQL never names a parameter that was not supplied.
                if (tgl_Safe.IsOn) // إذا الفلتر مفعل نضيف شرط الخزنة
                    parameters["@SafeID"] = SafeID;

                string safeFilter = tgl_Safe.IsOn ? "AND SafeID = @SafeID" : string.Empty;

                // Only the fixed filter string is spliced into the SQL; the dates and safe ID
                // travel as parameters. BETWEEN includes both end dates, and rows come back newest
                // OrderID first.
                string Query = $@"
                    SELECT * FROM vw_SafeTransactions
                    WHERE Trans_Date BETWEEN @DateFrom AND @DateTo
                        {safeFilter}
                    ORDER BY OrderID DESC";

                DataTable dt = db.readDataV2(Query, parameters);
                transList = dt.ToList<CLS_SafeTransactions>();
                // Binds the list directly, replacing the BindingSource the designer attached;
                // UpdateCardTotals must run after this because it reads the rows back from the
                // grid view.
                gc_STrans.DataSource = transList;

                // تحديث بطاقات الإجماليات
                UpdateCardTotals();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeTransactions", "FillCLSDATA", ex);
                alert.goAlert("حدث خطأ أثناء تحميل التقرير. يرجى المحاولة لاحقًا", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        private void UpdateCardTotals()
        {
            try
            {
                // Walks the view's rows rather than transList, so the cards match what the grid
                // currently holds. Rows whose source is neither CashIn nor CashOut, or whose
                // amount does not parse, still count in lblCount but add to no total.
                int rowCount = gv_STrans.RowCount;
                decimal totalIn = 0;
                decimal totalOut = 0;

                for (int i = 0; i < rowCount; i++)
                {
                    string source = gv_STrans.GetRowCellValue(i, "Trans_Source")?.ToString();

                    decimal amount;
                    if (decimal.TryParse(gv_STrans.GetRowCellValue(i, "Trans_Amount")?.ToString(), out amount))
                    {
                        if (source == "CashIn")
                            totalIn += amount;
                        else if (source == "CashOut")
                            totalOut += amount;
                    }
                }

                lblCount.Text = rowCount.ToString();
                lblTotalIn.Text = totalIn.ToString("N2");
                lblTotalOut.Text = totalOut.ToString("N2");
                // For example, rows CashIn 500, CashOut 200 and CashIn 50.25 give count 3, in
                // 550.25, out 200.00 and net 350.25.
                lblTotalNet.Text = (totalIn - totalOut).ToString("N2");
                LC3.Text = clsFillData.GetMainCurrencyName();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeTransactions", "UpdateCardTotals", ex);
                alert.goAlert("حدث خطأ أثناء تحديث الإجماليات", "خطأ", frmAlertNotifications.enmType.error);
            }
        }



        // ======================
        // عرض الشريط أثناء العمليات الطويلة
        // ======================
        private void FillDataWithSplach()
        {
            // The reload runs on the calling thread; the finally block hides the bar again whether
            // or not it throws.
            if (_progressBar != null)
                _progressBar.Visible = true;

            try
            {
                FillCLSDATA();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeTransactions", "FillDataWithSplach", ex);
                alert.goAlert("حدث خطأ أثناء تحديث البيانات.", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                if (_progressBar != null)
                    _progressBar.Visible = false;
            }
        }

        private void PrintReport()
        {
            try
            {
                // Stays null when the switch is off or the combo value is not an integer, which
                // the report receives as "all safes".
                int? selectedSafeID = null;
                if (tgl_Safe.IsOn)
                {
                    if (int.TryParse(cbx_Safe.EditValue?.ToString(), out int safeIDParsed))
                    {
                        selectedSafeID = safeIDParsed;
                    }
                }

                string selectedDateFrom = clsFillData.ConvertDateEditToString(dt_FROM);
                string selectedDateTo = clsFillData.ConvertDateEditToString(dt_TO);

                // Printing stops with a warning if either date converts to an empty or blank
                // string, so the report never gets a half-open range.
                if (string.IsNullOrWhiteSpace(selectedDateFrom) || string.IsNullOrWhiteSpace(selectedDateTo))
                {
                    alert.goAlert("يرجى تحديد تاريخ البداية والنهاية بشكل صحيح", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                RPT_SafeTransactions rpt = new RPT_SafeTransactions();
                // The report must declare parameters named exactly SafeID, DateFrom and DateTo, or
                // the indexer lookup fails and the catch below reports an error.
                rpt.Parameters["SafeID"].Value = selectedSafeID;
                rpt.Parameters["DateFrom"].Value = selectedDateFrom;
                rpt.Parameters["DateTo"].Value = selectedDateTo;
                PrinterHelper.PrintReportA4(rpt);
                return;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeTransactions", "PrintReport", ex);
                alert.goAlert("حدث خطأ أثناء طباعة التقرير. يرجى المحاولة لاحقًا", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        // ======================
        // أحداث السورس
        // ======================
        private List<CLS_SafeTransactions> transList = new List<CLS_SafeTransactions>();

        private void btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                FillDataWithSplach();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeTransactions", "btn_Search_Click", ex);
                alert.goAlert("حدث خطأ أثناء البحث. يرجى المحاولة لاحقًا.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void gv_STrans_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

            try
            {
                // إذا العمود الحالي هو عمود النوع لعرض الأيقونات
                if (e.Column.FieldName == "Trans_Source")
                {
                    string typeValue = e.CellValue?.ToString();
                    int imageIndex = -1;

                    // ربط النوع بالأيقونة حسب قيمة السطر
                    if (typeValue == "CashIn") imageIndex = 0; // DownArrow
                    else if (typeValue == "CashOut") imageIndex = 1; // UpArrow

                    // Any other source value keeps imageIndex at -1 and falls through to the
                    // grid's normal text drawing.
                    if (imageIndex >= 0)
                    {
                        // رسم الصورة في الخلية
                        var img = imageCollection1.Images[imageIndex];
                        if (img != null)
                        {
                            // Centers the icon in the cell, e.g. a 52-pixel-wide cell and a
                            // 16-pixel image give an x offset of (52 - 16) / 2 = 18.
                            int x = e.Bounds.X + (e.Bounds.Width - img.Width) / 2;
                            int y = e.Bounds.Y + (e.Bounds.Height - img.Height) / 2;

                            e.Graphics.DrawImage(img, new Rectangle(x, y, img.Width, img.Height));
                            e.Handled = true; // منع الرسم الافتراضي للنص
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeTransactions", "gv_STrans_CustomDrawCell", ex);
                alert.goAlert("حدث خطأ أثناء تحميل التقرير. يرجى المحاولة لاحقًا", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void tgl_Safe_Toggled(object sender, EventArgs e)
        {
            try
            {
                // Off means all safes, so the combo is hidden and the reload drops the SafeID
                // filter.
                cbx_Safe.Visible = tgl_Safe.IsOn;
                FillDataWithSplach();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeTransactions", "tgl_Safe_Toggled", ex);
                alert.goAlert("حدث خطأ أثناء التبديل بين الخزن.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void cbx_Safe_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads on every value change, even while the switch is off; in that case the
                // new safe does not narrow the query.
                FillCLSDATA();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeTransactions", "frmSafeTransactions", ex);
                alert.goAlert("حدث خطأ أثناء اختيار الخزنة.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // PrintReport catches and reports its own errors, so none are caught here.
            PrintReport();
        }

        private void gv_STrans_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            // The message is drawn only when the view has no rows, centered in the empty area's
            // bounds.
            if (view.RowCount == 0)
            {
              
                var format = new System.Drawing.StringFormat
                {
                    Alignment = System.Drawing.StringAlignment.Center,
                    LineAlignment = System.Drawing.StringAlignment.Center
                };
                Font font = new Font("Times New Roman", 28, FontStyle.Bold);
                e.Graphics.DrawString("لا يوجد نتائج بحث بين هذين التاريخين ليتم عرضها",
                    font, SystemBrushes.ControlDark,
                    new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
            }
        }
    }
}
