/*
 * Shows rows from the FixQtyLog table for a date range chosen in two pickers. On load the range is
 * set to the first day of the current month through now, and the grid is filled. The refresh
 * button reloads using whatever dates the pickers hold at that moment. Each load queries the
 * newest 1000 rows by LogID within the range and binds them to the grid, and a flag drops any load
 * started while another is still running.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.AdminTools
{
    public partial class frmFixProductQtyLog : DevExpress.XtraEditors.XtraForm
    {
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();
        /// <summary>
        /// Set on entry to LoadDataAsync and cleared in its finally block; a refresh clicked during
        /// a pending load returns at once and is not queued.
        /// </summary>
        private bool _isLoading = false;

        public frmFixProductQtyLog()
        {
            InitializeComponent();
            btn_refresh.Click += btn_refresh_Click;
        }
        
        private async void frmFixProductQtyLog_Load(object sender, EventArgs e)
        {
            try
            {
                // For example, on the 17th of a month the From picker gets the 1st of that month
                // and To gets the current date and time.
                DateTime today = DateTime.Now;
                DateTime firstDayOfMonth = new DateTime(today.Year, today.Month, 1);
                this.dt_From.EditValue = firstDayOfMonth;
                this.dt_to.EditValue = today;
                
                await LoadDataAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQtyLog", "frmFixProductQtyLog_Load", ex);
                alert.goAlert($"حدث خطأ أثناء تحميل الشاشة: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        
        private async Task LoadDataAsync()
        {
            if (_isLoading) return;
            
            try
            {
                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;
                
                // These names must match the column names returned by the query, or the grid cells
                // stay empty.
                this.LogID.FieldName = "LogID";
                this.LogTime.FieldName = "LogTime";
                this.Prod_ID.FieldName = "Prod_ID";
                this.Prod_Name.FieldName = "Prod_Name";
                this.OldQty.FieldName = "OldQty";
                this.NewQty.FieldName = "NewQty";
                this.UserName.FieldName = "UserName";
                this.CaseType.FieldName = "CaseType";
                
                // From and To date values
                string dt1 = Convert.ToDateTime(this.dt_From.EditValue).ToString("yyyy-MM-dd");
                // Only the date part is kept, so the To day is included in full; a null picker
                // value converts to DateTime.MinValue.
                string dt2 = Convert.ToDateTime(this.dt_to.EditValue).ToString("yyyy-MM-dd");
                
                // LogTime is cut to a date before the comparison, which makes BETWEEN include
                // every entry on both end days.
                string sql = @"
                    SELECT TOP 1000 [LogID]
                          ,[LogTime]
                          ,[Prod_ID]
                          ,[Prod_Name]
                          ,[OldQty]
                          ,[NewQty]
                          ,[UserName]
                          ,[CaseType]
                      FROM [FixQtyLog]
                      WHERE CONVERT(date, LogTime, 111) BETWEEN @date1 AND @date2
                      ORDER BY LogID DESC";
                
                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@date1", dt1 },
                    { "@date2", dt2 }
                };
                
                DataTable dt = await db.GetDataAsync(sql, parameters);
                this.GRD_Log.DataSource = dt;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQtyLog", "LoadDataAsync", ex);
                alert.goAlert($"خطأ أثناء تحميل سجل العمليات: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Clearing the flag in finally means a failed query does not block later
                // refreshes.
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        private async void btn_refresh_Click(object sender, EventArgs e)
        {
            await LoadDataAsync();
        }
    }
}
