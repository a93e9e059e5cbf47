namespace DrataLio.Forms.Users
{
    /// <summary>
    /// A user's login badge: company name, user name and type, the login barcode and the user
    /// number, as frmUserManagment passes them to SetUserData.
    /// </summary>
    public partial class rptsUserBarcode : DevExpress.XtraReports.UI.XtraReport
    {
        public rptsUserBarcode()
        {
            InitializeComponent();
        }

        public void SetUserData(string companyName, string userName, string userType, string barcode, string userId)
        {
            lblCompName.Text = companyName ?? "";
            lblUserName.Text = userName ?? "";
            lblUserType.Text = userType ?? "";
            barCode.Text = barcode ?? "";
            lblUserId.Text = "رقم المستخدم: " + (userId ?? "");
        }
    }
}
