using System;
using System.Windows.Forms;
using DrataLio.CLS;

namespace DrataLio
{
    /// <summary>
    /// صفحة "حول البرنامج" في القائمة الخلفية للشاشة الرئيسية: اسم البرنامج، الإصدار من الإعدادات
    /// (AppVer، كما في شريط الحالة) وخط الدعم الفني.
    /// </summary>
    public partial class UCAbout : UserControl
    {
        public UCAbout()
        {
            InitializeComponent();
        }

        private void UCAbout_Load(object sender, EventArgs e)
        {
            try
            {
                lblVersion.Text = "الإصدار  " + Convert.ToString(Properties.Settings.Default.AppVer);
                string company = Properties.Settings.Default.Comp_Name;
                lblCompany.Text = string.IsNullOrWhiteSpace(company) ? string.Empty : "مرخص لـ  " + company;
            }
            catch (Exception ex)
            {
                Logger.LogException("UCAbout", "UCAbout_Load", ex);
            }
        }
    }
}
