/*
 * Shows the installed application version next to the versions listed in a remote JSON manifest,
 * and leads the user through upgrading one version at a time. On load the form reads the local
 * version, looks for the CheckUpdate.exe updater, then downloads and parses the manifest. The
 * parsed manifest, the merged list of remote versions and the sorted list of newer versions are
 * kept in fields that the rendering code and button handlers read later. Newer versions are sorted
 * ascending, and only the lowest of them is offered as the next step. Release notes are turned
 * from light Markdown-style text into an HTML page in a WebBrowser control, whose link clicks are
 * handed to the system browser.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.Json;
using DrataLio.Forms.AdminTools;
using DrataLio.CLS;

namespace DrataLio.Forms.AdminTools
{
    public partial class frmUpdateChecker : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Manifest address used by every check; CheckForUpdatesAsync passes it to
        /// FetchRemoteJsonAsync unchanged.
        /// </summary>
        private const string DefaultMetadataUrl = "https://updates.example/version.json";

        /// <summary>
        /// Last parsed manifest. It stays null until the first successful parse, so readers outside
        /// the check path use null-conditional access on it.
        /// </summary>
        private UpdateManifest _remoteManifest;
        /// <summary>
        /// Lowest remote version above the installed one, or null when nothing is newer. The
        /// download button, the lock badges and the notice boxes all key off it.
        /// </summary>
        private VersionItem _nextSequentialUpdate;
        /// <summary>
        /// Version last passed to DisplayVersionDetails. btnDirectDownload_Click uses it as a
        /// second choice after the next sequential step.
        /// </summary>
        private VersionItem _activeDisplayedVersion;
        /// <summary>
        /// Path resolved by FindCheckUpdateExe, or null. It is resolved again at launch time if the
        /// file has gone missing.
        /// </summary>
        private string _updaterExePath;
        /// <summary>
        /// Reentrancy flag for CheckForUpdatesAsync. It is set and cleared on the UI thread, so a
        /// Check Now click during a running check returns at once.
        /// </summary>
        private bool _isChecking;
        private readonly Alert _alert = new Alert();

        /// <summary>
        /// Stores all available versions from the remote manifest, allowing for sequential evaluation.
        /// </summary>
        private List<VersionItem> _allRemoteVersions = new List<VersionItem>();
        /// <summary>
        /// Remote versions newer than the installed one, in ascending order. Its count is shown as
        /// the number of upgrade steps.
        /// </summary>
        private List<VersionItem> _pendingSequentialUpdates = new List<VersionItem>();
        /// <summary>
        /// Installed version string, which every comparison uses. It keeps this literal only until
        /// DetectCurrentVersion overwrites it, and that method also falls back to the same value on
        /// any exception.
        /// </summary>
        private string _currentVersionString = "2.0.5.8";

        public frmUpdateChecker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the version and the updater path must be known before the check,
        /// because EvaluateUpdateStatus compares against the version and enables the launch button
        /// from the path. The loading page is rendered first so the browser pane is not blank
        /// during the download.
        /// </summary>
        private async void frmUpdateChecker_Load(object sender, EventArgs e)
        {
            try
            {
                DetectCurrentVersion();
                DetectCheckUpdateEngine();
                DisplayInitialHtmlLoading();
                await CheckForUpdatesAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUpdateChecker", "frmUpdateChecker_Load", ex);
            }
        }

        #region Version & Engine Detection

        /// <summary>
        /// Picks the installed version from three sources in turn and mirrors the result into the
        /// label. Any exception falls back to the default literal.
        /// </summary>
        private void DetectCurrentVersion()
        {
            try
            {
                // A version.json under Resources\DLL next to the executable takes priority over
                // assembly metadata.
                string versionJsonPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "DLL", "version.json");
                if (File.Exists(versionJsonPath))
                {
                    string content = File.ReadAllText(versionJsonPath);
                    // Example: a file holding "AppVersionText": "2.1.0" yields 2.1.0. An empty
                    // value or "0" is ignored and the assembly sources are used instead.
                    string verText = ExtractJsonString(content, "AppVersionText");
                    if (!string.IsNullOrEmpty(verText) && verText != "0")
                    {
                        _currentVersionString = verText.Trim();
                        lblCurrentVersionValue.Text = _currentVersionString;
                        return;
                    }
                }

                string fallbackVer = Application.ProductVersion;
                if (string.IsNullOrEmpty(fallbackVer) || fallbackVer == "1.0.0.0")
                {
                    Version exeVer = Assembly.GetExecutingAssembly().GetName().Version;
                    fallbackVer = exeVer != null ? $"{exeVer.Major}.{exeVer.Minor}.{exeVer.Build}.{exeVer.Revision}" : "2.0.5.8";
                }
                _currentVersionString = fallbackVer;
                lblCurrentVersionValue.Text = _currentVersionString;
            }
            catch
            {
                _currentVersionString = "2.0.5.8";
                lblCurrentVersionValue.Text = _currentVersionString;
            }
        }

        /// <summary>
        /// Sets the updater status label only. The launch button's enabled state is decided later
        /// by EvaluateUpdateStatus from the same path.
        /// </summary>
        private void DetectCheckUpdateEngine()
        {
            _updaterExePath = FindCheckUpdateExe();
            if (!string.IsNullOrEmpty(_updaterExePath) && File.Exists(_updaterExePath))
            {
                lblUpdaterStatusValue.Text = "🟢 جاهز";
                lblUpdaterStatusValue.ForeColor = Color.FromArgb(52, 211, 153);
            }
            else
            {
                lblUpdaterStatusValue.Text = "⚠️ غير متوفر";
                lblUpdaterStatusValue.ForeColor = Color.FromArgb(248, 113, 113);
            }
        }

        /// <summary>
        /// Looks in the startup folder first, then the AppDomain base directory, then a Debug build
        /// output three folders up for a side-by-side development layout. The first existing file
        /// wins, and null means none was found.
        /// </summary>
        private string FindCheckUpdateExe()
        {
            string startDir = Application.StartupPath;
            string path1 = Path.Combine(startDir, "CheckUpdate.exe");
            if (File.Exists(path1)) return path1;

            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string path2 = Path.Combine(baseDir, "CheckUpdate.exe");
            if (File.Exists(path2)) return path2;

            try
            {
                // GetFullPath can throw on a malformed path, and the empty catch turns that into a
                // plain miss.
                string devPath = Path.GetFullPath(Path.Combine(startDir, @"..\..\..\CheckUpdate\bin\Debug\CheckUpdate.exe"));
                if (File.Exists(devPath)) return devPath;
            }
            catch { }

            return null;
        }

        #endregion

        #region Cloud Update Checking

        /// <summary>
        /// Drives one full check: lock the buttons, fetch, parse, build the version lists, fill the
        /// dropdown, then evaluate status. Each step reads fields written by the one before, so
        /// they must run in this order.
        /// </summary>
        private async Task CheckForUpdatesAsync()
        {
            // A second call while a check is awaiting returns without doing anything, because the
            // flag is only cleared in finally.
            if (_isChecking) return;

            try
            {
                _isChecking = true;
                pbarProgress.Visible = true;
                btnCheckNow.Enabled = false;
                btnLaunchUpdater.Enabled = false;
                // The launch and direct-download buttons stay disabled after this point. Only
                // EvaluateUpdateStatus enables them again, so a failed check leaves both off.
                btnDirectDownload.Enabled = false;

                lblUpdateStatusValue.Text = "جاري الفحص...";
                lblUpdateStatusValue.ForeColor = Color.FromArgb(251, 191, 36);
                lblBannerTitle.Text = "🔄 جاري الاتصال بالسيرفر السحابي...";
                lblBannerDetails.Text = "يتم الآن جلب بيانات أحدث الإصدارات وسجل التغييرات الرسمية من السيرفر السحابي...";
                pnlStatusBanner.Appearance.BackColor = Color.FromArgb(240, 249, 255);
                lblBannerTitle.ForeColor = Color.FromArgb(14, 116, 144);

                string jsonContent = await FetchRemoteJsonAsync(DefaultMetadataUrl);
                // FetchRemoteJsonAsync returns null on any network error, so an empty result
                // covers both an empty body and a failure.
                if (string.IsNullOrEmpty(jsonContent))
                {
                    ShowCheckFailedState("تعذر الاتصال بخادم التحديثات السحابي. يرجى التحقق من اتصال الإنترنت والمحاولة لاحقاً.");
                    return;
                }

                _remoteManifest = ParseUpdateManifest(jsonContent);
                // ParseUpdateManifest never returns null, but it leaves LatestApp null when the
                // JSON is invalid or has no recognizable app entry. A manifest with only old
                // versions is therefore treated as a failure.
                if (_remoteManifest == null || _remoteManifest.LatestApp == null)
                {
                    ShowCheckFailedState("تم استلام بيانات غير صالحة من خادم التحديثات.");
                    return;
                }

                BuildAllVersionsList();
                CalculateSequentialUpdatePath();
                PopulateVersionDropdown();
                EvaluateUpdateStatus();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUpdateChecker", "CheckForUpdatesAsync", ex);
                ShowCheckFailedState("حدث خطأ أثناء فحص التحديثات: " + ex.Message);
            }
            finally
            {
                // Only the Check Now button is re-enabled here, so a new check is always possible
                // whether or not this one succeeded.
                _isChecking = false;
                pbarProgress.Visible = false;
                btnCheckNow.Enabled = true;
            }
        }

        /// <summary>
        /// Downloads the manifest as UTF-8 text. Every exception is logged and turned into null, so
        /// this method never throws to its caller.
        /// </summary>
        private async Task<string> FetchRemoteJsonAsync(string url)
        {
            try
            {
                // ServicePointManager is static, so this protocol setting applies to every later
                // request in the process, not only this client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers.Add("User-Agent", "DrataLio-UpdateChecker/2.0");
                    return await client.DownloadStringTaskAsync(new Uri(url));
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUpdateChecker", "FetchRemoteJsonAsync", ex);
                return null;
            }
        }

        /// <summary>
        /// Merges LatestApp and OldVersions into one list with LatestApp first. An old entry is
        /// skipped when its VersionText matches an entry already in the list, or when it has a
        /// non-empty VersionCode equal to one already there.
        /// </summary>
        private void BuildAllVersionsList()
        {
            _allRemoteVersions.Clear();
            if (_remoteManifest.LatestApp != null)
                _allRemoteVersions.Add(_remoteManifest.LatestApp);

            if (_remoteManifest.OldVersions != null)
            {
                foreach (var old in _remoteManifest.OldVersions)
                {
                    // Example: with latest 2.1.0 and old entries 2.1.0 and 2.0.9, only 2.0.9 is
                    // added. An old entry with an empty code is matched by text alone.
                    if (!_allRemoteVersions.Any(x => x.VersionText == old.VersionText || (!string.IsNullOrEmpty(old.VersionCode) && x.VersionCode == old.VersionCode)))
                        _allRemoteVersions.Add(old);
                }
            }
        }

        /// <summary>
        /// Rebuilds the pending list and the next-step pointer from _allRemoteVersions, so
        /// BuildAllVersionsList must run first.
        /// </summary>
        private void CalculateSequentialUpdatePath()
        {
            _pendingSequentialUpdates.Clear();
            _nextSequentialUpdate = null;

            string localVer = _currentVersionString.Trim();

            // The local side passes a null code, so when text parsing fails CompareVersionsStatic
            // falls back to the digits of the local string. Example: installed 2.0.5 with remote
            // 2.1.0, 2.0.4 and 2.0.6 gives pending [2.0.6, 2.1.0], and the next step is 2.0.6.
            _pendingSequentialUpdates = _allRemoteVersions
                .Where(v => CompareVersionsStatic(v.VersionText, v.VersionCode, localVer, null) > 0)
                .OrderBy(v => v, new VersionItemComparer())
                .ToList();

            if (_pendingSequentialUpdates.Count > 0)
            {
                _nextSequentialUpdate = _pendingSequentialUpdates[0];
            }
        }

        /// <summary>
        /// Fills the status label, banner and both action buttons from the pending list, then shows
        /// the card for the next step, or for the latest version when nothing is pending.
        /// </summary>
        private void EvaluateUpdateStatus()
        {
            var latest = _remoteManifest.LatestApp;
            lblCloudVersionValue.Text = "v" + latest.VersionText;

            string localVer = _currentVersionString.Trim();

            // More than one pending version switches the banner to step-by-step wording. Exactly
            // one pending version uses the single-update wording.
            if (_pendingSequentialUpdates.Count > 0 && _nextSequentialUpdate != null)
            {
                int stepsPending = _pendingSequentialUpdates.Count;

                lblUpdateStatusValue.Text = stepsPending > 1 ? $"🚀 يتوفر تحديث ({stepsPending})" : "🚀 يتوفر تحديث";
                lblUpdateStatusValue.ForeColor = Color.FromArgb(52, 211, 153);
                pnlStatusBanner.Appearance.BackColor = Color.FromArgb(236, 253, 245);
                lblBannerTitle.ForeColor = Color.FromArgb(6, 95, 70);

                if (stepsPending > 1)
                {
                    lblBannerTitle.Text = $"⚡ يتوفر مسار ترقية تتابعي ({stepsPending} خطوات) - الخطوة التالية: v{_nextSequentialUpdate.VersionText}";
                    lblBannerDetails.Text = $"يتطلب النظام ترقية تتابعية آمنة خطوة بخطوة لضمان تنفيذ ترحيلات SQL بالترتيب الصحيح. التحديث التالي المستهدف هو الإصدار {_nextSequentialUpdate.VersionText} (الخطوة 1 من {stepsPending}).";
                }
                else
                {
                    lblBannerTitle.Text = "⚡ يتوفر إصدار أحدث من منظومة I-Connect POS (v" + _nextSequentialUpdate.VersionText + ")";
                    lblBannerDetails.Text = "يتوفر إصدار رسمي جديد برقم " + _nextSequentialUpdate.VersionText + " يحتوي على تحسينات هامة وترقيات للنظام. اضغط على زر التحديث لتنزيله وتثبيته تلقائياً عبر CheckUpdate.";
                }

                // The updater file is checked again here, so a missing CheckUpdate.exe keeps the
                // launch button disabled even when an update exists.
                btnLaunchUpdater.Enabled = (!string.IsNullOrEmpty(_updaterExePath) && File.Exists(_updaterExePath));
                btnLaunchUpdater.Text = stepsPending > 1 ? "🚀 بدء التحديث التتابعي (v" + _nextSequentialUpdate.VersionText + ")" : "🚀 بدء وتثبيت التحديث (v" + _nextSequentialUpdate.VersionText + ")";

                btnDirectDownload.Enabled = !string.IsNullOrEmpty(_nextSequentialUpdate.DownLink);
                btnDirectDownload.Text = "🌐 تحميل حزمة v" + _nextSequentialUpdate.VersionText + ".zip";
            }
            else
            {
                lblUpdateStatusValue.Text = "🟢 محدث بالكامل";
                lblUpdateStatusValue.ForeColor = Color.FromArgb(52, 211, 153);
                pnlStatusBanner.Appearance.BackColor = Color.FromArgb(240, 253, 244);
                lblBannerTitle.Text = "🎉 رائع! أنت تستخدم أحدث إصدار رسمي من منظومة I-Connect POS";
                lblBannerTitle.ForeColor = Color.FromArgb(22, 101, 52);
                lblBannerDetails.Text = "النظام يعمل بالإصدار الحالي v" + localVer + " بكفاءة وتوافق تام مع قاعدة البيانات ومحرك التحديثات.";

                btnLaunchUpdater.Enabled = false;
                btnLaunchUpdater.Text = "🚀 النظام محدث بالكامل";
                btnDirectDownload.Enabled = false;
                btnDirectDownload.Text = "🌐 تحميل يدوي (غير متاح)";
            }

            // DisplayVersionDetails runs last and rewrites the direct-download button's text and
            // enabled state for the item it shows, so its rules override the ones set just above.
            VersionItem itemToDisplay = _nextSequentialUpdate ?? latest;
            DisplayVersionDetails(itemToDisplay);
        }

        /// <summary>
        /// Puts the form into its failure look. The message is shown raw in the banner and,
        /// HTML-encoded, in the browser pane.
        /// </summary>
        private void ShowCheckFailedState(string errorMessage)
        {
            lblUpdateStatusValue.Text = "⚠️ تعذر الفحص";
            lblUpdateStatusValue.ForeColor = Color.FromArgb(248, 113, 113);

            pnlStatusBanner.Appearance.BackColor = Color.FromArgb(254, 242, 242);
            lblBannerTitle.Text = "⚠️ تعذر الاتصال بخادم التحديثات";
            lblBannerTitle.ForeColor = Color.FromArgb(153, 27, 27);
            lblBannerDetails.Text = errorMessage;

            btnLaunchUpdater.Enabled = false;
            btnDirectDownload.Enabled = false;

            RenderHtmlContent(BuildErrorHtml(errorMessage));
        }

        #endregion

        #region Rich HTML WebBrowser Rendering

        /// <summary>
        /// Placeholder page shown until the first check either renders a version card or an error.
        /// </summary>
        private void DisplayInitialHtmlLoading()
        {
            string loadingHtml = BuildFrameHtml(@"
                <div style='display:flex; flex-direction:column; align-items:center; justify-content:center; height:240px; text-align:center;'>
                    <div style='font-size:32px; margin-bottom:12px;'>🔄</div>
                    <div style='font-size:16px; font-weight:700; color:#f8fafc; margin-bottom:6px;'>Loading Release Notes & Changelog...</div>
                    <div style='font-size:13px; color:#94a3b8;'>Please wait while fetching latest release details from cloud server...</div>
                </div>");
            RenderHtmlContent(loadingHtml);
        }

        /// <summary>
        /// Fills the dropdown straight from the manifest and not from the deduplicated list: index
        /// 0 is LatestApp, and index k is OldVersions[k-1]. cbxVersionHistory_SelectedIndexChanged
        /// relies on exactly this mapping.
        /// </summary>
        private void PopulateVersionDropdown()
        {
            cbxVersionHistory.Properties.Items.Clear();
            if (_remoteManifest?.LatestApp != null)
            {
                cbxVersionHistory.Properties.Items.Add($"الإصدار الأحدث: v{_remoteManifest.LatestApp.VersionText}");
            }
            if (_remoteManifest?.OldVersions != null)
            {
                foreach (var v in _remoteManifest.OldVersions)
                {
                    cbxVersionHistory.Properties.Items.Add($"إصدار سابق: v{v.VersionText}");
                }
            }

            if (cbxVersionHistory.Properties.Items.Count > 0)
            {
                // Setting the index can raise SelectedIndexChanged and show the latest version.
                // EvaluateUpdateStatus runs after this and renders the card that finally stays on
                // screen.
                cbxVersionHistory.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Renders one version and updates the direct-download button to match its place on the
        /// upgrade path. A null item is ignored, leaving the current card and button as they are.
        /// </summary>
        private void DisplayVersionDetails(VersionItem item)
        {
            if (item == null) return;

            _activeDisplayedVersion = item;
            // Only the exact values Mandatory and Critical count as compulsory. Any other text,
            // including a different letter case, gets the recommended badge.
            lblUpdateTypeBadge.Text = (item.UpdateType == "Mandatory" || item.UpdateType == "Critical") ? "🚨 تحديث إجباري" : "⭐ تحديث موصى به";

            if (item.Migration > 0)
            {
                lblMigrationBadge.Text = "📦 يتطلب ترحيل قاعدة بيانات";
                lblMigrationBadge.Visible = true;
            }
            else
            {
                lblMigrationBadge.Text = "✅ لا يتطلب ترحيل DB";
                lblMigrationBadge.Visible = true;
            }

            // The three flags are checked in order. A version at or below the installed one counts
            // as installed, even if it also matches the next step. A newer version that is not the
            // next step is locked behind that step.
            int cmp = CompareVersionsStatic(item.VersionText, item.VersionCode, _currentVersionString, null);
            // A version matches the next step by equal VersionText, or by equal VersionCode when
            // the item has a non-empty code.
            bool isNextTarget = _nextSequentialUpdate != null && (_nextSequentialUpdate.VersionText == item.VersionText || (!string.IsNullOrEmpty(item.VersionCode) && _nextSequentialUpdate.VersionCode == item.VersionCode));
            bool isInstalledOrOlder = (cmp <= 0); // Installed or older
            bool isFutureSequential = (cmp > 0 && !isNextTarget); // Future version but not the immediate next step

            if (isInstalledOrOlder)
            {
                btnDirectDownload.Enabled = false;
                btnDirectDownload.Text = "v" + item.VersionText + " (مثبت بالفعل)";
            }
            else if (isNextTarget)
            {
                btnDirectDownload.Enabled = !string.IsNullOrEmpty(item.DownLink);
                btnDirectDownload.Text = "🌐 تنزيل v" + item.VersionText + ".zip (الخطوة التالية)";
            }
            else if (isFutureSequential)
            {
                btnDirectDownload.Enabled = false;
                btnDirectDownload.Text = "⚠️ يتطلب أولاً تثبيت v" + _nextSequentialUpdate?.VersionText;
            }

            string contentHtml = BuildVersionCardHtml(item, (item == _remoteManifest?.LatestApp), isNextTarget, isInstalledOrOlder, isFutureSequential);
            RenderHtmlContent(contentHtml);
        }

        /// <summary>
        /// Builds the card: a header with version, badges and a download pill, an optional notice,
        /// then the change lines, and wraps it all in the page frame. Manifest values are
        /// HTML-encoded before insertion.
        /// </summary>
        private string BuildVersionCardHtml(VersionItem item, bool isLatest, bool isNextTarget, bool isInstalledOrOlder, bool isFutureSequential)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div class='version-card' dir='rtl'>");
            
            sb.Append("<div class='version-header'>");
            sb.Append("<div class='version-title-group'>");
            sb.Append("<span class='version-tag-number'>v" + WebUtility.HtmlEncode(item.VersionText) + "</span>");
            if (isLatest) sb.Append("<span class='badge-tag badge-latest'>🌟 أحدث إصدار رسمي</span>");
            if (isNextTarget) sb.Append("<span class='badge-tag badge-next'>🎯 خطوة الترقية التالية</span>");
            else if (isInstalledOrOlder) sb.Append("<span class='badge-tag badge-installed'>✅ مثبت حالياً</span>");
            else if (isFutureSequential) sb.Append("<span class='badge-tag badge-locked'>🔒 يتطلب v" + WebUtility.HtmlEncode(_nextSequentialUpdate?.VersionText) + " أولاً</span>");
            if (item.Migration > 0) sb.Append("<span class='badge-tag badge-migration'>📦 يتضمن ترحيل قاعدة بيانات</span>");
            sb.Append("</div>");

            // The download pill is a live link only for the next step. A clicked link goes through
            // wbChangelog_Navigating, which opens it in the system browser.
            if (!string.IsNullOrEmpty(item.DownLink))
            {
                if (isNextTarget)
                    sb.Append("<a href='" + WebUtility.HtmlEncode(item.DownLink) + "' class='download-pill download-pill-active' title='تنزيل حزمة التحديث'>📥 تنزيل حزمة v" + WebUtility.HtmlEncode(item.VersionText) + ".zip</a>");
                else if (isInstalledOrOlder)
                    sb.Append("<span class='download-pill download-pill-disabled' title='الإصدار مثبت بالفعل'>✅ مثبت بالفعل</span>");
                else
                    sb.Append("<span class='download-pill download-pill-disabled' title='يتطلب الترقية التتابعية أولاً'>🔒 ترقية تتابعية أولاً</span>");
            }
            sb.Append("</div>");

            // A locked version gets a warning naming the required step. The next step gets a "step
            // 1 of N" note only when N is more than one.
            if (isFutureSequential && _nextSequentialUpdate != null)
            {
                sb.Append($@"
                <div class='notice-box notice-warning' dir='rtl'>
                    <span class='notice-icon'>⚠️</span>
                    <span class='notice-text'><strong>تنبيه مسار الترقية التتابعية:</strong> لضمان سلامة ترحيل قاعدة البيانات، يرجى أولاً تثبيت الإصدار <strong>v{WebUtility.HtmlEncode(_nextSequentialUpdate.VersionText)}</strong> قبل الانتقال لهذا الإصدار.</span>
                </div>");
            }
            else if (isNextTarget && _pendingSequentialUpdates.Count > 1)
            {
                sb.Append($@"
                <div class='notice-box notice-info' dir='rtl'>
                    <span class='notice-icon'>🚀</span>
                    <span class='notice-text'><strong>الخطوة 1 من {_pendingSequentialUpdates.Count}:</strong> هذا هو التحديث الفوري المطلوب. بمجرد تثبيته، سيتابع محرك التحديثات إلى الإصدار التالي.</span>
                </div>");
            }

            sb.Append("<div class='version-body' dir='rtl'>");
            // With no change lines, a single generic line is shown so the card body is never
            // empty.
            if (item.Changes != null && item.Changes.Count > 0)
            {
                sb.Append("<div class='changes-container' dir='rtl'>");
                foreach (var change in item.Changes)
                {
                    string lineHtml = FormatChangeLineToHtml(change);
                    sb.Append(lineHtml);
                }
                sb.Append("</div>");
            }
            else
            {
                sb.Append("<p class='change-item' dir='rtl'><span class='bullet-icon'>⚡</span><span class='change-text'>تحسينات عامة على استقرار وسرعة أداء جميع واجهات وتقارير النظام.</span></p>");
            }
            sb.Append("</div>");
            sb.Append("</div>");

            return BuildFrameHtml(sb.ToString());
        }

        /// <summary>
        /// Turns one change line into HTML. A line that starts with ** and ends with **: becomes a
        /// section header, any other non-blank line becomes a bullet item, and a blank line yields
        /// an empty string.
        /// </summary>
        private string FormatChangeLineToHtml(string line)
        {
            if (string.IsNullOrWhiteSpace(line)) return string.Empty;
            string trimmed = line.Trim();

            if (trimmed.StartsWith("**"))
            {
                if (trimmed.EndsWith("**:") || trimmed.EndsWith("**:"))
                {
                    // Trim strips all leading and trailing asterisks and colons. Example: **New
                    // reports**: becomes "New reports".
                    string sectionTitle = trimmed.Trim('*', ':').Trim();
                    sectionTitle = FormatInlineMarkdown(sectionTitle);
                    return "<div class='section-header-box' dir='rtl'><span class='section-icon'>🚀</span><span class='section-title'>" + sectionTitle + "</span></div>";
                }
            }

            string cleanText = FormatInlineMarkdown(trimmed);
            return "<div class='change-item' dir='rtl'><span class='bullet-icon'>⚡</span><span class='change-text'>" + cleanText + "</span></div>";
        }

        /// <summary>
        /// Encodes first and adds markup second, so manifest text cannot inject tags while the
        /// inserted strong and code tags stay intact. HtmlEncode leaves * and backticks alone.
        /// Example: "Fix **totals** in `Report`" becomes "Fix &lt;strong …&gt;totals&lt;/strong&gt;
        /// in &lt;code …&gt;Report&lt;/code&gt;".
        /// </summary>
        private string FormatInlineMarkdown(string input)
        {
            if (string.IsNullOrEmpty(input)) return string.Empty;
            string result = WebUtility.HtmlEncode(input);
            // The lazy quantifier pairs markers from left to right, so **a** and **b** become two
            // bold runs instead of one spanning both.
            result = Regex.Replace(result, @"\*\*(.+?)\*\*", "<strong class='text-bold'>$1</strong>");
            result = Regex.Replace(result, @"`(.+?)`", "<code class='code-tag'>$1</code>");
            return result;
        }

        /// <summary>
        /// Wraps body markup in a full right-to-left HTML page with the shared stylesheet. The
        /// IE=edge meta tag makes the IE-based WebBrowser control render in its newest document
        /// mode.
        /// </summary>
        private string BuildFrameHtml(string bodyContent)
        {
            return @"<!DOCTYPE html>
<html lang='ar' dir='rtl'>
<head>
    <meta charset='utf-8' />
    <meta http-equiv='X-UA-Compatible' content='IE=edge' />
    <style>
        * { margin: 0; padding: 0; box-sizing: border-box; }
        body {
            background-color: #080d1a;
            color: #f8fafc;
            font-family: 'Cairo', 'Tajawal', 'Segoe UI', Tahoma, Arial, sans-serif;
            font-size: 13.5px;
            line-height: 1.7;
            padding: 16px 20px;
            direction: rtl;
            text-align: right;
        }
        
        /* Version Card */
        .version-card {
            background: rgba(15, 23, 42, 0.85);
            border: 1px solid rgba(255, 255, 255, 0.08);
            border-radius: 12px;
            padding: 20px 22px;
            margin-bottom: 20px;
            box-shadow: 0 4px 20px rgba(0, 0, 0, 0.35);
            direction: rtl;
            text-align: right;
        }
        
        /* Header */
        .version-header {
            display: flex;
            align-items: center;
            justify-content: space-between;
            border-bottom: 1px solid rgba(255, 255, 255, 0.08);
            padding-bottom: 14px;
            margin-bottom: 16px;
            direction: rtl;
        }
        .version-title-group {
            display: flex;
            align-items: center;
            flex-wrap: wrap;
            gap: 10px;
        }
        .version-tag-number {
            font-size: 18px;
            font-weight: 800;
            color: #ffffff;
            background: linear-gradient(135deg, #10b981 0%, #3b82f6 100%);
            padding: 4px 14px;
            border-radius: 8px;
            letter-spacing: 0.5px;
            box-shadow: 0 4px 12px rgba(16, 185, 129, 0.3);
            direction: ltr;
            display: inline-block;
        }
        .badge-tag {
            display: inline-flex;
            align-items: center;
            gap: 6px;
            padding: 4px 12px;
            border-radius: 100px;
            font-size: 12px;
            font-weight: 700;
        }
        .badge-latest {
            background: rgba(16, 185, 129, 0.15);
            color: #34d399;
            border: 1px solid rgba(52, 211, 153, 0.35);
        }
        .badge-next {
            background: rgba(59, 130, 246, 0.18);
            color: #60a5fa;
            border: 1px solid rgba(96, 165, 250, 0.4);
        }
        .badge-installed {
            background: rgba(100, 116, 139, 0.2);
            color: #94a3b8;
            border: 1px solid rgba(148, 163, 184, 0.3);
        }
        .badge-locked {
            background: rgba(245, 158, 11, 0.15);
            color: #fbbf24;
            border: 1px solid rgba(251, 191, 36, 0.35);
        }
        .badge-migration {
            background: rgba(139, 92, 246, 0.15);
            color: #a78bfa;
            border: 1px solid rgba(167, 139, 250, 0.35);
        }
        
        /* Notice Boxes */
        .notice-box {
            display: flex;
            align-items: flex-start;
            gap: 10px;
            padding: 10px 14px;
            border-radius: 8px;
            margin-bottom: 14px;
            font-size: 12.5px;
            line-height: 1.6;
            direction: rtl;
            text-align: right;
        }
        .notice-warning {
            background: rgba(245, 158, 11, 0.12);
            border: 1px solid rgba(245, 158, 11, 0.35);
            color: #fde68a;
        }
        .notice-info {
            background: rgba(59, 130, 246, 0.12);
            border: 1px solid rgba(59, 130, 246, 0.35);
            color: #bfdbfe;
        }
        .notice-icon { font-size: 16px; margin-top: 1px; }
        .notice-text { flex: 1; }

        /* Download Pill Link */
        .download-pill {
            display: inline-flex;
            align-items: center;
            padding: 6px 14px;
            border-radius: 8px;
            font-size: 12.5px;
            font-weight: 600;
            text-decoration: none;
            transition: all 0.2s ease;
            direction: ltr;
        }
        .download-pill-active {
            background: rgba(59, 130, 246, 0.2);
            color: #93c5fd;
            border: 1px solid rgba(59, 130, 246, 0.4);
        }
        .download-pill-active:hover {
            background: rgba(59, 130, 246, 0.4);
            color: #ffffff;
        }
        .download-pill-disabled {
            background: rgba(255, 255, 255, 0.05);
            color: #64748b;
            border: 1px solid rgba(255, 255, 255, 0.1);
            cursor: not-allowed;
        }
        
        /* Body & Changes */
        .version-body {
            color: #cbd5e1;
            direction: rtl;
            text-align: right;
        }
        .changes-container {
            display: flex;
            flex-direction: column;
            gap: 8px;
            direction: rtl;
            text-align: right;
        }
        
        .section-header-box {
            display: flex;
            align-items: center;
            gap: 10px;
            background: rgba(30, 41, 59, 0.85);
            padding: 9px 14px;
            border-radius: 6px;
            margin-top: 14px;
            margin-bottom: 6px;
            border-right: 4px solid #10b981;
            border-left: none;
            direction: rtl;
            text-align: right;
        }
        .section-icon {
            font-size: 16px;
        }
        .section-title {
            font-size: 14px;
            font-weight: 700;
            color: #f1f5f9;
        }
        
        .change-item {
            display: flex;
            align-items: flex-start;
            gap: 10px;
            padding: 4px 6px;
            line-height: 1.7;
            direction: rtl;
            text-align: right;
        }
        .bullet-icon {
            color: #38bdf8;
            font-size: 12px;
            margin-top: 3px;
            flex-shrink: 0;
        }
        .change-text {
            flex: 1;
            color: #cbd5e1;
            font-size: 13.5px;
            direction: rtl;
            text-align: right;
        }
        .text-bold {
            color: #ffffff;
            font-weight: 700;
        }
        .code-tag {
            background: rgba(59, 130, 246, 0.15);
            color: #60a5fa;
            border: 1px solid rgba(59, 130, 246, 0.25);
            padding: 1px 6px;
            border-radius: 4px;
            font-family: Consolas, 'Courier New', monospace;
            font-size: 12px;
            direction: ltr;
            display: inline-block;
            unicode-bidi: embed;
        }
    </style>
</head>
<body>
    " + bodyContent + @"
</body>
</html>";
        }

        /// <summary>
        /// Error page for the browser pane. The message is HTML-encoded because it can carry
        /// exception text.
        /// </summary>
        private string BuildErrorHtml(string errorMessage)
        {
            return BuildFrameHtml(@"
                <div style='display:flex; flex-direction:column; align-items:center; justify-content:center; padding:40px 20px; text-align:center;'>
                    <div style='font-size:36px; margin-bottom:12px;'>⚠️</div>
                    <div style='font-size:16px; font-weight:700; color:#f87171; margin-bottom:8px;'>Could not retrieve release notes</div>
                    <div style='font-size:13px; color:#cbd5e1; max-width:600px;'>" + WebUtility.HtmlEncode(errorMessage) + @"</div>
                </div>");
        }

        /// <summary>
        /// Setting DocumentText loads the page through about:blank, which wbChangelog_Navigating
        /// lets through. A failure is only logged.
        /// </summary>
        private void RenderHtmlContent(string html)
        {
            try
            {
                wbChangelog.DocumentText = html;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUpdateChecker", "RenderHtmlContent", ex);
            }
        }

        /// <summary>
        /// Keeps the browser pane on generated pages. The about: and res: addresses used by
        /// DocumentText and built-in resources pass through. Every other navigation is cancelled,
        /// and absolute http or https addresses are opened in the default browser instead.
        /// </summary>
        private void wbChangelog_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (e.Url != null && !e.Url.ToString().StartsWith("about:") && !e.Url.ToString().StartsWith("res:"))
            {
                e.Cancel = true;
                try
                {
                    // Relative addresses and schemes other than http and https are cancelled and
                    // not opened at all.
                    if (!e.Url.IsAbsoluteUri || (e.Url.Scheme != Uri.UriSchemeHttp && e.Url.Scheme != Uri.UriSchemeHttps))
                        return;

                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                    {
                        FileName = e.Url.ToString(),
                        UseShellExecute = true
                    });
                }
                catch { }
            }
        }

        /// <summary>
        /// Maps the dropdown index back to the manifest using the layout built by
        /// PopulateVersionDropdown. A negative index or one past OldVersions is ignored.
        /// </summary>
        private void cbxVersionHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbxVersionHistory.SelectedIndex;
            if (index == 0)
            {
                if (_remoteManifest?.LatestApp != null)
                    DisplayVersionDetails(_remoteManifest.LatestApp);
            }
            else if (index > 0)
            {
                if (_remoteManifest?.OldVersions != null && (index - 1) < _remoteManifest.OldVersions.Count)
                {
                    DisplayVersionDetails(_remoteManifest.OldVersions[index - 1]);
                }
            }
        }

        #endregion

        #region Actions & Button Handlers

        private async void btnCheckNow_Click(object sender, EventArgs e)
        {
            await CheckForUpdatesAsync();
        }

        /// <summary>
        /// Resolves the updater path again if the cached one is gone, warns when none exists, and
        /// otherwise starts the updater with its own folder as the working directory so files
        /// relative to it resolve.
        /// </summary>
        private void btnLaunchUpdater_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(_updaterExePath) || !File.Exists(_updaterExePath))
                {
                    _updaterExePath = FindCheckUpdateExe();
                }

                if (string.IsNullOrEmpty(_updaterExePath) || !File.Exists(_updaterExePath))
                {
                    _alert.goAlert("ملف أداة التحديث CheckUpdate.exe غير موجود في مسار البرنامج.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                Logger.Info("[frmUpdateChecker] Launching updater engine: " + _updaterExePath);
                var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = _updaterExePath,
                    UseShellExecute = true,
                    WorkingDirectory = Path.GetDirectoryName(_updaterExePath)
                });

                // Process.Start can return null with shell execution, so the success alert is
                // shown only when a process object came back.
                if (process != null)
                {
                    _alert.goAlert("تم تشغيل محرك التحديثات CheckUpdate بنجاح في الخلفية.", "أداة التحديث", frmAlertNotifications.enmType.info);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUpdateChecker", "btnLaunchUpdater_Click", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show("حدث خطأ أثناء تشغيل أداة التحديث:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Requires the AdminTools permission. The address prefers the next sequential step over
        /// the displayed version and then over the latest version, so the next step is the one
        /// downloaded whenever it exists.
        /// </summary>
        private void btnDirectDownload_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsFillData.HasPermission("Settings", "AdminTools"))
                {
                    _alert.goAlert("عذراً، تنزيل حزم التحديث يتطلب صلاحية إدارة النظام (AdminTools).", "صلاحيات الوصول", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Example: installed 2.0.5 with pending 2.0.6 and 2.1.0 downloads 2.0.6 even while
                // the 2.1.0 card is on screen. A next step with an empty DownLink is not skipped
                // by ??, so it ends in the warning below.
                string url = _nextSequentialUpdate?.DownLink ?? _activeDisplayedVersion?.DownLink ?? _remoteManifest?.LatestApp?.DownLink;
                // Only absolute http or https addresses are handed to the shell. Any other scheme
                // gets the "no download link" warning.
                if (string.IsNullOrEmpty(url)
                    || !Uri.TryCreate(url, UriKind.Absolute, out Uri downloadUri)
                    || (downloadUri.Scheme != Uri.UriSchemeHttp && downloadUri.Scheme != Uri.UriSchemeHttps))
                {
                    _alert.goAlert("رابط التنزيل المباشر غير متوفر لهذا الإصدار.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUpdateChecker", "btnDirectDownload_Click", ex);
            }
        }

        /// <summary>
        /// Creates the Updates folder beside the executable if needed and opens it in Explorer. The
        /// path is quoted so spaces in it stay one argument.
        /// </summary>
        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                string updatesDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updates");
                if (!Directory.Exists(updatesDir))
                {
                    Directory.CreateDirectory(updatesDir);
                }
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = "explorer.exe",
                    Arguments = "\"" + updatesDir + "\"",
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUpdateChecker", "btnOpenFolder_Click", ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Semantic Version Helpers

        /// <summary>
        /// One version entry from the manifest. VersionCode is an optional numeric key used when
        /// the version text cannot be parsed, and Migration greater than zero marks a database
        /// migration.
        /// </summary>
        private class VersionItem
        {
            public string VersionCode { get; set; }
            public string VersionText { get; set; }
            public string UpdateType { get; set; }
            public int Migration { get; set; }
            public string DownLink { get; set; }
            public List<string> Changes { get; set; } = new List<string>();
            public override string ToString()
            {
                return "v" + VersionText + " (" + UpdateType + ")";
            }
        }

        /// <summary>
        /// Parsed manifest: the newest app entry plus older entries in file order. OldVersions
        /// starts as an empty list, so the parser can add to it directly.
        /// </summary>
        private class UpdateManifest
        {
            public VersionItem LatestApp { get; set; }
            public List<VersionItem> OldVersions { get; set; } = new List<VersionItem>();
        }

        /// <summary>
        /// Orders versions with CompareVersionsStatic, and null items sort before any item.
        /// CalculateSequentialUpdatePath uses it to sort ascending.
        /// </summary>
        private class VersionItemComparer : IComparer<VersionItem>
        {
            public int Compare(VersionItem x, VersionItem y)
            {
                if (x == null && y == null) return 0;
                if (x == null) return -1;
                if (y == null) return 1;

                return frmUpdateChecker.CompareVersionsStatic(x.VersionText, x.VersionCode, y.VersionText, y.VersionCode);
            }
        }

        /// <summary>
        /// Returns negative, zero or positive for A compared with B. It first tries dotted versions
        /// and then numeric codes, and falls back to an ordinal case-insensitive string compare
        /// when both fail or anything throws.
        /// </summary>
        public static int CompareVersionsStatic(string verA, string codeA, string verB, string codeB)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(verA) && !string.IsNullOrWhiteSpace(verB))
                {
                    string cleanA = CleanVersionDigitsStatic(verA);
                    string cleanB = CleanVersionDigitsStatic(verB);

                    if (Version.TryParse(cleanA, out Version vA) && Version.TryParse(cleanB, out Version vB))
                    {
                        return vA.CompareTo(vB);
                    }
                }

                // Without a code, the digits of the text are used. Example: "beta" against "2.0"
                // gives 0 against 20, so the result is negative. Digit strings too long for a long
                // fail to parse and fall through to the string compare.
                string testCodeA = !string.IsNullOrEmpty(codeA) ? codeA : CleanNumericStatic(verA);
                string testCodeB = !string.IsNullOrEmpty(codeB) ? codeB : CleanNumericStatic(verB);

                if (long.TryParse(testCodeA, out long iA) && long.TryParse(testCodeB, out long iB))
                {
                    return iA.CompareTo(iB);
                }
            }
            catch { }

            return string.Compare(verA, verB, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Drops a leading v and returns the first dotted number run. Text with no dot, such as
        /// "5", is returned unchanged, so Version.TryParse fails on it and the numeric fallback is
        /// used. Null or empty input becomes 0.0.0.0.
        /// </summary>
        private static string CleanVersionDigitsStatic(string ver)
        {
            if (string.IsNullOrEmpty(ver)) return "0.0.0.0";
            string trimmed = ver.Trim().TrimStart('v', 'V');
            Match match = Regex.Match(trimmed, @"\d+(\.\d+)+");
            return match.Success ? match.Value : ver;
        }

        /// <summary>
        /// Keeps only the digits, so "2.0.5" gives "205". Text with no digits becomes "0".
        /// </summary>
        private static string CleanNumericStatic(string ver)
        {
            if (string.IsNullOrEmpty(ver)) return "0";
            string numericOnly = Regex.Replace(ver, @"[^\d]", "");
            return (!string.IsNullOrEmpty(numericOnly)) ? numericOnly : "0";
        }

        #endregion

        #region Advanced JSON Parser

        /// <summary>
        /// Reads either an "App" object or a flat root that itself looks like a version, plus an
        /// optional array of older versions. Any parse exception is logged and the partly filled
        /// manifest is still returned, so callers must check LatestApp.
        /// </summary>
        private UpdateManifest ParseUpdateManifest(string json)
        {
            UpdateManifest manifest = new UpdateManifest();
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(json))
                {
                    JsonElement root = doc.RootElement;

                    if (TryGetElementProperty(root, out JsonElement appElement, "App", "app"))
                    {
                        manifest.LatestApp = ParseJsonVersionItem(appElement);
                    }
                    else if (HasAnyProperty(root, "Version", "version", "VersionText", "version_text", "url", "DownLink"))
                    {
                        manifest.LatestApp = ParseJsonVersionItem(root);
                    }

                    if (TryGetElementProperty(root, out JsonElement oldVersionsElement, "OldVersions", "old_versions", "Versions", "versions"))
                    {
                        if (oldVersionsElement.ValueKind == JsonValueKind.Array)
                        {
                            foreach (JsonElement item in oldVersionsElement.EnumerateArray())
                            {
                                VersionItem vItem = ParseJsonVersionItem(item);
                                // Older entries without any version text are dropped, so every
                                // entry in OldVersions can be listed and compared by text.
                                if (vItem != null && !string.IsNullOrEmpty(vItem.VersionText))
                                {
                                    manifest.OldVersions.Add(vItem);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUpdateChecker", "ParseUpdateManifest", ex);
            }
            return manifest;
        }

        /// <summary>
        /// Maps one JSON object to a VersionItem, trying several property spellings per field. A
        /// property of an unexpected kind, such as a number where a string is read, throws, and
        /// that exception ends the parse in ParseUpdateManifest.
        /// </summary>
        private VersionItem ParseJsonVersionItem(JsonElement element)
        {
            VersionItem item = new VersionItem();

            if (TryGetElementProperty(element, out JsonElement verCodeElement, "Version", "version", "VersionCode", "version_code"))
            {
                // "Version" is tried first for the code and again, after VersionText, for the
                // text. Example: {"version": 310} gives both code "310" and text "310".
                item.VersionCode = verCodeElement.ValueKind == JsonValueKind.Number ? verCodeElement.GetInt64().ToString() : verCodeElement.GetString()?.Trim() ?? string.Empty;
            }

            if (TryGetElementProperty(element, out JsonElement verTextElement, "VersionText", "version_text", "Version", "version"))
            {
                item.VersionText = verTextElement.ValueKind == JsonValueKind.Number ? verTextElement.GetRawText() : verTextElement.GetString()?.Trim() ?? string.Empty;
            }

            // When no text is found the code becomes the text, so an entry with only a numeric
            // version still displays and compares.
            if (string.IsNullOrEmpty(item.VersionText))
            {
                item.VersionText = item.VersionCode;
            }

            if (TryGetElementProperty(element, out JsonElement updateTypeElement, "UpdateType", "update_type", "type", "UpdateTypes"))
            {
                item.UpdateType = updateTypeElement.GetString()?.Trim() ?? "Recommended";
            }
            else
            {
                item.UpdateType = "Recommended";
            }

            if (TryGetElementProperty(element, out JsonElement downLinkElement, "DownLink", "downlink", "down_link", "url", "Url"))
            {
                item.DownLink = downLinkElement.GetString()?.Trim() ?? string.Empty;
            }

            // A numeric Migration is read directly and a string one is parsed. Anything else
            // leaves 0, which means no migration.
            if (TryGetElementProperty(element, out JsonElement migrationElement, "Migration", "migration"))
            {
                if (migrationElement.ValueKind == JsonValueKind.Number)
                {
                    item.Migration = migrationElement.GetInt32();
                }
                else if (int.TryParse(migrationElement.GetString(), out int m))
                {
                    item.Migration = m;
                }
            }

            if (TryGetElementProperty(element, out JsonElement changesElement, "Changes", "changes"))
            {
                if (changesElement.ValueKind == JsonValueKind.Array)
                {
                    foreach (JsonElement c in changesElement.EnumerateArray())
                    {
                        string val = c.GetString();
                        if (!string.IsNullOrWhiteSpace(val))
                        {
                            item.Changes.Add(val.Trim());
                        }
                    }
                }
            }

            // A changelog or description string is used only when no Changes array gave any lines.
            // Example: "- Faster login\n* New report" gives "Faster login" and "New report".
            if (item.Changes.Count == 0 && TryGetElementProperty(element, out JsonElement changelogElement, "changelog", "Changelog", "Description", "description"))
            {
                string clog = changelogElement.GetString();
                if (!string.IsNullOrWhiteSpace(clog))
                {
                    string[] lines = clog.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string line in lines)
                    {
                        string clean = line.Trim().TrimStart('-', '*', '•').Trim();
                        if (!string.IsNullOrWhiteSpace(clean))
                        {
                            item.Changes.Add(clean);
                        }
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// Returns the first listed name present on the object, so the order of the names sets the
        /// priority. Lookups are case-sensitive, which is why both spellings are listed. A
        /// non-object element yields false and a default result.
        /// </summary>
        private static bool TryGetElementProperty(JsonElement element, out JsonElement result, params string[] propertyNames)
        {
            result = default;
            if (element.ValueKind != JsonValueKind.Object)
            {
                return false;
            }

            foreach (string name in propertyNames)
            {
                if (element.TryGetProperty(name, out result))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same lookup as TryGetElementProperty, but only reports whether any of the names exists.
        /// </summary>
        private static bool HasAnyProperty(JsonElement element, params string[] propertyNames)
        {
            if (element.ValueKind != JsonValueKind.Object)
            {
                return false;
            }

            foreach (string name in propertyNames)
            {
                if (element.TryGetProperty(name, out _))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Pulls one value out of JSON text with a regex instead of a parser. The capture stops at
        /// a quote, comma, line break or closing brace, so a quoted "2.1.0" and an unquoted 3 both
        /// come back as plain text, and a missing key gives an empty string.
        /// </summary>
        private static string ExtractJsonString(string block, string key)
        {
            Match m = Regex.Match(block, "\"" + key + "\"\\s*:\\s*\"?([^\",\\r\\n}]+)\"?");
            return m.Success ? m.Groups[1].Value.Trim() : string.Empty;
        }

        #endregion
    }
}
