/*
 * Lets the user choose how the kiosk reaches its SQL Server database, either through the shared
 * connection string that SecureConfig stores or through a custom server, database and login, then
 * test and save that choice. On load, the form fills the server list from the registry and
 * restores the controls from Settings. Each CheckedChanged handler, when its radio becomes
 * checked, enables or locks the related inputs and clears ConStat and the Save button, as does
 * picking another server, so any change forces a new test. A successful test in CheckConn or
 * btnCheckEntryConn_Click sets ConStat and enables Save. SaveNewConn retests if needed, writes the
 * connection string through SecureConfig and the mode fields into Settings, then closes with
 * DialogResult.OK.
 */
using DrataLio;
using DrataLio.CLS;
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PriceChecker
{
    public partial class frmConn : XtraForm
    {
        #region Variables
        /// <summary>
        /// Shows the success and failure notices for tests and saves.
        /// </summary>
        private readonly Alert alert = new Alert();
        /// <summary>
        /// Connection string built by the last custom-mode test in CheckConn.
        /// </summary>
        private string SqlConnStr = string.Empty;
        /// <summary>
        /// True only after the most recent test succeeded and no radio or server change has
        /// happened since. It is public, so it can be read from outside the form.
        /// </summary>
        public bool ConStat = false;
        /// <summary>
        /// The settings the dialog shows and saves: the kiosk's, unless the program that opens it
        /// hands its own (DrataLio's frmConnection).
        /// </summary>
        protected System.Configuration.ApplicationSettingsBase Settings = Properties.Settings.Default;
        #endregion

        #region Main
        public frmConn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the SQL Server instances installed on this machine, read from the 64-bit registry
        /// view. The default instance MSSQLSERVER appears as the bare machine name and a named one
        /// as machine\instance, so on a machine KIOSK1 with MSSQLSERVER and SQLEXPRESS the list
        /// holds "KIOSK1" and "KIOSK1\SQLEXPRESS".
        /// </summary>
        public void loadserver(ComboBoxEdit combo)
        {
            // Cleared first so repeated calls do not add duplicates; after an exception the list
            // stays empty.
            combo.Properties.Items.Clear();
            try
            {
                using (RegistryKey localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    using (RegistryKey instancesKey = localMachineKey.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server"))
                    {
                        // A missing key gives null through ?., and a value that is not a string
                        // array gives null through as, so both leave the list empty without an
                        // error.
                        string[] instanceNames = instancesKey?.GetValue("InstalledInstances") as string[];
                        if (instanceNames != null && instanceNames.Length > 0)
                        {
                            foreach (string instance in instanceNames)
                            {
                                if (instance.Equals("MSSQLSERVER", StringComparison.OrdinalIgnoreCase))
                                    combo.Properties.Items.Add(Environment.MachineName);
                                else
                                    combo.Properties.Items.Add(Environment.MachineName + @"\" + instance);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطأ أثناء تحميل السيرفرات: " + ex.Message, "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void getComputerName()
        {
            lblComputerName.Text = Environment.MachineName;
        }

        /// <summary>
        /// Always empties both boxes. Passing true locks them for Windows or shared mode, and false
        /// leaves them editable for SQL login.
        /// </summary>
        private void ResetCredentials(bool readOnly = true)
        {
            txtUserName.Text = string.Empty;
            txtUserName.ReadOnly = readOnly;
            txtPassword.Text = string.Empty;
            txtPassword.ReadOnly = readOnly;
        }

        /// <summary>
        /// Only the stored value "LOCAL" restores the custom server, database and login; any other
        /// value, including empty or "ENTRY", opens in shared mode.
        /// </summary>
        private void frmConnection_Load(object sender, EventArgs e)
        {
            getComputerName();
            loadserver(cbxServer);

            string modeConnection = (string)Settings["Connection"];
            if (modeConnection == "LOCAL")
            {
                rbtnLocalData.Checked = true;
                rbtnEntryData.Checked = false;

                cbxServer.Text = (string)Settings["Server"];
                // An empty stored database name falls back to DrataLio.
                cbxDatabase.Text = string.IsNullOrWhiteSpace((string)Settings["Database"]) ? "DrataLio" : (string)Settings["Database"];

                // Any stored Mode other than "SQL" is treated as Windows authentication.
                if ((string)Settings["Mode"] == "SQL")
                {
                    rbtnSQL.Checked = true;
                    txtUserName.Text = (string)Settings["ServerUserName"];
                    txtPassword.Text = (string)Settings["ServerPassword"];
                }
                else
                {
                    rbtnWindows.Checked = true;
                }
            }
            else
            {
                // Default to Entry / Shared Config mode
                rbtnEntryData.Checked = true;
                // The locking below repeats what rbtnEntryData_CheckedChanged does, so shared mode
                // starts locked even though that radio is already checked from the designer.
                rbtnLocalData.Checked = false;

                cbxDatabase.Enabled = false;
                cbxServer.Enabled = false;
                ResetCredentials(true);

                rbtnWindows.Enabled = false;
                rbtnSQL.Enabled = false;
            }
            // Save starts disabled in both modes and is enabled only by a test that succeeds in
            // this session.
            btnSave.Enabled = false;
        }
        #endregion

        #region Radio Connections
        /// <summary>
        /// The shared connection uses neither the login boxes nor the authentication radios, so
        /// they are cleared and locked here.
        /// </summary>
        private void rbtnEntryData_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnEntryData.Checked)
            {
                cbxServer.Enabled = false;
                cbxDatabase.Enabled = false;
                ResetCredentials(true);

                rbtnWindows.Enabled = false;
                rbtnSQL.Enabled = false;
                btnSave.Enabled = false;
                ConStat = false;
            }
        }

        /// <summary>
        /// Opens the custom inputs for editing and invalidates any earlier test.
        /// </summary>
        private void rbtnLocalData_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnLocalData.Checked)
            {
                cbxServer.Enabled = true;
                cbxDatabase.Enabled = true;

                rbtnWindows.Enabled = true;
                rbtnSQL.Enabled = true;

                // Keeps one radio of the authentication group checked; checking Windows here also
                // runs rbtnWindows_CheckedChanged.
                if (!rbtnSQL.Checked) rbtnWindows.Checked = true;
                // The login boxes stay editable only when SQL login was already chosen.
                ResetCredentials(!rbtnSQL.Checked);

                btnSave.Enabled = false;
                ConStat = false;
            }
        }

        private void rbtnWindows_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnWindows.Checked)
            {
                ResetCredentials(true);
                btnSave.Enabled = false;
                ConStat = false;
            }
        }

        /// <summary>
        /// Refills the login from the saved Settings, so a previously saved user name and password
        /// reappear.
        /// </summary>
        private void rbtnSQL_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnSQL.Checked)
            {
                txtUserName.ReadOnly = false;
                txtUserName.Text = (string)Settings["ServerUserName"];
                txtPassword.ReadOnly = false;
                txtPassword.Text = (string)Settings["ServerPassword"];
                btnSave.Enabled = false;
                ConStat = false;
            }
        }
        #endregion

        #region Testing and Save functions
        /// <summary>
        /// An empty server box falls back to the machine name, meaning the default local instance,
        /// and an empty database name falls back to "DrataLio". The 8-second timeout keeps a failed
        /// test from hanging the form. The SQL login is used only when custom mode and SQL
        /// authentication are both checked; otherwise integrated security is used, including for
        /// the shared-mode fallback.
        /// </summary>
        private string BuildConnectionString(string databaseName)
        {
            string dataSource = string.IsNullOrWhiteSpace(cbxServer.Text) ? Environment.MachineName : cbxServer.Text.Trim();
            var csb = new SqlConnectionStringBuilder
            {
                DataSource = dataSource,
                InitialCatalog = string.IsNullOrWhiteSpace(databaseName) ? "DrataLio" : databaseName.Trim(),
                ConnectTimeout = 8
            };

            if (rbtnLocalData.Checked && rbtnSQL.Checked)
            {
                csb.IntegratedSecurity = false;
                csb.UserID = txtUserName.Text.Trim();
                csb.Password = txtPassword.Text;
            }
            else
            {
                csb.IntegratedSecurity = true;
            }
            return csb.ConnectionString;
        }

        private void btnCheckEntryConn_Click(object sender, EventArgs e)
        {
            // When nothing is stored, the test falls back to Windows authentication against the
            // current server box (or the machine name) with database "DrataLio".
            string sharedConnStr = SecureConfig.LoadConnectionString();
            if (string.IsNullOrWhiteSpace(sharedConnStr))
            {
                sharedConnStr = BuildConnectionString("DrataLio");
            }

            // The outcome sets only ConStat, the Save button and the notice; the tested string is
            // not kept.
            if (SecureConfig.TestConnection(sharedConnStr, out string errorMsg))
            {
                ConStat = true;
                btnSave.Enabled = true;
                alert.goAlert("تم فحص الاتصال التلقائي المشترك بنجاح 🟢", "فحص الاتصال", frmAlertNotifications.enmType.success);
            }
            else
            {
                ConStat = false;
                btnSave.Enabled = false;
                alert.goAlert("تعذر الاتصال التلقائي المشترك: " + errorMsg, "فشل الاتصال", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Shared mode is handed to btnCheckEntryConn_Click. In custom mode a server is required,
        /// and with SQL authentication a user name is required but the password may be empty. A
        /// failed check returns without changing ConStat or the Save button.
        /// </summary>
        private void CheckConn()
        {
            if (rbtnEntryData.Checked)
            {
                btnCheckEntryConn_Click(null, EventArgs.Empty);
                return;
            }

            if (string.IsNullOrWhiteSpace(cbxServer.Text))
            {
                alert.goAlert("من فضلك اختر اسم السيرفر أولاً", "خطأ في الاتصال", frmAlertNotifications.enmType.error);
                cbxServer.Focus();
                return;
            }

            if (rbtnSQL.Checked)
            {
                if (string.IsNullOrWhiteSpace(txtUserName.Text))
                {
                    alert.goAlert("من فضلك أدخل اسم مستخدم قاعدة البيانات", "خطأ في البيانات", frmAlertNotifications.enmType.error);
                    txtUserName.Focus();
                    return;
                }
            }

            // When the database box is empty, the test connects to master, so it checks only the
            // server and the login. Saving with the same empty box stores DrataLio instead.
            string databaseTarget = string.IsNullOrWhiteSpace(cbxDatabase.Text) ? "master" : cbxDatabase.Text.Trim();
            SqlConnStr = BuildConnectionString(databaseTarget);

            if (SecureConfig.TestConnection(SqlConnStr, out string error))
            {
                ConStat = true;
                btnSave.Enabled = true;
                alert.goAlert("تم فحص الاتصال المخصص بنجاح 🟢", "فحص الاتصال", frmAlertNotifications.enmType.success);
            }
            else
            {
                ConStat = false;
                btnSave.Enabled = false;
                alert.goAlert("فشل الاتصال بالسيرفر: " + error, "فشل الاتصال", frmAlertNotifications.enmType.error);
            }
        }

        private void btnCheckConnection_Click(object sender, EventArgs e)
        {
            CheckConn();
        }

        private void SaveNewConn()
        {
            // Retests only when no successful test is recorded; if that test fails, its notice has
            // already been shown and nothing is saved.
            if (!ConStat)
            {
                CheckConn();
                if (!ConStat) return;
            }

            string databaseTarget = string.IsNullOrWhiteSpace(cbxDatabase.Text) ? "DrataLio" : cbxDatabase.Text.Trim();
            string finalConnectionString;

            // Shared mode saves the stored shared string, or the same fallback the test used, and
            // records Windows mode with blank credentials; Server and Database are still taken
            // from the boxes.
            if (rbtnEntryData.Checked)
            {
                string sharedConnStr = SecureConfig.LoadConnectionString();
                finalConnectionString = !string.IsNullOrWhiteSpace(sharedConnStr) ? sharedConnStr : BuildConnectionString("DrataLio");

                Settings["Connection"] = "ENTRY";
                Settings["Server"] = cbxServer.Text.Trim();
                Settings["Database"] = databaseTarget;
                Settings["Mode"] = "WIN";
                Settings["ServerUserName"] = string.Empty;
                Settings["ServerPassword"] = string.Empty;
            }
            else
            {
                // Rebuilt from the current boxes with the database name already defaulted.
                finalConnectionString = BuildConnectionString(databaseTarget);

                Settings["Connection"] = "LOCAL";
                Settings["Server"] = cbxServer.Text.Trim();
                Settings["Database"] = databaseTarget;
                Settings["Mode"] = rbtnSQL.Checked ? "SQL" : "WIN";
                Settings["ServerUserName"] = rbtnSQL.Checked ? txtUserName.Text.Trim() : string.Empty;
                Settings["ServerPassword"] = rbtnSQL.Checked ? txtPassword.Text : string.Empty;
            }

            // The connection string goes through SecureConfig, then Settings.Save persists the
            // mode fields.
            SecureConfig.SaveConnectionString(finalConnectionString);
            Settings.Save();
            alert.goAlert("تم حفظ إعدادات الاتصال بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.success);
            // Lets a caller using ShowDialog see that a save happened.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveNewConn();
        }

        /// <summary>
        /// A different server invalidates the last test and makes the database box editable again.
        /// </summary>
        private void cbxServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxDatabase.Enabled = true;
            btnSave.Enabled = false;
            ConStat = false;
        }
        #endregion
    }
}
