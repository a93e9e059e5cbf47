/*
 * Manages the application's currency list. Rows are loaded from the dbo.sp_ManageCurrency
 * procedure into the grid, and the editor fields add, update or delete one currency at a time.
 * Header cards and a conversion simulator are derived from the loaded rows. Every database call
 * passes an @Action code to that same procedure, and every successful write ends in
 * ResetFormAsync, which reloads the grid and then returns the editor to new-record mode with the
 * next ID. UpdateHeaderStatistics fills the symbol and factor fields, and UpdateSimulator reads
 * them, so a base-currency simulation reflects the last load rather than the editor. Grid focus
 * fills the editor, and the button enabled states decide which keyboard shortcuts may act.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio.Forms.Currency
{
    /// <summary>
    /// شاشة إدارة وإعدادات العملات وأسعار الصرف
    /// تصميم UI/UX حديث، شريط إحصائيات تنفيذي، محاكي فوري للتحويل
    /// RTL Arabic support
    /// </summary>
    public partial class frmCurrency : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every grid load, ID lookup and write goes through this one instance and the same stored
        /// procedure name.
        /// </summary>
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// True only while LoadCurrenciesAsync rebinds the grid, so focus changes raised by the new
        /// DataSource do not overwrite the editor.
        /// </summary>
        private bool _isLoading = false;

        // متغيرات تخزين العملات الحالية للالتحويل السريع
        private string _baseCurrencySymbol = "$";
        /// <summary>
        /// Cleared to an empty string when no secondary row is found; UpdateSimulator treats empty
        /// as having no secondary currency to convert into.
        /// </summary>
        private string _secondaryCurrencySymbol = "LBP";
        /// <summary>
        /// How many secondary units one base unit buys, taken from the last secondary row loaded;
        /// reset to 1 when none parses.
        /// </summary>
        private decimal _activeExchangeFactor = 1.000m;

        /// <summary>
        /// Runs the designer setup first, then fixes the window as a non-resizable dialog without
        /// maximize or minimize boxes.
        /// </summary>
        public frmCurrency()
        {
            InitializeComponent();
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        #region Initialization & Top-Bar Statistics

        private async void frmCurrency_Load(object sender, EventArgs e)
        {
            // The load sequence is the same one used after every save, so the first view matches
            // the post-save state.
            await ResetFormAsync();
        }

        private async Task LoadCurrenciesAsync()
        {
            try
            {
                // Set before the DataSource assignment and cleared in finally, so the flag is
                // released even when the query throws.
                _isLoading = true;
                var parameters = new Dictionary<string, object>
                {
                    { "@Action", "GET_ALL" }
                };

                var dt = await _db.GetDataAsync("dbo.sp_ManageCurrency", parameters, true);
                // Binding replaces the whole table. Existing grid focus and editor values are not
                // kept, and the editor is rewritten afterwards by PrepareNewCurrencyAsync.
                gcCurrency.DataSource = dt;

                // تحديث شريط الإحصائيات العلوي التفاعلي (Top-Bar Executive Statistics)
                UpdateHeaderStatistics(dt);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmCurrency), "LoadCurrenciesAsync", ex);
                // Failures are logged and shown to the user but not rethrown, so ResetFormAsync
                // still goes on to prepare a new record.
                _alert.goAlert("حدث خطأ أثناء تحميل العملات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoading = false;
            }
        }

        private void UpdateHeaderStatistics(DataTable dt)
        {
            // On a null or empty table only the labels are reset. The three cached fields keep
            // whatever the previous load put there, and the simulator is not refreshed on this
            // path.
            if (dt == null || dt.Rows.Count == 0)
            {
                lblTotalCountValue.Text = "0";
                lblBaseCurrValue.Text = "غير محدد";
                lblRateValue.Text = "1 $ = 1 $";
                return;
            }

            // N0 adds group separators in the current culture, for example 1200 rows shows as
            // 1,200 in an English culture.
            int totalCount = dt.Rows.Count;
            lblTotalCountValue.Text = totalCount.ToString("N0");

            // تحليل العملة الأساسية والعملة الثانوية ونسبة التحويل
            DataRow baseRow = null;
            DataRow secRow = null;

            // Each row is classified by its type text alone. If several rows are base or several
            // are secondary, the last one of each kind in table order wins.
            foreach (DataRow row in dt.Rows)
            {
                string type = row["Curr_Type"]?.ToString();
                if (string.Equals(type, "عملة اساسية", StringComparison.OrdinalIgnoreCase))
                {
                    baseRow = row;
                }
                else
                {
                    secRow = row;
                }
            }

            if (baseRow != null)
            {
                _baseCurrencySymbol = baseRow["Curr_Name"]?.ToString() ?? "$";
                lblBaseCurrValue.Text = $"{_baseCurrencySymbol} (أساسية)";
            }
            else
            {
                _baseCurrencySymbol = "$";
                lblBaseCurrValue.Text = "غير محدد";
            }

            // The factor is parsed from its string form. A DBNull factor gives an empty string,
            // which fails the parse and falls into the else branch.
            if (secRow != null && decimal.TryParse(secRow["Curr_Factor"]?.ToString(), out decimal factor))
            {
                _secondaryCurrencySymbol = secRow["Curr_Name"]?.ToString() ?? "LBP";
                _activeExchangeFactor = factor;
                // The rate card formats the factor with no decimals, so a factor of 90000 reads as
                // "1 $ = 90,000 LBP" when the base name is $ and the secondary name is LBP.
                lblRateValue.Text = $"1 {_baseCurrencySymbol} = {factor:N0} {_secondaryCurrencySymbol}";
            }
            else
            {
                // Emptying the secondary symbol is what later stops UpdateSimulator from
                // converting a base amount into a missing currency.
                _secondaryCurrencySymbol = "";
                _activeExchangeFactor = 1.000m;
                lblRateValue.Text = $"1 {_baseCurrencySymbol} = 1 {_baseCurrencySymbol}";
            }

            // تحديث المحاكي بناءً على القيم
            UpdateSimulator();
        }

        private async Task<int> GetNextCurrencyIdAsync()
        {
            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "@Action", "GET_NEXT_ID" }
                };

                DataTable dt = await _db.GetDataAsync("dbo.sp_ManageCurrency", parameters, true);
                // A missing row or a DBNull NextID falls through to the default below rather than
                // throwing.
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["NextID"] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0]["NextID"]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmCurrency), "GetNextCurrencyIdAsync", ex);
            }
            // Also reached after a logged exception, so a failed lookup still proposes ID 1
            // instead of leaving the field blank.
            return 1;
        }

        private async Task ResetFormAsync()
        {
            // Order matters: the grid and header statistics refresh first, then the editor is
            // cleared, so the focus changes during binding cannot leave stale row data in the
            // editor.
            await LoadCurrenciesAsync();
            await PrepareNewCurrencyAsync();
        }

        private async Task PrepareNewCurrencyAsync()
        {
            int nextId = await GetNextCurrencyIdAsync();
            // The ID is fetched from the database each time rather than derived from the grid
            // rows.
            txtID.Text = nextId.ToString();
            txtName.Text = string.Empty;
            nudFactor.Value = 1.000m;
            // Selecting index 1 raises cbxType_SelectedIndexChanged, which unlocks the factor
            // spinner for a new secondary currency.
            cbxType.SelectedIndex = 1; // عملة ثانية

            // New-record mode allows only Save. Edit and Delete stay disabled until a grid row is
            // focused.
            btnAdd.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            txtName.Focus();
            UpdateSimulator();
        }

        #endregion

        #region CRUD Operations

        private async void btnNew_Click(object sender, EventArgs e)
        {
            await PrepareNewCurrencyAsync();
        }

        private async void btnAdd_Click(object sender, EventArgs e)
        {
            // Validation failures show their own warning and focus the bad field, so this handler
            // just stops.
            if (!ValidateInput()) return;

            try
            {
                // Throws if the ID box holds no integer; the catch below logs it and reports the
                // failure to the user.
                int currId = Convert.ToInt32(txtID.Text);
                string currName = txtName.Text.Trim();
                // A base currency is always sent with factor 1 whatever the spinner shows,
                // matching the read-only spinner set by cbxType_SelectedIndexChanged.
                decimal currFactor = (cbxType.Text == "عملة اساسية") ? 1.000m : nudFactor.Value;
                string currType = cbxType.Text;

                var parameters = new Dictionary<string, object>
                {
                    { "@Action", "SAVE" },
                    { "@Curr_ID", currId },
                    { "@Curr_Name", currName },
                    { "@Curr_Factor", currFactor },
                    { "@Curr_Type", currType }
                };

                // The result table is ignored; any error surfaces as an exception and skips the
                // success alert and the reset.
                await _db.GetDataAsync("dbo.sp_ManageCurrency", parameters, true);
                _alert.goAlert("تمت إضافة العملة بنجاح!", "عملية ناجحة", frmAlertNotifications.enmType.success);
                await ResetFormAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmCurrency), "btnAdd_Click", ex);
                _alert.goAlert("فشل إضافة العملة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnEdit_Click(object sender, EventArgs e)
        {
            // Same validation and parameter shape as Save, differing only in the UPDATE action
            // code sent for the ID in the box.
            if (!ValidateInput()) return;

            try
            {
                int currId = Convert.ToInt32(txtID.Text);
                string currName = txtName.Text.Trim();
                // Mirrors the Save rule: a base currency's factor is forced to 1 before it is
                // sent.
                decimal currFactor = (cbxType.Text == "عملة اساسية") ? 1.000m : nudFactor.Value;
                string currType = cbxType.Text;

                var parameters = new Dictionary<string, object>
                {
                    { "@Action", "UPDATE" },
                    { "@Curr_ID", currId },
                    { "@Curr_Name", currName },
                    { "@Curr_Factor", currFactor },
                    { "@Curr_Type", currType }
                };

                await _db.GetDataAsync("dbo.sp_ManageCurrency", parameters, true);
                _alert.goAlert("تم تعديل بيانات العملة بنجاح!", "عملية ناجحة", frmAlertNotifications.enmType.success);
                await ResetFormAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmCurrency), "btnEdit_Click", ex);
                _alert.goAlert("فشل تعديل بيانات العملة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            // A blank or non-numeric ID ends the handler silently, with no alert.
            if (string.IsNullOrEmpty(txtID.Text) || !int.TryParse(txtID.Text, out int currId))
                return;

            // This check reads the editor's type text, so it also covers the context-menu and
            // Delete-key paths that reach this handler.
            if (cbxType.Text == "عملة اساسية")
            {
                _alert.goAlert("لا يمكن حذف العملة الأساسية للنظام!", "تنبيه أمني", frmAlertNotifications.enmType.warning);
                return;
            }

            // رسالة تأكيد تنفيذية باستخدام مربع التأكيد الخاص بالنظام
            var result = frmConfirmDialog.ShowConfirmation(
                this,
                "تأكيد حذف العملة",
                $"هل أنت متأكد تماماً من رغبتك في حذف العملة [{txtName.Text}]؟",
                "نعم، حذف العملة",
                "إلغاء",
                ConfirmDialogType.Danger
            );

            // Anything other than an explicit Yes, including closing the dialog, cancels the
            // delete.
            if (result != DialogResult.Yes) return;

            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "@Action", "DELETE" },
                    { "@Curr_ID", currId }
                };

                await _db.GetDataAsync("dbo.sp_ManageCurrency", parameters, true);
                _alert.goAlert("تم حذف العملة بنجاح!", "نجاح", frmAlertNotifications.enmType.success);
                await ResetFormAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmCurrency), "btnDelete_Click", ex);
                _alert.goAlert("فشل حذف العملة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            await ResetFormAsync();
            // The info alert appears after the reload finishes, even if loading failed and showed
            // its own error.
            _alert.goAlert("تم تحديث قائمة العملات بنجاح", "تحديث", frmAlertNotifications.enmType.info);
        }

        private bool ValidateInput()
        {
            // Whitespace-only names are rejected here, and Save and Update also send the name
            // trimmed.
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                _alert.goAlert("يرجى إدخال اسم أو رمز العملة بشكل صحيح.", "حقل مطلوب", frmAlertNotifications.enmType.warning);
                txtName.Focus();
                return false;
            }

            if (cbxType.SelectedIndex < 0)
            {
                _alert.goAlert("يرجى اختيار تصنيف العملة (أساسية / ثانوية).", "حقل مطلوب", frmAlertNotifications.enmType.warning);
                cbxType.Focus();
                return false;
            }

            // The spinner's designer minimum of 0.001 already prevents most zero input; this check
            // still guards the secondary type before sending.
            if (cbxType.Text == "عملة ثانية" && nudFactor.Value <= 0)
            {
                _alert.goAlert("يجب أن يكون معامل التحويل للعملة الثانوية أكبر من الصفر.", "قيمة غير صحيحة", frmAlertNotifications.enmType.warning);
                nudFactor.Focus();
                return false;
            }

            return true;
        }

        #endregion

        #region GridView Interactions & Rich Context Menus

        private void gvCurrency_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Ignores focus changes while the grid is rebinding and negative handles such as the
            // empty-grid state. The sender and event args are never read, which is why other code
            // can call this with nulls.
            if (_isLoading || gvCurrency.FocusedRowHandle < 0) return;

            DataRow row = gvCurrency.GetDataRow(gvCurrency.FocusedRowHandle);
            if (row == null) return;

            txtID.Text = row["Curr_ID"]?.ToString();
            txtName.Text = row["Curr_Name"]?.ToString();

            object factorObj = row["Curr_Factor"];
            // An unparsable or DBNull factor shows as 1 in the spinner instead of leaving the
            // previous row's value.
            if (factorObj != null && decimal.TryParse(factorObj.ToString(), out decimal factor))
            {
                nudFactor.Value = factor;
            }
            else
            {
                nudFactor.Value = 1.000m;
            }

            // A null type is treated as secondary. Setting the combo text drives the read-only
            // rule on the factor spinner.
            string currType = row["Curr_Type"]?.ToString() ?? "عملة ثانية";
            cbxType.Text = currType;


            btnAdd.Enabled = false;
            btnEdit.Enabled = true;
            // Existing rows can be updated but not re-saved as new, and base rows cannot be
            // deleted.
            btnDelete.Enabled = (currType != "عملة اساسية");

            UpdateSimulator();
        }

        // تلوين خلايا النوع في الجدول باللون الأخضر للعملة الأساسية والأزرق للعملة الثانوية
        private void gvCurrency_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only the type column is custom painted; every other cell keeps the grid's default
            // drawing.
            if (e.Column == colCurrType && e.CellValue != null)
            {
                string val = e.CellValue.ToString();
                bool isBase = string.Equals(val, "عملة اساسية", StringComparison.OrdinalIgnoreCase);

                // Green shades mark the base currency and blue shades mark every other value,
                // including unexpected type strings.
                Color bgColor = isBase ? Color.FromArgb(209, 250, 229) : Color.FromArgb(224, 242, 254);
                Color borderColor = isBase ? Color.FromArgb(52, 211, 153) : Color.FromArgb(56, 189, 248);
                Color textColor = isBase ? Color.FromArgb(6, 95, 70) : Color.FromArgb(7, 89, 133);

                // The badge is inset 8 pixels on each side and 4 pixels top and bottom; with the
                // designer's 36-pixel row height and a 130-pixel column it is 114 by 28.
                Rectangle paintRect = new Rectangle(e.Bounds.X + 8, e.Bounds.Y + 4, e.Bounds.Width - 16, e.Bounds.Height - 8);

                using (SolidBrush bgBrush = new SolidBrush(bgColor))
                using (Pen borderPen = new Pen(borderColor, 1))
                {
                    e.Cache.FillRectangle(bgBrush, paintRect);
                    e.Cache.DrawRectangle(borderPen, paintRect);
                }

                Font badgeFont = new Font("29LT Bukra Bold", 8.25f, FontStyle.Bold);
                using (SolidBrush textBrush = new SolidBrush(textColor))
                {
                    StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                    // The drawn label is fixed text chosen by isBase, not the raw cell value.
                    e.Cache.DrawString(isBase ? "⭐ عملة أساسية" : "💱 عملة ثانوية", badgeFont, textBrush, paintRect, sf);
                }

                // Marking the event handled stops the grid from drawing the raw text over the
                // badge.
                e.Handled = true;
            }
        }

        // قائمة السياق الكلاسيكية (DevExpress DXPopupMenu Style)
        private void gvCurrency_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                // The menu is built only for clicks on row or cell areas. Headers and empty space
                // return without a menu.
                if (e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell && !e.HitInfo.InRow && !e.HitInfo.InRowCell) return;

                int rowHandle = e.HitInfo.RowHandle;
                // Negative handles belong to special rows that have no DataRow behind them.
                if (rowHandle < 0) return;

                // Focusing the clicked row first makes the later calls to
                // gvCurrency_FocusedRowChanged load this row into the editor.
                gvCurrency.FocusedRowHandle = rowHandle;

                // These locals are captured by the menu lambdas, so each action uses the values
                // read when the menu opened.
                int focusedId = 0;
                string focusedType = "";
                string focusedName = "";
                decimal focusedFactor = 1.000m;

                DataRow row = gvCurrency.GetDataRow(rowHandle);
                if (row != null)
                {
                    // A DBNull ID makes Convert.ToInt32 throw; the outer catch logs it and no menu
                    // is shown.
                    focusedId = Convert.ToInt32(row["Curr_ID"]);
                    focusedType = row["Curr_Type"]?.ToString() ?? "";
                    focusedName = row["Curr_Name"]?.ToString() ?? "";
                    var fObj = row["Curr_Factor"];
                    // TryParse sets its out value to 0 on failure, so a blank or DBNull factor
                    // copies as 0.000 rather than keeping 1.000.
                    if (fObj != null) decimal.TryParse(fObj.ToString(), out focusedFactor);
                }

                DXPopupMenu menu = new DXPopupMenu();

                // 1. تعديل بيانات العملة
                menu.Items.Add(
              CLS_DxMenuAndCustomDrawer.CreateDxMenu(
              "تعديل بيانات العملة",
              (s, args) =>
              {
                  // Re-running the row loader fills the editor even when the clicked row was
                  // already focused and no focus event fired.
                  gvCurrency_FocusedRowChanged(null, null);
                  txtName.Focus();
              },
              Properties.Resources.Edit_32, false, false)
            );
                // Base rows and non-positive IDs get neither the set-as-base item nor the delete
                // item.
                if (focusedType != "عملة اساسية" && focusedId > 0)
                {

                    menu.Items.Add(
                        CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                        "تعيين كعملة أساسية للنظام",
                        async (s, args) =>
                        {
                            // The ID and name captured at menu time go to the update, not the
                            // editor's current text.
                            await SetAsBaseCurrencyAsync(focusedId, focusedName);
                        },
                        Properties.Resources.item_configuration_icon, false, false)
                        );
                }
                // 4. نسخ معامل التحويل
                menu.Items.Add(
            CLS_DxMenuAndCustomDrawer.CreateDxMenu(
            "نسخ معامل التحويل",
            (s, args) =>
            {
                // Formats with three decimals in the current culture, the same precision the
                // factor column and spinner display.
                Clipboard.SetText(focusedFactor.ToString("N3"));
                _alert.goAlert($"تم نسخ معامل التحويل ({focusedFactor:N3}) للحافظة", "نسخ", frmAlertNotifications.enmType.info);
            },
            Properties.Resources.Duplicate_48, false, true)
            );

                // 5. تصدير القائمة إلى Excel
                menu.Items.Add(
                CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                "تصدير القائمة إلى Excel",
                (s, args) =>
                {
                    ExportToExcel();
                },
                Properties.Resources.Excel_32, false, false)
            );


                // 7. تحديث القائمة
                menu.Items.Add(
                CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                "تحديث القائمة",
                async (s, args) =>
                {
                    await ResetFormAsync();
                },
                Properties.Resources.icons8_small_icons1, false, false)
            );

                // 8. حذف العملة
                if (focusedType != "عملة اساسية" && focusedId > 0)
                {
                    // Loads the row into the editor before deleting, because btnDelete_Click reads
                    // the ID, type and name from the editor fields.
                    menu.Items.Add(
                    CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "حذف العملة",
                    (s, args) => { gvCurrency_FocusedRowChanged(null, null); btnDelete_Click(s, args); },
                    Properties.Resources.Delete_32, true, true
                    ));


                }

                Point mousePos = Control.MousePosition;
                Point gridClientPos = gcCurrency.PointToClient(mousePos);
                // The menu opens 5 pixels to the left of the cursor, in the grid's client
                // coordinates.
                int customOffsetX = 5; // إزاحة 5 بكسل لليسار

                Point finalPos = new Point(gridClientPos.X - customOffsetX, gridClientPos.Y);
                menu.ShowPopup(gcCurrency, finalPos);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmCurrency), "gvCurrency_PopupMenuShowing", ex);
            }
        }

        /// <summary>
        /// Sends the currency's existing name with factor 1 and the base type through the UPDATE
        /// action, after a warning-style confirmation.
        /// </summary>
        private async Task SetAsBaseCurrencyAsync(int currId, string currName)
        {
            var result = frmConfirmDialog.ShowConfirmation(
                this,
                "تغيير العملة الأساسية للنظام",
                $"هل أنت متأكد من رغبتك في تعيين [{currName}] كعملة أساسية للنظام؟\nسيتم تثبيت معامل تحويلها على 1.00 وتحويل العملات الأخرى لعملات ثانوية.",
                "نعم، تعيين كأساسية",
                "إلغاء",
                ConfirmDialogType.Warning
            );

            // Declining the dialog changes nothing and skips the reload.
            if (result != DialogResult.Yes) return;

            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "@Action", "UPDATE" },
                    { "@Curr_ID", currId },
                    { "@Curr_Name", currName },
                    { "@Curr_Factor", 1.000m },
                    { "@Curr_Type", "عملة اساسية" }
                };

                await _db.GetDataAsync("dbo.sp_ManageCurrency", parameters, true);
                _alert.goAlert($"تم تعيين [{currName}] كعملة أساسية بنجاح!", "نجاح العملية", frmAlertNotifications.enmType.success);
                await ResetFormAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmCurrency), "SetAsBaseCurrencyAsync", ex);
                _alert.goAlert("فشل تعيين العملة الأساسية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void ExportToExcel()
        {
            try
            {
                // The permission check runs before any file dialog appears; a false result returns
                // without an alert from this method.
                if (!clsFillData.CheckExcelExportPermission()) return;

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف إكسل (*.xlsx)|*.xlsx";
                    // The suggested name carries a yyyyMMdd_HHmm stamp of the current local time,
                    // so exports made in different minutes do not share a default name.
                    sfd.FileName = $"Currencies_{DateTime.Now:yyyyMMdd_HHmm}.xlsx";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Exports the grid as it is currently shown, including the custom-drawn
                        // type column's underlying values as the grid exports them.
                        this.gcCurrency.ExportToXlsx(sfd.FileName);
                        _alert.goAlert("تم تصدير ملف الإكسل بنجاح!", "تصدير", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmCurrency), "ExportToExcel", ex);
                _alert.goAlert("فشل تصدير الإكسل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region Modern Simulator & Validators

        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing base locks the factor at 1. Choosing secondary unlocks it but keeps
            // whatever value it already had.
            if (cbxType.Text == "عملة اساسية")
            {
                nudFactor.Value = 1.000m;
                nudFactor.Properties.ReadOnly = true;
            }
            else
            {
                nudFactor.Properties.ReadOnly = false;
            }
            UpdateSimulator();
        }

        private void txtName_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSimulator();
        }

        private void nudFactor_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSimulator();
        }

        private void txtSimAmount_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSimulator();
        }

        private void UpdateSimulator()
        {
            // Recomputed on every change to the name, factor, type or test amount, and after each
            // load and reset.
            decimal simAmount = txtSimAmount.Value;
            // A non-positive spinner value is treated as 1 so the preview never multiplies by
            // zero.
            decimal factor = (nudFactor.Value > 0) ? nudFactor.Value : 1.000m;
            string currSymbol = string.IsNullOrWhiteSpace(txtName.Text) ? "عملة" : txtName.Text.Trim();

            // A base currency previews conversion into the cached secondary currency; any other
            // type multiplies by the editor's own factor.
            if (cbxType.Text == "عملة اساسية")
            {
                // A factor of 1 or less, or no secondary symbol, shows the amount unchanged in the
                // typed name; for example 100 with factor 1 reads "= 100.00" plus that name.
                if (!string.IsNullOrEmpty(_secondaryCurrencySymbol) && _activeExchangeFactor > 1m)
                {
                    // تحويل سعر العملة الأساسية المدخلة إلى العملة الثانوية (مثال: 100 USD = 9,000,000 LBP)
                    decimal convertedVal = simAmount * _activeExchangeFactor;
                    lblSimResult.Text = $"= {convertedVal:N2} {_secondaryCurrencySymbol}";
                }
                else
                {
                    lblSimResult.Text = $"= {simAmount:N2} {currSymbol}";
                }
            }
            else
            {
                // Worked example: a test amount of 100 with a factor of 1500 gives "= 150,000.00"
                // followed by the typed name, or the placeholder word when the name is blank.
                decimal convertedVal = simAmount * factor;
                lblSimResult.Text = $"= {convertedVal:N2} {currSymbol}";
            }
        }

        #endregion

        #region Keyboard Shortcuts

        private void frmCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            // These shortcuts work while child editors have focus because the designer sets
            // KeyPreview on the form.
            if (e.KeyCode == Keys.F2)
            {
                btnNew_Click(sender, e);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.F3 && btnAdd.Enabled)
            {
                btnAdd_Click(sender, e);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.F4 && btnEdit.Enabled)
            {
                btnEdit_Click(sender, e);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete && btnDelete.Enabled && !txtName.ContainsFocus && !nudFactor.ContainsFocus && !txtSimAmount.ContainsFocus)
            {
                btnDelete_Click(sender, e);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.F5)
            {
                btnRefresh_Click(sender, e);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form directly, without asking about unsaved editor changes.
                this.Close();
                e.Handled = true;
            }
        }
        #endregion
    }
}
