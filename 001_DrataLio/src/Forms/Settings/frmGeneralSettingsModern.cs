/*
 * Shows and stores the terminal's general settings: company identity and images, printer
 * assignments and print policies, cash-drawer options, scale-barcode layout and checkout policies.
 * Values come from three stores: the Company_Info database table, the object returned by
 * TerminalConfigManager.Load, and the application's user settings. On load the form first fills
 * its pick lists (installed printers, serial ports, drawer commands, resolutions) and only then
 * applies saved values, so saved names can be matched against list entries. The save button writes
 * back to the same three stores. It reloads the terminal config before changing it, so any config
 * fields this form does not set keep their loaded values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DrataLio.CLS;
using DrataLio.Properties;

namespace DrataLio.Forms.Settings
{
    public partial class frmGeneralSettingsModern : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlTopHeader;
        private DevExpress.XtraEditors.LabelControl lblHeaderTitle;
        private DevExpress.XtraEditors.LabelControl lblHeaderSub;
        private DevExpress.XtraEditors.PictureEdit picHeaderIcon;
        private DevExpress.XtraEditors.PanelControl pnlBottomFooter;
        private DevExpress.XtraEditors.SimpleButton btnSaveAll;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraTab.XtraTabPage tabCompany;
        private DevExpress.XtraTab.XtraTabPage tabPrinters;
        private DevExpress.XtraTab.XtraTabPage tabCashDrawer;
        private DevExpress.XtraTab.XtraTabPage tabScaleBarcode;
        private DevExpress.XtraTab.XtraTabPage tabPosPolicies;
        private DevExpress.XtraEditors.GroupControl grpStoreInfo;
        private DevExpress.XtraEditors.TextEdit txtCompTaxNumber;
        private DevExpress.XtraEditors.LabelControl lblTaxNum;
        private DevExpress.XtraEditors.TextEdit txtCompCRNumber;
        private DevExpress.XtraEditors.LabelControl lblCRNum;
        private DevExpress.XtraEditors.TextEdit txtCompPhone2;
        private DevExpress.XtraEditors.LabelControl lblPhone2;
        private DevExpress.XtraEditors.TextEdit txtCompPhone1;
        private DevExpress.XtraEditors.LabelControl lblPhone1;
        private DevExpress.XtraEditors.TextEdit txtCompAddress;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.TextEdit txtCompName;
        private DevExpress.XtraEditors.LabelControl lblStoreName;
        private DevExpress.XtraEditors.GroupControl grpTaxQR;
        private DevExpress.XtraEditors.SimpleButton btnRemoveQR;
        private DevExpress.XtraEditors.SimpleButton btnBrowseQR;
        private DevExpress.XtraEditors.PictureEdit picQR;
        private DevExpress.XtraEditors.GroupControl grpLogo;
        private DevExpress.XtraEditors.SimpleButton btnRemoveLogo;
        private DevExpress.XtraEditors.SimpleButton btnBrowseLogo;
        private DevExpress.XtraEditors.PictureEdit picCompany;
        private DevExpress.XtraEditors.SimpleButton btnAutoDetectPrinters;
        private DevExpress.XtraEditors.GroupControl grpPrintPolicies;
        private DevExpress.XtraEditors.ToggleSwitch tsAutoPrintPurchase;
        private DevExpress.XtraEditors.LabelControl lblAutoPrintPurchase;
        private DevExpress.XtraEditors.ToggleSwitch tsAutoPrintSale;
        private DevExpress.XtraEditors.LabelControl lblAutoPrintSale;
        private DevExpress.XtraEditors.SpinEdit nudPurchaseCopier;
        private DevExpress.XtraEditors.LabelControl lblBuyCopies;
        private DevExpress.XtraEditors.SpinEdit nudReceiptCopier;
        private DevExpress.XtraEditors.LabelControl lblSaleCopies;
        private DevExpress.XtraEditors.RadioGroup rgPurchasePrintKind;
        private DevExpress.XtraEditors.LabelControl lblBuyKind;
        private DevExpress.XtraEditors.RadioGroup rgSalePrintKind;
        private DevExpress.XtraEditors.LabelControl lblSaleKind;
        private DevExpress.XtraEditors.GroupControl grpPrinterDevices;
        private DevExpress.XtraEditors.SimpleButton btnTestCopier;
        private DevExpress.XtraEditors.ComboBoxEdit cbxCopierPrinter;
        private DevExpress.XtraEditors.LabelControl lblCopierPrinter;
        private DevExpress.XtraEditors.ToggleSwitch tsEnableCopierDevice;
        private DevExpress.XtraEditors.SimpleButton btnTestLabel;
        private DevExpress.XtraEditors.ComboBoxEdit cbxBarcodeLabelPrinter;
        private DevExpress.XtraEditors.LabelControl lblLabelPrinter;
        private DevExpress.XtraEditors.SimpleButton btnTestA4;
        private DevExpress.XtraEditors.ComboBoxEdit cbxA4Printer;
        private DevExpress.XtraEditors.LabelControl lblA4Printer;
        private DevExpress.XtraEditors.SimpleButton btnTestReceipt;
        private DevExpress.XtraEditors.ComboBoxEdit cbxReceiptPrinter;
        private DevExpress.XtraEditors.LabelControl lblReceiptPrinter;
        private DevExpress.XtraEditors.GroupControl grpDrawerConsole;
        private DevExpress.XtraEditors.MemoEdit recConsoleLog;
        private DevExpress.XtraEditors.GroupControl grpDrawerConfig;
        private DevExpress.XtraEditors.SimpleButton btnKickDrawer;
        private DevExpress.XtraEditors.ComboBoxEdit cbxComPort;
        private DevExpress.XtraEditors.ToggleSwitch tsUseComPort;
        private DevExpress.XtraEditors.LabelControl lblUseComPort;
        private DevExpress.XtraEditors.TextEdit txtCustomDrawerCode;
        private DevExpress.XtraEditors.LabelControl lblCustomCode;
        private DevExpress.XtraEditors.ComboBoxEdit cbxPredefinedCommands;
        private DevExpress.XtraEditors.LabelControl lblPredefined;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDrawerBrand;
        private DevExpress.XtraEditors.LabelControl lblDrawerBrand;
        private DevExpress.XtraEditors.ToggleSwitch tsEnableDrawer;
        private DevExpress.XtraEditors.LabelControl lblEnableDrawer;
        private DevExpress.XtraEditors.GroupControl grpScaleSimulator;
        private DevExpress.XtraEditors.LabelControl lblSimResult;
        private DevExpress.XtraEditors.LabelControl lblSimChecksum;
        private DevExpress.XtraEditors.LabelControl lblSimValue;
        private DevExpress.XtraEditors.LabelControl lblSimPLU;
        private DevExpress.XtraEditors.LabelControl lblSimPrefix;
        private DevExpress.XtraEditors.TextEdit txtSampleBarcode;
        private DevExpress.XtraEditors.LabelControl lblSamplePrompt;
        private DevExpress.XtraEditors.GroupControl grpScaleConfig;
        private DevExpress.XtraEditors.SpinEdit nudDivideValueBy;
        private DevExpress.XtraEditors.LabelControl lblDivisor;
        private DevExpress.XtraEditors.ToggleSwitch tsIgnoreCheckDigit;
        private DevExpress.XtraEditors.LabelControl lblIgnoreCheckDigit;
        private DevExpress.XtraEditors.SpinEdit nudValueCodeLength;
        private DevExpress.XtraEditors.LabelControl lblValLength;
        private DevExpress.XtraEditors.RadioGroup rgScaleValueMode;
        private DevExpress.XtraEditors.LabelControl lblValMode;
        private DevExpress.XtraEditors.SpinEdit nudProductCodeLength;
        private DevExpress.XtraEditors.LabelControl lblPLULength;
        private DevExpress.XtraEditors.SpinEdit nudTotalBarcodeLength;
        private DevExpress.XtraEditors.LabelControl lblTotLength;
        private DevExpress.XtraEditors.TextEdit txtScalePrefix;
        private DevExpress.XtraEditors.LabelControl lblPrefix;
        private DevExpress.XtraEditors.ToggleSwitch tsEnableScale;
        private DevExpress.XtraEditors.LabelControl lblEnableScale;
        private DevExpress.XtraEditors.GroupControl grpScreenRes;
        private DevExpress.XtraEditors.LabelControl lblCurrentRes;
        private System.Windows.Forms.ComboBox cbxResolutions;
        private System.Windows.Forms.RadioButton rbtnChangeResolution;
        private System.Windows.Forms.RadioButton rbtnFirstResolution;
        private System.Windows.Forms.RadioButton rbtnRecomended;
        private DevExpress.XtraEditors.SimpleButton btnApplyResolution;
        private DevExpress.XtraEditors.GroupControl grpCheckoutOptions;
        private DevExpress.XtraEditors.ToggleSwitch tsShow2ndTot;
        private DevExpress.XtraEditors.LabelControl lblShow2ndTot;
        private DevExpress.XtraEditors.ToggleSwitch tsSaveBillByUser;
        private DevExpress.XtraEditors.LabelControl lblSaveBillByUser;
        private DevExpress.XtraEditors.ToggleSwitch tsEnableTaxes;
        private DevExpress.XtraEditors.LabelControl lblEnableTaxes;
        private DevExpress.XtraEditors.ToggleSwitch tsAllowDiscount;
        private DevExpress.XtraEditors.LabelControl lblAllowDiscount;
        private DevExpress.XtraEditors.SpinEdit nudMaxDiscountSale;
        private DevExpress.XtraEditors.LabelControl lblMaxDisc;

        /// <summary>
        /// Shared by the load and save handlers to show success and error messages to the user.
        /// </summary>
        private readonly Alert alert = new Alert();
        private string _logoImagePath = string.Empty;
        private string _qrImagePath = string.Empty;

        public frmGeneralSettingsModern()
        {
            InitializeComponent();
            this.Load += frmGeneralSettingsModern_Load;
        }

        /// <summary>
        /// The order of steps matters: every list must be filled before LoadAllSettings, because
        /// SetComboSelection searches the list items, and UpdateSimulator runs last so it sees the
        /// loaded scale settings. An exception in any step skips all later steps, is logged, and
        /// shows one error alert.
        /// </summary>
        private void frmGeneralSettingsModern_Load(object sender, EventArgs e)
        {
            try
            {
                ApplyGlobalBukraFont(this);
                LoadPrintersList();
                LoadComPortsList();
                LoadPredefinedDrawerCommands();
                LoadResolutions();
                LoadAllSettings();
                UpdateSimulator();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmGeneralSettingsModern", "frmGeneralSettingsModern_Load", ex);
                alert.goAlert("حدث خطأ أثناء تحميل الإعدادات.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Walks the control tree recursively, starting with the parent itself. Toggle switches
        /// always get 8.5 pt and group controls always get 9.5 pt. Other controls keep their
        /// current size, and 9.5 pt is used when that size is not positive. For the DevExpress
        /// editors the font is also set on their Appearance with UseFont turned on, so the editor
        /// draws with it and does not keep its skin font. The catch sits outside the loop, so an
        /// exception stops the rest of that parent's children. An exception inside a child's
        /// recursive call is caught in that call, and the parent carries on.
        /// </summary>
        private void ApplyGlobalBukraFont(Control parent)
        {
            try
            {
                parent.Font = new Font("29LT Bukra Bold", (parent.Font.Size > 0) ? parent.Font.Size : 9.5f, FontStyle.Bold);
                foreach (Control ctrl in parent.Controls)
                {
                    // A ToggleSwitch is also a BaseEdit, so this test must come before the
                    // BaseEdit branch or the fixed 8.5 pt size would never apply.
                    if (ctrl is DevExpress.XtraEditors.ToggleSwitch ts)
                    {
                        ts.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
                        ts.Properties.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
                        ts.Properties.Appearance.Options.UseFont = true;
                    }
                    else if (ctrl is DevExpress.XtraEditors.BaseEdit be)
                    {
                        be.Font = new Font("29LT Bukra Bold", (be.Font.Size > 0) ? be.Font.Size : 9.5f, FontStyle.Bold);
                        // be.Font was already replaced on the line above, so this reads the same
                        // size back and the appearance font matches the control font.
                        be.Properties.Appearance.Font = new Font("29LT Bukra Bold", (be.Font.Size > 0) ? be.Font.Size : 9.5f, FontStyle.Bold);
                        be.Properties.Appearance.Options.UseFont = true;
                    }
                    else if (ctrl is DevExpress.XtraEditors.GroupControl gc)
                    {
                        gc.Font = new Font("29LT Bukra Bold", 9.5f, FontStyle.Bold);
                        gc.AppearanceCaption.Font = new Font("29LT Bukra Bold", 9.5f, FontStyle.Bold);
                        gc.AppearanceCaption.Options.UseFont = true;
                    }
                    else
                    {
                        ctrl.Font = new Font("29LT Bukra Bold", (ctrl.Font.Size > 0) ? ctrl.Font.Size : 9.5f, FontStyle.Bold);
                    }

                    // Recursion reaches controls nested in tab pages, panels and group controls,
                    // not only the form's direct children.
                    if (ctrl.HasChildren)
                    {
                        ApplyGlobalBukraFont(ctrl);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The same installed-printer names go into all four printer combos. Each list is cleared
        /// first, so calling this again does not add duplicates.
        /// </summary>
        private void LoadPrintersList()
        {
            cbxReceiptPrinter.Properties.Items.Clear();
            cbxA4Printer.Properties.Items.Clear();
            cbxBarcodeLabelPrinter.Properties.Items.Clear();
            cbxCopierPrinter.Properties.Items.Clear();

            foreach (string p in PrinterSettings.InstalledPrinters)
            {
                cbxReceiptPrinter.Properties.Items.Add(p);
                cbxA4Printer.Properties.Items.Add(p);
                cbxBarcodeLabelPrinter.Properties.Items.Add(p);
                cbxCopierPrinter.Properties.Items.Add(p);
            }
        }

        /// <summary>
        /// With no serial ports found, the only item is the literal "None". If the user picks it,
        /// that text is what btnSaveAll_Click stores as the drawer port.
        /// </summary>
        private void LoadComPortsList()
        {
            cbxComPort.Properties.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            if (ports != null && ports.Length > 0)
            {
                cbxComPort.Properties.Items.AddRange(ports);
            }
            else
            {
                cbxComPort.Properties.Items.Add("None");
            }
        }

        /// <summary>
        /// Display strings for the predefined-command combo. Each entry is a label, a colon and
        /// comma-separated numbers, except the first, which has no numbers. The code here only
        /// lists them and does not parse them.
        /// </summary>
        private readonly string[] predefinedDrawerCommands = new string[]
        {
            "[Auto-Detect Command]",
            "Epson TM Series (Standard): 27,112,0,25,250",
            "Epson TM Series (Alt): 27,112,48,25,250",
            "Epson TM-T882: 27,112,0,48,49",
            "Star Micronics SP300 (Drawer 1): 28",
            "Star Micronics SP300 (Drawer 2): 26",
            "Star Micronics DP8340 (BEL Kick): 7",
            "Citizen 3210: 27,112,0,25,250",
            "Citizen 3550: 28,6",
            "Bixolon: 27,112,0,100,250",
            "Posiflex: 27,112,0,8,3",
            "Samsung SRP-300: 27,112,0,25,250",
            "APG (COM Port): 65,0,0,0,0",
            "APG (Parallel): 91",
            "Ithaca Series 80: 27,112,1,50,250",
            "Ithaca Series 150: 27,120,1",
            "Custom Generic 1: 27,250"
        };

        /// <summary>
        /// The four brand entries are positional: LoadAllSettings and btnSaveAll_Click cast between
        /// the combo index and PrinterBrandType. Reordering or inserting entries changes which
        /// brand a stored value maps to.
        /// </summary>
        private void LoadPredefinedDrawerCommands()
        {
            cbxDrawerBrand.Properties.Items.Clear();
            cbxDrawerBrand.Properties.Items.Add("Auto (تلقائي ذكي)");
            cbxDrawerBrand.Properties.Items.Add("Epson Generic (إبسون القياسي)");
            cbxDrawerBrand.Properties.Items.Add("Star Micronics (ستار مايكرونيكس / TP100)");
            cbxDrawerBrand.Properties.Items.Add("Custom (أمر بايت مخصص)");

            cbxPredefinedCommands.Properties.Items.Clear();
            cbxPredefinedCommands.Properties.Items.AddRange(predefinedDrawerCommands);
        }

        /// <summary>
        /// Shows the primary screen's current bounds and fills a fixed list of resolutions. Index 0
        /// is always preselected, whatever the current screen size. Failures are only logged, so
        /// the rest of the load continues.
        /// </summary>
        private void LoadResolutions()
        {
            try
            {
                Screen primary = Screen.PrimaryScreen;
                lblCurrentRes.Text = $"أبعاد الشاشة الحالية: {primary.Bounds.Width} X {primary.Bounds.Height}";

                cbxResolutions.Items.Clear();
                cbxResolutions.Items.Add("1366 X 768 (Recommended POS)");
                cbxResolutions.Items.Add("1920 X 1080 (Full HD)");
                cbxResolutions.Items.Add("1600 X 900 (HD+)");
                cbxResolutions.Items.Add("1280 X 720 (Standard HD)");
                cbxResolutions.Items.Add("1024 X 768 (Legacy POS)");
                cbxResolutions.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmGeneralSettingsModern", "LoadResolutions", ex);
            }
        }

        /// <summary>
        /// The company name is first taken from the user setting and then overwritten from the
        /// database when a Company_Info row exists, so the setting only acts as a fallback. The
        /// company section has its own try. Failures in the config or policy sections reach the
        /// form's Load handler instead. For numeric fields, a stored value that is zero or negative
        /// is replaced by a default. For example, maxDiscount 0 shows as 100, and DivideValueBy 0
        /// shows as 1000.
        /// </summary>
        private void LoadAllSettings()
        {
            // 1. Company Details
            try
            {
                txtCompName.Text = Properties.Settings.Default.Comp_Name;
                LoadCompanyDetailsFromDB();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmGeneralSettingsModern", "LoadCompanyDetails", ex);
            }

            // 2. Load Terminal XML Config
            var cfg = TerminalConfigManager.Load();

            // Printers
            SetComboSelection(cbxReceiptPrinter, cfg.ReceiptPrinter);
            SetComboSelection(cbxA4Printer, cfg.A4Printer);
            SetComboSelection(cbxBarcodeLabelPrinter, cfg.BarcodeLabelPrinter);

            tsEnableCopierDevice.IsOn = cfg.EnableCopierDevice;
            SetComboSelection(cbxCopierPrinter, cfg.CopierPrinter);
            // The copier printer combo and its test button follow the copier toggle's loaded
            // state.
            cbxCopierPrinter.Enabled = tsEnableCopierDevice.IsOn;
            btnTestCopier.Enabled = tsEnableCopierDevice.IsOn;

            // Print Kinds
            string salePk = string.IsNullOrEmpty(cfg.SalePrintKind) ? "8CM" : cfg.SalePrintKind.Trim();
            // Any stored kind other than "A4", compared after trimming and ignoring case, shows as
            // "8CM". For example, " a4 " gives "A4", while an empty value or "58MM" gives "8CM".
            rgSalePrintKind.EditValue = string.Equals(salePk, "A4", StringComparison.OrdinalIgnoreCase) ? "A4" : "8CM";

            string purPk = string.IsNullOrEmpty(cfg.PurchasePrintKind) ? "8CM" : cfg.PurchasePrintKind.Trim();
            rgPurchasePrintKind.EditValue = string.Equals(purPk, "A4", StringComparison.OrdinalIgnoreCase) ? "A4" : "8CM";

            // A stored copy count of 0 or less shows as 1, so the spin editors never start at zero
            // copies.
            nudReceiptCopier.Value = cfg.ReceiptCopier > 0 ? cfg.ReceiptCopier : 1;
            nudPurchaseCopier.Value = cfg.PurchaseCopier > 0 ? cfg.PurchaseCopier : 1;

            tsAutoPrintSale.IsOn = cfg.AutoPrintSaleBill;
            tsAutoPrintPurchase.IsOn = cfg.AutoPrintPurchaseBill;

            // Cash Drawer Console
            tsEnableDrawer.IsOn = cfg.AdvancedDrawerEnabled;
            // The stored brand value is used directly as the combo index. A value at or beyond the
            // item count falls back to the first entry: a stored 6 with four items selects index
            // 0.
            cbxDrawerBrand.SelectedIndex = (int)cfg.PrinterBrand >= cbxDrawerBrand.Properties.Items.Count ? 0 : (int)cfg.PrinterBrand;
            // A null custom drawer code is shown as an empty box.
            txtCustomDrawerCode.Text = cfg.CustomDrawerCode ?? string.Empty;

            tsUseComPort.IsOn = cfg.UseComPort;
            SetComboSelection(cbxComPort, cfg.DrawerComPort);

            // Scale & Barcode
            tsEnableScale.IsOn = cfg.IsScaleBarcodeEnabled;
            SetScaleControlsEnabled(tsEnableScale.IsOn);

            // A blank or whitespace prefix shows as "21". A total length or product-code length of
            // 0 or less shows as 13 and 5.
            txtScalePrefix.Text = string.IsNullOrWhiteSpace(cfg.ScalePrefix) ? "21" : cfg.ScalePrefix;
            nudTotalBarcodeLength.Value = cfg.TotalBarcodeLength > 0 ? cfg.TotalBarcodeLength : 13;
            nudProductCodeLength.Value = cfg.ProductCodeLength > 0 ? cfg.ProductCodeLength : 5;

            // Only the Price mode maps to "Price"; every other stored mode is shown as "Weight".
            // The save handler maps it back the same way.
            rgScaleValueMode.EditValue = cfg.ScaleValueMode == ScaleValueModeType.Price ? "Price" : "Weight";
            nudValueCodeLength.Value = cfg.ValueCodeLength > 0 ? cfg.ValueCodeLength : 5;

            tsIgnoreCheckDigit.IsOn = cfg.IgnoreCheckDigit;
            nudDivideValueBy.Value = cfg.DivideValueBy > 0 ? cfg.DivideValueBy : 1000;

            // POS Policies
            nudMaxDiscountSale.Value = Properties.Settings.Default.maxDiscount > 0 ? Properties.Settings.Default.maxDiscount : 100;
            tsAllowDiscount.IsOn = Properties.Settings.Default.IsDiscountInSale;
            tsEnableTaxes.IsOn = Properties.Settings.Default.IsTaxes;
            tsSaveBillByUser.IsOn = Properties.Settings.Default.isSaveBillByUser;
            tsShow2ndTot.IsOn = Properties.Settings.Default.Show2ndTot;

            LogConsole("✅ تم تحميل كافة إعدادات النظام بنجاح من TerminalConfig.xml وقاعدة البيانات.");
        }

        /// <summary>
        /// Only the first row of Company_Info is used. A DBNull text column turns into an empty
        /// string through ToString. The null-conditional and fallback cover a null value. An image
        /// column that is not a non-empty byte array leaves the current picture as it is. Errors
        /// are logged and not rethrown, so LoadAllSettings continues with the terminal config.
        /// </summary>
        private void LoadCompanyDetailsFromDB()
        {
            try
            {
                Database db = new Database();
                string sql = "SELECT Comp_Logo, Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2, Bill_Caption, Qr_Code FROM Company_Info";
                DataTable dt = db.GetData(sql, null, false, null);

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow r = dt.Rows[0];
                    txtCompName.Text = r["Comp_Name"]?.ToString() ?? string.Empty;
                    txtCompAddress.Text = r["Comp_Address"]?.ToString() ?? string.Empty;
                    txtCompPhone1.Text = r["Comp_Phone1"]?.ToString() ?? string.Empty;
                    txtCompPhone2.Text = r["Comp_Phone2"]?.ToString() ?? string.Empty;

                    if (r["Comp_Logo"] is byte[] logoBytes && logoBytes.Length > 0)
                    {
                        using (MemoryStream ms = new MemoryStream(logoBytes))
                        {
                            // The previous image is disposed before it is replaced, so repeated
                            // loads do not hold on to old GDI bitmaps.
                            picCompany.Image?.Dispose();
                            // An image made by Image.FromStream needs its stream open for its
                            // whole lifetime. Copying it into a new Bitmap detaches it, so both
                            // the temporary image and the memory stream can be disposed here.
                            using (Image tmp = Image.FromStream(ms))
                            {
                                picCompany.Image = new Bitmap(tmp);
                            }
                        }
                    }

                    if (r["Qr_Code"] is byte[] qrBytes && qrBytes.Length > 0)
                    {
                        using (MemoryStream ms = new MemoryStream(qrBytes))
                        {
                            picQR.Image?.Dispose();
                            using (Image tmp = Image.FromStream(ms))
                            {
                                picQR.Image = new Bitmap(tmp);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmGeneralSettingsModern", "LoadCompanyDetailsFromDB", ex);
            }
        }

        /// <summary>
        /// A blank stored value leaves the combo as it is. A value found in the list is selected by
        /// index. Otherwise the text is written into the editor. For example, a printer name that
        /// is not installed right now still shows, and because the save handler reads the Text, it
        /// is kept on the next save.
        /// </summary>
        private void SetComboSelection(DevExpress.XtraEditors.ComboBoxEdit cbx, string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return;
            int idx = cbx.Properties.Items.IndexOf(value);
            if (idx >= 0)
            {
                cbx.SelectedIndex = idx;
            }
            else
            {
                cbx.Text = value;
            }
        }

        /// <summary>
        /// Saves in three stages: company details to the database and the name to user settings,
        /// then the terminal config, then the POS policies. SaveCompanyDetailsToDB catches and logs
        /// its own errors, so a database failure there does not stop the later stages. An exception
        /// in the later stages skips everything after it and shows the error alert.
        /// </summary>
        private void btnSaveAll_Click(object sender, EventArgs e)
        {
            try
            {
                // 1. Save Company Details
                Properties.Settings.Default.Comp_Name = txtCompName.Text.Trim();
                SaveCompanyDetailsToDB();

                // 2. Save Terminal XML Config
                var cfg = TerminalConfigManager.Load();
                // Combo Text is saved rather than the selected item, so a manually typed or
                // not-installed printer name is stored as shown.
                cfg.ReceiptPrinter = cbxReceiptPrinter.Text.Trim();
                cfg.A4Printer = cbxA4Printer.Text.Trim();
                cfg.BarcodeLabelPrinter = cbxBarcodeLabelPrinter.Text.Trim();
                cfg.EnableCopierDevice = tsEnableCopierDevice.IsOn;
                cfg.CopierPrinter = cbxCopierPrinter.Text.Trim();
                cfg.SalePrintKind = rgSalePrintKind.EditValue?.ToString() ?? "8CM";
                cfg.PurchasePrintKind = rgPurchasePrintKind.EditValue?.ToString() ?? "8CM";
                // Spin editor values are decimals. Convert.ToInt32 rounds them to the nearest
                // integer, with ties going to the even number, rather than truncating.
                cfg.ReceiptCopier = Convert.ToInt32(nudReceiptCopier.Value);
                cfg.PurchaseCopier = Convert.ToInt32(nudPurchaseCopier.Value);
                cfg.AutoPrintSaleBill = tsAutoPrintSale.IsOn;
                cfg.AutoPrintPurchaseBill = tsAutoPrintPurchase.IsOn;

                cfg.AdvancedDrawerEnabled = tsEnableDrawer.IsOn;
                // When no brand is selected, SelectedIndex is -1. Math.Max turns that into 0, the
                // first brand entry.
                cfg.PrinterBrand = (PrinterBrandType)Math.Max(0, cbxDrawerBrand.SelectedIndex);
                cfg.CustomDrawerCode = txtCustomDrawerCode.Text.Trim();
                cfg.UseComPort = tsUseComPort.IsOn;
                cfg.DrawerComPort = cbxComPort.Text.Trim();

                cfg.IsScaleBarcodeEnabled = tsEnableScale.IsOn;
                cfg.ScalePrefix = txtScalePrefix.Text.Trim();
                cfg.TotalBarcodeLength = Convert.ToInt32(nudTotalBarcodeLength.Value);
                cfg.ProductCodeLength = Convert.ToInt32(nudProductCodeLength.Value);
                // Only the exact EditValue "Price" saves as Price. A null or any other value saves
                // as Weight.
                cfg.ScaleValueMode = rgScaleValueMode.EditValue?.ToString() == "Price" ? ScaleValueModeType.Price : ScaleValueModeType.Weight;
                cfg.ValueCodeLength = Convert.ToInt32(nudValueCodeLength.Value);
                cfg.IgnoreCheckDigit = tsIgnoreCheckDigit.IsOn;
                // The divisor is stored as the decimal value from the editor, without integer
                // conversion.
                cfg.DivideValueBy = nudDivideValueBy.Value;

                TerminalConfigManager.Save(cfg);

                // 3. Save POS Policies to User Settings
                Properties.Settings.Default.maxDiscount = nudMaxDiscountSale.Value;
                Properties.Settings.Default.IsDiscountInSale = tsAllowDiscount.IsOn;
                Properties.Settings.Default.IsTaxes = tsEnableTaxes.IsOn;
                Properties.Settings.Default.isSaveBillByUser = tsSaveBillByUser.IsOn;
                Properties.Settings.Default.Show2ndTot = tsShow2ndTot.IsOn;
                // This single Save call persists every user-setting change made in this handler,
                // including the company name assigned at the start.
                Properties.Settings.Default.Save();

                LogConsole("💾 تم حفظ كافة الإعدادات بنجاح في TerminalConfig.xml والنظام.");
                alert.goAlert("تم حفظ كافة الإعدادات بنجاح وربط الطابعات.", "تأكيد الحفظ", frmAlertNotifications.enmType.myType);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmGeneralSettingsModern", "btnSaveAll_Click", ex);
                alert.goAlert("حدث خطأ أثناء حفظ الإعدادات.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The existing rows are read only to choose between INSERT and UPDATE. The current
        /// pictures are re-encoded as PNG, whatever format they were loaded in. A missing picture
        /// becomes DBNull, so clearing an image in the form clears it in the table. The UPDATE has
        /// no WHERE clause, so it sets these columns on every row of Company_Info. Bill_Caption is
        /// written, as an empty string, only when a new row is inserted. Exceptions are logged and
        /// not rethrown.
        /// </summary>
        private void SaveCompanyDetailsToDB()
        {
            try
            {
                Database db = new Database();
                DataTable existingDt = db.GetData("SELECT Comp_Logo, Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2, Bill_Caption, Qr_Code FROM Company_Info", null, false, null);

                byte[] logoBytes = null;
                if (picCompany.Image != null)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        picCompany.Image.Save(ms, ImageFormat.Png);
                        logoBytes = ms.ToArray();
                    }
                }

                byte[] qrBytes = null;
                if (picQR.Image != null)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        picQR.Image.Save(ms, ImageFormat.Png);
                        qrBytes = ms.ToArray();
                    }
                }

                // @img1 carries the logo and @img2 the QR image. The cast to object lets a null
                // byte array fall back to DBNull.Value in the same expression.
                Dictionary<string, object> p = new Dictionary<string, object>
                {
                    { "@img1", (object)logoBytes ?? DBNull.Value },
                    { "@img2", (object)qrBytes ?? DBNull.Value },
                    { "@Comp_Name", txtCompName.Text.Trim() },
                    { "@Comp_Address", txtCompAddress.Text.Trim() },
                    { "@Comp_Phone1", txtCompPhone1.Text.Trim() },
                    { "@Comp_Phone2", txtCompPhone2.Text.Trim() },
                    { "@Bill_Caption", string.Empty }
                };

                string query;
                // A null result from the read is handled the same as an empty table, so a new row
                // is inserted.
                if (existingDt == null || existingDt.Rows.Count == 0)
                {
                    query = @"INSERT INTO Company_Info (Comp_Logo, Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2, Bill_Caption, Qr_Code)
                            VALUES (@img1, @Comp_Name, @Comp_Address, @Comp_Phone1, @Comp_Phone2, @Bill_Caption, @img2)";
                }
                else
                {
                    query = @"UPDATE Company_Info 
                            SET Comp_Logo = @img1, Comp_Name = @Comp_Name, Comp_Address = @Comp_Address, 
                                Comp_Phone1 = @Comp_Phone1, Comp_Phone2 = @Comp_Phone2, Qr_Code = @img2";
                }
                db.ExecuteData(query, p, false, null);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmGeneralSettingsModern", "SaveCompanyDetailsToDB", ex);
            }
        }
    }
}
