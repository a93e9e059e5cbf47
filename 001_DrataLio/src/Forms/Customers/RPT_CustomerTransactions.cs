using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;

namespace DrataLio.Forms.Customers
{
    public partial class RPT_CustomerTransactions : XtraReport
    {
        public RPT_CustomerTransactions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// تجهيز التقرير لطباعة جميع الحركات (التاريخ الكامل)
        /// </summary>
        public void SetupAllTransactions(string customerName)
        {
            // The mode strings "ALL" and "DATERANGE" are passed to the stored procedure and must
            // match the values it checks for.
            ConfigureReport(customerName, "ALL", null, null);
        }

        /// <summary>
        /// تجهيز التقرير لطباعة نطاق زمني محدد
        /// </summary>
        public void SetupDateRange(string customerName, DateTime fromDate, DateTime toDate)
        {
            // Extends the end date to the last SQL datetime value of its day (3 ms before
            // midnight), so a range ending on day D includes every transaction stamped at any
            // time on D rather than only those at midnight.
            DateTime toDateInclusive = toDate.Date.AddDays(1).AddMilliseconds(-3);
            ConfigureReport(customerName, "DATERANGE", fromDate.Date, toDateInclusive);
        }

        /// <summary>
        /// الدالة الرئيسية لبناء المصدر البيانات، شعار الشركة، ورمز الاستجابة السريعة.
        /// </summary>
        private void ConfigureReport(string customerName, string mode, DateTime? fromDate, DateTime? toDate)
        {
            // With a blank name nothing is loaded and the designer defaults stay in place,
            // including the "settled" status and 0.00 totals.
            if (string.IsNullOrWhiteSpace(customerName)) return;

            string cName = customerName.Trim();
            DataTable sourceTable = null;

            // 1. تنفيذ الـ SP المسؤول عن سحب بيانات الحركات الحسابية
            try
            {
                Database db = new Database();
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@CustName", cName },
                    { "@Mode", mode ?? "ALL" },
                    { "@DateFrom", fromDate.HasValue ? (object)fromDate.Value : DBNull.Value },
                    { "@DateTo", toDate.HasValue ? (object)toDate.Value : DBNull.Value }
                };

                sourceTable = db.GetData("sp_RPT_CustomerTransactions", parameters, true);
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so a failed query never yields a statement.
                DrataLio.CLS.Logger.LogException("RPT_CustomerTransactions", "ExecuteSP", ex);
                throw;
            }

            // After an empty query the report still renders, with no rows and all totals
            // at 0.00.
            if (sourceTable == null) sourceTable = new DataTable();

            // إضافة عمود العداد التسلسلي (1, 2, 3...) في الذاكرة
            if (!sourceTable.Columns.Contains("LineIndex"))
            {
                // LineIndex feeds the # column and numbers rows 1, 2, 3 in the order the procedure
                // returns them. It is added only when the procedure does not already supply one.
                sourceTable.Columns.Add("LineIndex", typeof(int));
                for (int i = 0; i < sourceTable.Rows.Count; i++)
                {
                    sourceTable.Rows[i]["LineIndex"] = i + 1;
                }
            }

            // ربط المصدر بالتقرير
            this.DataSource = sourceTable;
            this.DataMember = "";
            // Turning off parameter requests stops the preview from asking for values, since the
            // data is already bound here.
            this.RequestParameters = false;

            // 2. تغذية حقول العناوين والبيانات النصية في التقرير
            xrLabelCustomerName.Text = cName;

            if (mode == "DATERANGE" && fromDate.HasValue && toDate.HasValue)
            {
                // Prints the date part of toDate, so the label shows the chosen day and not the
                // extended end-of-day time passed to the procedure.
                xrLabelPeriodValue.Text = string.Format("من تاريخ: {0:yyyy/MM/dd}  إلى تاريخ: {1:yyyy/MM/dd}",
                    fromDate.Value, toDate.Value.Date);
                xrLabelPeriodValue.ForeColor = Color.FromArgb(43, 108, 176);
            }
            else
            {
                xrLabelPeriodValue.Text = "كشف حساب شامل لكافة الحركات";
                xrLabelPeriodValue.ForeColor = Color.FromArgb(45, 55, 72);
            }

            // 3. حساب الإجماليات المالية من بيانات الكشف
            decimal totalDebt = 0m;
            decimal totalCredit = 0m;

            foreach (DataRow row in sourceTable.Rows)
            {
                // A null or non-numeric value is skipped, not counted as an error. Values are
                // parsed from their text under the current culture.
                if (row["Debt"] != DBNull.Value && decimal.TryParse(row["Debt"].ToString(), out decimal d))
                {
                    totalDebt += d;
                }
                if (row["Credit"] != DBNull.Value && decimal.TryParse(row["Credit"].ToString(), out decimal c))
                {
                    totalCredit += c;
                }
            }

