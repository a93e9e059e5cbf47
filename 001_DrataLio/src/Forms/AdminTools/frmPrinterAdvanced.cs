/*
 * Runs an admin dialog for cash-drawer settings: it loads the terminal settings into the controls,
 * writes them back on save, and lets the operator test drawer-open codes through either the
 * receipt printer or a serial port. Codes come from predefinedCommands as "label: comma-separated
 * bytes" text, and ExtractCode strips the label wherever a code is saved or sent. UpdateUIState
 * re-applies control visibility whenever the enable checkbox, the brand or the COM checkbox
 * changes. A test sends one code, or, when the first list entry is chosen, walks every code and
 * asks the operator after each one whether the drawer opened. Status lines are written with
 * timestamps to the coloured console in recConsolLog.
 */
using System;

using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace DrataLio.Forms.AdminTools
{
    public partial class frmPrinterAdvanced : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Turns a list entry into its bare code by taking the text after the first colon, so
        /// "Citizen 3550: 28,6" gives "28,6".
        /// </summary>
        private string ExtractCode(string fullText)
        {
            // Blank input and the auto-test entry both yield "", which TestCommand treats as
            // nothing to send.
            if (string.IsNullOrWhiteSpace(fullText) || fullText == predefinedCommands[0])
                return "";
            
            if (fullText.Contains(":"))
            {
                // Index 1 is the text between the first and second colon; every predefined entry
                // has exactly one colon, so this is the whole code part.
                return fullText.Split(':')[1].Trim();
            }
            // Text without a colon, such as a bare code typed by the operator or restored from
            // settings, is passed through unchanged.
            return fullText;
        }

        /// <summary>
        /// One notification form is shared by every handler here for its success, warning and error
        /// pop-ups.
        /// </summary>
        frmAlertNotifications alert = new frmAlertNotifications();

        /// <summary>
        /// Entry 0 is a marker that selects the auto-test rather than a code; every other entry is
        /// "label: decimal byte values". Several brands share the same bytes, and "027,120,001"
        /// parses to the same bytes as "27,120,1".
        /// </summary>
        private readonly string[] predefinedCommands = new string[]
        {
            "[Auto-Test All Commands]",
            "APG (COM Port): 65,0,0,0,0",
            "APG (Parallel): 91",
            "Citizen 3210: 27,112,0,25,250",
            "Citizen 3550: 28,6",
            "Citizen 3550 (Alt): 28,7",
            "Epson TM Series (Standard): 27,112,0,25,250",
            "Epson TM Series (Alt): 27,112,48,25,250",
            "Epson TM-T882: 27,112,0,48,49",
            "Genovation Page 865: 128,1,0,0,0",
            "Indiana Serial: 7,7,0,0,0",
            "Ithaca Series 80: 27,112,1,50,250",
            "Ithaca Series 90/93: 27,120,1",
            "Ithaca Series 90/93 (Alt): 027,120,001",
            "Ithaca Series 150: 27,120,1",
            "Ithaca Series 150 (Alt): 27,120,2",
            "Logic Controls CR3000SP: 7",
            "MMF (Baud 1200): 65,0,0,0,0",
            "Posiflex: 27,112,0,8,3",
            "Samsung SRP-300: 27,112,0,25,250",
            "Star Micronics SP300 (Drawer 1): 28",
            "Star Micronics SP300 (Drawer 2): 26",
            "Star Micronics DP8340: 7",
            "Bixolon: 27,112,0,100,250",
            "Custom Generic 1: 27,250"
        };
        /// <summary>
        /// Wires the load, button and change handlers; the three change handlers only re-run
        /// UpdateUIState.
        /// </summary>
        public frmPrinterAdvanced()
        {
            // Must run first, because the handler wiring below needs the designer-created
            // controls.
            InitializeComponent();
            this.Load += FrmPrinterAdvanced_Load;
            if (btnSave != null) btnSave.Click += BtnSave_Click;
            if (btnTestDrawer != null) btnTestDrawer.Click += BtnTestDrawer_Click;
            
            if (cbxPrinterBrand != null)
                cbxPrinterBrand.SelectedIndexChanged += (s, e) => UpdateUIState();
                
            if (chkEnableAdvancedDrawer != null)
                chkEnableAdvancedDrawer.CheckedChanged += (s, e) => UpdateUIState();

            if (chkUseComPort != null)
                chkUseComPort.CheckedChanged += (s, e) => UpdateUIState();
        }

        /// <summary>
        /// Styles the console, fills the three combo boxes, then copies the saved settings into the
        /// controls. Filling happens first so that the saved brand index and code text match items
        /// that already exist.
        /// </summary>
        private void FrmPrinterAdvanced_Load(object sender, EventArgs e)
        {
            try
            {
                // Setup RichEditControl console styling
                if (recConsolLog != null)
                {
                    recConsolLog.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    recConsolLog.Views.SimpleView.BackColor = System.Drawing.Color.Black;
                    // The simple view drops page layout, so the log reads as one continuous black
                    // console.
                    recConsolLog.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
                    
                    var doc = recConsolLog.Document;
                    // An emoji-capable font is used because the log messages begin with emoji
                    // status symbols.
                    doc.DefaultCharacterProperties.FontName = "Segoe UI Emoji";
                    doc.DefaultCharacterProperties.FontSize = 10f;
                    doc.DefaultCharacterProperties.ForeColor = System.Drawing.Color.Lime;
                }
                LogToConsole("ℹ️ Console initialized. Ready to test.", Color.Yellow);

                // Populate Predefined Commands
                if (cbxCustomDrawerCode != null)
                {
                    cbxCustomDrawerCode.Properties.Items.Clear();
                    cbxCustomDrawerCode.Properties.Items.AddRange(predefinedCommands);
                }

                // Populate COM Ports
                if (cbxComPort != null)
                {
                    cbxComPort.Properties.Items.Clear();
                    // Lists the serial port names known to the system; with none found, "None" is
                    // offered as the only item.
                    string[] ports = System.IO.Ports.SerialPort.GetPortNames();
                    if (ports.Length > 0)
                        cbxComPort.Properties.Items.AddRange(ports);
                    else
                        cbxComPort.Properties.Items.Add("None");
                }

                if (cbxPrinterBrand != null)
                {
                    cbxPrinterBrand.Properties.Items.Clear();
                    foreach (PrinterBrandType type in Enum.GetValues(typeof(PrinterBrandType)))
                    {
                        cbxPrinterBrand.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(type.ToString().Replace("_", " "), type, -1));
                    }
                    
                    // The list ends up holding four fixed items, so indexes 0 to 3 stand for Auto,
                    // Epson Generic, Star Micronics and Custom.
                    cbxPrinterBrand.Properties.Items.Clear();
                    cbxPrinterBrand.Properties.Items.Add("Auto");
                    cbxPrinterBrand.Properties.Items.Add("Epson Generic");
                    cbxPrinterBrand.Properties.Items.Add("Star Micronics");
                    cbxPrinterBrand.Properties.Items.Add("Custom");
                }

                // The values read here fill the controls; BtnSave_Click reads the settings again
                // on its own before saving.
                var settings = TerminalConfigManager.Load();
                if (chkEnableAdvancedDrawer != null)
                    chkEnableAdvancedDrawer.Checked = settings.AdvancedDrawerEnabled;
                    
                if (chkUseComPort != null)
                    chkUseComPort.Checked = settings.UseComPort;

                if (cbxComPort != null)
                    cbxComPort.Text = settings.DrawerComPort;

                if (cbxPrinterBrand != null)
                {
                    // The brand enum is used directly as a list index; a stored value of 4 or
                    // more, with four items, falls back to index 0 (Auto).
                    if ((int)settings.PrinterBrand < cbxPrinterBrand.Properties.Items.Count)
                        cbxPrinterBrand.SelectedIndex = (int)settings.PrinterBrand;
                    else 
                        cbxPrinterBrand.SelectedIndex = 0;
                }
                
                // The code is restored as plain text, so a saved "28,6" appears without its label.
                if (cbxCustomDrawerCode != null)
                    cbxCustomDrawerCode.Text = settings.CustomDrawerCode;
                    
                // Applies visibility once after loading, since assigning Checked and SelectedIndex
                // may happen before the saved values are all in place.
                UpdateUIState();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPrinterAdvanced", "FrmPrinterAdvanced_Load", ex);
                alert.showAlert("Error loading settings", "Error", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Appends one timestamped line to the console, colours only that appended range, and
        /// scrolls to the caret.
        /// </summary>
        private void LogToConsole(string text, System.Drawing.Color color)
        {
            if (recConsolLog == null) return;
            
            try
            {
                string timeStr = $"[{DateTime.Now:HH:mm:ss}] ";
                var doc = recConsolLog.Document;
                // AppendText returns the range of the new text, so the colour below affects this
                // line and leaves earlier lines as they are.
                var range = doc.AppendText(timeStr + text + Environment.NewLine);
                var props = doc.BeginUpdateCharacters(range);
                props.ForeColor = color;
                doc.EndUpdateCharacters(props);
                recConsolLog.ScrollToCaret();
            }
            catch { }
        }

        /// <summary>
        /// Derives visibility from three inputs: the brand combo and test button need the enable
        /// box; the code combo needs the enable box and brand "Custom"; the COM port combo depends
        /// only on the COM checkbox.
        /// </summary>
        private void UpdateUIState()
        {
            bool isEnabled = chkEnableAdvancedDrawer != null && chkEnableAdvancedDrawer.Checked;
            
            if (cbxPrinterBrand != null) cbxPrinterBrand.Visible = isEnabled;
            
            if (cbxCustomDrawerCode != null)
            {
                // Index 3 is "Custom" in the four-item list built in FrmPrinterAdvanced_Load; the
                // code combo stays hidden for any other brand.
                bool isCustom = cbxPrinterBrand != null && cbxPrinterBrand.SelectedIndex == 3; // 3 is Custom
                cbxCustomDrawerCode.Visible = isEnabled && isCustom;
            }

            if (cbxComPort != null)
                cbxComPort.Visible = chkUseComPort != null && chkUseComPort.Checked;
            if (btnTestDrawer != null)
                btnTestDrawer.Visible = isEnabled;
        }

        /// <summary>
        /// The saved settings are read first, so fields this form does not edit (printers, scale
        /// barcode) keep their values.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var settings = TerminalConfigManager.Load();
                if (chkEnableAdvancedDrawer != null)
                    settings.AdvancedDrawerEnabled = chkEnableAdvancedDrawer.Checked;
                
                if (chkUseComPort != null)
                    settings.UseComPort = chkUseComPort.Checked;

                if (cbxComPort != null)
                    settings.DrawerComPort = cbxComPort.Text;

                // The brand is stored as its list index cast to PrinterBrandType, the same mapping
                // FrmPrinterAdvanced_Load uses to restore it.
                if (cbxPrinterBrand != null && cbxPrinterBrand.SelectedIndex >= 0)
                    settings.PrinterBrand = (PrinterBrandType)cbxPrinterBrand.SelectedIndex;
                    
                if (cbxCustomDrawerCode != null)
                {
                    string cleanCode = cbxCustomDrawerCode.Text;
                    // The auto-test marker is never stored; it becomes "", which ExtractCode also
                    // maps to "".
                    if (cleanCode == predefinedCommands[0]) cleanCode = "";
                    // Only the bare code is saved, so "Posiflex: 27,112,0,8,3" is stored as
                    // "27,112,0,8,3".
                    settings.CustomDrawerCode = ExtractCode(cleanCode);
                }
                
                if (TerminalConfigManager.Save(settings))
                {
                    LogToConsole("✅ Settings saved successfully.", Color.Lime);
                    alert.showAlert("Settings saved successfully.", "Success", frmAlertNotifications.enmType.success);
                    // The form closes only after a successful save; on failure it stays open so
                    // the operator can retry.
                    this.Close();
                }
                else
                {
                    LogToConsole("❌ Failed to save settings.", Color.Red);
                    alert.showAlert("Failed to save settings.", "Error", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPrinterAdvanced", "BtnSave_Click", ex);
                alert.showAlert("Error saving settings", "Error", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Validates the chosen output, then runs either the full auto-test or a single code. Async
        /// lets the auto-test await each operator answer.
        /// </summary>
        private async void BtnTestDrawer_Click(object sender, EventArgs e)
        {
            try
            {
                bool useCom = chkUseComPort != null && chkUseComPort.Checked;
                string comPort = cbxComPort?.Text ?? "";
                // The printer path uses the receipt printer named in the application settings, not
                // a value from this form.
                string printerName = DrataLio.Properties.Settings.Default.printerName8CM;

                // A printer name is required only when not using COM, and a port name only when
                // using COM.
                if (!useCom && string.IsNullOrWhiteSpace(printerName))
                {
                    LogToConsole("⚠️ No receipt printer selected in settings.", Color.Yellow);
                    alert.showAlert("Please select a receipt printer first.", "No Printer", frmAlertNotifications.enmType.warning);
                    return;
                }
                
                if (useCom && string.IsNullOrWhiteSpace(comPort))
                {
                    LogToConsole("⚠️ No COM port selected.", Color.Yellow);
                    alert.showAlert("Please select a COM port.", "No Port", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Selecting the first list entry switches to the auto-test; any other text is
                // treated as one code.
                if (cbxCustomDrawerCode != null && cbxCustomDrawerCode.Text == predefinedCommands[0])
                {
                    LogToConsole($"🖨️ Starting Auto-Test on {(useCom ? comPort : printerName)}", Color.Cyan);
                    await RunAutoTestAsync(printerName, useCom, comPort);
                }
                else
                {
                    string fullText = cbxCustomDrawerCode?.Text ?? "";
                    string codeToTest = ExtractCode(fullText);
                    LogToConsole($"🖨️ Testing Code: {codeToTest} on {(useCom ? comPort : printerName)}", Color.Cyan);
                    // TestCommand returns false for an empty code, so a blank combo reports a
                    // failed send.
                    if (TestCommand(printerName, codeToTest, useCom, comPort))
                    {
                        LogToConsole("✅ Command sent successfully.", Color.Lime);
                    }
                    else
                    {
                        LogToConsole("❌ Failed to send command.", Color.Red);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPrinterAdvanced", "BtnTestDrawer_Click", ex);
                alert.showAlert("Error testing drawer", "Error", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Sends one code over the serial port, or through the printer by briefly saving test
        /// settings. Returns false for an empty code without sending.
        /// </summary>
        private bool TestCommand(string printerName, string customCode, bool useCom, string comPort)
        {
            if (string.IsNullOrWhiteSpace(customCode)) return false;

            if (useCom)
            {
                // The COM path bypasses the settings store entirely and writes the bytes directly.
                return SendToComPort(comPort, customCode);
            }
            else
            {
                // A fresh settings object carries only the enable flag, brand and code being
                // tested, for the printer helper to use.
                var tempSettings = new TerminalSettings();
                if (chkEnableAdvancedDrawer != null) tempSettings.AdvancedDrawerEnabled = chkEnableAdvancedDrawer.Checked;
                if (cbxPrinterBrand != null && cbxPrinterBrand.SelectedIndex >= 0) tempSettings.PrinterBrand = (PrinterBrandType)cbxPrinterBrand.SelectedIndex;
                tempSettings.CustomDrawerCode = customCode;

                // The stored settings are read before the overwrite and saved back after the
                // helper runs, so the test values do not remain stored.
                var oldSettings = TerminalConfigManager.Load();
                TerminalConfigManager.Save(tempSettings);
                
                // Runs while the test settings are the saved ones, between the two Save calls.
                bool result = RawPrinterHelper.TryOpenCashDrawer(printerName);
                
                TerminalConfigManager.Save(oldSettings);
                return result;
            }
        }

        /// <summary>
        /// Converts "27,112,0,25,250" into the five bytes 27, 112, 0, 25, 250 and writes them at 8
        /// data bits, no parity, one stop bit. Returns false, after logging, if anything throws.
        /// </summary>
        private bool SendToComPort(string portName, string customCode)
        {
            try
            {
                // The pulse codes are comma separated strings e.g. "27,112,0,25,250"
                var parts = customCode.Split(',');
                // One byte per comma-separated part; a part that fails to parse as 0 to 255 stays
                // 0 in the array.
                byte[] bytes = new byte[parts.Length];
                for (int i = 0; i < parts.Length; i++)
                {
                    if (byte.TryParse(parts[i].Trim(), out byte b))
                        bytes[i] = b;
                }

                int baudRate = 9600;
                // Both entries with the code "65,0,0,0,0" (APG COM Port and MMF) are sent at 1200
                // baud; every other code uses 9600.
                if (customCode == "65,0,0,0,0") baudRate = 1200; // MMF Baud 1200

                // The using block releases the port even when Open or Write throws, and the catch
                // below then reports the error.
                using (SerialPort port = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One))
                {
                    port.Open();
                    port.Write(bytes, 0, bytes.Length);
                    port.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogToConsole($"❌ COM Error: {ex.Message}", Color.Red);
                Logger.LogException("frmPrinterAdvanced", "SendToComPort", ex);
                return false;
            }
        }

        /// <summary>
        /// Tries each predefined code in list order, skipping entry 0, and stops at the first one
        /// the operator confirms or when the prompt is cancelled.
        /// </summary>
        private async Task RunAutoTestAsync(string printerName, bool useCom, string comPort)
        {
            for (int i = 1; i < predefinedCommands.Length; i++)
            {
                string fullCodeDesc = predefinedCommands[i];
                string codeToTest = ExtractCode(fullCodeDesc);
                
                LogToConsole($"🖨️ Testing: {fullCodeDesc}", Color.Cyan);
                
                bool result = TestCommand(printerName, codeToTest, useCom, comPort);
                if (!result)
                {
                    // A code that could not be sent is skipped without asking the operator.
                    LogToConsole("❌ Failed to send command. Trying next...", Color.Red);
                    continue;
                }

                // Show Yes/No prompt
                var confirmResult = await ShowTestDialogAsync(codeToTest);
                
                if (confirmResult == true) // Yes
                {
                    LogToConsole($"✅ Match found! Drawer opened with code: {fullCodeDesc}", Color.Lime);
                    if (cbxCustomDrawerCode != null)
                        cbxCustomDrawerCode.Text = codeToTest;
                    break; 
                }
                else if (confirmResult == null) // Cancel / Alt+F4
                {
                    LogToConsole("⚠️ Auto-Test cancelled by user.", Color.Yellow);
                    break;
                }
                else
                {
                    LogToConsole("❌ Drawer did not open. Trying next...", Color.Red);
                }
            }
            LogToConsole("ℹ️ Auto-Test sequence finished.", Color.Yellow);
        }

        /// <summary>
        /// Shows a modal Yes/No prompt and maps its result to true, false, or null when closed any
        /// other way. ShowDialog blocks until the prompt closes, so the returned task has already
        /// completed.
        /// </summary>
        private System.Threading.Tasks.Task<bool?> ShowTestDialogAsync(string code)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<bool?>();
            
            var prompt = new Form()
            {
                Width = 400,
                Height = 200,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                Text = "Drawer Test",
                StartPosition = FormStartPosition.CenterParent,
                KeyPreview = true,
                BackColor = System.Drawing.Color.White
            };

            Label textLabel = new Label() 
            { 
                Left = 20, Top = 20, Width = 350, Height = 50, 
                Text = $"Did the drawer open with code:\n{code}\n\nPress ENTER for Yes, ESC for No.",
                Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold)
            };

            Button btnYes = new Button() 
            { 
                Text = "Yes (ENTER)", 
                Left = 50, Top = 80, Width = 120, 
                BackColor = System.Drawing.Color.LightGreen 
            };
            
            Button btnNo = new Button() 
            { 
                Text = "No (ESC)", 
                Left = 200, Top = 80, Width = 120,
                BackColor = System.Drawing.Color.LightCoral
            };

            // Setting DialogResult before Close lets the FormClosed handler see which answer was
            // given.
            btnYes.Click += (sender, e) => { prompt.DialogResult = DialogResult.Yes; prompt.Close(); };
            btnNo.Click += (sender, e) => { prompt.DialogResult = DialogResult.No; prompt.Close(); };

            prompt.Controls.Add(textLabel);
            prompt.Controls.Add(btnYes);
            prompt.Controls.Add(btnNo);

            // AcceptButton and CancelButton bind ENTER and ESC to the buttons; the KeyDown handler
            // below maps the same keys directly.
            prompt.AcceptButton = btnYes;
            prompt.CancelButton = btnNo;

            // KeyPreview makes the form receive these keys before the focused control does.
            prompt.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                {
                    prompt.DialogResult = DialogResult.No;
                    prompt.Close();
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    prompt.DialogResult = DialogResult.Yes;
                    prompt.Close();
                }
            };

            // If user clicks X or Alt+F4
            prompt.FormClosed += (sender, e) => {
                // Closing with the title-bar X or Alt+F4 leaves DialogResult as neither Yes nor
                // No, which resolves to null and cancels the auto-test.
                if (prompt.DialogResult == DialogResult.Yes)
                    tcs.TrySetResult(true);
                else if (prompt.DialogResult == DialogResult.No)
                    tcs.TrySetResult(false);
                else
                    tcs.TrySetResult(null); // Cancelled
                // The prompt disposes itself once its result is set, since nothing else keeps a
                // reference to it.
                prompt.Dispose();
            };
            
            prompt.ShowDialog(this); 

            return tcs.Task;
        }
    }
}
