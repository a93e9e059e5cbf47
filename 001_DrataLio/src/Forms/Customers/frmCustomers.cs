/*
 * Runs a customer maintenance screen made of a grid bound to a list of customer objects, a side
 * panel of fields for one customer, three summary cards and navigation arrows. LoadCustomers
 * fetches the rows, rebinds the grid and refreshes the cards. currentIndex ties together the grid
 * position, the navigation buttons and the record shown in the fields. isEditMode records whether
 * the fields hold a stored customer, filled by PopulateFormForEdit, or a new one, prepared by
 * AutoNumber, and validation depends on it. Each successful save or delete resets the fields with
 * AutoNumber before reloading, and customer ID 1 is kept as a fixed default that cannot be edited,
 * deleted or given a statement.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DrataLio.CLS;

namespace DrataLio.Forms.Customers
{
    public partial class frmCustomers : Form
    {
        /// <summary>
        /// Shows the pop-up notifications used for the success, warning and error messages on this
        /// screen.
        /// </summary>
        private readonly Alert alert = new Alert();
        /// <summary>
        /// Runs the direct queries for the next number and for loading one customer by ID; list
        /// loading, saving and deleting go through CLS_Customers instead.
        /// </summary>
        private readonly Database db = new Database();
        /// <summary>
        /// One balloon tooltip shared by every validation hint that ShowTooltip displays.
        /// </summary>
        private readonly ToolTip toolTip1 = new ToolTip();
        
        /// <summary>
        /// True while the fields show a stored customer. ValidateInputs then leaves that customer's
        /// own ID out of the duplicate-name check, and LoadCustomers re-fills the fields after a
        /// plain reload.
        /// </summary>
        private bool isEditMode = false;
        /// <summary>
        /// Position in customerList of the record shown in the fields. Navigate moves it,
        /// SyncGridSelection maps it to a grid row and UpdateNavigationButtons reads it to enable
        /// the arrows.
        /// </summary>
        private int currentIndex = 0;
        /// <summary>
        /// The same list object the grid is bound to after each load, so a grid row's list-source
        /// index is its position here.
        /// </summary>
        private List<CLS_Customers> customerList = new List<CLS_Customers>();

        /// <summary>
        /// Steps taken by Navigate; each of the four arrow buttons passes one value.
        /// </summary>
        private enum NavigationDirection
        {
            First,
            Previous,
            Next,
            Last
        }

        // ==========================================
        // 1. تهيئة النوافذ وأحداث الشاشة
        // ==========================================
        private void frmCustomers_Load(object sender, EventArgs e)
        {
            // The constructor has already called this once. SetupCardGradient removes its paint
            // handler before adding it, so the repeat restyles the cards without attaching the
            // border drawing twice.
            SetupModernKpiCards();
            // Order matters here. AutoNumber clears the fields and sets isEditMode to false before
            // the list loads, so LoadCustomers binds the grid without filling a record into the
            // fields.
            AutoNumber();
            LoadCustomers();
            txtName.Focus();
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so these shortcuts reach this handler even while a
        /// child control has focus.
        /// </summary>
        private void frmCustomers_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btnNew_Click(sender, e);
                    e.Handled = true;
                    break;
                case Keys.F3:
                    // F3 and F4 act only when their buttons are enabled, which follows the
                    // new-or-edit state. Otherwise the key is not marked as handled.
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
                    // Delete removes the customer only when none of the input fields has focus, so
                    // the key still deletes text inside a field. ContainsFocus is used for the
                    // spin editor so that focus on any part of it counts.
                    if (btnDelete.Enabled && 
                        !txtName.Focused && 
                        !txtPhone.Focused && 
                        !txtAddress.Focused && 
                        !txtNotes.Focused &&
                        !spnFirstTerm.ContainsFocus)
                    {
                        btnDelete_Click(sender, e);
                        e.Handled = true;
                    }
                    break;
            }
        }

        // ==========================================
        // 2. قاعدة بيانات الزبائن وجلب السجل المفلتر
        // ==========================================
        private void LoadCustomers(int? selectCustomerId = null)
        {
            // Reloads all customers, rebinds the grid and the cards, then picks the record for the
            // fields. That is the customer with selectCustomerId if it is in the new list;
            // otherwise it is the record at currentIndex, but only while isEditMode is true. A
            // failure is shown and logged.
            try
            {
                // The table from GetAllCustomers is turned into the customer objects that both the
                // grid and the summary cards read.
                DataTable dt = CLS_Customers.GetAllCustomers();
                customerList = CLS_Customers.FromDataTable(dt);
                
                // The grid is bound to the list itself in place of the designer's binding source,
                // which is why customerList indexes match the grid's list-source indexes.
                gcCustomers.DataSource = customerList;
                UpdateKpiCards();

                if (selectCustomerId.HasValue)
                {
                    // If the ID is not in the new list, nothing is filled and currentIndex keeps
                    // its old value.
                    int index = customerList.FindIndex(c => c.ID == selectCustomerId.Value);
                    if (index >= 0)
                    {
                        currentIndex = index;
                        PopulateFormForEdit(selectCustomerId.Value);
                        SyncGridSelection();
                    }
                }
                else if (customerList.Count > 0 && isEditMode)
                {
                    // Clamps after the list shrank: with currentIndex 7 and five customers left it
                    // becomes 4, and the last customer is shown.
                    if (currentIndex >= customerList.Count)
                        currentIndex = customerList.Count - 1;
                    if (currentIndex >= 0)
                    {
                        PopulateFormForEdit(customerList[currentIndex].ID);
                        SyncGridSelection();
                    }
                }

                // Runs on every successful path, including an empty list, so the arrows match the
                // new count.
                UpdateNavigationButtons();
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل بيانات الزبائن: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException(nameof(frmCustomers), nameof(LoadCustomers), ex);
            }
        }

        /// <summary>
        /// Fills the three cards: the count, the sum of current balances and the number of
        /// customers with a balance above zero. For example, balances 150, -20 and 0 give 3, 130.00
        /// and 1. A null or empty list puts zero texts in all three.
        /// </summary>
        private void UpdateKpiCards()
        {
            if (customerList == null || customerList.Count == 0)
            {
                lblTotalCustomersCount.Text = "0";
                lblTotalOpeningAmount.Text = "0.00";
                lblActiveCustomersCount.Text = "0";
                return;
            }

            // "N0" and "N2" format with the current culture's digit grouping; "N2" also keeps two
            // decimals.
            lblTotalCustomersCount.Text = customerList.Count.ToString("N0");
            decimal totalOpening = customerList.Sum(c => c.TotalBalance);
            lblTotalOpeningAmount.Text = totalOpening.ToString("N2");
            int activeCount = customerList.Count(c => c.TotalBalance > 0);
            lblActiveCustomersCount.Text = activeCount.ToString("N0");
        }

        // ==========================================
        // 3. الرسم المعماري وتدرجات الألوان لبطاقات الملخص العلوي
        // ==========================================
        private void SetupModernKpiCards()
        {
            // Replaces the designer's white bordered cards with diagonal gradients. It also
            // overwrites the designer's title texts, so the titles the user sees come from here.
            SetupCardGradient(pnlCardTotalCustomers, Color.FromArgb(37, 99, 235), Color.FromArgb(79, 70, 229), 
                lblTotalCustomersTitle, Color.FromArgb(224, 231, 255), "إجمالي عدد الزبائن", 
                lblTotalCustomersCount, Color.White);

            SetupCardGradient(pnlCardTotalOpening, Color.FromArgb(13, 148, 136), Color.FromArgb(5, 150, 105), 
                lblTotalOpeningTitle, Color.FromArgb(204, 251, 241), "إجمالي الأرصدة الحالية", 
                lblTotalOpeningAmount, Color.White);

            SetupCardGradient(pnlCardActiveCustomers, Color.FromArgb(234, 88, 12), Color.FromArgb(220, 38, 38), 
                lblActiveCustomersTitle, Color.FromArgb(254, 215, 170), "زبائن عليهم أرصدة مدينة", 
                lblActiveCustomersCount, Color.White);
        }

        /// <summary>
        /// Removes the card border, fills the card with a two-colour diagonal gradient and makes
        /// both labels transparent so the gradient shows behind them. It then sets the title and
        /// value colours and fonts.
        /// </summary>
        private void SetupCardGradient(DevExpress.XtraEditors.PanelControl card, Color startColor, Color endColor, 
            DevExpress.XtraEditors.LabelControl lblTitle, Color titleColor, string titleText, 
            DevExpress.XtraEditors.LabelControl lblValue, Color valueColor)
        {
            card.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            card.Appearance.BackColor = startColor;
            card.Appearance.BackColor2 = endColor;
            card.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            card.Appearance.Options.UseBackColor = true;

            lblTitle.Text = titleText;
            lblTitle.Appearance.BackColor = Color.Transparent;
            lblTitle.Appearance.ForeColor = titleColor;
            lblTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            lblTitle.Appearance.Options.UseBackColor = true;
            lblTitle.Appearance.Options.UseForeColor = true;
            lblTitle.Appearance.Options.UseFont = true;

            lblValue.Appearance.BackColor = Color.Transparent;
            lblValue.Appearance.ForeColor = valueColor;
            lblValue.Appearance.Font = new Font("29LT Bukra Bold", 15f, FontStyle.Bold);
            lblValue.Appearance.Options.UseBackColor = true;
            lblValue.Appearance.Options.UseForeColor = true;
            lblValue.Appearance.Options.UseFont = true;

            // Unsubscribing first keeps exactly one Paint subscription per card, even though this
            // runs from both the constructor and Load.
            card.Paint -= Card_Paint;
            card.Paint += Card_Paint;
        }

        /// <summary>
        /// On each repaint, draws a thin white outline with alpha 50 of 255 over the gradient. The
        /// rectangle shrinks by one pixel in width and height because DrawRectangle covers one
        /// pixel beyond the given size, and this keeps the right and bottom edges visible.
        /// </summary>
        private void Card_Paint(object sender, PaintEventArgs e)
        {
            DevExpress.XtraEditors.PanelControl card = sender as DevExpress.XtraEditors.PanelControl;
            if (card != null)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                using (Pen p = new Pen(Color.FromArgb(50, Color.White), 1.5f))
                {
                    Rectangle rect = card.ClientRectangle;
                    rect.Width -= 1;
                    rect.Height -= 1;
                    e.Graphics.DrawRectangle(p, rect);
                }
            }
        }

        // ==========================================
        // 4. ميزات الواجهة المساعدة (Tooltip & Numeric Selection)
        // ==========================================
        private void ShowTooltip(string message, Control target, string title = "تنبيه")
        {
            // Shows the hint for 2500 ms at a point relative to the target. For a 328×34 field the
            // offset is (164, -68), halfway across and two field heights above its top edge.
            toolTip1.IsBalloon = true;
            toolTip1.ToolTipTitle = title;
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.BackColor = Color.LightYellow;

            var position = new Point(target.Width / 2, -target.Height * 2);
            toolTip1.Show(message, target, position, 2500);
        }

        /// <summary>
        /// Walks the control tree recursively and hooks every standard NumericUpDown, so entering
        /// or clicking one selects its whole value. Containers are searched through HasChildren,
        /// while a NumericUpDown's own children are not. It is called once from the constructor
        /// after InitializeComponent, so only controls created by then are hooked.
        /// </summary>
        private void HookNumericUpDownEvents(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is NumericUpDown nud)
                {
                    nud.Enter += (s, e) => SelectAllNumericText(s);
                    nud.MouseClick += (s, e) => SelectAllNumericText(s);
                }
                else if (control.HasChildren)
                {
                    HookNumericUpDownEvents(control);
                }
            }
        }

        /// <summary>
        /// A NumericUpDown keeps its text in a child TextBox. The first one found gets SelectAll,
        /// and the loop stops.
        /// </summary>
        private void SelectAllNumericText(object sender)
        {
            if (sender is NumericUpDown nud)
            {
                foreach (Control child in nud.Controls)
                {
                    if (child is TextBox txt)
                    {
                        txt.SelectAll();
                        break;
                    }
                }
            }
        }

        // ==========================================
        // 5. إدارة عمليات إضافة، تعديل، حذف، وتهيئة الحقول
        // ==========================================
        private void ResetFormUI()
        {
            // Puts the fields into the new-customer state: only Save and New are enabled, and
            // every field is editable and emptied, including the ID, which AutoNumber fills right
            // after. This also undoes the read-only lock that PopulateFormForEdit sets for
            // customer 1.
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
        /// This is the whole action of the New button and the last step before each reload after a
        /// successful save or delete. Setting isEditMode to false here is what stops the following
        /// LoadCustomers from re-filling the fields. If the query fails, the fields stay reset with
        /// an empty ID and isEditMode is unchanged.
        /// </summary>
        private void AutoNumber()
        {
            try
            {
                ResetFormUI();
                // The next ID is MAX(Cust_ID)+1, read when the form is reset, and is only shown:
                // another session may add a customer before Save, so Add lets the save take the
                // next free number itself. An empty table, a NULL MAX or an unparsable value all
                // start the numbering at 1.
                DataTable dt = db.GetData("SELECT MAX(Cust_ID) AS LastID FROM Customers");
                if (dt.Rows.Count == 0 || dt.Rows[0]["LastID"] == DBNull.Value ||
                    !int.TryParse(dt.Rows[0]["LastID"].ToString(), out int lastID))
                {
                    txtID.Text = "1";
                }
                else
                {
                    // With 41 as the highest stored ID, the field shows 42.
                    txtID.Text = (lastID + 1).ToString();
                }
                isEditMode = false;
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تهيئة البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException(nameof(frmCustomers), nameof(AutoNumber), ex);
            }
        }

        /// <summary>
        /// Requires a non-blank name and rejects a trimmed name that another customer already has.
        /// Callers set isEditMode first: Add sets it to false so no ID is excluded, and Edit sets
        /// it to true so the customer being edited does not collide with its own name.
        /// </summary>
        private bool ValidateInputs()
        {
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                // The hint appears over the name field, and focus returns there so the user can
                // type at once.
                ShowTooltip("يرجى إدخال اسم الزبون أولاً", txtName, "تنبيه");
                txtName.Focus();
                return false;
            }

            int? excludeId = null;
            if (isEditMode && int.TryParse(txtID.Text, out int id))
            {
                excludeId = id;
            }

            if (clsFillData.IsCusNameExist(txtName.Text.Trim(), excludeId, null))
            {
                ShowTooltip("اسم الزبون موجود مسبقاً", txtName, "تنبيه");
                txtName.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills the fields from the stored procedure's result rather than from the grid's list, so
        /// the values are the ones stored when it is called. Null phone, address and notes become
        /// empty text. If no row comes back, it shows a warning and leaves the form state,
        /// including isEditMode, as it was.
        /// </summary>
        private void PopulateFormForEdit(int customerId)
        {
            try
            {
                var prms = new Dictionary<string, object> { { "@CustID", customerId } };
                DataTable dt = db.GetData("dbo.sp_Customer_GetById", prms, true);

                if (dt.Rows.Count == 0)
                {
                    alert.goAlert("لم يتم العثور على بيانات الزبون.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                var row = dt.Rows[0];
                txtID.Text = row["Cust_ID"].ToString();
                txtName.Text = row["Cust_Name"].ToString();
                txtPhone.Text = row["Cust_Phone"] != DBNull.Value ? row["Cust_Phone"].ToString() : string.Empty;
                txtAddress.Text = row["Cust_Address"] != DBNull.Value ? row["Cust_Address"].ToString() : string.Empty;
                txtNotes.Text = row["Notes"] != DBNull.Value ? row["Notes"].ToString() : string.Empty;
                
                // The opening balance comes from OpeningBalance when that column exists and holds
                // a value, then from Account, and otherwise it is 0, so either result shape fills
                // the spin editor.
                if (dt.Columns.Contains("OpeningBalance") && row["OpeningBalance"] != DBNull.Value)
                {
                    spnFirstTerm.Value = Convert.ToDecimal(row["OpeningBalance"]);
                }
                else if (dt.Columns.Contains("Account") && row["Account"] != DBNull.Value)
                {
                    spnFirstTerm.Value = Convert.ToDecimal(row["Account"]);
                }
                else
                {
                    spnFirstTerm.Value = 0;
                }

                // Customer 1 is shown read-only with Edit, Delete and the balance disabled. Any
                // other customer gets Edit and Delete with editable fields. Save stays off in both
                // cases, so a loaded record can change only through Edit.
                bool isDefaultCustomer = (customerId == 1);
                
                btnAdd.Enabled = false;
                btnNew.Enabled = true;
                btnDelete.Enabled = !isDefaultCustomer;
                btnEdit.Enabled = !isDefaultCustomer;
                
                spnFirstTerm.Enabled = !isDefaultCustomer;
                txtName.ReadOnly = isDefaultCustomer;
                txtPhone.ReadOnly = isDefaultCustomer;
                txtAddress.ReadOnly = isDefaultCustomer;
                txtNotes.ReadOnly = isDefaultCustomer;
                
                // This is set only after a successful fill, so a failed lookup does not switch the
                // form into edit mode.
                isEditMode = true;
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء جلب بيانات الزبون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException(nameof(frmCustomers), nameof(PopulateFormForEdit), ex);
            }
        }

        // ==========================================
        // 6. تزامن واجهة الجدول وأزرار التنقل
        // ==========================================
        private void SyncGridSelection()
        {
            // Converts currentIndex, a position in customerList, into the grid's row handle, then
            // focuses that row and scrolls it into view. An index outside the grid's row count is
            // ignored.
            if (gvCustomers.RowCount > currentIndex && currentIndex >= 0)
            {
                int rowHandle = gvCustomers.GetRowHandle(currentIndex);
                gvCustomers.FocusedRowHandle = rowHandle;
                gvCustomers.MakeRowVisible(rowHandle);
            }
        }

        /// <summary>
        /// With three customers and currentIndex 0, First and Previous are off and Next and Last
        /// are on. At index 2 it is the reverse, and a single customer turns all four off.
        /// </summary>
        private void UpdateNavigationButtons()
        {
            bool hasData = customerList != null && customerList.Count > 0;
            btnFirst.Enabled = hasData && currentIndex > 0;
            btnPrevious.Enabled = hasData && currentIndex > 0;
            btnNext.Enabled = hasData && currentIndex < customerList.Count - 1;
            btnLast.Enabled = hasData && currentIndex < customerList.Count - 1;
        }

        /// <summary>
        /// Moves currentIndex one step or to an end, re-reads that customer from the database, then
        /// updates the grid focus and the arrows. Previous on the first record and Next on the last
        /// leave the index unchanged but still reload that record.
        /// </summary>
        private void Navigate(NavigationDirection direction)
        {
            try
            {
                if (customerList == null || customerList.Count == 0) return;

                switch (direction)
                {
                    case NavigationDirection.First:
                        currentIndex = 0;
                        break;
                    case NavigationDirection.Previous:
                        if (currentIndex > 0) currentIndex--;
                        break;
                    case NavigationDirection.Next:
                        if (currentIndex < customerList.Count - 1) currentIndex++;
                        break;
                    case NavigationDirection.Last:
                        currentIndex = customerList.Count - 1;
                        break;
                }

                int customerId = customerList[currentIndex].ID;
                PopulateFormForEdit(customerId);
                SyncGridSelection();
                UpdateNavigationButtons();
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء التنقل بين الزبائن: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException(nameof(frmCustomers), nameof(Navigate), ex);
            }
        }

        private void btnFirst_Click(object sender, EventArgs e) => Navigate(NavigationDirection.First);
        private void btnPrevious_Click(object sender, EventArgs e) => Navigate(NavigationDirection.Previous);
        private void btnNext_Click(object sender, EventArgs e) => Navigate(NavigationDirection.Next);
        private void btnLast_Click(object sender, EventArgs e) => Navigate(NavigationDirection.Last);

        // ==========================================
        // 7. تسجيل العمليات: جديد، إضافة، تعديل، حذف، تحديث، تصدير
        // ==========================================
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Discards whatever is in the fields without asking and prepares a new customer with
            // the next number.
            AutoNumber();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Set before validation, so the duplicate-name check compares against every customer,
            // including one whose record may have been shown in the fields.
            isEditMode = false;
            try
            {
                if (!ValidateInputs()) return;

                // The shown number must parse and must not be the default ID, even though the
                // value sent to the save is 0.
                if (!int.TryParse(txtID.Text, out int customerId))
                {
                    alert.goAlert("رقم الزبون غير صالح", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                if (customerId == 1)
                {
                    alert.goAlert("لا يمكن إضافة أو استخدام رقم الزبون الافتراضي (1)", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // ID 0: the procedure takes the next free number inside its transaction, so a
                // customer that another session added under the shown number is not overwritten.
                bool isSaved = CLS_Customers.SaveCustomer(
                    0,
                    txtName.Text.Trim(),
                    txtPhone.Text.Trim(),
                    txtAddress.Text.Trim(),
                    txtNotes.Text.Trim(),
                    spnFirstTerm.Value);
                
                // On success, AutoNumber runs before LoadCustomers, so the reload finds isEditMode
                // false and leaves the fields empty for the next entry. A false result keeps the
                // typed values so they can be corrected.
                if (isSaved)
                {
                    alert.goAlert("تم إضافة الزبون بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.success);
                    AutoNumber();
                    LoadCustomers();
                }
                else
                {
                    alert.goAlert("تعذر حفظ بيانات الزبون", "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء إضافة الزبون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException(nameof(frmCustomers), nameof(btnAdd_Click), ex);
            }
        }

        /// <summary>
        /// isEditMode is set to true before validation so this customer's own name is not counted
        /// as a duplicate. The ID comes from the read-only ID field that PopulateFormForEdit
        /// filled, and it goes to SaveCustomer with every field value, including the opening
        /// balance. Validation runs before the default-customer check, so for ID 1 a blank or
        /// duplicate name is reported first.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEditMode = true;
            try
            {
                if (!int.TryParse(txtID.Text, out int customerId)) return;
                if (!ValidateInputs()) return;

                if (customerId == 1)
                {
                    alert.goAlert("هذا الزبون الافتراضي ولا يمكن تعديله", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                bool isSaved = CLS_Customers.SaveCustomer(
                    customerId,
                    txtName.Text.Trim(),
                    txtPhone.Text.Trim(),
                    txtAddress.Text.Trim(),
                    txtNotes.Text.Trim(),
                    spnFirstTerm.Value);
                
                if (isSaved)
                {
                    alert.goAlert("تم تعديل بيانات الزبون بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.success);
                    AutoNumber();
                    LoadCustomers();
                }
                else
                {
                    alert.goAlert("تعذر تعديل بيانات الزبون", "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تعديل بيانات الزبون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException(nameof(frmCustomers), nameof(btnEdit_Click), ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on the ID in the fields, not on the focused grid row. A non-numeric ID
                // returns without a message.
                if (!int.TryParse(txtID.Text, out int customerId)) return;

                if (customerId == 1)
                {
                    alert.goAlert("لا يمكن حذف الزبون الافتراضي", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                var confirm = MessageBox.Show("هل أنت متأكد من حذف هذا الزبون نهائياً؟", "تأكيد الحذف",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    
                if (confirm != DialogResult.Yes) return;

                // Any false result is reported with the message about links to earlier invoices or
                // receipts, and the fields stay on the record.
                bool isDeleted = CLS_Customers.DeleteCustomer(customerId);
                if (isDeleted)
                {
                    alert.goAlert("تم حذف الزبون بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.success);
                    AutoNumber();
                    LoadCustomers();
                }
                else
                {
                    alert.goAlert("تعذر حذف الزبون: قد يكون مرتبطاً بفواتير أو سندات قبض سابقة", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء حذف الزبون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException(nameof(frmCustomers), nameof(btnDelete_Click), ex);
            }
        }

        /// <summary>
        /// Refresh reloads without resetting the fields, so in edit mode the record at currentIndex
        /// is read and shown again.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e) => LoadCustomers();
        private void btnStatement_Click(object sender, EventArgs e) => OpenCustomerStatement();

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Export stops here when the permission check returns false.
                if (!clsFillData.CheckExcelExportPermission()) return;

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف إكسل (*.xlsx)|*.xlsx";
                    // The suggested file name carries the current date and time to the minute, so
                    // exports made in different minutes get different default names.
                    sfd.FileName = $"قائمة_الزبائن_{DateTime.Now:yyyyMMdd_HHmm}.xlsx";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Writes the grid's main view, with its columns and captions, to the
                        // chosen xlsx file.
                        gcCustomers.ExportToXlsx(sfd.FileName);
                        alert.goAlert("تم تصدير قائمة الزبائن بنجاح", "تصدير البيانات", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء التصدير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException(nameof(frmCustomers), nameof(btnExport_Click), ex);
            }
        }

        // ==========================================
        // 8. نظام تحميل، عرض، وتسلسل كشف حساب الزبون
        // ==========================================
        private void OpenCustomerStatement()
        {
            // Takes the customer from the focused grid row first and falls back to the ID and name
            // fields when the grid gives no name.
            try
            {
                int customerId = 0;
                string customerName = string.Empty;

                // جلب بيانات الزبون المحدد في الجدول
                if (gvCustomers.FocusedRowHandle >= 0)
                {
                    object idVal = gvCustomers.GetFocusedRowCellValue("ID");
                    if (idVal != null && int.TryParse(idVal.ToString(), out int parsedId))
                    {
                        customerId = parsedId;
                    }

                    object nameVal = gvCustomers.GetFocusedRowCellValue("Name");
                    if (nameVal != null)
                    {
                        customerName = nameVal.ToString().Trim();
                    }
                }

                // بديل عند فقدان التركيز وتوفر اسم في حقل الإدخال
                if (string.IsNullOrWhiteSpace(customerName) && !string.IsNullOrWhiteSpace(txtName.Text))
                {
                    customerName = txtName.Text.Trim();
                    if (int.TryParse(txtID.Text, out int parsedId))
                    {
                        customerId = parsedId;
                    }
                }

                // When neither source gives a name, the user is asked to select a customer. Next,
                // the default customer is refused either by ID 1 or by the name CASH in any letter
                // case, which also catches it when no ID could be read and the ID is still 0.
                if (string.IsNullOrWhiteSpace(customerName))
                {
                    alert.goAlert("يرجى تحديد زبون لعرض كشف حسابه.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // منع فتح كشف حساب للزبون الافتراضي
                if (customerId == 1 || customerName.Equals("CASH", StringComparison.OrdinalIgnoreCase))
                {
                    alert.goAlert("الزبون النقدي الافتراضي ليس لديه كشف حساب آجل.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Only the name is passed on, so the statement window identifies the customer by
                // name.
                ShowStatementForm(customerName);
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء فتح كشف الحساب: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException(nameof(frmCustomers), nameof(OpenCustomerStatement), ex);
            }
        }

        /// <summary>
        /// Under an MDI parent of type frmMain, an open statement window is reused: it is restored
        /// if minimized, brought forward and switched to this customer. If none is open, a new MDI
        /// child is created. Without that parent, a new window opens on every call.
        /// </summary>
        private void ShowStatementForm(string customerName)
        {
            try
            {
                if (this.MdiParent is frmMain mainForm)
                {
                    // البحث عن نافذة كشف حساب الزبائن مفتوحة مسبقاً
                    var existingForm = mainForm.MdiChildren.OfType<CustomerTransactions>().FirstOrDefault();
                    if (existingForm != null && !existingForm.IsDisposed)
                    {
                        if (existingForm.WindowState == FormWindowState.Minimized)
                            existingForm.WindowState = FormWindowState.Normal;
                            
                        existingForm.Activate();
                        existingForm.BringToFront();
                        existingForm.SetCustomerSelection(customerName);
                        // Activation is repeated through BeginInvoke, which runs after the current
                        // click or key event finishes, so focus ends on the statement window. The
                        // checks skip this step if the window was closed or has no handle by then.
                        BeginInvoke(new Action(() =>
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

                    // إنشاء جديدة إذا لم تكن مفتوحة
                    var frm = new CustomerTransactions(customerName) { MdiParent = mainForm };
                    frm.Show();
                    BeginInvoke(new Action(() =>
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
                    var frm = new CustomerTransactions(customerName);
                    frm.Show();
                    BeginInvoke(new Action(() =>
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
                alert.goAlert("تعذر فتح كشف حساب الزبون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException(nameof(frmCustomers), nameof(ShowStatementForm), ex);
            }
        }

        // ==========================================
        // 9. أحداث الجدول الإضافية والتخصيصات
        // ==========================================
        private void gvCustomers_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Acts only on a double click on a data row, since non-data rows have negative
            // handles. For customer 1 it only warns. Otherwise it sets currentIndex to the
            // customer's position in customerList, fills the fields and updates the arrows.
            try
            {
                if (e.Clicks == 2 && e.RowHandle >= 0)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                    if (view == null) return;

                    int selectedCustomerId = Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "ID"));
                    
                    if (selectedCustomerId == 1)
                    {
                        alert.goAlert("هذا الزبون الافتراضي ولا يمكن تعديله", "تنبيه", frmAlertNotifications.enmType.warning);
                        return;
                    }
                    
                    currentIndex = customerList.FindIndex(c => c.ID == selectedCustomerId);
                    PopulateFormForEdit(selectedCustomerId);
                    UpdateNavigationButtons();
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحديد الزبون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException(nameof(frmCustomers), nameof(gvCustomers_RowClick), ex);
            }
        }

        /// <summary>
        /// Fills the unbound "#" column. ListSourceRowIndex is the position in the bound list, so
        /// the third customer in customerList shows 3 and keeps that number when the grid is
        /// sorted.
        /// </summary>
        private void gvCustomers_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "RowNumber" && e.IsGetData)
            {
                e.Value = e.ListSourceRowIndex + 1;
            }
        }

        /// <summary>
        /// Colours the current-balance cells: above zero is dark red and bold, below zero is green
        /// and bold, and exactly zero is grey. A value that does not parse as a decimal keeps the
        /// column's default style. Errors are logged with no alert.
        /// </summary>
        private void gvCustomers_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0 && e.Column.FieldName == "TotalBalance")
                {
                    object val = gvCustomers.GetRowCellValue(e.RowHandle, e.Column);
                    if (val != null && decimal.TryParse(val.ToString(), out decimal balance))
                    {
                        if (balance > 0)
                        {
                            e.Appearance.ForeColor = Color.FromArgb(185, 28, 28);
                            // The new font is built from the current one with Bold added, so the
                            // family and size stay the same.
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (balance < 0)
                        {
                            e.Appearance.ForeColor = Color.FromArgb(4, 120, 87);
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
                Logger.LogException(nameof(frmCustomers), nameof(gvCustomers_RowCellStyle), ex);
            }
        }

        /// <summary>
        /// Builds its own menu only for right-clicks inside a row and returns without changes
        /// anywhere else.
        /// </summary>
        private void gvCustomers_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                if (!e.HitInfo.InRow) return;

                // customerId stays 0 when the ID cannot be read, so such a row gets the full menu.
                // Only a row with ID 1 is limited to the export item.
                int customerId = 0;
                if (e.HitInfo.RowHandle >= 0)
                {
                    object idVal = gvCustomers.GetRowCellValue(e.HitInfo.RowHandle, "ID");
                    if (idVal != null && int.TryParse(idVal.ToString(), out int parsedId))
                    {
                        customerId = parsedId;
                    }
                }

                DevExpress.Utils.Menu.DXPopupMenu dxMenu = new DevExpress.Utils.Menu.DXPopupMenu((DevExpress.Utils.DPI.ScaleHelper)null);
                // Images are taken by position and left null when the collection has fewer
                // entries, instead of indexing past its end.
                Image imgStatement = imageCollection1.Images.Count > 0 ? imageCollection1.Images[0] : null;
                Image imgEdit = imageCollection1.Images.Count > 1 ? imageCollection1.Images[1] : null;
                Image imgExport = imageCollection1.Images.Count > 2 ? imageCollection1.Images[2] : null;
                
                if (customerId != 1)
                {
                    dxMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("كشف حساب الزبون", 
                        (s2, args2) => OpenCustomerStatement(), imgStatement, false, false));
                        
                    dxMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل بيانات الزبون", 
                        (s2, args2) => {
                            // The edit item reads the focused row's ID and fills the fields,
                            // without changing currentIndex or the arrows.
                            if (gvCustomers.FocusedRowHandle >= 0)
                            {
                                int rowCustId = Convert.ToInt32(gvCustomers.GetFocusedRowCellValue("ID"));
                                PopulateFormForEdit(rowCustId);
                            }
                        }, imgEdit, false, false));
                }
                
                dxMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("تصدير إلى إكسل", 
                    (s2, args2) => btnExport_Click(s2, args2), imgExport, false, false));
                
                // The menu opens at the cursor, whose screen position is converted to the grid's
                // client coordinates for ShowPopup.
                Point mousePos = Control.MousePosition;
                Point clientPos = gcCustomers.PointToClient(mousePos);
                dxMenu.ShowPopup(gcCustomers, clientPos);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmCustomers), nameof(gvCustomers_PopupMenuShowing), ex);
            }
        }
    }
}
