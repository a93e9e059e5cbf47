/*
 * Keeps the SQL Server connection string in a DPAPI-encrypted file and recovers a working one at
 * startup. LoadConnectionString tries four sources in order: the encrypted file,
 * Database.getConfigConnectionString, a built-in default, and finally the frmConnection dialog. It
 * tests the first three with TestConnectionQuiet, and a string found by the second or third
 * attempt is saved back through SaveConnectionString. Saving and a successful load from the file
 * both push the result into Properties.Settings and clsFillData through
 * SyncSettingsAndAppConfigQuiet. SoundHelper, in the same file, maps named events to Console.Beep
 * tones.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using DrataLio.Properties;

namespace DrataLio.CLS
{
    public static class SecureConfig
    {
        private static readonly Alert alert = new Alert();

        /// <summary>
        /// Recomputed on every access, so any read may create the Resources\DLL folder or move the
        /// file out of the application root.
        /// </summary>
        public static string filePath => GetConfigFilePath();

        /// <summary>
        /// Prefers Resources\DLL\UCon.ocx under the application folder, and moves a root copy there
        /// when only the root copy exists. If the move fails the root path is returned; a failed
        /// folder creation is ignored. The result can therefore name a file that does not exist
        /// yet.
        /// </summary>
        private static string GetConfigFilePath()
        {
            string resDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "DLL");
            if (!Directory.Exists(resDir))
            {
                try { Directory.CreateDirectory(resDir); } catch { }
            }

            string newPath = Path.Combine(resDir, "UCon.ocx");
            string rootPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UCon.ocx");

            if (!File.Exists(newPath) && File.Exists(rootPath))
            {
                try
                {
                    File.Move(rootPath, newPath);
                }
                catch
                {
                    return rootPath;
                }
            }

            return newPath;
        }

        // حفظ الاتصال آمنًا
        public static void SaveConnectionString(string connStr)
        {
            try
            {
                // Blank input returns without touching the file or the settings.
                if (string.IsNullOrWhiteSpace(connStr)) return;

                byte[] encrypted = ProtectedData.Protect(
                    Encoding.UTF8.GetBytes(connStr),
                    null,
                    DataProtectionScope.LocalMachine // LocalMachine لتوفير دقة الفك في أي من MACHINE أو CURRENT_USER
                );
                // Overwrites any previous file. The bytes can only be read back through the
                // Unprotect calls in TryDecryptConnectionString on this machine.
                File.WriteAllBytes(filePath, encrypted);

                // مزامنة الإعدادات العامة وملف App.config فورًا بعد الحفظ لضمان الصمود أمام أي تغيير في حساب النظام
                SyncSettingsAndAppConfigQuiet(connStr);
            }
            catch (Exception ex)
            {
                // Encryption, write or sync errors end here: they are logged and shown to the
                // user, never rethrown.
                Logger.LogException("SecureConfig", "SaveConnectionString", ex);
                alert.goAlert("فشل حفظ الاتصال: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Tries LocalMachine scope first, then CurrentUser; a blob that decrypts under CurrentUser
        /// is re-encrypted under LocalMachine and written back. A result that decrypts but is blank
        /// or whitespace counts as failure for that scope. Returns false on null or empty input, or
        /// when both scopes fail.
        /// </summary>
        private static bool TryDecryptConnectionString(byte[] encrypted, out string connStr)
        {
            connStr = null;
            if (encrypted == null || encrypted.Length == 0) return false;

            // 1. فك التشفير بمفتاح LocalMachine (للملفات الحالية والمحفوطة برمجيًا بالنسخ الجديدة)
            try
            {
                byte[] decryptedMachine = ProtectedData.Unprotect(encrypted, null, DataProtectionScope.LocalMachine);
                connStr = Encoding.UTF8.GetString(decryptedMachine);
                if (!string.IsNullOrWhiteSpace(connStr))
                {
                    return true;
                }
            }
            catch (CryptographicException)
            {
                // سيحاول في المرحلة الثانية الفك بمفتاح CurrentUser
            }
            catch (Exception ex)
            {
                Logger.LogException("SecureConfig", "TryDecrypt_LocalMachine", ex);
            }

            // 2. فك التشفير الاحتياطي بمفتاح CurrentUser (للملفات القديمة والمثبتة مسبقًا) مع ترقيتها نحو LocalMachine تلقائيًا
            try
            {
                byte[] decryptedUser = ProtectedData.Unprotect(encrypted, null, DataProtectionScope.CurrentUser);
                connStr = Encoding.UTF8.GetString(decryptedUser);
                if (!string.IsNullOrWhiteSpace(connStr))
                {
                    try
                    {
                        byte[] reEncrypted = ProtectedData.Protect(decryptedUser, null, DataProtectionScope.LocalMachine);
                        File.WriteAllBytes(filePath, reEncrypted);
                        Logger.Log($"SecureConfig: Successfully auto-upgraded UCon.ocx to LocalMachine DPAPI scope.");
                    }
                    catch (Exception reEx)
                    {
                        Logger.Log($"SecureConfig: Auto-upgrade of DPAPI scope skipped or failed: {reEx.Message}");
                    }
                    // A failed upgrade write is only logged; the decrypted string is still
                    // returned.
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("SecureConfig", "TryDecrypt_CurrentUser", ex);
            }

            return false;
        }

        // تحميل الاتصال من الملف الآمن مع نظام الاستعادة التلقائية/الصامتة للاتصال الاحتياطي الرسمي البديل
        public static string LoadConnectionString()
        {
            // Returns null when every attempt fails, the dialog is cancelled, or an unexpected
            // exception occurs. The retry budget shrinks per source: the file gets 3 tries 1.5 s
            // apart, the Database config 2 tries 1 s apart, and the default a single try.
            try
            {
                // محاولة 1: قراءة الاتصال الموجود في الملف المشفر (UCon.ocx)
                if (File.Exists(filePath))
                {
                    byte[] encrypted = null;
                    try
                    {
                        encrypted = File.ReadAllBytes(filePath);
                    }
                    catch (Exception exRead)
                    {
                        Logger.LogException("SecureConfig", "ReadFileBytes", exRead);
                    }

                    // A string that decrypts but cannot connect is left in the file; a later
                    // attempt may replace it by saving.
                    if (encrypted != null && TryDecryptConnectionString(encrypted, out string connStr))
                    {
                        // اختبار صمود الاتصال فور فكه (محاولات سريعة بزمن استجابة قصير ضمن حلقة هادئة صامتة 100%)
                        if (TestConnectionQuiet(connStr, 3, 1500))
                        {
                            SyncSettingsAndAppConfigQuiet(connStr);
                            return connStr;
                        }
                    }
                }

                // محاولة 2: استخراج الاتصال الصامت من إعدادات قاعدة البيانات (Database.cs) وتخزينه
                string configConnStr = Database.getConfigConnectionString();
                if (!string.IsNullOrWhiteSpace(configConnStr))
                {
                    if (TestConnectionQuiet(configConnStr, 2, 1000))
                    {
                        // Saving also rewrites UCon.ocx and syncs the settings, so the next start
                        // finds this string on the first attempt.
                        SaveConnectionString(configConnStr);
                        return configConnStr;
                    }
                }

                // محاولة 3: إنشاء الاتصال الافتراضي السريع واختباره صمتًا
                string defaultConnStr = GenerateDefaultConnection();
                if (!string.IsNullOrWhiteSpace(defaultConnStr))
                {
                    if (TestConnectionQuiet(defaultConnStr, 1, 500))
                    {
                        SaveConnectionString(defaultConnStr);
                        return defaultConnStr;
                    }
                }

                // محاولة 4: إظهار نافذة اعداد الاتصال كخيار أخير عند فشل جميع المحاولات
                using (frmConnection cnnForm = new frmConnection())
                {
                    // Only an OK result is followed up, and the string is read back from the file
                    // rather than taken from the form. Unlike the other attempts, this result is
                    // neither connection-tested nor synced here.
                    DialogResult res = cnnForm.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        // Reload picks up any settings saved during the dialog before the file is
                        // read.
                        Settings.Default.Reload();
                        if (File.Exists(filePath) && TryDecryptConnectionString(File.ReadAllBytes(filePath), out string resultConnStr))
                        {
                            return resultConnStr;
                        }
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                Logger.LogException("SecureConfig", "LoadConnectionString", ex);
                return null;
            }
        }

        // إنشاء اتصال افتراضي مطابق للنموذج
        public static string GenerateDefaultConnection()
        {
            // Builds the fallback for a local SQLEXPRESS instance with SQL authentication. Its 4 s
            // ConnectTimeout, together with the single try LoadConnectionString gives it, keeps
            // this attempt short.
            try
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
                {
                    DataSource = ".\\SQLEXPRESS",
                    InitialCatalog = "DrataLio",
                    IntegratedSecurity = false,
                    UserID = "ADM",
                    Password = "YOUR_DB_PASSWORD",
                    MultipleActiveResultSets = true,
                    TrustServerCertificate = true,
                    ConnectTimeout = 4 // زمن استجابة مثالي وسريع جداً لمنع تجميد واجهة تسجيل الدخول
                };
                return builder.ToString();
            }
            catch (Exception ex)
            {
                Logger.LogException("SecureConfig", "GenerateDefaultConnection", ex);
                return null;
            }
        }

        // بناء النص الاتصالي من المدخلات
        public static string BuildConnectionString(string server, string database, bool useWindowsAuth, string user = null, string password = null)
        {
            // server and database must not be null, since both are trimmed. The user name is
            // trimmed but the password is kept exactly as typed, and Windows authentication leaves
            // UserID and Password unset.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
            {
                DataSource = server.Trim(),
                InitialCatalog = database.Trim(),
                ConnectTimeout = 8, // زمن استجابة مثالي وسريع لتفعيل آلية البديل الفوري بكفاءة وانسيابية
                MultipleActiveResultSets = true,
                TrustServerCertificate = true
            };

            if (useWindowsAuth)
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.IntegratedSecurity = false;
                builder.UserID = user?.Trim();
                builder.Password = password;
            }

            return builder.ToString();
        }

        // تجربة الاتصال
        public static bool TestConnection(string connStr, out string error)
        {
            // Interactive test that shows a success or failure alert either way and returns the
            // exception message through error. The connection is closed when the using block ends.
            try
            {
                using (SqlConnection cn = new SqlConnection(connStr))
                {
                    cn.Open();
                    error = null;
                    alert.goAlert("تم الاتصال بقاعدة البيانات بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                    return true;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                alert.goAlert("فشل الاتصال بقاعدة البيانات: " + error, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        // اختبار صامت للاتصال مع مهلة حلقة محاولات مجانية لضمان صمود دخول النظام الحاسم
        public static bool TestConnectionQuiet(string connStr, int retries = 3, int retryDelayMs = 1500)
        {
            // Makes up to retries attempts, sleeping retryDelayMs between them but not after the
            // last. With the defaults that is 3 opens and 3 s of sleep at worst, plus each connect
            // timeout. A retries value of zero or less returns false without trying, and each
            // failed attempt is logged, never shown.
            if (string.IsNullOrWhiteSpace(connStr)) return false;

            for (int i = 1; i <= retries; i++)
            {
                try
                {
                    using (SqlConnection cn = new SqlConnection(connStr))
                    {
                        cn.Open();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log($"SecureConfig: TestConnectionQuiet attempt {i}/{retries} encountered: {ex.Message}");
                    if (i < retries)
                    {
                        System.Threading.Thread.Sleep(retryDelayMs);
                    }
                }
            }
            return false;
        }

        // مزامنة صامتة للإعدادات المحلية وملف App.config بشكل خالٍ من النوافذ المنبثقة
        public static void SyncSettingsAndAppConfigQuiet(string connStr)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(connStr)) return;

                // Parsing throws on a malformed string before any setting is changed, and the
                // catch only logs it.
                SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(connStr);
                
                // تحديث خصائص الإعدادات الرئيسية المحلية
                Settings.Default.Server = b.DataSource;
                Settings.Default.Database = b.InitialCatalog;
                // Mode is "WIN" for integrated security and "SQL" otherwise. For WIN the user name
                // and password are cleared, so earlier SQL credentials are not kept.
                Settings.Default.Mode = b.IntegratedSecurity ? "WIN" : "SQL";
                Settings.Default.ServerUserName = b.IntegratedSecurity ? string.Empty : b.UserID;
                Settings.Default.ServerPassword = b.IntegratedSecurity ? string.Empty : b.Password;
                
                // Save persists the values and Reload re-reads them before clsFillData is given
                // the same string.
                Settings.Default.Save();
                Settings.Default.Reload();

                // تحديث محول البيانات القاعدي العالمي
                clsFillData.UpdateConnString(connStr);
            }
            catch (Exception ex)
            {
                Logger.LogException("SecureConfig", "SyncSettingsAndAppConfigQuiet", ex);
            }
        }

        // تحديث إعدادات قاعدة البيانات (Database.cs) ورابط النظام من الملف الآمن الموحد
        public static void UpdateConnConfigFromSecureFile()
        {
            try
            {
                // LoadConnectionString already syncs when the file or a saved fallback wins, but
                // not after the dialog path; this call also covers that case.
                string connStr = LoadConnectionString();
                if (!string.IsNullOrEmpty(connStr))
                {
                    SyncSettingsAndAppConfigQuiet(connStr);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("SecureConfig", "UpdateConnConfigFromSecureFile", ex);
            }
        }
    }

    public static class SoundHelper
    {
        public enum BeepType
        {
            Normal,
            Increase,
            Error,
            FocusBarcode,
            RefreshItems,
            SaveInvoice,
            ItemAdded,
            ItemDeleted
        }

        /// <summary>
        /// Blocking tones through Console.Beep(frequency in Hz, duration in ms). Increase and
        /// ItemAdded share 2000 Hz for 200 ms, and Normal uses the default beep. A value outside
        /// the enum plays nothing.
        /// </summary>
        public static void BEEP(BeepType type)
        {
            switch (type)
            {
                case BeepType.Normal:
                    Console.Beep();
                    break;
                case BeepType.Increase:
                case BeepType.ItemAdded:
                    Console.Beep(2000, 200);
                    break;
                case BeepType.Error:
                    Console.Beep(350, 400);
                    break;
                case BeepType.FocusBarcode:
                    Console.Beep(1600, 150);
                    break;
                case BeepType.RefreshItems:
                    Console.Beep(650, 400);
                    break;
                case BeepType.SaveInvoice:
                    Console.Beep(1800, 220);
                    break;
                case BeepType.ItemDeleted:
                    Console.Beep(500, 250);
                    break;
            }
        }
    }
}
