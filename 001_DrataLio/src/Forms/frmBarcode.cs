/*
 * Lets the user pick a product, fills its barcode, name and price (price multiplied by a currency
 * factor), draws a barcode or QR image into a draggable preview box sized in centimetres, and
 * prints label copies through a report. Load runs in a fixed order: it sets the dimension limits
 * and sizes the box, restores the saved box position, loads currencies (which writes the factor
 * text), loads products priced with that factor, fills the barcode types, and then applies any
 * pending product id. Picking a product queries its row and fills the text fields. Changing
 * currency rereads the factor, clears the fields and reloads the product list. Create composes the
 * preview image from the fields and checkboxes. Print validates the inputs, builds a label object
 * and hands it, with the dimension values, to the report.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;
using DrataLio.RPT;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;

namespace DrataLio.Forms
{
    public partial class frmBarcode : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by every query and every message in the form.
        /// </summary>
        Database db = new Database();
        Alert alert = new Alert();
        /// <summary>
        /// 151×113 px is what CmToPixels gives for the 4×3 cm defaults: 4·96/2.54 ≈ 151.18 → 151
        /// and 3·96/2.54 ≈ 113.39 → 113.
        /// </summary>
        private readonly Size DefaultBarcodeSize = new Size(151, 113); // حجم الباركود الافتراضي (بكسل) عند العرض
        /// <summary>
        /// Used by Load and by the Reset button; it must stay within the 2–20 cm range that Load
        /// sets.
        /// </summary>
        private readonly decimal DefaultWidthCm = 4.0m; // العرض الافتراضي بالسنتيمتر
        /// <summary>
        /// Must stay within the 1–15 cm range that Load sets.
        /// </summary>
        private readonly decimal DefaultHeightCm = 3.0m; // الارتفاع الافتراضي بالسنتيمتر
        public frmBarcode()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Pending product id, set by the id constructor or by SelectProductAsync; it is applied
        /// once the lists are loaded. Zero means nothing to select.
        /// </summary>
        private int _prodIdToSelect;
        /// <summary>
        /// Becomes true only at the end of Load, after the currency, product and type lists are
        /// filled.
        /// </summary>
        private bool _listsLoaded;
        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent runs before the id is
        /// stored.
        /// </summary>
        public frmBarcode(int prodId) : this() { _prodIdToSelect = prodId; }
        /// <summary>
        /// Selects the product in sl_Product; before Load has filled the lists the id is kept and
        /// selected at the end of Load.
        /// </summary>
        public Task SelectProductAsync(int prodId)
        {
            // Always stores the id, so a call made before Load finishes is still applied at the
            // end of Load.
            _prodIdToSelect = prodId;
            // Setting EditValue raises sl_Product_EditValueChanged, which loads the product's
            // barcode, name and price. A zero or negative id leaves the selection unchanged.
            if (_listsLoaded && prodId > 0) sl_Product.EditValue = prodId;
            // All work is synchronous; the Task return only lets callers await it.
            return Task.CompletedTask;
        }
        /// <summary>
        /// Order matters: txtFactor must be filled before the product list is built, and
        /// _listsLoaded must be set before the pending id is applied.
        /// </summary>
        private async void frmBarcode_Load(object sender, EventArgs e)
        {
            // تعيين الحدود الدنيا والقصوى للأبعاد
            numWidth.Minimum = 2.0m;  // الحد الأدنى 2 سم
            // Minimum is set before Value so the default values below fall inside the new range.
            numWidth.Maximum = 20.0m; // الحد الأقصى 20 سم
            // Height range is 1 to 15 cm.
            numHeight.Minimum = 1.0m;  // الحد الأدنى 1 سم
            numHeight.Maximum = 15.0m; // الحد الأقصى 15 سم

            // إعداد القيم الافتراضية
            numWidth.Value = DefaultWidthCm;
            // The designer already holds 4 and 3, so these assignments may raise no ValueChanged
            // event. The explicit ApplyBarcodeBoxSize below sizes the box either way.
            numHeight.Value = DefaultHeightCm;

            // cmbBarcodeType is still empty here, so the EAN_13 minimum in ApplyBarcodeBoxSize
            // does not apply yet.
            ApplyBarcodeBoxSize();
            // Restores the position that PicBarcode_MouseMove saves to user settings.
            PicBarcode.Location = new Point(Properties.Settings.Default.x, Properties.Settings.Default.y);

            // FillCurrency writes txtFactor.Text, which the next line converts to the factor for
            // product prices.
            await FillCurrency();
            await FillSearchLookup(Convert.ToDecimal(txtFactor.Text));
            // Setting SelectedIndex to 0 inside raises cmbBarcodeType_SelectedIndexChanged; with
            // no barcode text yet, it only resizes the box.
            FillBCodeTypes();
            _listsLoaded = true;
            // Applies an id passed to the constructor, or one from an earlier SelectProductAsync
            // call.
            await SelectProductAsync(_prodIdToSelect);
        }
        private async Task FillCurrency()
        {
            try
            {
                // Reads every currency with its conversion factor.
                string sql = "SELECT Curr_ID, Curr_Name, Curr_Factor FROM Currency";
                DataTable fillCurr = await db.ReadDataAsyncV2(sql);

                if (fillCurr != null && fillCurr.Rows.Count > 0)
                {
                    // DataSource is bound before ValueMember, so any SelectedValueChanged raised
                    // during binding carries a DataRowView, and the handler ignores it.
                    cbxCurrency.DataSource = fillCurr;
                    cbxCurrency.ValueMember = "Curr_ID";
                    cbxCurrency.DisplayMember = "Curr_Name";
                    // Selecting Curr_ID 1 raises SelectedValueChanged, which queries that
                    // currency's factor and reloads the product list.
                    cbxCurrency.SelectedValue = 1;
                    // The factor comes from the first row returned, whatever its Curr_ID.
                    txtFactor.Text = fillCurr.Rows[0]["Curr_Factor"].ToString();
                }
                else
                {
                    // With no rows, txtFactor keeps its previous text.
                    alert.goAlert("لا توجد عملات متاحة.", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmBarcode", "FillCurrency", ex);
            }
        }
        private async Task FillSearchLookup(decimal factor)
        {
            try
            {
                // A zero or negative factor stops before any query runs, and the current list
                // stays as it is.
                if (factor <= 0)
                {
                    alert.goAlert("معامل السعر غير صالح", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The price is converted in SQL: for example, a tax price of 10 with factor 3.75
                // comes back as 37.5. The alias keeps the name Sale_PriceByTax so the grid column
                // ColPriceByTax still binds to it.
                string sql = @"SELECT 
                           Prod_ID, 
                           Prod_Barcode, 
                           Prod_Name, 
                           (Sale_PriceByTax * @Factor) AS Sale_PriceByTax 
                       FROM Products 
                       ORDER BY Prod_Name";

                var parameters = new Dictionary<string, object>
                {
                    { "@Factor", factor }
                };

                // ConfigureAwait(false) lets the continuation run off the UI thread, which is why
                // the data binding below goes through Invoke.
                DataTable fill = await db.ReadDataAsyncV2(sql, parameters).ConfigureAwait(false);

                if (fill != null && fill.Rows.Count > 0)
                {
                    // Marshals the binding onto the control's thread. ValueMember Prod_ID is the
                    // value that EditValue, and so SelectProductAsync, works with.
                    sl_Product.Invoke(new Action(() =>
                    {
                        sl_Product.Properties.DataSource = fill;
                        sl_Product.Properties.ValueMember = "Prod_ID";
                        sl_Product.Properties.DisplayMember = "Prod_Name";
                        sl_Product.Properties.NullText = "اختر الصنف";
                    }));
                }
                else
                {
                    // With an empty result the previous DataSource stays bound.
                    alert.goAlert("لم يتم العثور على أصناف", "معلومة", frmAlertNotifications.enmType.info);
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmBarcode", "FillSearchLookup", ex);
            }
        }
        private void FillBCodeTypes()
        {
            // Clearing first keeps repeated calls from adding the same types twice.
            cmbBarcodeType.Items.Clear(); // تفريغ القائمة قبل الإضافة
            cmbBarcodeType.Items.Add("CODE_128");
            cmbBarcodeType.Items.Add("EAN_13");
            cmbBarcodeType.Items.Add("CODE_39");
            cmbBarcodeType.Items.Add("CODE39EXTENDED");
            cmbBarcodeType.Items.Add("CODE_93");
            cmbBarcodeType.Items.Add("UPC_A");
            cmbBarcodeType.Items.Add("EAN_8");
            // Index 0, CODE_128, is the default and is also where Create falls back when EAN or
            // UPC validation fails.
            cmbBarcodeType.Items.Add("QR_CODE");

            // تعيين القيمة الافتراضية
            cmbBarcodeType.SelectedIndex = 0;
        }
        /// <summary>
        /// The grab point, in the picture box's own coordinates, recorded on left-button press.
        /// </summary>
        Point mouseDown_loc; // متغير لتخزين موقع الفأرة
        private void PicBarcode_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only a left press records the grab point; MouseMove moves the box only while the
                // left button is held.
                mouseDown_loc = e.Location; // تخزين موقع الفأرة عند الضغط
            }
        }
        private void PicBarcode_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // تحريك الـ PictureBox
                PicBarcode.Left = e.X + PicBarcode.Left - mouseDown_loc.X;
                // Mouse coordinates are relative to the box, so adding the drift from the grab
                // point keeps that point under the cursor. For example, Left 100, grab X 10 and
                // move X 15 give Left 105.
                PicBarcode.Top = e.Y + PicBarcode.Top - mouseDown_loc.Y;

                // Saved on every move event, so the last dragged position is what Load restores
                // next time.
                Properties.Settings.Default.x = PicBarcode.Location.X; // حفظ الموقع الأفقي
                Properties.Settings.Default.y = PicBarcode.Location.Y; // حفظ الموقع العمودي
                Properties.Settings.Default.Save();
            }
        }
        /// <summary>
        /// Converts at 96 pixels per inch and 2.54 cm per inch.
        /// </summary>
        private int CmToPixels(decimal cm)
        {
            // Example: 3 cm → 3·96/2.54 ≈ 113.39 → 113. Math.Round on decimal rounds midpoints to
            // even.
            return (int)Math.Round(cm * 96 / 2.54m);
        }
        /// <summary>
        /// Turns the centimetre values into the preview box size in pixels; Create reads that size
        /// for the image it draws.
        /// </summary>
        private void ApplyBarcodeBoxSize()
        {
            // ضمان الحد الأدنى لقيم الأبعاد (خاصة لـ EAN_13)
            if (cmbBarcodeType.Text == "EAN_13")
            {
                // Raising a value fires ValueChanged, which calls this method again; the second
                // pass finds the minimums met and just sizes the box.
                if (numWidth.Value < 4) numWidth.Value = 4;
                if (numHeight.Value < 3) numHeight.Value = 3;
            }

            // تحويل السنتيمتر إلى بكسل (تقريب إلى الأقرب)
            int widthPx = CmToPixels(numWidth.Value);
            // Example: 4 × 3 cm gives a 151 × 113 px box.
            int heightPx = CmToPixels(numHeight.Value);

            // تطبيق الأبعاد
            PicBarcode.Size = new Size(widthPx, heightPx);

            // ضمان التمركز المناسب
            PicBarcode.SizeMode = PictureBoxSizeMode.CenterImage;
        }
        /// <summary>
        /// Runs on every EditValue change, including a change to null, and passes the factor
        /// currently in txtFactor.
        /// </summary>
        private void sl_Product_EditValueChanged(object sender, EventArgs e)
        {
            // تشغيل المعالجة بشكل غير متزامن
            HandleProductEditValueChangedAsync(Convert.ToDecimal(txtFactor.Text));
        }
        /// <summary>
        /// Queries the selected product with its converted price and fills the three text fields,
        /// or clears them when there is no valid id or no matching row.
        /// </summary>
        private async Task HandleProductEditValueChangedAsync(decimal factor)
        {
            try
            {
                if (factor <= 0)
                {
                    alert.goAlert("معامل السعر غير صالح", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // A null EditValue gives a null string, which skips the query and leads to
                // ClearProductFields.
                string productIdText = sl_Product.EditValue?.ToString();

                if (!string.IsNullOrWhiteSpace(productIdText) && int.TryParse(productIdText, out int productId))
                {
                    // The converted price is aliased AdjustedPrice, and that name is read below.
                    string sql = @"SELECT 
                                       Prod_ID, 
                                       Prod_Barcode, 
                                       Prod_Name, 
                                       (Sale_PriceByTax * @Factor) AS AdjustedPrice 
                                   FROM Products 
                                   WHERE Prod_ID = @ProdID";

                    var parameters = new Dictionary<string, object>
                    {
                        { "@ProdID", productId },
                        { "@Factor", factor }
                    };

                    // The continuation may resume off the UI thread, so the UI update below checks
                    // InvokeRequired.
                    DataTable productData = await db.ReadDataAsyncV2(sql, parameters).ConfigureAwait(false);

                    // A null table makes the comparison false, so the code falls through to the
                    // clear.
                    if (productData?.Rows.Count > 0)
                    {
                        DataRow row = productData.Rows[0];

                        // تحديث عناصر الواجهة مع التحقق من الحالة
                        Action updateUI = () =>
                        {
                            // A DBNull column gives an empty string through ToString.
                            TxtProdBarcode.Text = row["Prod_Barcode"]?.ToString() ?? string.Empty;
                            TxtProdName.Text = row["Prod_Name"]?.ToString() ?? string.Empty;
                            TxtProdPrice.Text = row["AdjustedPrice"]?.ToString() ?? string.Empty;
                            // Each successful load ticks all three checkboxes, so the name, price
                            // and currency appear by default.
                            chkProductName.Checked = true;
                            chkPrice.Checked = true;
                            chkCurrency.Checked = true;
                        };

                        // Runs the update on the control's thread when the continuation came back
                        // on another thread.
                        if (TxtProdBarcode.InvokeRequired)
                            TxtProdBarcode.Invoke(updateUI);
                        else
                            updateUI();
                        // Returns so the clear below runs only when no product row was found.
                        return;
                    }
                }

                // Reached for an empty or non-numeric selection, or when no row matches the id.
                ClearProductFields();
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmBarcode", "HandleProductEditValueChangedAsync", ex);
            }
        }
        /// <summary>
        /// Empties only the three product text fields; the checkboxes and the preview image stay as
        /// they are.
        /// </summary>
        private void ClearProductFields()
        {
            TxtProdBarcode.Text = string.Empty;
            TxtProdName.Text = string.Empty;
            TxtProdPrice.Text = string.Empty;
        }
        /// <summary>
        /// The returned Task is not awaited here; HandelCurrencySelectedValueChanged catches and
        /// reports its own errors.
        /// </summary>
        private void cbxCurrency_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                HandelCurrencySelectedValueChanged();
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmBarcode", "cbxCurrency_SelectedValueChanged", ex);
            }
        }
        /// <summary>
        /// Rereads the selected currency's factor, clears the product fields and reloads the
        /// product list at that factor.
        /// </summary>
        private async Task HandelCurrencySelectedValueChanged()
        {
            try
            {
                // Null when the list is empty or nothing is selected.
                if (cbxCurrency.SelectedValue == null)
                {
                    alert.goAlert("الرجاء اختيار عملة", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // A DataRowView shows up while the DataSource is bound before ValueMember is set;
                // that pass is skipped.
                if (cbxCurrency.SelectedValue is DataRowView)
                {
                    return;
                }

                // Reads the factor again by id rather than from the bound table.
                string sql = "SELECT Curr_Factor FROM Currency WHERE Curr_ID = @CurrID";
                var parameters = new Dictionary<string, object>
                {
                    { "@CurrID", cbxCurrency.SelectedValue }
                };

                // May resume off the UI thread, hence the InvokeRequired branch below.
                DataTable factorData = await db.ReadDataAsyncV2(sql, parameters).ConfigureAwait(false);

                if (factorData != null && factorData.Rows.Count > 0)
                {
                    // Kept as text because txtFactor holds the factor as a string for later
                    // Convert.ToDecimal calls.
                    string factorText = factorData.Rows[0]["Curr_Factor"].ToString();

                    // تحديث الواجهة من الخيط الرئيسي
                    if (txtFactor.InvokeRequired)
                    {
                        // Runs the same three steps on the UI thread when the continuation came
                        // back on another thread.
                        txtFactor.Invoke(new Action(() =>
                        {
                            txtFactor.Text = factorText;
                            // The fields are cleared because any price shown was converted with
                            // the old factor.
                            ClearProductFields();
                            FillSearchLookup(Convert.ToDecimal(factorText));
                        }));
                    }
                    else
                    {
                        // Direct branch: already on the UI thread, so the list reload can be
                        // awaited.
                        txtFactor.Text = factorText;
                        ClearProductFields();
                        await FillSearchLookup(Convert.ToDecimal(factorText));
                    }
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmBarcode", "HandelCurrencySelectedValueChanged", ex);
            }
        }
        /// <summary>
        /// Setting the values raises ValueChanged only when they change; the explicit
        /// ApplyBarcodeBoxSize covers the case where they were already at the defaults.
        /// </summary>
        private void btnResetSize_Click(object sender, EventArgs e)
        {
            try
            {
                numWidth.Value = DefaultWidthCm;
                numHeight.Value = DefaultHeightCm;
                ApplyBarcodeBoxSize();
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmBarcode", "btnResetSize_Click", ex);
            }
        }
        /// <summary>
        /// Switches the box between a 113 px square for QR and 151×113 px for other types, then
        /// re-renders if there is barcode text.
        /// </summary>
        private void cmbBarcodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbBarcodeType.Text == "QR_CODE")
                {
                    // 113 px is CmToPixels(3).
                    int defaultSizePx = 113; // 3 سم
                    PicBarcode.Width = defaultSizePx;
                    PicBarcode.Height = defaultSizePx;

                    // تعيين قيمة افتراضية مناسبة
                    if (numWidth.Value == 4 && numHeight.Value == 3)
                    {
                        // Only the untouched 4×3 default is swapped to 3×3, so custom sizes are
                        // kept. These assignments also re-run ApplyBarcodeBoxSize, which sizes the
                        // box from the centimetre values.
                        numWidth.Value = 3.0m;
                        numHeight.Value = 3.0m;
                    }
                }
                else
                {
                    // الأبعاد الافتراضية للباركود العادي
                    int defaultWidth = 151;  // 4 سم
                    // 151 × 113 px matches 4 × 3 cm through CmToPixels.
                    int defaultHeight = 113; // 3 سم
                    // These pixel sizes stand until the next ApplyBarcodeBoxSize, which Create
                    // calls first, resizes the box from the centimetre values.
                    PicBarcode.Width = defaultWidth;
                    PicBarcode.Height = defaultHeight;

                    // استعادة القياسات الافتراضية إذا كانت مطبقة على QR
                    if (numWidth.Value == 3 && numHeight.Value == 3)
                    {
                        // Reverses the QR swap only when the values are exactly 3×3.
                        numWidth.Value = 4.0m;
                        numHeight.Value = 3.0m;
                    }
                }

                // إعادة توليد الباركود فقط إذا كان هناك نص
                if (!string.IsNullOrWhiteSpace(TxtProdBarcode.Text))
                {
                    // Called with null sender and args, which Create does not read.
                    btnCreateBarcode_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmBarcode", "cmbBarcodeType_SelectedIndexChanged", ex);
            }
        }
        /// <summary>
        /// Any width change resizes the preview box at once; the image is redrawn only on Create.
        /// </summary>
        private void numWidth_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ApplyBarcodeBoxSize();
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmBarcode", "numWidth_ValueChanged", ex);
            }
        }
        /// <summary>
        /// Same as width: resizes the box without redrawing the image.
        /// </summary>
        private void numHeight_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ApplyBarcodeBoxSize();
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmBarcode", "numHeight_ValueChanged", ex);
            }
        }
                
            /// <summary>
            /// Validates the text for the chosen type, then draws the barcode, plus the name above
            /// and price below for 1D types, into a bitmap the size of the preview box.
            /// </summary>
            private void btnCreateBarcode_Click(object sender, EventArgs e)
            {
            // The trimmed text is what gets encoded.
            string barcodeData = TxtProdBarcode.Text?.Trim();

            // The null-conditional above means a null Text also ends here.
            if (string.IsNullOrEmpty(barcodeData))
            {
                alert.goAlert("الرجاء إدخال الباركود", "تحذير", frmAlertNotifications.enmType.warning);
                return;
            }
            // ZXing writer that returns a Bitmap; its format and options are set after validation.
            BarcodeWriter barcodeWriter = new BarcodeWriter();
            BarcodeFormat barcodeFormat;
            // Chooses the format from the combo text; EAN_13, EAN_8 and UPC_A also check the digit
            // count first.
            switch (cmbBarcodeType.Text)
            {
                case "EAN_13":
                    barcodeFormat = BarcodeFormat.EAN_13;
                    // Accepts only 12 or 13 digits; for example, 12 digits pass, while 11 digits
                    // or any letter fail.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(barcodeData, @"^\d{12,13}$"))
                    {
                        alert.goAlert("باركود EAN-13 يجب أن يحتوي على 12 أو 13 رقمًا", "تحذير", frmAlertNotifications.enmType.warning);
                        // Going back to index 0 raises SelectedIndexChanged, which calls this
                        // method again as CODE_128 with the same text.
                        cmbBarcodeType.SelectedIndex = 0; // العودة إلى الخيار الافتراضي
                        return;
                    }
                    break;
                case "EAN_8":
                    barcodeFormat = BarcodeFormat.EAN_8;
                    // Accepts only 7 or 8 digits.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(barcodeData, @"^\d{7,8}$"))
                    {
                        alert.goAlert("باركود EAN-8 يجب أن يحتوي على 7 أو 8 أرقام", "تحذير", frmAlertNotifications.enmType.warning);
                        cmbBarcodeType.SelectedIndex = 0;
                        return;
                    }
                    break;
                case "UPC_A":
                    barcodeFormat = BarcodeFormat.UPC_A;
                    // Accepts only 11 or 12 digits.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(barcodeData, @"^\d{11,12}$"))
                    {
                        alert.goAlert("باركود UPC-A يجب أن يحتوي على 11 أو 12 رقمًا", "تحذير", frmAlertNotifications.enmType.warning);
                        cmbBarcodeType.SelectedIndex = 0;
                        return;
                    }
                    break;
                case "CODE_39":
                    barcodeFormat = BarcodeFormat.CODE_39; break;
                case "CODE39EXTENDED":
                    // CODE39EXTENDED is drawn with the same CODE_39 format here.
                    barcodeFormat = BarcodeFormat.CODE_39; break;
                case "CODE_93":
                    barcodeFormat = BarcodeFormat.CODE_93; break;
                case "QR_CODE":
                    barcodeFormat = BarcodeFormat.QR_CODE; break;
                // Covers CODE_128 and any other text in the combo.
                default:
                    barcodeFormat = BarcodeFormat.CODE_128; break;
            }
            try
            {
                // Sizes the box from the current centimetre values before its Width and Height are
                // read for the encoder.
                ApplyBarcodeBoxSize();

                // QR codes carry the name and price inside the code; other types draw them as text
                // on the image.
                bool isQRCode = barcodeFormat == BarcodeFormat.QR_CODE;
                string dataToEncode = barcodeData;

                // تجهيز البيانات للـ QR Code مع البيانات الإضافية
                if (isQRCode)
                {
                    // Builds the QR payload one value per line, for example "123" then "Name: Tea"
                    // then "Price: 5 X" when all three boxes are ticked.
                    var qrData = new List<string> { barcodeData };

                    if (chkProductName.Checked && !string.IsNullOrWhiteSpace(TxtProdName.Text))
                        qrData.Add($"Name: {TxtProdName.Text}");

                    if (chkPrice.Checked && !string.IsNullOrWhiteSpace(TxtProdPrice.Text))
                    {
                        string priceText = TxtProdPrice.Text;
                        if (chkCurrency.Checked)
                            priceText += " " + cbxCurrency.Text;

                        qrData.Add($"Price: {priceText}");
                    }

                    // Joined with \n so the scanned text shows one field per line.
                    dataToEncode = string.Join("\n", qrData);
                }

                barcodeWriter.Format = barcodeFormat;
                // The encoder targets the box size with a 2 px margin. PureBarcode false lets
                // ZXing add its human-readable text under 1D codes.
                barcodeWriter.Options = new EncodingOptions
                {
                    Width = PicBarcode.Width,
                    Height = PicBarcode.Height,
                    Margin = 2,
                    PureBarcode = false
                };

                // إعدادات UTF-8 للدعم العربي
                barcodeWriter.Options.Hints[EncodeHintType.CHARACTER_SET] = "UTF-8";

                // The encoded image is drawn into finalBitmap, and a clone of finalBitmap becomes
                // the preview image.
                using (Bitmap barcodeBitmap = barcodeWriter.Write(dataToEncode))
                using (Bitmap finalBitmap = new Bitmap(PicBarcode.Width, PicBarcode.Height))
                using (Graphics g = Graphics.FromImage(finalBitmap))
                {
                    // Starts from white so areas left bare by the name and price stay blank.
                    g.Clear(Color.White);

                    // Both stay 0 for QR, so the code fills the whole bitmap.
                    int nameHeightPx = 0;
                    int priceHeightPx = 0;

                    // حساب أبعاد عناصر الباركود العادي
                    if (!isQRCode)
                    {
                        // The measuring pass repeats the wrapping used when drawing below. Both
                        // must split lines the same way, or the reserved height will not match
                        // what is drawn.
                        using (Font font = new Font("Tahoma", 8, FontStyle.Regular))
                        using (var measureGraphics = Graphics.FromImage(new Bitmap(1, 1)))
                        {
                            // حساب ارتفاع الاسم
                            if (chkProductName.Checked && !string.IsNullOrWhiteSpace(TxtProdName.Text))
                            {
                                // Greedy wrap on spaces, with 2 px spared on each side of the line
                                // width.
                                string[] words = TxtProdName.Text.Trim().Split(' ');
                                float maxWidth = finalBitmap.Width - 4;
                                float lineHeight = font.GetHeight(measureGraphics);
                                string currentLine = string.Empty;
                                int lines = 0;

                                foreach (string word in words)
                                {
                                    string testLine = string.IsNullOrEmpty(currentLine) ? word : currentLine + " " + word;
                                    // When adding a word overflows, the line is counted and the
                                    // word starts a new one. A first word wider than the limit on
                                    // its own counts an empty line in this pass and in the drawing
                                    // pass alike.
                                    if (measureGraphics.MeasureString(testLine, font).Width > maxWidth)
                                    {
                                        lines++;
                                        currentLine = word;
                                    }
                                    else
                                    {
                                        currentLine = testLine;
                                    }
                                }
                                // Counts the last, unfinished line.
                                if (!string.IsNullOrEmpty(currentLine)) lines++;

                                // Example: 2 lines at a 13 px line height give 26 + 4 = 30 px
                                // reserved above the code.
                                nameHeightPx = (int)(lines * lineHeight) + 4;
                            }

                            // حساب ارتفاع السعر
                            if (chkPrice.Checked)
                            {
                                // The price strip is 10% of the height, truncated; 113 px gives 11
                                // px.
                                priceHeightPx = (int)(finalBitmap.Height * 0.1);
                            }
                        }
                    }

                    // The code gets what is left: for example, 113 − 30 − 11 = 72 px. A zero or
                    // negative result makes the Bitmap constructor below throw, and the catch
                    // reports it.
                    int barcodeHeight = finalBitmap.Height - nameHeightPx - priceHeightPx;

                    using (Font font = new Font("Tahoma", 8, FontStyle.Regular))
                    using (Brush textBrush = new SolidBrush(Color.Black))
                    {
                        // رسم الاسم (للباركود العادي فقط)
                        if (chkProductName.Checked && !isQRCode)
                        {
                            // Drawn when the box is ticked, even if the measuring pass reserved no
                            // height because the name was empty.
                            string productName = TxtProdName.Text.Trim();
                            float maxWidth = finalBitmap.Width - 4;
                            float lineHeight = font.GetHeight(g);
                            // Starts 2 px down, within the 4 px padding added to nameHeightPx.
                            float yPosition = 2;

                            // تقسيم النص إلى أسطر متعددة
                            string[] words = productName.Split(' ');
                            var nameLines = new List<string>();
                            string currentLine = string.Empty;

                            foreach (string word in words)
                            {
                                string testLine = string.IsNullOrEmpty(currentLine) ? word : currentLine + " " + word;
                                if (g.MeasureString(testLine, font).Width > maxWidth)
                                {
                                    nameLines.Add(currentLine);
                                    currentLine = word;
                                }
                                else
                                {
                                    currentLine = testLine;
                                }
                            }
                            if (!string.IsNullOrEmpty(currentLine))
                                nameLines.Add(currentLine);

                            // رسم كل سطر
                            foreach (string line in nameLines)
                            {
                                SizeF textSize = g.MeasureString(line, font);
                                // Centres each line horizontally.
                                float xPos = (finalBitmap.Width - textSize.Width) / 2;
                                g.DrawString(line, font, textBrush, new PointF(xPos, yPosition));
                                yPosition += lineHeight;
                            }
                        }

                        // رسم الباركود/QR Code
                        using (Bitmap resizedBarcode = new Bitmap(barcodeBitmap, new Size(finalBitmap.Width, barcodeHeight)))
                        {
                            // Placed directly under the name block and stretched to the full width
                            // and the remaining height.
                            g.DrawImage(resizedBarcode, 0, nameHeightPx, finalBitmap.Width, barcodeHeight);
                        }

                        // رسم السعر (للباركود العادي فقط)
                        if (chkPrice.Checked && !isQRCode)
                        {
                            string priceText = TxtProdPrice.Text;
                            if (chkCurrency.Checked)
                                priceText += " " + cbxCurrency.Text;

                            SizeF priceSize = g.MeasureString(priceText, font);
                            // Right-aligned with a 2 px gap from the edge.
                            float xPos = finalBitmap.Width - priceSize.Width - 2;
                            // Centred vertically in the bottom strip: with height 113, strip 11
                            // and text 13 px high, y = 102 + (−2)/2 = 101.
                            float yPos = finalBitmap.Height - priceHeightPx + (priceHeightPx - priceSize.Height) / 2;
                            g.DrawString(priceText, font, textBrush, new PointF(xPos, yPos));
                        }
                    }

                    // عرض الناتج في الـ PictureBox
                    PicBarcode.Image?.Dispose();
                    // A clone is stored because finalBitmap is disposed when the using block ends;
                    // the previous image is disposed first.
                    PicBarcode.Image = (Bitmap)finalBitmap.Clone();
                }
            }
            catch (Exception ex)
            {
                // Catches encoder errors, such as content the chosen format rejects, as well as
                // drawing errors.
                alert.goAlert($"تعذر إنشاء الباركود: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmBarcode", "btnCreateBarcode_Click", ex);
            }
        }
        /// <summary>
        /// Builds the label object from the fields according to the checkboxes. It returns null
        /// after showing a warning when the barcode is blank or a ticked price will not parse.
        /// </summary>
        private CLS_Barcode_LBL PrepareBarcodeData()
        {
            // التحقق من إدخال الباركود
            string barcode = TxtProdBarcode.Text?.Trim();
            if (string.IsNullOrWhiteSpace(barcode))
            {
                alert.goAlert("الباركود حقل إجباري ولا يمكن تركه فارغًا.",
                    "تنبيه", frmAlertNotifications.enmType.warning);
                return null;
            }

            // جمع البيانات الأساسية
            string prodName = chkProductName.Checked
                ? !string.IsNullOrWhiteSpace(TxtProdName.Text)
                    ? TxtProdName.Text.Trim()
                    : sl_Product.Text.Trim()
                : string.Empty;

            // Left empty when the currency box is unticked or the currency text is blank.
            string currency = chkCurrency.Checked && !string.IsNullOrWhiteSpace(cbxCurrency.Text)
                ? cbxCurrency.Text.Trim()
                : string.Empty;

            // تحويل السعر إلى عدد عشري
            decimal price = 0;
            // The price stays 0 when the price box is unticked or the price text is blank.
            if (chkPrice.Checked && !string.IsNullOrWhiteSpace(TxtProdPrice.Text))
            {
                // Parsed with the current culture's number format.
                if (!decimal.TryParse(TxtProdPrice.Text.Trim(), out price))
                {
                    alert.goAlert("قيمة السعر غير صالحة، يرجى التأكد من صحة الإدخال.",
                        "تنبيه", frmAlertNotifications.enmType.warning);
                    return null;
                }
            }

            // إرجاع بيانات الباركود
            return new CLS_Barcode_LBL
            {
                ProdName = prodName,
                Barcode = barcode,
                CURR = currency,
                Price = price
            };
        }
        /// <summary>
        /// Checks, in order, the selected product, the currency text, a parseable price, an
        /// existing preview image and at least one copy. If PrepareBarcodeData returns null,
        /// PrintBarcodeNew returns without printing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // التحقق من اختيار منتج
                if (sl_Product.EditValue == null)
                {
                    alert.goAlert("الرجاء اختيار منتج للطباعة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // التحقق من اختيار عملة
                if (string.IsNullOrWhiteSpace(cbxCurrency.Text))
                {
                    alert.goAlert("الرجاء اختيار العملة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // التحقق من صحة السعر
                if (string.IsNullOrWhiteSpace(TxtProdPrice.Text) ||
                    !decimal.TryParse(TxtProdPrice.Text, out decimal price))
                {
                    alert.goAlert("يرجى إدخال سعر صحيح للمنتج.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // التحقق من وجود باركود
                if (PicBarcode.Image == null)
                {
                    alert.goAlert("الرجاء توليد الباركود أولاً قبل الطباعة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // التحقق من عدد النسخ
                int copies = (int)numNCopies.Value;
                // The designer sets Maximum to 10000 but leaves Minimum at 0, so 0 can reach this
                // check.
                if (copies < 1)
                {
                    alert.goAlert("عدد النسخ يجب أن يكون 1 على الأقل.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // تجهيز بيانات الباركود
                CLS_Barcode_LBL labelData = PrepareBarcodeData();

                // طباعة الباركود
                PrintBarcodeNew(labelData, copies);

                //إعادة تعيين عدد النسخ إلى 1 بعد الطباعة
                numNCopies.Value = 1;
            }
            catch (Exception ex)
            {
                // Reports and logs errors raised while validating, preparing or printing.
                alert.goAlert("حدث خطأ أثناء الطباعة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmBarcode", "btnPrint_Click", ex);
            }
        }
        /// <summary>
        /// Prints the copies with the report's own page settings, without the custom size, margins
        /// or symbology that PrintBarcodeNew applies.
        /// </summary>
        private void PrintBarcode(CLS_Barcode_LBL labelData, int copies)
        {
            // A null label, from failed preparation, prints nothing.
            if (labelData == null)
                return;
            // تكرار البيانات حسب عدد النسخ
            List<CLS_Barcode_LBL> labels = Enumerable
                .Repeat(labelData, copies)
                .ToList();
            
            // إنشاء كائن التقرير
            RPT_BarCode_LBL report = new RPT_BarCode_LBL
            {
                DataSource = labels,
                PrinterName = Properties.Settings.Default.printerNameLBL,
                ShowPrintMarginsWarning = false
            };


            bool showProductName = chkProductName.Checked;
            bool showPrice = chkPrice.Checked;
            bool showCurrency = chkCurrency.Checked;

           
            // The parameters panel is turned off so printing runs without a prompt.
            ReportPrintTool printTool = new ReportPrintTool(report)
            {
                AutoShowParametersPanel = false
            };

            // الطباعة
            printTool.Print();

        }
        /// <summary>
        /// Prints the copies on a custom page built from the width and height values, with zero
        /// margins, the chosen symbology and a layout driven by the checkboxes.
        /// </summary>
        private void PrintBarcodeNew(CLS_Barcode_LBL labelData, int copies)
        {
            // Returns without printing when PrepareBarcodeData failed and gave null.
            if (labelData == null)
                return;
            // تكرار البيانات حسب عدد النسخ
            List<CLS_Barcode_LBL> labels = Enumerable
                .Repeat(labelData, copies)
                .ToList();
            // Custom paper kind lets the PageWidth and PageHeight set below take effect.
            RPT_BarCode_LBL report = new RPT_BarCode_LBL
            {
                DataSource = labels,
                PrinterName = Properties.Settings.Default.printerNameLBL,
                ShowPrintMarginsWarning = false , 
                PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom 
            };

             // The value is centimetres × 100: 4 cm → 400 and 3 cm → 300. The same numbers are
             // passed to AdjustLayout.
             float widthInCm= (float)(float)numWidth.Value * 100f; // العرض الجديد
             float heightInCm = (float)(float)numHeight.Value * 100f; // الارتفاع الجديد
            report.PageWidth = (int)widthInCm;
            report.PageHeight = (int)heightInCm;
            // Zero margins; ShowPrintMarginsWarning is off above.
            report.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
              report.RollPaper = false;

            if (cmbBarcodeType != null && !string.IsNullOrEmpty(cmbBarcodeType.Text))
            {
                // Passes the combo text as it stands; the report decides what each name maps to.
                report.SetBarcodeSymbology(cmbBarcodeType.Text);
            }

            bool showProductName = chkProductName.Checked;
            bool showPrice = chkPrice.Checked;
            bool showCurrency = chkCurrency.Checked;

            // Arguments are height before width, in that order.
            report.AdjustLayout(showProductName, showPrice, showCurrency, heightInCm, widthInCm);

            ReportPrintTool printTool = new ReportPrintTool(report)
            {
                AutoShowParametersPanel = false
            };
            // Prints straight to the printer named in settings.
            printTool.Print();

        }
        /// <summary>
        /// The currency is only ever shown next to the price, so unticking the price also unticks
        /// the currency.
        /// </summary>
        private void chkPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPrice.Checked == false)
            {
                // Ticking the price again leaves the currency unticked.
                chkCurrency.Checked = false;
            }
        }
    }
}