            decimal netBalance = totalDebt - totalCredit;

            xrLabelTotalDebt.Text = totalDebt.ToString("N2");
            xrLabelTotalCredit.Text = totalCredit.ToString("N2");
            // Only the magnitude is printed; the sign is carried by the status label below. For
            // example, debt 150 and credit 200 give a net of -50, shown as 50.00 with the
            // in-credit status.
            xrLabelNetBalance.Text = Math.Abs(netBalance).ToString("N2");

            // تلوين وتوضيح حالة الرصيد النهائي بصرياً
            if (netBalance > 0.0001m)
            {
                // A margin of 0.0001 either side of zero counts as settled, so a tiny leftover
                // from summing decimals does not mark the account as owed or in credit.
                xrLabelBalanceStatus.Text = "مدين عليه";
                xrLabelBalanceStatus.ForeColor = Color.FromArgb(220, 38, 38); // رصيد مدين أحمر
                xrLabelBalanceStatus.BackColor = Color.FromArgb(254, 242, 242);
                xrLabelNetBalance.ForeColor = Color.FromArgb(220, 38, 38);
            }
            else if (netBalance < -0.0001m)
            {
                xrLabelBalanceStatus.Text = "دائن له";
                xrLabelBalanceStatus.ForeColor = Color.FromArgb(22, 163, 74); // رصيد دائن أخضر
                xrLabelBalanceStatus.BackColor = Color.FromArgb(240, 253, 244);
                xrLabelNetBalance.ForeColor = Color.FromArgb(22, 163, 74);
            }
            else
            {
                xrLabelBalanceStatus.Text = "متزن";
                xrLabelBalanceStatus.ForeColor = Color.FromArgb(100, 116, 139);
                xrLabelBalanceStatus.BackColor = Color.FromArgb(241, 245, 249);
                xrLabelNetBalance.ForeColor = Color.FromArgb(15, 23, 42);
            }

            // 4. سحب بيانات الشركة (اللوجو والعناوين) ورمز الاستجابة السريعة وتعبئتها في التقرير
            try
            {
                Database db = new Database();
                string compQuery = "SELECT Comp_Logo, Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2, Bill_Caption, Qr_Code FROM dbo.Company_Info";

                // استخدام الاستعلام النصي لجلب بيانات الشركة
                DataTable compDt = db.GetData(compQuery, null, false, null);
                // Only the first row of Company_Info is used. A null field keeps the label's
                // designer text.
                if (compDt != null && compDt.Rows.Count > 0)
                {
                    DataRow r = compDt.Rows[0];

                    // اسم الشركة وعناوينها
                    if (r["Comp_Name"] != DBNull.Value) xrLabelCompName.Text = r["Comp_Name"].ToString();
                    if (r["Comp_Address"] != DBNull.Value) xrLabelCompAddress.Text = r["Comp_Address"].ToString();
                    if (r["Comp_Phone1"] != DBNull.Value) xrLabelCompPhone1.Text = r["Comp_Phone1"].ToString();
                    if (r["Comp_Phone2"] != DBNull.Value) xrLabelCompPhone2.Text = r["Comp_Phone2"].ToString();
                    if (r["Bill_Caption"] != DBNull.Value) xrLabelBillCaption.Text = r["Bill_Caption"].ToString();

                    // تحميل صورة الشعار
                    if (r["Comp_Logo"] != DBNull.Value)
                    {
                        byte[] logoBytes = r["Comp_Logo"] as byte[];
                        if (logoBytes != null && logoBytes.Length > 0)
                        {
                            using (MemoryStream ms = new MemoryStream(logoBytes))
                            using (Image tmpLogo = Image.FromStream(ms))
                            {
                                xrPictureBoxLogo.Image = new Bitmap(tmpLogo);
                            }
                        }
                    }

                    // تحميل صورة رمز الاستجابة السريعة
                    if (r["Qr_Code"] != DBNull.Value)
                    {
                        byte[] qrBytes = r["Qr_Code"] as byte[];
                        if (qrBytes != null && qrBytes.Length > 0)
                        {
                            using (MemoryStream ms = new MemoryStream(qrBytes))
                            using (Image tmpQr = Image.FromStream(ms))
                            {
                                xrPictureBoxQR.Image = new Bitmap(tmpQr);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while loading branding leaves the transactions and totals already set,
                // so the statement still prints, just without the logo or contact details.
                DrataLio.CLS.Logger.LogException("RPT_CustomerTransactions", "LoadCompanyBranding", ex);
            }
        }
    }
}
