/*
 * Shows the chosen employee's unpaid Solfa and Borrow amounts from Employee_deductions, adds them
 * into a total, and enables only the buttons whose amount is above zero. Each of the three payment
 * buttons uses the amount shown in its text box: it adds it to Safe_Balance, marks the matching
 * deduction rows as paid, lowers the running totals in Employee_Money_Deductions, clears the item
 * rows and logs a SafeMoney_Insert entry. After a payment the whole screen is rebuilt through
 * onLoadScreen.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.Handler;

namespace DrataLio
{
    public partial class frmEmployeePayMosta7aqat : DevExpress.XtraEditors.XtraForm
    {
        Database db = new Database();
        DataTable tbl = new DataTable();
        Alert alert = new Alert();
        public frmEmployeePayMosta7aqat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the employee list must be bound before the two sums read its
        /// SelectedValue. The sums must be written before getTotal parses them, and all three boxes
        /// must be filled before buttonValidate checks them. Because it runs again after every
        /// payment, the list is rebound and the notes box and dates are reset.
        /// </summary>
        void onLoadScreen()
        {
            FillEmployee();
            getTotalSolfa();
            getTotalBorrowValue();
            getTotal();
            buttonValidate();

            dtpFrom.Value = DateTime.Now;
            dtpTo.Value = DateTime.Now;
            txtNotes.Clear();
        }

        /// <summary>
        /// Emp_ID becomes SelectedValue, and every query on this form filters by it. Emp_Name is
        /// what the user sees and what goes into the log text.
        /// </summary>
        void FillEmployee()
        {
            this.cbxEmployee.DataSource = db.readData("select * from Employee", "");
            this.cbxEmployee.DisplayMember = "Emp_Name";
            this.cbxEmployee.ValueMember = "Emp_ID";
        }

        /// <summary>
        /// Adds up the Solfa of every unpaid row for the selected employee. For example, rows of
        /// 150.255 and 49.5 give 199.755, shown as 199.76. With no rows, or no employees in the
        /// list, the box shows 0.00.
        /// </summary>
        void getTotalSolfa()
        {
            decimal amount = 0;
            decimal val = 0;
            DataTable tbl = new DataTable();
            tbl.Clear();
            // val is always 0 here, so only rows with a positive Solfa and Pay = 'NO' are summed.
            tbl = db.readData("select Solfa from Employee_deductions where Emp_ID = " + cbxEmployee.SelectedValue + " and Solfa > " + val + " and Pay = 'NO'", "");
            if (tbl.Rows.Count >= 1)
            {
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    amount += Convert.ToDecimal(tbl.Rows[i][0]);
                }

                if (cbxEmployee.Items.Count >= 1)
                {
                    txtSolfa.Text = Math.Round(amount, 2).ToString();
                }
                else
                {
                    txtSolfa.Text = "0.00";
                }
            }
            else
            {
                txtSolfa.Text = "0.00";
            }
        }

        /// <summary>
        /// Works like getTotalSolfa but on the Borrow column. It writes 0.00 to txtBorrow when
        /// there are no unpaid rows.
        /// </summary>
        void getTotalBorrowValue()
        {
            decimal amount = 0;
            decimal val = 0;
            DataTable tbl = new DataTable();
            tbl.Clear();
            tbl = db.readData("select Borrow from Employee_deductions where Emp_ID = " + cbxEmployee.SelectedValue + " and Borrow > " + val + " and Pay = 'NO'", "");
            if (tbl.Rows.Count >= 1)
            {
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    amount += Convert.ToDecimal(tbl.Rows[i][0]);
                }

                if (cbxEmployee.Items.Count >= 1)
                {
                    txtBorrow.Text = Math.Round(amount, 2).ToString();
                }
                else
                {
                    txtBorrow.Text = "0.00";
                }
            }
            else
            {
                txtBorrow.Text = "0.00";
            }
        }

        /// <summary>
        /// Parses the two boxes that the sum methods just filled. If either box fails to parse, the
        /// total stays 0. Otherwise, for example, 199.76 + 50 gives 249.76.
        /// </summary>
        void getTotal()
        {
            decimal parsedSolfa = 0;
            decimal parsedBorrow = 0;
            decimal parsedTotal = 0;
            if (decimal.TryParse(txtSolfa.Text, out parsedSolfa) && decimal.TryParse(txtBorrow.Text, out parsedBorrow))
            {
                parsedTotal = parsedSolfa + parsedBorrow;
            }
            txtTotal.Text = Math.Round(parsedTotal, 2).ToString();
        }

        /// <summary>
        /// A button is turned off only when its box parses to zero or less. So 0.00 disables it,
        /// while text that does not parse leaves it enabled.
        /// </summary>
        void buttonValidate()
        {
            decimal parsedSolfa = 0;
            decimal parsedBorrow = 0;
            decimal parsedTotal = 0;
            if (decimal.TryParse(txtSolfa.Text, out parsedSolfa) && parsedSolfa <= 0)
            {
                btnSolfa.Enabled = false;
            }
            else
            {
                btnSolfa.Enabled = true;
            }

            if (decimal.TryParse(txtBorrow.Text, out parsedBorrow) && parsedBorrow <= 0)
            {
                btnBorrow.Enabled = false;
            }
            else
            {
                btnBorrow.Enabled = true;
            }

            if (decimal.TryParse(txtTotal.Text, out parsedTotal) && parsedTotal <= 0)
            {
                btnRun.Enabled = false;
            }
            else
            {
                btnRun.Enabled = true;
            }
        }

        private void frmEmployeePayMosta7aqat_Load(object sender, EventArgs e)
        {
            onLoadScreen();
        }

        /// <summary>
        /// Fires only when the user commits a choice in the list. It repeats the sum, total and
        /// button steps without rebinding the list, so the selection is kept.
        /// </summary>
        private void cbxEmployee_SelectionChangeCommitted(object sender, EventArgs e)
        {
            getTotalSolfa();
            getTotalBorrowValue();
            getTotal();
            buttonValidate();
        }

        /// <summary>
        /// The amount booked is the rounded text in txtSolfa, not a fresh sum. The same text goes
        /// into the safe balance, the AllSolfa decrease and the log entry, so all three stay equal.
        /// </summary>
        private void btnSolfa_Click(object sender, EventArgs e)
        {
            string fromDate = dtpFrom.Value.ToString("yyyy/MM/dd");
            decimal val = 0;
            db.excuteData("update Safe_Balance set Safe_Money=Safe_Money+" + txtSolfa.Text + " where Safe_ID=" + Properties.Settings.Default.Safe_ID + "", "");
            // Has no Pay filter, so rows already marked YES are set to YES again. Borrow rows are
            // left as they are.
            db.excuteData("update Employee_deductions set Pay = 'YES' where Emp_ID = " + cbxEmployee.SelectedValue + " and Solfa > " + val + "", "");
            db.excuteData("update Employee_Money_Deductions set AllSolfa = AllSolfa - " + txtSolfa.Text + " where Emp_ID = " + cbxEmployee.SelectedValue + " ", "");
            db.excuteData("delete from Employee_Solfa where Emp_ID = " + cbxEmployee.SelectedValue + "", "");
            // The log date comes from dtpFrom in yyyy/MM/dd form. Single quotes in the user name,
            // employee name and notes are doubled so the text literals stay closed.
            db.excuteData("insert into SafeMoney_Insert (Safe_ID,Safe_Money,Safe_Date,Deposit_Name,Safe_Type,Safe_Reason) Values(" + Properties.Settings.Default.Safe_ID + "," + txtSolfa.Text + ",'" + fromDate + "','" + Properties.Settings.Default.UserName.Replace("'", "''") + "','" + "سداد سلفة الموظف " + cbxEmployee.Text.Replace("'", "''") + "" + "','" + txtNotes.Text.Replace("'", "''") + "')", "");

            alert.goAlert("تم سداد السلفة بنجاح", "عملية صحيحة", frmAlertNotifications.enmType.success);
            // The reload sums the rows again; since they are now paid, the Solfa box drops to 0.00
            // and its button is disabled.
            onLoadScreen();
        }

        /// <summary>
        /// Mirrors btnSolfa_Click for the Borrow part. It books txtBorrow, marks rows with a
        /// positive Borrow as paid, lowers AllBorrow and clears Employee_BorrowItems.
        /// </summary>
        private void btnBorrow_Click(object sender, EventArgs e)
        {
            string fromDate = dtpFrom.Value.ToString("yyyy/MM/dd");
            decimal val = 0;
            db.excuteData("update Safe_Balance set Safe_Money=Safe_Money+" + txtBorrow.Text + " where Safe_ID=" + Properties.Settings.Default.Safe_ID + "", "");
            db.excuteData("update Employee_deductions set Pay = 'YES' where Emp_ID = " + cbxEmployee.SelectedValue + " and Borrow > " + val + "", "");
            db.excuteData("update Employee_Money_Deductions set AllBorrow = AllBorrow - " + txtBorrow.Text + " where Emp_ID = " + cbxEmployee.SelectedValue + " ", "");
            db.excuteData("delete from Employee_BorrowItems where Emp_ID = " + cbxEmployee.SelectedValue + "", "");
            db.excuteData("insert into SafeMoney_Insert (Safe_ID,Safe_Money,Safe_Date,Deposit_Name,Safe_Type,Safe_Reason) Values(" + Properties.Settings.Default.Safe_ID + "," + txtBorrow.Text + ",'" + fromDate + "','" + Properties.Settings.Default.UserName.Replace("'", "''") + "','" + "سداد قيمة مسحوبات الموظف " + cbxEmployee.Text.Replace("'", "''") + "" + "','" + txtNotes.Text.Replace("'", "''") + "')", "");

            alert.goAlert("تم سداد قيمة المسحوبات بنجاح", "عملية صحيحة", frmAlertNotifications.enmType.success);
            onLoadScreen();
        }

        /// <summary>
        /// Pays both parts at once. The safe and the log get txtTotal, while AllSolfa and AllBorrow
        /// are each lowered by their own box value.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            string fromDate = dtpFrom.Value.ToString("yyyy/MM/dd");
            db.excuteData("update Safe_Balance set Safe_Money=Safe_Money+" + txtTotal.Text + " where Safe_ID=" + Properties.Settings.Default.Safe_ID + "", "");
            // No Solfa or Borrow condition here, so every deduction row of the employee is marked
            // paid.
            db.excuteData("update Employee_deductions set Pay = 'YES' where Emp_ID = " + cbxEmployee.SelectedValue + "", "");
            db.excuteData("update Employee_Money_Deductions set AllSolfa = AllSolfa - " + txtSolfa.Text + " , AllBorrow = AllBorrow - " + txtBorrow.Text + " where Emp_ID = " + cbxEmployee.SelectedValue + " ", "");
            db.excuteData("delete from Employee_Solfa where Emp_ID = " + cbxEmployee.SelectedValue + "", "");
            db.excuteData("delete from Employee_BorrowItems where Emp_ID = " + cbxEmployee.SelectedValue + "", "");
            db.excuteData("insert into SafeMoney_Insert (Safe_ID,Safe_Money,Safe_Date,Deposit_Name,Safe_Type,Safe_Reason) Values(" + Properties.Settings.Default.Safe_ID + "," + txtTotal.Text + ",'" + fromDate + "','" + Properties.Settings.Default.UserName.Replace("'", "''") + "','" + "سداد جميع المستحقات على الموظف " + cbxEmployee.Text.Replace("'", "''") + "" + "','" + txtNotes.Text.Replace("'", "''") + "')", "");

            alert.goAlert("تم سداد جميع المستحقات بنجاح", "عملية صحيحة", frmAlertNotifications.enmType.success);
            onLoadScreen();
        }
    }
}
