/*
 * Runs a full-screen price-check kiosk: each scanned barcode is looked up in the Products table,
 * and the screen shows the product's name, tax badge, price, price converted into a second
 * currency and picture, then clears itself after a timeout. On load the form registers its
 * embedded price font, checks the connection (showing the connection dialog, or exiting if it is
 * declined), reads the Currency table into the symbol and factor fields, and resets the screen.
 * Every price label is built from those fields, so currency loading must come before ResetDisplay.
 * Enter from the scanner box drives PreviewPDAsync, guarded by a busy flag. The clock and
 * auto-reset timers, the F10/Escape shortcuts and a password-gated settings dialog work around
 * that scan loop.
 */
using DrataLio;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;

namespace PriceChecker
{
    public partial class frmPrChecker : DevExpress.XtraEditors.XtraForm
    {
        private readonly DB db = new DB();
        private readonly Alert alert = new Alert();

        /// <summary>
        /// Multiplier from a primary-currency price to the secondary display price. It stays 1.0
        /// until currency settings load, and while it is 1.0 both price panels show the same
        /// number.
        /// </summary>
        private decimal secondaryFactor = 1.0m;
        /// <summary>
        /// Symbols appended to the price labels and titles. LoadCurrencySettingsAsync resets them
        /// to these defaults only when the Currency table returns rows; an empty result keeps
        /// whatever values were set before.
        /// </summary>
        private string primarySymbol = "$";
        private string secondarySymbol = "L.L";

        // 🛡️ زر الأمان والقفل لمنع تداخل المسح السريع (Anti-Race-Condition)
        private bool _isSearching = false;

        /// <summary>
        /// Only builds the designer layout. Connection, currency and font work all happen later in
        /// frmPrChecker_Load.
        /// </summary>
        public frmPrChecker()
        {
            InitializeComponent();
        }

        #region Fonts Handling
        /// <summary>
        /// Win32 SendMessage. Called with HWND_BROADCAST, it sends the message to every top-level
        /// window; here it is used only to announce WM_FONTCHANGE after the embedded font is added.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
        public static extern int SendMessage(int hWnd, int Msg, IntPtr wParam, IntPtr lParam);
        private const int HWND_BROADCAST = 0xffff;
        private const int WM_FONTCHANGE = 0x001D;

