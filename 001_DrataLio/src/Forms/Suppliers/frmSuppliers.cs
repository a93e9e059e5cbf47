/*
 * Runs a supplier management screen: a grid lists every supplier, a side panel edits one supplier
 * at a time, and three cards at the top summarise the list. LoadSuppliers fills supplierList from
 * CLS_Suppliers, binds it to the grid and recomputes the cards. Clicks on the grid, the navigation
 * buttons and the action buttons all end in PopulateFormForEdit, AutoNumber or a save or delete
 * followed by a reload. The shared state is supplierList, currentIndex (a position in that list)
 * and isEditMode, which decides how names are checked for duplicates and whether a reload
 * reselects the current supplier. Supplier ID 1 is handled as a fixed default record that can't be
 * added, edited, deleted or given a statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace DrataLio.Forms.Suppliers
{
    public partial class frmSuppliers : DevExpress.XtraEditors.XtraForm
    {
        #region Fields
        private readonly Alert alert = new Alert();
        private readonly Database db = new Database();
        /// <summary>
        /// One tooltip instance is reused by ShowTooltip, so each new message replaces the one
        /// already showing instead of stacking balloons.
        /// </summary>
        private readonly ToolTip toolTip1 = new ToolTip(); // متغير التولتيب
        /// <summary>
        /// True after a supplier has been loaded into the side panel, false after AutoNumber.
        /// ValidateInputs uses it to exclude the loaded ID from the duplicate-name check, and
        /// LoadSuppliers uses it to reselect the same position after a reload.
        /// </summary>
        private bool isEditMode;
        /// <summary>
        /// Holds the rows the grid is bound to, so an index into this list is also the grid's
        /// data-source index that SyncGridSelection converts to a row handle.
        /// </summary>
        private List<CLS.CLS_Suppliers> supplierList = new List<CLS.CLS_Suppliers>();
        /// <summary>
        /// Position in supplierList of the supplier shown in the side panel; navigation, grid
        /// selection and the enabled state of the navigation buttons all derive from it.
        /// </summary>
        private int currentIndex;
        #endregion

        #region Constructor & Form Events
        public frmSuppliers()
        {
            // The designer must build the controls first, because the steps that follow walk the
            // control tree and restyle the card panels.
            InitializeComponent();
            // Walks every control on the form so any NumericUpDown selects its whole text on entry
            // or click.
            HookNumericUpDownEvents(this);
            gvSuppliers.CustomUnboundColumnData += gvSuppliers_CustomUnboundColumnData;
            SetupModernKpiCards();
        }

        /// <summary>
        /// Styles the cards, prepares a blank form for a new supplier with the next free ID, then
        /// loads the list. AutoNumber runs before LoadSuppliers, so isEditMode is false and the
        /// reload does not pull a supplier back into the side panel.
        /// </summary>
        private void frmSuppliers_Load(object sender, EventArgs e)
        {
            SetupModernKpiCards();
            AutoNumber();
            LoadSuppliers();
            txtName.Focus();
        }

        private void frmSuppliers_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these shortcuts reach the form before the focused
            // control. F2, F5 and F6 always act; F3 and F4 act only when their button is enabled,
            // so a shortcut can't save in a mode the buttons forbid.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btnNew_Click(sender, e);
                    e.Handled = true;
                    break;
                case Keys.F3:
                    if (btnAdd.Enabled)
                    {
                        btnAdd_Click(sender, e);
                        e.Handled = true;
                    }
                    break;
                case Keys.F4:
                    if (btnEdit.Enabled)
                    {
                        btnEdit_Click(sender, e);
                        e.Handled = true;
                    }
                    break;
                case Keys.F5:
                    btnRefresh_Click(sender, e);
                    e.Handled = true;
                    break;
                case Keys.F6:
                    btnStatement_Click(sender, e);
                    e.Handled = true;
                    break;
                case Keys.Delete:
                    // Delete is ignored while any editor has focus, so the key still erases text
                    // in those boxes. The spin editor is tested with ContainsFocus because focus
                    // sits on its inner text box rather than on the editor itself.
                    if (btnDelete.Enabled && !txtName.Focused && !txtPhone.Focused &&
                        !txtAddress.Focused && !txtNotes.Focused && !spnFirstTerm.ContainsFocus)
                    {
                        btnDelete_Click(sender, e);
                        e.Handled = true;
                    }
                    break;
            }
        }
        #endregion

        #region Data Loading & KPI
        /// <summary>
        /// Re-reads all suppliers and rebinds the grid. When selectSupplierId is given, the form
        /// reloads that supplier if it is still in the list. Otherwise it reloads the supplier at
        /// currentIndex only while in edit mode.
        /// </summary>
        private void LoadSuppliers(int? selectSupplierId = null)
        {
            try
            {
                var table = CLS.CLS_Suppliers.GetAllSuppliers();
                supplierList = CLS.CLS_Suppliers.FromDataTable(table);

                // The grid gets the same list instance that navigation indexes, so list positions
                // and grid data-source rows stay aligned until the next reload.
                gcSuppliers.DataSource = supplierList;

                // تحديث بطاقات المؤشرات
                UpdateKpiCards();

                if (selectSupplierId.HasValue)
                {
                    int foundIndex = supplierList.FindIndex(s => s.ID == selectSupplierId.Value);
                    if (foundIndex >= 0)
                    {
                        currentIndex = foundIndex;
                        PopulateFormForEdit(selectSupplierId.Value);
                        SyncGridSelection();
                    }
                }
                else if (supplierList.Count > 0 && isEditMode)
                {
                    // Clamps the index when the list shrank, for example from 10 rows to 8 with
                    // currentIndex 9, which moves it to 7, the last row.
                    if (currentIndex >= supplierList.Count)
                        currentIndex = supplierList.Count - 1;

                    if (currentIndex >= 0)
                    {
                        PopulateFormForEdit(supplierList[currentIndex].ID);
                        SyncGridSelection();
                    }
                }
                // Runs on every path, including when nothing was reselected, so the buttons match
                // the new list size.
                UpdateNavigationButtons();
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل بيانات الموردين: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                CLS.Logger.LogException("frmSuppliers", "LoadSuppliers", ex);
            }
        }

        /// <summary>
        /// Fills the three cards from supplierList. With balances 100, -20 and 0 the cards read 3
        /// suppliers, a total of 80.00, and 1 supplier with dues, because only balances above zero
        /// are counted in the third card.
        /// </summary>
        private void UpdateKpiCards()
        {
            if (supplierList == null || supplierList.Count == 0)
            {
                lblTotalSuppliersCount.Text = "0";
                lblTotalOpeningAmount.Text = "0.00";
                lblActiveSuppliersCount.Text = "0";
                return;
            }

            // "N0" adds group separators, so 1234 is shown as 1,234.
            lblTotalSuppliersCount.Text = supplierList.Count.ToString("N0");

            // حساب إجمالي أرصدة الموردين
            decimal totalOpening = supplierList.Sum(s => s.TotalBalance);
            lblTotalOpeningAmount.Text = totalOpening.ToString("N2");

            // حساب عدد الموردين ذوي مستحقات (رصيد > 0)
            int activeWithDue = supplierList.Count(s => s.TotalBalance > 0);
            lblActiveSuppliersCount.Text = activeWithDue.ToString("N0");
        }
        #endregion

        #region Modern UI Aesthetics & Tooltips
        /// <summary>
        /// Replaces the designer's white cards with diagonal gradients and resets the title text
        /// and fonts. The form calls it from the constructor and again on Load, so it must stay
        /// repeatable.
        /// </summary>
        private void SetupModernKpiCards()
        {
            // 1. بطاقة إجمالي عدد الموردين (أزرق سماوي مملكي انيق)
            SetupCardGradient(pnlCardTotalSuppliers,
                Color.FromArgb(37, 99, 235),   // اللون العلوي
                Color.FromArgb(79, 70, 229),   // اللون السفلي
                lblTotalSuppliersTitle,
                Color.FromArgb(224, 231, 255), // عتابي فاتح جداً للعنوان
                "إجمالي عدد الموردين",
                lblTotalSuppliersCount,
                Color.White);                  // رقم أبيض ناصع بارز

            // 2. بطاقة إجمالي أرصدة الموردين (أخضر زمردي أنيق)
            SetupCardGradient(pnlCardTotalOpening,
                Color.FromArgb(13, 148, 136),  // تيل أساسي
                Color.FromArgb(5, 150, 105),   // زمردي مائل
                lblTotalOpeningTitle,
                Color.FromArgb(204, 251, 241), // توركواز فاتح للعنوان
                "إجمالي أرصدة الموردين (المستحقات)",
                lblTotalOpeningAmount,
                Color.White);                  // رقم أبيض ناصع بارز

            // 3. بطاقة الموردين ذوي المستحقات (برتقالي / أحمر مشع)
            SetupCardGradient(pnlCardActiveSuppliers,
                Color.FromArgb(234, 88, 12),   // كهرماني أساسي
                Color.FromArgb(220, 38, 38),   // أحمر قوي
                lblActiveSuppliersTitle,
                Color.FromArgb(254, 215, 170), // خوخي فاتح للعنوان
                "موردون لهم مستحقات",
                lblActiveSuppliersCount,
                Color.White);                  // رقم أبيض ناصع بارز
        }

        /// <summary>
        /// Turns one panel into a gradient card: the panel paints from startColor to endColor, and
        /// both labels get transparent backgrounds so the gradient shows through them.
        /// </summary>
        private void SetupCardGradient(DevExpress.XtraEditors.PanelControl card, Color startColor, Color endColor,
            DevExpress.XtraEditors.LabelControl lblTitle, Color titleColor, string titleText,
            DevExpress.XtraEditors.LabelControl lblValue, Color valueColor)
        {
            card.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            card.Appearance.BackColor = startColor;
            card.Appearance.BackColor2 = endColor;
            card.Appearance.GradientMode = LinearGradientMode.ForwardDiagonal;
            card.Appearance.Options.UseBackColor = true;

            lblTitle.Text = titleText;
            lblTitle.Appearance.BackColor = Color.Transparent; // لضمان شفافية الخلفية فوق التدرج
            lblTitle.Appearance.ForeColor = titleColor;
            lblTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            lblTitle.Appearance.Options.UseBackColor = true;
            lblTitle.Appearance.Options.UseForeColor = true;
            lblTitle.Appearance.Options.UseFont = true;

            lblValue.Appearance.BackColor = Color.Transparent; // لضمان شفافية الخلفية فوق التدرج
            lblValue.Appearance.ForeColor = valueColor;
            lblValue.Appearance.Font = new Font("29LT Bukra Bold", 15F, FontStyle.Bold);
            lblValue.Appearance.Options.UseBackColor = true;
            lblValue.Appearance.Options.UseForeColor = true;
            lblValue.Appearance.Options.UseFont = true;

            // Removing the handler before adding it keeps exactly one Card_Paint subscription per
            // card, however many times the setup runs; otherwise the outline would be drawn once
            // per call.
            card.Paint -= Card_Paint;
            card.Paint += Card_Paint;
        }

        /// <summary>
        /// Draws a thin, mostly transparent white outline (alpha 50 out of 255) on a card after the
        /// panel paints itself.
        /// </summary>
        private void Card_Paint(object sender, PaintEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.PanelControl panel)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // إطار شفاف لامع أنيق جداً
                using (Pen pen = new Pen(Color.FromArgb(50, Color.White), 1.5f))
                {
                    Rectangle rect = panel.ClientRectangle;
                    // Shrinking width and height by one keeps the right and bottom edges of the
                    // outline inside the client area, where DrawRectangle would otherwise clip
                    // them.
                    rect.Width -= 1;
                    rect.Height -= 1;
                    e.Graphics.DrawRectangle(pen, rect);
                }
            }
        }

        /// <summary>
        /// Shows an information balloon for 2.5 seconds next to the target control, used by
        /// ValidateInputs to point at the field that failed.
        /// </summary>
        private void ShowTooltip(string message, Control target, string title = "تنبيه")
        {
            toolTip1.IsBalloon = true;
            toolTip1.ToolTipTitle = title;
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.BackColor = Color.LightYellow;

            // موضع التولتيب فوق العنصر بنفس اسلوب المنصة
            var position = new Point(target.Width / 2, -target.Height * 2);
            toolTip1.Show(message, target, position, 2500);
        }
        #endregion

        #region Helper & Custom UI Methods
        /// <summary>
        /// Recursively visits the control tree below parent. A NumericUpDown gets its handlers and
        /// is not searched further; any other control with children is searched.
        /// </summary>
        private void HookNumericUpDownEvents(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is System.Windows.Forms.NumericUpDown numericUpDown)
                {
                    // The handlers are anonymous lambdas, so they can't be unsubscribed later.
                    // Calling this twice on the same tree would attach them twice.
                    numericUpDown.Enter += (s, e) => SelectAllNumericText(s);
                    numericUpDown.MouseClick += (s, e) => SelectAllNumericText(s);
                }
                else if (c.HasChildren)
                {
                    HookNumericUpDownEvents(c);
                }
            }
        }

        /// <summary>
        /// A NumericUpDown keeps its editable text in an inner TextBox, so selecting all text means
        /// finding that child. Typing then replaces the whole value instead of inserting digits.
        /// </summary>
        private void SelectAllNumericText(object sender)
        {
            if (sender is System.Windows.Forms.NumericUpDown numericUpDown)
            {
                foreach (Control innerControl in numericUpDown.Controls)
                {
                    if (innerControl is System.Windows.Forms.TextBox textbox)
                    {
                        textbox.SelectAll();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Puts the side panel into add mode: only Save and New are active, every field is writable
        /// and empty, and the opening balance is zero. It does not touch isEditMode, which its
        /// callers set.
        /// </summary>
        private void ResetFormUI()
        {
            btnAdd.Enabled = true;
            btnNew.Enabled = true;
            btnDelete.Enabled = false;
            btnEdit.Enabled = false;

            spnFirstTerm.Enabled = true;
            txtName.ReadOnly = false;
            txtPhone.ReadOnly = false;
            txtAddress.ReadOnly = false;
            txtNotes.ReadOnly = false;

            txtID.Clear();
            txtName.Clear();
            txtPhone.Clear();
            txtAddress.Clear();
            txtNotes.Clear();
            spnFirstTerm.Value = 0;
            txtName.Focus();
        }

        /// <summary>
        /// Clears the form and proposes the next supplier ID as the highest stored Sup_ID plus one.
        /// For example, a maximum of 41 gives 42. An empty table, a NULL maximum or a non-numeric
        /// value all give 1.
        /// </summary>
        private void AutoNumber()
        {
            try
            {
                // The reset comes before the query, so the fields are cleared even if the query
                // throws and the ID box stays empty.
                ResetFormUI();
                var table = db.GetData("SELECT MAX(Sup_ID) AS LastID FROM Suppliers");

                if (table.Rows.Count == 0 || table.Rows[0]["LastID"] == DBNull.Value)
                {
                    txtID.Text = "1";
                }
                else if (int.TryParse(table.Rows[0]["LastID"].ToString(), out int lastId))
                {
                    txtID.Text = (lastId + 1).ToString();
                }
                else
                {
                    txtID.Text = "1";
                }
                // Set only after the ID is filled. If the query fails, the flag keeps its previous
                // value.
                isEditMode = false;
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تهيئة البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                CLS.Logger.LogException("frmSuppliers", "AutoNumber", ex);
            }
        }

        /// <summary>
        /// Returns false and shows a balloon on the name box when the name is blank or already used
        /// by another supplier. The name is trimmed before the uniqueness check.
        /// </summary>
        private bool ValidateInputs()
        {
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                ShowTooltip("يرجى إدخال اسم المورد أولاً", txtName, "تنبيه");
                txtName.Focus();
                return false;
            }

            // In edit mode the loaded supplier's own ID is excluded, so saving supplier 7 under
            // its unchanged name does not count as a duplicate. When adding, nothing is excluded.
            int? excludeId = (isEditMode && int.TryParse(txtID.Text, out int currentId)) ? (int?)currentId : null;
            if (clsFillData.IsSupNameExist(txtName.Text.Trim(), excludeId))
            {
                ShowTooltip("اسم المورد موجود مسبقاً", txtName, "تنبيه");
                txtName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads one supplier by ID through the stored procedure into the side panel and switches
        /// the buttons to edit mode. If no row comes back, it only warns and leaves the fields,
        /// buttons and isEditMode as they were.
        /// </summary>
        private void PopulateFormForEdit(int supplierId)
        {
            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "@SupID", supplierId }
                };
                var table = db.GetData("dbo.sp_Supplier_GetById", parameters, true);

                if (table.Rows.Count == 0)
                {
                    alert.goAlert("لم يتم العثور على بيانات المورد.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                var row = table.Rows[0];
                txtID.Text = row["Sup_ID"].ToString();
                txtName.Text = row["Sup_Name"].ToString();
                // Optional columns that are NULL become empty strings, so the boxes never show the
                // text of DBNull.
                txtPhone.Text = row["Sup_Phone"] != DBNull.Value ? row["Sup_Phone"].ToString() : string.Empty;
                txtAddress.Text = row["Sup_Address"] != DBNull.Value ? row["Sup_Address"].ToString() : string.Empty;
                txtNotes.Text = row["Notes"] != DBNull.Value ? row["Notes"].ToString() : string.Empty;

                // قراءة الرصيد الافتتاحي مع دعم المسميات المختلفة في قاعدة البيانات
                if (table.Columns.Contains("OpeningBalance") && row["OpeningBalance"] != DBNull.Value)
                {
                    spnFirstTerm.Value = Convert.ToDecimal(row["OpeningBalance"]);
                }
                else if (table.Columns.Contains("FirstTerm") && row["FirstTerm"] != DBNull.Value)
                {
                    spnFirstTerm.Value = Convert.ToDecimal(row["FirstTerm"]);
                }
                else
                {
                    spnFirstTerm.Value = 0;
                }

                // Supplier 1 is loaded but locked: its fields become read-only and Edit and Delete
                // are disabled. For every supplier, Save stays disabled while one is loaded, so
                // changes must go through Edit.
                bool isDefault = (supplierId == 1);

                btnAdd.Enabled = false;
                btnNew.Enabled = true;
                btnDelete.Enabled = !isDefault;
                btnEdit.Enabled = !isDefault;

                spnFirstTerm.Enabled = !isDefault;
                txtName.ReadOnly = isDefault;
                txtPhone.ReadOnly = isDefault;
                txtAddress.ReadOnly = isDefault;
                txtNotes.ReadOnly = isDefault;

                // Set last, so it is true only after a supplier was actually found and shown.
                isEditMode = true;
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء جلب بيانات المورد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                CLS.Logger.LogException("frmSuppliers", "PopulateFormForEdit", ex);
            }
        }
        #endregion

        #region Navigation Buttons
        /// <summary>
        /// Moves grid focus to the row for currentIndex and scrolls it into view. GetRowHandle maps
        /// the data-source index to the handle the view currently uses for that row, which can
        /// differ after sorting.
        /// </summary>
        private void SyncGridSelection()
        {
            if (gvSuppliers.RowCount > currentIndex && currentIndex >= 0)
            {
                int rowHandle = gvSuppliers.GetRowHandle(currentIndex);
                gvSuppliers.FocusedRowHandle = rowHandle;
                gvSuppliers.MakeRowVisible(rowHandle);
            }
        }

        /// <summary>
        /// With 5 suppliers and currentIndex 0, First and Previous are disabled while Next and Last
        /// are enabled. At index 4 it is the reverse. With one supplier, all four are disabled.
        /// </summary>
        private void UpdateNavigationButtons()
        {
            bool hasItems = supplierList != null && supplierList.Count > 0;
            btnFirst.Enabled = hasItems && currentIndex > 0;
            btnPrevious.Enabled = hasItems && currentIndex > 0;
            btnNext.Enabled = hasItems && currentIndex < supplierList.Count - 1;
            btnLast.Enabled = hasItems && currentIndex < supplierList.Count - 1;
        }

        /// <summary>
        /// Changes currentIndex by one step or to either end, then reloads that supplier into the
        /// panel and the grid. Previous at index 0 and Next at the last index leave the index
        /// unchanged and just reload the same supplier.
        /// </summary>
        private void Navigate(NavigationDirection direction)
        {
            try
            {
                if (supplierList == null || supplierList.Count == 0) return;

                switch (direction)
                {
                    case NavigationDirection.First:
                        currentIndex = 0;
                        break;
                    case NavigationDirection.Previous:
                        if (currentIndex > 0) currentIndex--;
                        break;
                    case NavigationDirection.Next:
                        if (currentIndex < supplierList.Count - 1) currentIndex++;
                        break;
                    case NavigationDirection.Last:
                        currentIndex = supplierList.Count - 1;
                        break;
                }

                // This assumes currentIndex is inside the list. LoadSuppliers clamps it only in
                // edit mode, so a shrunken list can leave it past the end; the catch block then
                // reports the error.
                int selectedSupplierId = supplierList[currentIndex].ID;
                PopulateFormForEdit(selectedSupplierId);
                SyncGridSelection();
                UpdateNavigationButtons();
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء التنقل بين الموردين: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                CLS.Logger.LogException("frmSuppliers", "Navigate", ex);
            }
        }

        private void btnFirst_Click(object sender, EventArgs e) => Navigate(NavigationDirection.First);
        private void btnPrevious_Click(object sender, EventArgs e) => Navigate(NavigationDirection.Previous);
        private void btnNext_Click(object sender, EventArgs e) => Navigate(NavigationDirection.Next);
        private void btnLast_Click(object sender, EventArgs e) => Navigate(NavigationDirection.Last);
        #endregion

        #region Action Buttons (CRUD)
        /// <summary>
        /// New simply restarts the add cycle: the fields are cleared, the next ID is proposed and
        /// edit mode is left.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            AutoNumber();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Cleared before validation, so the duplicate-name check excludes no ID and a name
            // already used by any supplier, including the one last loaded, is rejected.
            isEditMode = false;
            try
            {
                if (!ValidateInputs()) return;

                if (!int.TryParse(txtID.Text, out int supplierId))
                {
                    alert.goAlert("رقم المورد غير صالح", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // ID 1 is reserved for the default supplier, so an add that would land on it is
                // refused even though AutoNumber can propose 1 for an empty table.
                if (supplierId == 1)
                {
                    alert.goAlert("لا يمكن إضافة أو استخدام رقم المورد الافتراضي (1)", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The same SaveSupplier call serves both add and edit. Here the ID proposed by
                // AutoNumber is passed in, and the result tells only success or failure.
                bool isSaved = CLS.CLS_Suppliers.SaveSupplier(
                    supplierId,
                    txtName.Text.Trim(),
                    txtPhone.Text.Trim(),
                    txtAddress.Text.Trim(),
                    txtNotes.Text.Trim(),
                    spnFirstTerm.Value
                );

                if (isSaved)
                {
                    alert.goAlert("تم إضافة المورد بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.success);
                    // After a successful save the form resets for the next entry before reloading.
                    // Because isEditMode is then false, the reload does not reselect the saved
                    // supplier.
                    AutoNumber();
                    LoadSuppliers();
                }
                else
                {
                    alert.goAlert("تعذر حفظ بيانات المورد", "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء إضافة المورد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                CLS.Logger.LogException("frmSuppliers", "btnAdd_Click", ex);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Set before validation so the duplicate-name check excludes this supplier's own ID.
            isEditMode = true;
            try
            {
                // A blank or non-numeric ID box makes the edit silently do nothing.
                if (!int.TryParse(txtID.Text, out int supplierId)) return;
                if (!ValidateInputs()) return;

                if (supplierId == 1)
                {
                    alert.goAlert("هذا المورد الافتراضي ولا يمكن تعديله", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (CLS.CLS_Suppliers.SaveSupplier(
                    supplierId,
                    txtName.Text.Trim(),
                    txtPhone.Text.Trim(),
                    txtAddress.Text.Trim(),
                    txtNotes.Text.Trim(),
                    spnFirstTerm.Value))
                {
                    alert.goAlert("تم تعديل بيانات المورد بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.success);
                    AutoNumber();
                    LoadSuppliers();
                }
                else
                {
                    alert.goAlert("تعذر تعديل بيانات المورد", "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تعديل بيانات المورد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                CLS.Logger.LogException("frmSuppliers", "btnEdit_Click", ex);
            }
        }

        /// <summary>
        /// Deletes the supplier whose ID is in the side panel after a Yes/No confirmation. ID 1 and
        /// a blank ID are refused before the dialog appears.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (!int.TryParse(txtID.Text, out int supplierId)) return;

                if (supplierId == 1)
                {
                    alert.goAlert("لا يمكن حذف المورد الافتراضي", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (MessageBox.Show("هل أنت متأكد من حذف هذا المورد نهائياً؟", "تأكيد الحذف",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                // A false result is reported as a warning that the supplier may still be linked to
                // purchase invoices or payment vouchers, not as an error. The form is left as it
                // was, so the user can see which supplier stayed.
                if (CLS.CLS_Suppliers.DeleteSupplier(supplierId))
                {
                    alert.goAlert("تم حذف المورد بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.success);
                    AutoNumber();
                    LoadSuppliers();
                }
                else
                {
                    alert.goAlert("تعذر حذف المورد: قد يكون مرتبطاً بفواتير شراء أو سندات صرف سابقة", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء حذف المورد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                CLS.Logger.LogException("frmSuppliers", "btnDelete_Click", ex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadSuppliers();
        }

        private void btnStatement_Click(object sender, EventArgs e)
        {
            OpenSupplierStatement();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission check runs before the dialog opens, so a user without export
                // rights never chooses a file.
                if (!clsFillData.CheckExcelExportPermission()) return;
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف إكسل (*.xlsx)|*.xlsx";
                    // The suggested file name ends with the current date and time in yyyyMMdd_HHmm
                    // form, so exports made in different minutes don't overwrite each other.
                    sfd.FileName = string.Format("قائمة_الموردين_{0:yyyyMMdd_HHmm}.xlsx", DateTime.Now);
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // The grid control itself is exported, so the file holds its columns,
                        // including the row number and the balance columns.
                        gcSuppliers.ExportToXlsx(sfd.FileName);
                        alert.goAlert("تم تصدير قائمة الموردين بنجاح", "تصدير البيانات", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء التصدير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                CLS.Logger.LogException("frmSuppliers", "btnExport_Click", ex);
            }
        }
        #endregion

        #region Statements
        /// <summary>
        /// Chooses which supplier the statement is for, preferring the grid's focused row and
        /// falling back to the side panel. It then refuses the default cash supplier and opens the
        /// statement by name.
        /// </summary>
        private void OpenSupplierStatement()
        {
            try
            {
                int targetSupplierId = 0;
                string targetSupplierName = string.Empty;

                if (gvSuppliers.FocusedRowHandle >= 0)
                {
                    object idValue = gvSuppliers.GetFocusedRowCellValue("ID");
                    if (idValue != null && int.TryParse(idValue.ToString(), out int parsedId))
                    {
                        targetSupplierId = parsedId;
                    }

                    object nameValue = gvSuppliers.GetFocusedRowCellValue("Name");
                    if (nameValue != null)
                    {
                        targetSupplierName = nameValue.ToString().Trim();
                    }
                }

                // The side panel is used only when the grid gave no name. In that case the ID is
                // also taken from the panel, so the name and ID come from the same source.
                if (string.IsNullOrWhiteSpace(targetSupplierName) && !string.IsNullOrWhiteSpace(txtName.Text))
                {
                    targetSupplierName = txtName.Text.Trim();
                    if (int.TryParse(txtID.Text, out int parsedId))
                        targetSupplierId = parsedId;
                }

                if (string.IsNullOrWhiteSpace(targetSupplierName))
                {
                    alert.goAlert("يرجى تحديد مورد لعرض كشف حسابه.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The cash supplier is recognised by ID 1 or by either of its names in any letter
                // case, since the statement form receives only the name and could otherwise reach
                // it by name alone.
                if (targetSupplierId == 1 || targetSupplierName.Equals("CASH", StringComparison.OrdinalIgnoreCase) ||
                    targetSupplierName.Equals("مورد نقدي", StringComparison.OrdinalIgnoreCase))
                {
                    alert.goAlert("المورد النقدي الافتراضي ليس لديه كشف حساب آجل.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                ShowStatementForm(targetSupplierName);
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء فتح كشف الحساب: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                CLS.Logger.LogException("frmSuppliers", "OpenSupplierStatement", ex);
            }
        }

        /// <summary>
        /// Opens the supplier statement window, reusing one already open among the MDI children
        /// when this form has an frmMain parent. Otherwise it creates a new window, as an MDI child
        /// when possible and as a free window when not.
        /// </summary>
        private void ShowStatementForm(string supplierName)
        {
            try
            {
                if (this.MdiParent is frmMain mdiParent)
                {
                    var existingForm = mdiParent.MdiChildren
                                                .OfType<SupplierTransactions>()
                                                .FirstOrDefault();

                    if (existingForm != null && !existingForm.IsDisposed)
                    {
                        // A minimised window is restored first, because activating it alone would
                        // leave it as an icon.
                        if (existingForm.WindowState == FormWindowState.Minimized)
                        {
                            existingForm.WindowState = FormWindowState.Normal;
                        }

                        existingForm.Activate();
                        existingForm.BringToFront();
                        // The open statement window is switched to the requested supplier instead
                        // of a second window being opened.
                        existingForm.SetSupplierSelection(supplierName);

                        // Activation is repeated through BeginInvoke, after the current click or
                        // key handling finishes, so focus is not taken back by the control that
                        // started the request. The IsDisposed and IsHandleCreated checks skip it
                        // if the window closed in the meantime.
                        this.BeginInvoke((Action)(() =>
                        {
                            if (!existingForm.IsDisposed && existingForm.IsHandleCreated)
                            {
                                existingForm.Activate();
                                existingForm.BringToFront();
                                existingForm.Focus();
                            }
                        }));
                        return;
                    }

                    // MdiParent is set before Show, so the new window opens inside the main window
                    // instead of as a separate top-level form.
                    var frm = new SupplierTransactions(supplierName)
                    {
                        MdiParent = mdiParent
                    };

                    frm.Show();
                    this.BeginInvoke((Action)(() =>
                    {
                        if (!frm.IsDisposed && frm.IsHandleCreated)
                        {
                            frm.Activate();
                            frm.BringToFront();
                            frm.Focus();
                        }
                    }));
                }
                else
                {
                    var frm = new SupplierTransactions(supplierName);
                    frm.Show();
                    this.BeginInvoke((Action)(() =>
                    {
                        if (!frm.IsDisposed && frm.IsHandleCreated)
                        {
                            frm.Activate();
                            frm.BringToFront();
                            frm.Focus();
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("تعذر فتح كشف حساب المورد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                CLS.Logger.LogException("frmSuppliers", "ShowStatementForm", ex);
            }
        }
        #endregion

        #region GridView Events
        /// <summary>
        /// Only a double click on a data row loads that supplier for editing. A negative handle
        /// means a header, group or filter row and is ignored.
        /// </summary>
        private void gvSuppliers_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2 && e.RowHandle >= 0)
                {
                    if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView view)) return;
                    int selectedSupplierId = Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "ID"));

                    // The default supplier is refused here with a warning, so a double click never
                    // loads it into the panel, even though PopulateFormForEdit would lock its
                    // fields.
                    if (selectedSupplierId == 1)
                    {
                        alert.goAlert("هذا المورد الافتراضي ولا يمكن تعديله", "تنبيه", frmAlertNotifications.enmType.warning);
                        return;
                    }

                    // The index is looked up in supplierList by ID, because the clicked row handle
                    // follows the grid's sort order while currentIndex follows the list.
                    currentIndex = supplierList.FindIndex(s => s.ID == selectedSupplierId);
                    PopulateFormForEdit(selectedSupplierId);
                    SyncGridSelection();
                    UpdateNavigationButtons();
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحديد المورد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                CLS.Logger.LogException("frmSuppliers", "gvSuppliers_RowClick", ex);
            }
        }

        /// <summary>
        /// Supplies the unbound # column as the row's position in supplierList plus one. The number
        /// is tied to the data row, so it does not renumber when the grid is sorted or filtered.
        /// </summary>
        private void gvSuppliers_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "RowNumber" && e.IsGetData)
            {
                e.Value = e.ListSourceRowIndex + 1;
            }
        }

        /// <summary>
        /// Colours the current-balance cell by sign: positive amounts are bold green, negative ones
        /// bold red, and zero is grey. Values that don't parse as decimal keep the default style.
        /// </summary>
        private void gvSuppliers_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0 && e.Column.FieldName == "TotalBalance")
                {
                    object value = gvSuppliers.GetRowCellValue(e.RowHandle, e.Column);
                    if (value != null && decimal.TryParse(value.ToString(), out decimal balance))
                    {
                        if (balance > 0)
                        {
                            e.Appearance.ForeColor = Color.FromArgb(4, 120, 87);
                            // A new Font is built from the cell's font, so only the style changes
                            // and the face and size set for that column are kept.
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (balance < 0)
                        {
                            e.Appearance.ForeColor = Color.FromArgb(185, 28, 28);
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else
                        {
                            e.Appearance.ForeColor = Color.FromArgb(100, 116, 139);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, since this runs for every painted cell and an alert
                // would repeat on each repaint.
                CLS.Logger.LogException("frmSuppliers", "gvSuppliers_RowCellStyle", ex);
            }
        }

        private void gvSuppliers_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                // The menu is built only for clicks on a row; clicks on headers, the footer or
                // empty space get no menu.
                if (!e.HitInfo.InRow) return;

                // Stays 0 when the handle is not a data row. Since 0 is not 1, such rows still get
                // the statement and edit items.
                int selectedSupplierId = 0;
                if (e.HitInfo.RowHandle >= 0)
                {
                    object idValue = gvSuppliers.GetRowCellValue(e.HitInfo.RowHandle, "ID");
                    if (idValue != null && int.TryParse(idValue.ToString(), out int parsedId))
                    {
                        selectedSupplierId = parsedId;
                    }
                }

                DevExpress.Utils.Menu.DXPopupMenu dxMenu = new DevExpress.Utils.Menu.DXPopupMenu();
                // Each image is taken only if the collection holds that many entries, so a missing
                // image gives an item without an icon instead of an index error.
                Image previewImg = imageCollection1.Images.Count > 0 ? imageCollection1.Images[0] : null;
                Image editImg = imageCollection1.Images.Count > 1 ? imageCollection1.Images[1] : null;
                Image excelImg = imageCollection1.Images.Count > 2 ? imageCollection1.Images[2] : null;

                if (selectedSupplierId != 1)
                {
                    // The statement item does not pass the clicked row's ID; OpenSupplierStatement
                    // reads the focused row or the side panel again.
                    dxMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("كشف حساب المورد", (s, args) => OpenSupplierStatement(), previewImg));

                    dxMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل بيانات المورد", (s, args) =>
                    {
                        // Acts on the focused row rather than the clicked row captured above, and
                        // changes only the side panel: currentIndex and the navigation buttons are
                        // left unchanged.
                        if (gvSuppliers.FocusedRowHandle >= 0)
                        {
                            int focId = Convert.ToInt32(gvSuppliers.GetFocusedRowCellValue("ID"));
                            PopulateFormForEdit(focId);
                        }
                    }, editImg));
                }

                // Export is offered for every row, including the default supplier, because it
                // covers the whole list.
                dxMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("تصدير إلى إكسل", (s, args) => btnExport_Click(s, args), excelImg));

                var mousePos = MousePosition;
                // The cursor's screen position is converted to grid coordinates because ShowPopup
                // places the menu relative to the control it is given.
                var clientPos = gcSuppliers.PointToClient(mousePos);
                dxMenu.ShowPopup(gcSuppliers, clientPos);
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmSuppliers", "gvSuppliers_PopupMenuShowing", ex);
            }
        }
        #endregion

        #region Nested Enums
        /// <summary>
        /// The four moves Navigate understands. First and Last jump to either end of supplierList;
        /// Previous and Next step by one and stop at the ends.
        /// </summary>
        private enum NavigationDirection
        {
            First,
            Previous,
            Next,
            Last
        }
        #endregion
    }
}
