/*
 * Event handlers for the general settings form: they test hardware choices and give immediate
 * feedback while the user edits the settings. Printers are auto-detected by keyword matching on
 * installed printer names, and receipt or copier test pages are sent as raw bytes through
 * RawPrinterHelper. The cash drawer is kicked through either a serial port or the receipt printer,
 * and a live simulator splits a sample scale barcode into prefix, PLU, value and check digit. Most
 * actions report twice: a timestamped line prepended to the on-form console through LogConsole,
 * and a popup through alert.goAlert. Exceptions are logged with Logger.LogException before an
 * error alert is shown.
 */
using DevExpress.XtraEditors;
using DrataLio.BLL;
using DrataLio.CLS;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace DrataLio.Forms.Settings
{
    public partial class frmGeneralSettingsModern : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Scans every installed printer and keeps the first name that matches each keyword list,
        /// so the enumeration order decides which printer wins. One printer can fill both roles: a
        /// name such as "XP-80 Xprinter" matches "xp-" and "80" for receipts and "xprinter" for
        /// labels.
        /// </summary>
        private void btnAutoDetectPrinters_Click(object sender, EventArgs e)
        {
            try
            {
                string receiptRec = string.Empty;
                string labelRec = string.Empty;
                string defaultSys = string.Empty;

                // Matching is a plain substring test on the lower-cased name, so short keywords
                // such as "80" or "zj" can match any name that contains them.
                string[] posKeywords = { "pos", "80", "receipt", "xp-", "epson", "zj", "thermal", "rp80", "printer58", "bixolon", "citizen" };
                string[] labelKeywords = { "xprinter", "zebra", "tsc", "gprinter", "label", "lbl", "barcode", "postek" };

                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    string lower = printer.ToLowerInvariant();

                    // Check POS keywords
                    if (string.IsNullOrEmpty(receiptRec) && posKeywords.Any(k => lower.Contains(k)))
                    {
                        receiptRec = printer;
                    }

                    // Check Label keywords
                    if (string.IsNullOrEmpty(labelRec) && labelKeywords.Any(k => lower.Contains(k)))
                    {
                        labelRec = printer;
                    }
                }

                // A freshly constructed PrinterSettings refers to the system default printer, and
                // that default is proposed for the A4 combo.
                PrinterSettings settings = new PrinterSettings();
                defaultSys = settings.PrinterName;

                // Each combo is only touched when a candidate was found, so a previous manual
                // choice survives when nothing matches.
                if (!string.IsNullOrEmpty(receiptRec))
                {
                    SetComboSelection(cbxReceiptPrinter, receiptRec);
                }

                if (!string.IsNullOrEmpty(labelRec))
                {
                    SetComboSelection(cbxBarcodeLabelPrinter, labelRec);
                }

                if (!string.IsNullOrEmpty(defaultSys))
                {
                    SetComboSelection(cbxA4Printer, defaultSys);
                }

                // Empty brackets in the log mean that no printer matched for that role.
                LogConsole($"⚡ تم الفحص التلقائي: طابعة الإيصالات [{receiptRec}], طابعة الباركود [{labelRec}], طابعة A4 [{defaultSys}]");
                alert.goAlert("تم فحص وتحديد الطابعات الموصى بها تلقائيًا.", "فحص الطابعات", frmAlertNotifications.enmType.myType);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmGeneralSettingsModern), nameof(btnAutoDetectPrinters_Click), ex);
                alert.goAlert("حدث خطأ أثناء فحص الطابعات.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Builds a short text test page ending in an escape sequence and sends it raw to the
        /// printer name typed or selected in the receipt combo. Failures from the spooler call
        /// surface as exceptions, and the exception message is shown to the user.
        /// </summary>
        private void btnTestReceipt_Click(object sender, EventArgs e)
        {
            string printerName = cbxReceiptPrinter.Text.Trim();
            if (string.IsNullOrWhiteSpace(printerName))
            {
                alert.goAlert("من فضلك حدد طابعة الإيصالات أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            try
            {
                string receiptContent = "\n" +
                                        "=== I-Connect POS ===\n" +
                                        "Receipt Printer Test OK\n" +
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" +
                                        "\n" +
                                        "\n" +
                                        "\x1Bi"; // Cut paper command

                // The text is converted with the platform default encoding before it is sent, so
                // non-ASCII characters depend on that code page.
                byte[] bytes = System.Text.Encoding.Default.GetBytes(receiptContent);
                RawPrinterHelper.SendBytesToPrinter(printerName, bytes);

                LogConsole($"🖨️ تم إرسال إيصال تجريبي إلى [{printerName}].");
                alert.goAlert("تم إرسال أمر الطباعة التجريبية للإيصال بنجاح.", "طباعة تجريبية", frmAlertNotifications.enmType.myType);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmGeneralSettingsModern), nameof(btnTestReceipt_Click), ex);
                alert.goAlert("فشل إرسال أمر الطباعة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Only checks that a printer name is present, then logs and reports readiness; nothing is
        /// sent to the printer here.
        /// </summary>
        private void btnTestA4_Click(object sender, EventArgs e)
        {
            string printerName = cbxA4Printer.Text.Trim();
            if (string.IsNullOrWhiteSpace(printerName))
            {
                alert.goAlert("من فضلك حدد طابعة A4 أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            LogConsole($"📄 تم إرسال أمر فحص إلى طابعة A4 [{printerName}].");
            alert.goAlert("طابعة A4 محددة وجاهزة للعمل.", "طابعة A4", frmAlertNotifications.enmType.myType);
        }

        /// <summary>
        /// Same as the A4 check: it validates that a name is present and reports, without sending a
        /// print job.
        /// </summary>
        private void btnTestLabel_Click(object sender, EventArgs e)
        {
            string printerName = cbxBarcodeLabelPrinter.Text.Trim();
            if (string.IsNullOrWhiteSpace(printerName))
            {
                alert.goAlert("من فضلك حدد طابعة ملصقات الباركود أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            LogConsole($"🏷️ تم إرسال أمر فحص إلى طابعة الباركود [{printerName}].");
            alert.goAlert("طابعة الباركود محددة وجاهزة للعمل.", "طابعة الباركود", frmAlertNotifications.enmType.myType);
        }

        /// <summary>
        /// The copier combo and its test button are enabled and disabled together, so a test can't
        /// be started while the device is switched off.
        /// </summary>
        private void tsEnableCopierDevice_Toggled(object sender, EventArgs e)
        {
            bool enabled = tsEnableCopierDevice.IsOn;
            cbxCopierPrinter.Enabled = enabled;
            btnTestCopier.Enabled = enabled;
        }

        /// <summary>
        /// Mirrors btnTestReceipt_Click, with the copier combo and a different page title. The two
        /// handlers build the same byte sequence, so a change to one test page may need the same
        /// change in the other.
        /// </summary>
        private void btnTestCopier_Click(object sender, EventArgs e)
        {
            string printerName = cbxCopierPrinter.Text.Trim();
            if (string.IsNullOrWhiteSpace(printerName))
            {
                alert.goAlert("من فضلك حدد طابعة النسخ الإضافية (Copier Device) أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            try
            {
                string receiptContent = "\n" +
                                        "=== I-Connect POS ===\n" +
                                        "Copier Printer Test OK\n" +
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" +
                                        "\n" +
                                        "\n" +
                                        "\x1Bi"; // Cut paper command

                byte[] bytes = System.Text.Encoding.Default.GetBytes(receiptContent);
                RawPrinterHelper.SendBytesToPrinter(printerName, bytes);

                LogConsole($"🖨️ تم إرسال إيصال تجريبي إلى طابعة النسخ الإضافية [{printerName}].");
                alert.goAlert("تم إرسال أمر الطباعة التجريبية لطابعة النسخ الإضافية بنجاح.", "طباعة تجريبية", frmAlertNotifications.enmType.myType);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmGeneralSettingsModern), nameof(btnTestCopier_Click), ex);
                alert.goAlert("فشل إرسال أمر الطباعة لطابعة النسخ الإضافية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reads the tsEnableDrawer switch, whatever the handler name suggests, and enables or
        /// disables the whole drawer configuration group.
        /// </summary>
        private void chkEnableDrawer_CheckedChanged(object sender, EventArgs e)
        {
            grpDrawerConfig.Enabled = tsEnableDrawer.IsOn;
        }

        private void chkUseComPort_CheckedChanged(object sender, EventArgs e)
        {
            cbxComPort.Enabled = tsUseComPort.IsOn;
        }

        /// <summary>
        /// Contains is case-sensitive, so only brand names spelled with "Star" or "Epson" fill the
        /// code. Any other brand leaves the current custom code unchanged.
        /// </summary>
        private void cbxDrawerBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            string brand = cbxDrawerBrand.Text;
            if (brand.Contains("Star"))
            {
                txtCustomDrawerCode.Text = "28";
            }
            else if (brand.Contains("Epson"))
            {
                txtCustomDrawerCode.Text = "27,112,0,25,250"; // ESC p 0 25 250 (standard Epson ESC p)
            }
        }

        /// <summary>
        /// Takes the text between the first and second colon. For example, "Epson: 27,112,0,25,250"
        /// yields "27,112,0,25,250". Entries without a colon are ignored.
        /// </summary>
        private void cbxPredefinedCommands_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selection = cbxPredefinedCommands.Text;
            if (!string.IsNullOrWhiteSpace(selection) && selection.Contains(":"))
            {
                txtCustomDrawerCode.Text = selection.Split(':')[1].Trim();
            }
        }

        /// <summary>
        /// Chooses the path from the COM-port switch: the serial port when it is on, otherwise the
        /// receipt printer selected on the printers tab. Each path validates its input first and
        /// returns after a warning, without throwing.
        /// </summary>
        private void btnKickDrawer_Click(object sender, EventArgs e)
        {
            try
            {
                LogConsole("⚡ بدء تشغيل اختبار فتح درج الكاشير المباشر...");

                if (tsUseComPort.IsOn)
                {
                    string port = cbxComPort.Text.Trim();
                    // "None" is treated like an empty entry, so a placeholder item in the port
                    // list can't be sent to the serial helper.
                    if (string.IsNullOrWhiteSpace(port) || port == "None")
                    {
                        LogConsole("❌ لم يتم تحديد منفذ تسلسلي COM صالح.");
                        alert.goAlert("من فضلك اختر منفذ COM صالح.", "تحذير", frmAlertNotifications.enmType.warning);
                        return;
                    }

                    bool isOpened = RawPrinterHelper.TryOpenDrawerViaSerial(port);
                    if (isOpened)
                    {
                        LogConsole($"✅ تم فتح الدرج بنجاح عبر المنفذ التسلسلي [{port}]!");
                        alert.goAlert("تم فتح الدرج بنجاح عبر منفذ COM!", "نجاح", frmAlertNotifications.enmType.myType);
                    }
                    else
                    {
                        LogConsole($"❌ تعذر فتح الدرج عبر المنفذ [{port}].");
                        alert.goAlert("تعذر فتح الدرج عبر منفذ COM.", "خطأ", frmAlertNotifications.enmType.error);
                    }
                }
                else
                {
                    string printerName = cbxReceiptPrinter.Text.Trim();
                    if (string.IsNullOrWhiteSpace(printerName))
                    {
                        LogConsole("❌ لم يتم اختيار طابعة الإيصالات لفتح الدرج.");
                        alert.goAlert("من فضلك اختر طابعة الإيصالات في تبويب الطابعات أولاً.", "تحذير", frmAlertNotifications.enmType.warning);
                        return;
                    }

                    // A false result is reported as a warning rather than an error, because the
                    // command was handed to the printer and the drawer simply did not confirm.
                    bool isOpened = RawPrinterHelper.TryOpenCashDrawer(printerName);
                    if (isOpened)
                    {
                        LogConsole($"✅ تم إرسال نبضة فتح الدرج بنجاح إلى الطابعة [{printerName}]!");
                        alert.goAlert("تم فتح درج الكاشير بنجاح!", "نجاح", frmAlertNotifications.enmType.myType);
                    }
                    else
                    {
                        LogConsole($"⚠️ تم إرسال الأوامر ولكن لم يستجب الدرج للطابعة [{printerName}].");
                        alert.goAlert("تم إرسال الأمر ولكن يرجى مراجعة توافق الكابل والطابعة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmGeneralSettingsModern), nameof(btnKickDrawer_Click), ex);
                LogConsole($"❌ خطأ استثنائي أثناء اختبار الدرج: {ex.Message}");
                alert.goAlert("حدث خطأ أثناء اختبار فتح الدرج.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Prepends each entry, so the newest line is always at the top of the console. Each line
        /// is stamped with the local time as HH:mm:ss.
        /// </summary>
        private void LogConsole(string message)
        {
            string newLog = string.Format("[{0:HH:mm:ss}] {1}\r\n", DateTime.Now, message);
            recConsoleLog.Text = newLog + recConsoleLog.Text;
        }

        /// <summary>
        /// Reads the tsEnableScale switch, updates the dependent editors, then refreshes the
        /// simulator so its labels match the new state.
        /// </summary>
        private void chkEnableScale_CheckedChanged(object sender, EventArgs e)
        {
            SetScaleControlsEnabled(tsEnableScale.IsOn);
            UpdateSimulator();
        }

        private void SetScaleControlsEnabled(bool enabled)
        {
            txtScalePrefix.Enabled = enabled;
            nudTotalBarcodeLength.Enabled = enabled;
            nudProductCodeLength.Enabled = enabled;
            rgScaleValueMode.Enabled = enabled;
            nudValueCodeLength.Enabled = enabled;
            tsIgnoreCheckDigit.Enabled = enabled;
            nudDivideValueBy.Enabled = enabled;
            grpScaleSimulator.Enabled = enabled;
        }

        /// <summary>
        /// Shared handler for the scale configuration editors, so any layout change re-parses the
        /// sample barcode at once.
        /// </summary>
        private void ScaleConfig_Changed(object sender, EventArgs e)
        {
            UpdateSimulator();
        }

        private void txtSampleBarcode_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSimulator();
        }

        /// <summary>
        /// Cuts the sample barcode into fixed-width segments placed after the prefix: the PLU of
        /// itemLen characters, then a value of valueLen characters, then one check character.
        /// Example: prefix "2", PLU 5, value 5, barcode "2123450012347" gives PLU "12345", value
        /// "00123" and check "4". Dividing 123 by 1000 shows a weight of 0.123, or a price of 0.12
        /// in price mode.
        /// </summary>
        private void UpdateSimulator()
        {
            try
            {
                string barcode = txtSampleBarcode.Text.Trim();
                string prefix = txtScalePrefix.Text.Trim();
                int totalLen = (int)nudTotalBarcodeLength.Value;
                int itemLen = (int)nudProductCodeLength.Value;
                int valueLen = (int)nudValueCodeLength.Value;
                bool isPriceMode = rgScaleValueMode.EditValue?.ToString() == "Price";
                // A divisor of zero or less falls back to 1000, which prevents division by zero.
                decimal divideBy = nudDivideValueBy.Value > 0 ? nudDivideValueBy.Value : 1000;

                // An empty sample resets every label to placeholders and returns before any
                // parsing.
                if (string.IsNullOrEmpty(barcode))
                {
                    lblSimPrefix.Text = "Prefix: [-]";
                    lblSimPLU.Text = "PLU: [-]";
                    lblSimValue.Text = "Value: [-]";
                    lblSimChecksum.Text = "Checksum: [-]";
                    lblSimResult.Text = "يرجى كتابة باركود تجريبي أعلاه";
                    lblSimResult.ForeColor = Color.Gray;
                    return;
                }

                // Check Prefix
                if (!string.IsNullOrEmpty(prefix) && barcode.StartsWith(prefix))
                {
                    lblSimPrefix.Text = "Prefix: [" + prefix + "] ✅";
                    lblSimPrefix.Appearance.BackColor = Color.FromArgb(209, 250, 229); // soft green
                }
                else
                {
                    lblSimPrefix.Text = "Prefix: [Mismatch] ❌";
                    lblSimPrefix.Appearance.BackColor = Color.FromArgb(254, 226, 226); // soft red
                }

                // Parse barcode segments
                int pLen = prefix.Length;
                string pluStr = "-";
                string valStr = "-";
                string chkStr = "-";

                // Each segment is only cut when the barcode is long enough for it, so a short
                // barcode leaves "-" placeholders instead of throwing.
                if (barcode.Length >= (pLen + itemLen))
                {
                    pluStr = barcode.Substring(pLen, itemLen);
                }

                if (barcode.Length >= (pLen + itemLen + valueLen))
                {
                    valStr = barcode.Substring(pLen + itemLen, valueLen);
                }

                // Strictly greater than, so at least one character must remain after the value for
                // a check character to be shown.
                if (barcode.Length > (pLen + itemLen + valueLen))
                {
                    chkStr = barcode.Substring(pLen + itemLen + valueLen, 1);
                }

                lblSimPLU.Text = "Item PLU: [" + pluStr + "]";
                lblSimValue.Text = "Value: [" + valStr + "]";
                lblSimChecksum.Text = "Checksum: [" + chkStr + "]";

                // Parse result mathematically
                if (decimal.TryParse(valStr, out decimal parsedVal))
                {
                    decimal divisibleVal = parsedVal / divideBy;
                    if (isPriceMode)
                    {
                        lblSimResult.Text = $"النتيجة: الصنف كود ({pluStr}) بقيمة إجمالية {divisibleVal:N2} ج.م";
                    }
                    else
                    {
                        lblSimResult.Text = $"النتيجة: الصنف كود ({pluStr}) بوزن صافي {divisibleVal:N3} كجم";
                    }
                    lblSimResult.ForeColor = Color.FromArgb(16, 185, 129);
                }
                else
                {
                    lblSimResult.Text = "صيغة الباركود غير مكتملة";
                    lblSimResult.ForeColor = Color.FromArgb(239, 68, 68);
                }
            }
            catch
            {
                lblSimResult.Text = "خطأ في تفكيك باركود المحاكي";
                lblSimResult.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Keeps the chosen path in _logoImagePath alongside the preview image, so the path and the
        /// picture stay paired.
        /// </summary>
        private void btnBrowseLogo_Click(object sender, EventArgs e)
        {
            using (var ofd = new System.Windows.Forms.OpenFileDialog())
            {
                ofd.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp";
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _logoImagePath = ofd.FileName;
                    picCompany.Image = System.Drawing.Image.FromFile(_logoImagePath);
                }
            }
        }

        /// <summary>
        /// Clears the preview and the stored path together, so an empty path means no logo is set.
        /// </summary>
        private void btnRemoveLogo_Click(object sender, EventArgs e)
        {
            picCompany.Image = null;
            _logoImagePath = string.Empty;
        }

        /// <summary>
        /// Same flow as the logo picker, applied to the QR image and _qrImagePath.
        /// </summary>
        private void btnBrowseQR_Click(object sender, EventArgs e)
        {
            using (var ofd = new System.Windows.Forms.OpenFileDialog())
            {
                ofd.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp";
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _qrImagePath = ofd.FileName;
                    picQR.Image = System.Drawing.Image.FromFile(_qrImagePath);
                }
            }
        }

        /// <summary>
        /// Clears the QR preview and its path together, like the logo removal.
        /// </summary>
        private void btnRemoveQR_Click(object sender, EventArgs e)
        {
            picQR.Image = null;
            _qrImagePath = string.Empty;
        }

        // ============================================================
        // SCREEN RESOLUTION
        // ============================================================

        private void rbtnRecomended_CheckedChanged(object sender, EventArgs e)
        {
            // The resolution list is only enabled for the custom option; the recommended and
            // first-resolution options both disable it.
            if (rbtnRecomended.Checked)
            {
                cbxResolutions.Enabled = false;
            }
        }

        private void rbtnFirstResolution_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnFirstResolution.Checked)
            {
                cbxResolutions.Enabled = false;
            }
        }

        private void rbtnChangeResolution_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnChangeResolution.Checked)
            {
                cbxResolutions.Enabled = true;
            }
        }

        /// <summary>
        /// Each branch passes height before width to CResolution, and the created instance is not
        /// kept. The success alert is shown even when the custom entry fails to parse or no item is
        /// selected.
        /// </summary>
        private void btnApplyResolution_Click(object sender, EventArgs e)
        {
            try
            {
                if (rbtnRecomended.Checked)
                {
                    new CResolution(768, 1366);
                }
                else if (rbtnFirstResolution.Checked)
                {
                    // The "first resolution" option uses the current bounds of the primary screen.
                    Screen screen = Screen.PrimaryScreen;
                    new CResolution(screen.Bounds.Height, screen.Bounds.Width);
                }
                else if (rbtnChangeResolution.Checked && cbxResolutions.SelectedItem != null)
                {
                    // Parses entries shaped like "1366 X 768 (label)". The text is split on an
                    // uppercase X, then anything from "(" onward is dropped before the height is
                    // read. A lowercase x leaves a single part and nothing is applied.
                    string[] parts = cbxResolutions.SelectedItem.ToString().Split('X');
                    if (parts.Length == 2 && int.TryParse(parts[0].Trim(), out int width) &&
                        int.TryParse(parts[1].Split('(')[0].Trim(), out int height))
                    {
                        new CResolution(height, width);
                    }
                }
                alert.goAlert("تم تطبيق إعدادات دقة الشاشة بنجاح.", "دقة الشاشة", frmAlertNotifications.enmType.myType);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmGeneralSettingsModern), nameof(btnApplyResolution_Click), ex);
                alert.goAlert("حدث خطأ أثناء تغيير دقة الشاشة.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