        /// <summary>
        /// Compares the file name without its extension against every installed family name,
        /// ignoring case. For example, "Technology.ttf" becomes "Technology", which is the family
        /// the designer sets on both price labels. Any exception while enumerating the fonts counts
        /// as not installed.
        /// </summary>
        private bool IsFontInstalled(string fontFileName)
        {
            try
            {
                using (var installedFonts = new System.Drawing.Text.InstalledFontCollection())
                {
                    string fontName = Path.GetFileNameWithoutExtension(fontFileName);
                    foreach (var family in installedFonts.Families)
                    {
                        if (family.Name.Equals(fontName, StringComparison.InvariantCultureIgnoreCase))
                            return true;
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Runs only when IsFontInstalled says the family is missing. It looks for a manifest
        /// resource named "PriceChecker.Resources." plus the file name; a missing resource or any
        /// exception is silently ignored, so the labels fall back to whatever font the system
        /// substitutes.
        /// </summary>
        private void InstallFontSystemWide(string fontFileName)
        {
            try
            {
                if (!IsFontInstalled(fontFileName))
                {
                    using (Stream fontStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("PriceChecker.Resources." + fontFileName))
                    {
                        if (fontStream != null)
                        {
                            // Copies the whole resource into a byte array sized from the stream
                            // length, then into unmanaged memory, because AddMemoryFont takes a
                            // pointer and a length rather than a managed array.
                            byte[] fontData = new byte[fontStream.Length];
                            fontStream.Read(fontData, 0, fontData.Length);
                            System.Drawing.Text.PrivateFontCollection pfc = new System.Drawing.Text.PrivateFontCollection();
                            IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(fontData.Length);
                            System.Runtime.InteropServices.Marshal.Copy(fontData, 0, ptr, fontData.Length);
                            pfc.AddMemoryFont(ptr, fontData.Length);
                            // Broadcasts the font-change notice after the font is added to the
                            // PrivateFontCollection, and before the unmanaged buffer is released
                            // on the next line.
                            SendMessage(HWND_BROADCAST, WM_FONTCHANGE, IntPtr.Zero, IntPtr.Zero);
                            System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ptr);
                        }
                    }
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Order matters here: the font and clock come first, then the connection check, then
        /// currency loading, then ResetDisplay, so the zero prices are shown with the loaded
        /// symbols and the scanner box ends up focused and empty.
        /// </summary>
        private async void frmPrChecker_Load(object sender, EventArgs e)
        {
            InstallFontSystemWide("Technology.ttf");

            UpdateClockDisplay();

            // If the check fails, the status turns red and the connection dialog opens. Any result
            // other than OK exits the application, and the return stops the rest of the load from
            // running against a closing form.
            bool connected = await DB.IsConnectedAsync();

            if (!connected)
            {
                lblStatus.Text = "🔴 غير متصل بقاعدة البيانات";
                lblStatus.Appearance.ForeColor = Color.FromArgb(239, 68, 68);

                using (frmConn frm = new frmConn())
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        Application.Exit();
                        return;
                    }
                }
            }

            // Reached both when the first check succeeds and after the connection dialog returns
            // OK; the status is not checked a second time.
            lblStatus.Text = "🟢 النظام متصل وجاهز للخدمة";
            lblStatus.Appearance.ForeColor = Color.FromArgb(52, 211, 153);

            // 💱 تحميل إعدادات سعر الصرف لعرضها في المؤشر العلوي
            await LoadCurrencySettingsAsync();

            ResetDisplay();
            SelectBR();
        }

        /// <summary>
        /// تحميل وتحليل إعدادات العملات والصرف لعرضها بشكل لحظي
        /// </summary>
        private async Task LoadCurrencySettingsAsync()
        {
            try
            {
                // Rows come back in ascending Curr_ID order, and the fallback below depends on
                // that order. ISNULL turns a missing factor into 1 and a missing type into an
                // empty string.
                string sql = "SELECT Curr_ID, Curr_Name, ISNULL(Curr_Factor, 1) AS Curr_Factor, ISNULL(Curr_Type, '') AS Curr_Type " +
                             "FROM dbo.Currency WITH (NOLOCK) ORDER BY Curr_ID ASC";

                DataTable dtCurr = await db.ReadDataAsync(sql, null);

                if (dtCurr != null && dtCurr.Rows.Count > 0)
                {
                    // Resets to defaults on each reload so that a symbol or factor left over from
                    // an earlier load cannot survive a changed table.
                    primarySymbol = "$";
                    secondarySymbol = "L.L";
                    secondaryFactor = 1.0m;

                    foreach (DataRow row in dtCurr.Rows)
                    {
                        string currName = row["Curr_Name"]?.ToString() ?? "";
                        string currType = row["Curr_Type"]?.ToString() ?? "";
                        decimal factor = Convert.ToDecimal(row["Curr_Factor"]);

                        // The primary test comes first, so a row whose type or dollar-like name
                        // matches it never reaches the secondary branch. The name test only
                        // applies while primarySymbol is still "$", and any name containing the
                        // Arabic word for dollar is shown as "$".
                        if (currType == "عملة اساسية" || currType == "أساسية" || currType.Contains("اساس") || (primarySymbol == "$" && (currName == "$" || currName.Contains("USD") || currName.Contains("دولار"))))
                        {
                            primarySymbol = currName.Contains("دولار") ? "$" : (string.IsNullOrWhiteSpace(currName) ? "$" : currName);
                        }
                        else if (currType == "عملة ثانية" || currType == "ثانوية" || currType.Contains("ثان") || factor > 1)
                        {
                            // Rows with no recognised type still count as the secondary currency
                            // when their factor is above 1. Among several matching rows, the last
                            // one read wins.
                            secondaryFactor = factor;
                            secondarySymbol = currName.Contains("لبنان") || currName.Contains("LBP") || currName.Contains("L.L") ? "L.L" : currName;
                        }
                    }

                    // If no secondary factor above 1 was found, the row at index 1 (the
                    // second-lowest Curr_ID) is used whatever its type or factor. With only one
                    // row, the factor stays at 1.
                    if (secondaryFactor <= 1 && dtCurr.Rows.Count > 1)
                    {
                        secondaryFactor = Convert.ToDecimal(dtCurr.Rows[1]["Curr_Factor"]);
                        string cName = dtCurr.Rows[1]["Curr_Name"]?.ToString() ?? "";
                        secondarySymbol = cName.Contains("لبنان") || cName.Contains("LBP") || cName.Contains("L.L") ? "L.L" : cName;
                    }

                    // Uses N0 formatting under the current culture. For example, primary "$",
                    // factor 89500 and secondary "L.L" give "1 $ = 89,500 L.L" under an English
                    // culture.
                    lblExchangeRate.Text = string.Format("💱 سعر الصرف: 1 {0} = {1:N0} {2}", primarySymbol, secondaryFactor, secondarySymbol);
                    lblTitlePrice1.Text = "السعر بالدولار (" + primarySymbol + ")";
                    lblTitlePrice2.Text = "السعر بالليرة (" + secondarySymbol + ")";
                }
                else
                {
                    lblExchangeRate.Text = "💱 سعر الصرف: غير محدد";
                }
            }
            catch (Exception ex)
            {
                // A bad Curr_Factor value makes Convert.ToDecimal throw and lands here. Fields
                // assigned before the failing row keep their new values.
                System.Diagnostics.Debug.WriteLine("[LoadCurrencySettingsAsync] Error: " + ex.Message);
                lblExchangeRate.Text = "💱 سعر الصرف: غير متاح";
            }
        }

        /// <summary>
        /// Clearing and focusing the box readies it for the next scan. The IsDisposed check skips
        /// this when the form is already being torn down.
        /// </summary>
        private void SelectBR()
        {
            if (!BarcodeScan.IsDisposed)
            {
                BarcodeScan.Clear();
                BarcodeScan.Focus();
                BarcodeScan.Select();
            }
        }

        /// <summary>
        /// Stops the auto-reset timer first, so a tick that calls this method does not fire again
        /// until the next scan restarts the timer.
        /// </summary>
        private void ResetDisplay()
        {
            tmrAutoReset.Stop();
            lblProductName.Text = "يرجى مسح الباركود\r\nPlease Scan Barcode";
            lblProductName.Appearance.ForeColor = Color.FromArgb(248, 250, 252); // Slate 50
            lblBarcodeInfo.Text = "رمز المنتج: -----";
            lblTaxBadge.Text = "✔ شاشة الخدمة الذاتية";

            // Zero prices use the current symbol fields, so after a settings change this must run
            // after LoadCurrencySettingsAsync to show the new symbols.
            lblPrice1.Text = "0.00 " + primarySymbol;
            lblPrice2.Text = "0 " + secondarySymbol;

            // Disposes only an image that is not the Properties.Resources.Trolley object, compared
            // by reference, and then puts that placeholder back in the PictureBox.
            if (ProdPic.Image != null && ProdPic.Image != Properties.Resources.Trolley)
            {
                ProdPic.Image.Dispose();
            }
            ProdPic.Image = Properties.Resources.Trolley;
        }

        /// <summary>
        /// The busy flag is set before the first await. While the query is pending, further Enter
        /// keys are ignored rather than queued.
        /// </summary>
        private async Task PreviewPDAsync(string rawBarcode)
        {
            // 🛡️ منع دخول عمليات بحث متزامنة أو متداخلة
            if (_isSearching) return;
            _isSearching = true;

            // تنظيف سطر الباركود تماماً
            string cleanBarcode = rawBarcode?.Replace("\r", "").Replace("\n", "").Replace("\t", "").Trim() ?? string.Empty;
            // This early return sits outside the try, so the finally block never runs for it; the
            // flag has to be cleared by hand here.
            if (string.IsNullOrWhiteSpace(cleanBarcode))
            {
                _isSearching = false;
                return;
            }

            try
            {
                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@Barcode", cleanBarcode }
                };

                // The parameter is matched both against the trimmed and the raw stored barcode, so
                // stored values with stray spaces still match. TOP 1 picks one row when barcodes
                // repeat. Sale_Price is the tax-inclusive price when that column is non-null,
                // otherwise the plain sale price.
                DataTable tbl = await db.ReadDataAsync(@"
                    SELECT TOP 1 
                        p.Prod_ID,
                        p.Prod_Name,
                        p.Prod_Barcode,
                        ISNULL(p.Sale_PriceByTax, p.Sale_Price) AS Sale_Price,
                        ISNULL(p.Tax_Value, 0) AS Tax_Value,
                        p.Prod_Img_Path,
                        p.Sale_UnitName
                    FROM dbo.Products p WITH (NOLOCK)
                    WHERE LTRIM(RTRIM(p.Prod_Barcode)) = @Barcode 
                       OR p.Prod_Barcode = @Barcode;",
                    parameters);

                if (tbl != null && tbl.Rows.Count > 0)
                {
                    DataRow row = tbl.Rows[0];

                    string prodName = row["Prod_Name"]?.ToString() ?? "منتج غير مسمى";
                    // A DBNull unit yields null, and an empty unit is also skipped below. For
                    // example, name "Milk" with unit "Box" is shown as "Milk  [Box]".
                    string unitName = row["Sale_UnitName"] != DBNull.Value ? row["Sale_UnitName"]?.ToString() : null;
                    string prodId = row["Prod_ID"]?.ToString() ?? "";
                    string prodBarcode = row["Prod_Barcode"]?.ToString() ?? cleanBarcode;

                    // دمج الوحدة مع الاسم بأناقة إذا وجدت
                    if (!string.IsNullOrEmpty(unitName))
                    {
                        prodName = prodName + "  [" + unitName + "]";
                    }

                    lblProductName.Text = prodName;
                    lblProductName.Appearance.ForeColor = Color.FromArgb(248, 250, 252);

                    lblBarcodeInfo.Text = "رمز المنتج: " + prodId + "  |  الباركود: " + prodBarcode;

                    // The tax value is shown as a whole-number percentage; for example, 11 gives
                    // "TVA 11%". Zero or a missing value shows the tax-exempt badge instead.
                    decimal taxVal = row["Tax_Value"] != DBNull.Value ? Convert.ToDecimal(row["Tax_Value"]) : 0m;
                    lblTaxBadge.Text = taxVal > 0 ? string.Format("✔ شامل الضريبة (TVA {0:N0}%)", taxVal) : "✔ معفى من الضريبة";

                    decimal price = row["Sale_Price"] != DBNull.Value ? Convert.ToDecimal(row["Sale_Price"]) : 0m;

                    lblPrice1.Text = string.Format("{0:N2} {1}", price, primarySymbol);
                    // The primary price is shown with two decimals and the converted price is
                    // rounded to whole units. For example, 2.50 with factor 89500 shows 2.50 and
                    // 223,750.
                    decimal convertedPrice = price * secondaryFactor;
                    lblPrice2.Text = string.Format("{0:N0} {1}", convertedPrice, secondarySymbol);

                    LoadProductImage(row);

                    // 🔊 صوت تأكيد المسح (نغمة عالية متفائلة)
                    try { System.Console.Beep(2200, 120); } catch { }

                    // Stopping and then starting the timer restarts the full 8-second countdown
                    // from this scan, even if an earlier countdown was still running.
                    tmrAutoReset.Stop();
                    tmrAutoReset.Start();
                }
                else
                {
                    // Not-found results show the scanned code in red and the placeholder image,
                    // and they also start the countdown to an automatic reset.
                    lblProductName.Text = "الباركود غير موجود في النظام\r\nBarcode Not Found";
                    lblProductName.Appearance.ForeColor = Color.FromArgb(248, 113, 113);
                    lblBarcodeInfo.Text = "الباركود الممسوح: " + cleanBarcode;
                    lblTaxBadge.Text = "❌ لم يتم العثور على الصنف";
                    lblPrice1.Text = "0.00 " + primarySymbol;
                    lblPrice2.Text = "0 " + secondarySymbol;

                    if (ProdPic.Image != null && ProdPic.Image != Properties.Resources.Trolley)
                    {
                        ProdPic.Image.Dispose();
                    }
                    ProdPic.Image = Properties.Resources.Trolley;

                    // 🔊 صوت خطأ (نغمة منخفضة مميزة لعدم العثور)
                    try { System.Console.Beep(800, 250); } catch { }

                    tmrAutoReset.Stop();
                    tmrAutoReset.Start();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("[PreviewPDAsync] Error: " + ex.Message);
                // On an exception the countdown is not restarted, so whatever was on screen stays
                // there until the next scan or Escape.
                alert.goAlert("خطأ أثناء البحث: " + ex.Message, "خطأ في البحث", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Always clears the busy flag after the try body, whether a row was found, none
                // was found, or an exception was thrown.
                _isSearching = false;
            }
        }

        /// <summary>
        /// Any failure, or a missing, empty or non-existent path, falls through to the placeholder
        /// image below.
        /// </summary>
        private void LoadProductImage(DataRow row)
        {
            try
            {
                if (row.Table.Columns.Contains("Prod_Img_Path") && row["Prod_Img_Path"] != DBNull.Value)
                {
                    string imgPath = row["Prod_Img_Path"]?.ToString();
                    if (!string.IsNullOrWhiteSpace(imgPath) && File.Exists(imgPath))
                    {
                        using (var fs = new FileStream(imgPath, FileMode.Open, FileAccess.Read))
                        {
                            // The decoded image is copied into a new Bitmap because an image from
                            // Image.FromStream depends on its stream, and this stream is closed
                            // when the using block ends.
                            var image = Image.FromStream(fs);
                            if (ProdPic.Image != null && ProdPic.Image != Properties.Resources.Trolley) ProdPic.Image.Dispose();
                            // Returning here skips the placeholder fallback; the using block still
                            // closes the file stream.
                            ProdPic.Image = new Bitmap(image);
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("[LoadProductImage] Error: " + ex.Message);
            }

            if (ProdPic.Image != null && ProdPic.Image != Properties.Resources.Trolley) ProdPic.Image.Dispose();
            ProdPic.Image = Properties.Resources.Trolley;
        }

        // معالجة حدث القارئ الضوئي (Barcode Scanner Input)
        private async void BarcodeScan_KeyDown(object sender, KeyEventArgs e)
        {
            // Scanners send the code followed by Enter. Marking the key handled and suppressed
            // keeps the Enter from being processed as a normal key press in the box.
            if (e.KeyCode == Keys.Return) // كثير من قارئات الباركود تختم بـ Enter
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                string scanned = BarcodeScan.Text?.Trim();
                if (!string.IsNullOrEmpty(scanned))
                {
                    // Checked here as well as inside PreviewPDAsync, so a second Enter during a
                    // lookup neither searches nor clears the box.
                    if (!_isSearching)
                    {
                        await PreviewPDAsync(scanned);
                        // Runs after the lookup finishes, clearing the box for the next scan while
                        // the result stays on screen.
                        SelectBR();
                    }
                }
            }
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            UpdateClockDisplay();
        }

        private void UpdateClockDisplay()
        {
            // Formats the time with a 12-hour clock and an AM/PM designator, followed by the year,
            // month and day. The invariant culture keeps this format the same whatever the system
            // culture is.
            lblClock.Text = DateTime.Now.ToString("hh:mm:ss tt  •  yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reached 8 seconds after a scan. ResetDisplay stops the timer, so it fires only once per
        /// scan.
        /// </summary>
        private void tmrAutoReset_Tick(object sender, EventArgs e)
        {
            ResetDisplay();
            SelectBR();
        }

        /// <summary>
        /// نافذة حوار الحماية لكلمة مرور المدير/الموظف
        /// </summary>
        private bool PromptForAdminPassword()
        {
            // Builds the modal dialog in code. Disposing the form at the end of the using block
            // also disposes the controls added to it.
            using (XtraForm prompt = new XtraForm())
            {
                prompt.Text = "🔐 التحقق من كلمة المرور";
                prompt.StartPosition = FormStartPosition.CenterParent;
                prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
                prompt.MaximizeBox = false;
                prompt.MinimizeBox = false;
                prompt.ClientSize = new System.Drawing.Size(390, 195);
                prompt.RightToLeft = RightToLeft.Yes;
                prompt.RightToLeftLayout = true;

                prompt.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
                prompt.Appearance.Options.UseBackColor = true;

                LabelControl lblInfo = new LabelControl()
                {
                    Text = "يرجى إدخال كلمة مرور المدير لفتح الإعدادات:",
                    Location = new System.Drawing.Point(20, 20),
                    Size = new System.Drawing.Size(350, 28),
                    AutoSizeMode = LabelAutoSizeMode.None
                };
                lblInfo.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
                lblInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(248, 250, 252);
                lblInfo.Appearance.Options.UseFont = true;
                lblInfo.Appearance.Options.UseForeColor = true;

                TextEdit txtPass = new TextEdit()
                {
                    Location = new System.Drawing.Point(20, 60),
                    Size = new System.Drawing.Size(350, 38)
                };
                txtPass.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 11f);
                txtPass.Properties.Appearance.Options.UseFont = true;
                txtPass.Properties.Appearance.Options.UseTextOptions = true;
                txtPass.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                txtPass.Properties.AutoHeight = false;
                txtPass.Properties.UseSystemPasswordChar = true;

                DevExpress.XtraEditors.SimpleButton btnOk = new DevExpress.XtraEditors.SimpleButton() { Text = "تأكيد", DialogResult = DialogResult.OK };
                btnOk.Location = new System.Drawing.Point(205, 120);
                btnOk.Size = new System.Drawing.Size(165, 42);
                btnOk.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
                btnOk.Appearance.ForeColor = System.Drawing.Color.FromArgb(226, 232, 240);
                btnOk.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
                btnOk.Appearance.Options.UseBackColor = true;
                btnOk.Appearance.Options.UseForeColor = true;
                btnOk.Appearance.Options.UseFont = true;
                btnOk.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                btnOk.LookAndFeel.UseDefaultLookAndFeel = false;

                DevExpress.XtraEditors.SimpleButton btnCancel = new DevExpress.XtraEditors.SimpleButton() { Text = "إلغاء", DialogResult = DialogResult.Cancel };
                btnCancel.Location = new System.Drawing.Point(20, 120);
                btnCancel.Size = new System.Drawing.Size(165, 42);
                btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
                btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(226, 232, 240);
                btnCancel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
                btnCancel.Appearance.Options.UseBackColor = true;
                btnCancel.Appearance.Options.UseForeColor = true;
                btnCancel.Appearance.Options.UseFont = true;
                btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;

                prompt.Controls.Add(lblInfo);
                prompt.Controls.Add(txtPass);
                prompt.Controls.Add(btnOk);
                prompt.Controls.Add(btnCancel);
                // AcceptButton and CancelButton let Enter confirm and Escape cancel, and each
                // returns its button's DialogResult.
                prompt.AcceptButton = btnOk;
                prompt.CancelButton = btnCancel;

                if (prompt.ShowDialog(this) == DialogResult.OK)
                {
                    string enteredValue = txtPass.Text.Trim();
                    // Returns true only after OK and a matching trimmed entry: the first value is
                    // compared ignoring case, the second exactly. A wrong entry shows an error
                    // alert; cancelling returns false with no alert.
                    if (string.Equals(enteredValue, "ADMIN_CODE_PLACEHOLDER", StringComparison.OrdinalIgnoreCase) || enteredValue == "ADMIN_PIN_PLACEHOLDER")
                    {
                        return true;
                    }
                    else
                    {
                        alert.goAlert("كلمة المرور غير صحيحة", "خطأ في التحقق", frmAlertNotifications.enmType.error);
                        return false;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// فتح نافذة إعدادات الاتصال بحماية المدير
        /// </summary>
        private async void OpenSettingsWithAuth()
        {
            // On a failed or cancelled password, focus goes straight back to the scanner box.
            if (!PromptForAdminPassword())
            {
                SelectBR();
                return;
            }

            using (frmConn frm = new frmConn())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Reloads the currency settings before resetting, so the exchange label, price
                    // titles and zero prices all show the possibly changed settings.
                    await LoadCurrencySettingsAsync(); // تحديث مؤشر الصرف الحي فوراً
                    ResetDisplay();
                }
            }
            SelectBR();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            OpenSettingsWithAuth();
        }

        // التعامل مع الاختصارات العامة (F10 الإعدادات، ESC المسح السريع للشاشة)
        private void frmPrChecker_KeyDown(object sender, KeyEventArgs e)
        {
            // These keys reach the form even while the scanner box has focus, because the designer
            // sets KeyPreview. Escape clears the result and refocuses the box at once, without
            // waiting for the timer.
            if (e.KeyCode == Keys.F10)
            {
                OpenSettingsWithAuth();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ResetDisplay();
                SelectBR();
                e.Handled = true;
            }
        }
    }
}
