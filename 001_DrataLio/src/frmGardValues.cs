/*
 * Builds an inventory valuation report for products on a right-to-left form. Each search handler
 * clears the grid, passes a filtered join of Stored_Gard_Value, Stored_Gard and Products to
 * fillDGV, then calls calcTotals. fillDGV only appends rows, so the clear must come first.
 * calcTotals sums the grid's displayed cells into the summary labels. printReport runs the same
 * join without a filter and hands the result to a report shown in a separate printing form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PHTextBox = DrataLio.CLS.clsPlaceholderHelper;

namespace DrataLio;

/// <summary>
/// Form that lists, per product, the values behind a stock valuation and the profit derived from
/// them, with totals shown in cards below the grid.
/// </summary>
public class frmGardValues : DevExpress.XtraEditors.XtraForm
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridView dgvSearch;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.GroupBox groupBox1;
    private DevExpress.XtraEditors.SimpleButton btnPrintReport;
    private System.Windows.Forms.ComboBox cbxProduct;
    private System.Windows.Forms.TextBox txtItemBarcode;
    private DevExpress.XtraEditors.SimpleButton btnSearch;
    private MaterialSkin.Controls.MaterialCard materialCard7;
    private DevExpress.XtraEditors.LabelControl lblCurrent;
    private System.Windows.Forms.Label label1;
    private MaterialSkin.Controls.MaterialCard materialCard6;
    private DevExpress.XtraEditors.LabelControl lblItemCount;
    private System.Windows.Forms.Label label11;
    private MaterialSkin.Controls.MaterialCard materialCard5;
    private DevExpress.XtraEditors.LabelControl lblReturnSale;
    private System.Windows.Forms.Label label10;
    private MaterialSkin.Controls.MaterialCard materialCard4;
    private DevExpress.XtraEditors.LabelControl lblReturnBuy;
    private System.Windows.Forms.Label label9;
    private MaterialSkin.Controls.MaterialCard materialCard3;
    private DevExpress.XtraEditors.LabelControl lblTotalSale;
    private System.Windows.Forms.Label label8;
    private MaterialSkin.Controls.MaterialCard materialCard2;
    private DevExpress.XtraEditors.LabelControl lblTotalBuy;
    private System.Windows.Forms.Label label7;
    private MaterialSkin.Controls.MaterialCard materialCard1;
    private DevExpress.XtraEditors.LabelControl lblFirstTerm;
    private System.Windows.Forms.Label label4;
    private DevExpress.XtraEditors.LabelControl LC8;
    private DevExpress.XtraEditors.LabelControl LC5;
    private DevExpress.XtraEditors.LabelControl LC4;
    private DevExpress.XtraEditors.LabelControl LC3;
    private DevExpress.XtraEditors.LabelControl LC2;
    private DevExpress.XtraEditors.LabelControl LC1;
    private MaterialSkin.Controls.MaterialCard materialCard8;
    private DevExpress.XtraEditors.LabelControl LC9;
    private DevExpress.XtraEditors.LabelControl lblTotalProfit;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.TextBox txtItemCode;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
    private MaterialSkin.Controls.MaterialCard materialCard10;
    private DevExpress.XtraEditors.LabelControl LC7;
    private DevExpress.XtraEditors.LabelControl lblDiffrence;
    private System.Windows.Forms.Label label6;
    private MaterialSkin.Controls.MaterialCard materialCard9;
    private DevExpress.XtraEditors.LabelControl LC6;
    private DevExpress.XtraEditors.LabelControl lblFail;
    private System.Windows.Forms.Label label5;

    /// <summary>
    /// Single helper used by every query on this form; each readData call passes an empty string as
    /// its second argument.
    /// </summary>
    private Database db = new Database();

    /// <summary>
    /// Holds the most recent query result from fillDGV; it is replaced on every call and is not
    /// used after the grid is filled.
    /// </summary>
    private DataTable tbl = new DataTable();

    public frmGardValues()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Binds the combo box to every product row, showing Prod_Name and keeping Prod_ID as the
    /// value. cbxProduct_SelectionChangeCommitted later reads that Prod_ID through SelectedValue.
    /// </summary>
    public void FillProducts()
    {
        cbxProduct.DataSource = db.readData("select * from Products", string.Empty);
        cbxProduct.DisplayMember = "Prod_Name";
        cbxProduct.ValueMember = "Prod_ID";
    }

    /// <summary>
    /// Appends one grid row per result row and reads columns by position, so the query must return
    /// exactly this order: id, name, opening, buy, sale, buy returns, sale returns, damaged,
    /// difference, current value. Callers clear dgvSearch first, because this method never removes
    /// existing rows.
    /// </summary>
    private void fillDGV(string query)
    {
        // The result of readData replaces the table, so clearing the old one only matters if
        // something else still references it.
        tbl.Clear();
        tbl = db.readData(query, string.Empty);
        // On an empty result the grid stays as the caller left it (already cleared), and
        // calcTotals then shows zeros.
        if (tbl.Rows.Count <= 0)
        {
            return;
        }
        for (int i = 0; i < tbl.Rows.Count; i++)
        {
            string productId = tbl.Rows[i][0].ToString();
            string productName = tbl.Rows[i][1].ToString();
            // Convert.ToDecimal throws on DBNull, so each numeric column of the query must come
            // back non-null.
            decimal firstTerm = Convert.ToDecimal(tbl.Rows[i][2]);
            decimal buy = Convert.ToDecimal(tbl.Rows[i][3]);
            decimal sale = Convert.ToDecimal(tbl.Rows[i][4]);
            decimal returnBuy = Convert.ToDecimal(tbl.Rows[i][5]);
            decimal returnSale = Convert.ToDecimal(tbl.Rows[i][6]);
            decimal fail = Convert.ToDecimal(tbl.Rows[i][7]);
            decimal difference = Convert.ToDecimal(tbl.Rows[i][8]);
            decimal current = Convert.ToDecimal(tbl.Rows[i][9]);
            // Profit is the current stock value minus the balance difference. For example, current
            // 500 and difference 320 give a profit of 180.
            decimal profit = current - difference;
            // The designer sets AllowUserToAddRows to false, so after adding one row the last
            // index (Count - 1) is that new row. ColumnCount 11 matches the eleven designer
            // columns that cells 0 to 10 are written into.
            dgvSearch.Rows.Add(1);
            dgvSearch.ColumnCount = 11;
            int index = dgvSearch.Rows.Count - 1;
            dgvSearch.Rows[index].Cells[0].Value = productId;
            dgvSearch.Rows[index].Cells[1].Value = productName;
            // Values are rounded to two decimals before display, and calcTotals later sums these
            // rounded values.
            dgvSearch.Rows[index].Cells[2].Value = Math.Round(firstTerm, 2);
            dgvSearch.Rows[index].Cells[3].Value = Math.Round(buy, 2);
            dgvSearch.Rows[index].Cells[4].Value = Math.Round(sale, 2);
            dgvSearch.Rows[index].Cells[5].Value = Math.Round(returnBuy, 2);
            dgvSearch.Rows[index].Cells[6].Value = Math.Round(returnSale, 2);
            dgvSearch.Rows[index].Cells[7].Value = Math.Round(fail, 2);
            dgvSearch.Rows[index].Cells[8].Value = Math.Round(difference, 2);
            dgvSearch.Rows[index].Cells[9].Value = Math.Round(current, 2);
            dgvSearch.Rows[index].Cells[10].Value = Math.Round(profit, 2);
        }
    }

    /// <summary>
    /// Computes the summary from the grid cells rather than from tbl, so the totals always match
    /// what is on screen after rounding.
    /// </summary>
    private void calcTotals()
    {
        // With no rows, the else branch writes fixed zero texts instead of summing.
        if (dgvSearch.Rows.Count >= 1)
        {
            decimal itemCount = 0m;
            decimal firstTerm = 0m;
            decimal totalBuy = 0m;
            decimal totalSale = 0m;
            decimal returnBuy = 0m;
            decimal returnSale = 0m;
            decimal fail = 0m;
            decimal difference = 0m;
            decimal current = 0m;
            decimal totalProfit = 0m;
            for (int i = 0; i < dgvSearch.Rows.Count; i++)
            {
                // The item count is simply the number of grid rows; it is reassigned on each pass
                // with the same value.
                itemCount = dgvSearch.Rows.Count;
                firstTerm += Math.Round(Convert.ToDecimal(dgvSearch.Rows[i].Cells[2].Value), 2);
                totalBuy += Math.Round(Convert.ToDecimal(dgvSearch.Rows[i].Cells[3].Value), 2);
                totalSale += Math.Round(Convert.ToDecimal(dgvSearch.Rows[i].Cells[4].Value), 2);
                returnBuy += Math.Round(Convert.ToDecimal(dgvSearch.Rows[i].Cells[5].Value), 2);
                returnSale += Math.Round(Convert.ToDecimal(dgvSearch.Rows[i].Cells[6].Value), 2);
                fail += Math.Round(Convert.ToDecimal(dgvSearch.Rows[i].Cells[7].Value), 2);
                difference += Math.Round(Convert.ToDecimal(dgvSearch.Rows[i].Cells[8].Value), 2);
                current += Math.Round(Convert.ToDecimal(dgvSearch.Rows[i].Cells[9].Value), 2);
                totalProfit += Math.Round(Convert.ToDecimal(dgvSearch.Rows[i].Cells[10].Value), 2);
            }
            lblItemCount.Text = itemCount.ToString();
            lblFirstTerm.Text = firstTerm.ToString();
            lblTotalBuy.Text = totalBuy.ToString();
            lblTotalSale.Text = totalSale.ToString();
            lblReturnBuy.Text = returnBuy.ToString();
            lblReturnSale.Text = returnSale.ToString();
            lblFail.Text = fail.ToString();
            lblDiffrence.Text = difference.ToString();
            lblCurrent.Text = current.ToString();
            lblTotalProfit.Text = totalProfit.ToString();
            // Colours the total by sign: -12.5 shows red, 40 shows green, and exactly 0 shows
            // black.
            if (totalProfit < 0m)
            {
                lblTotalProfit.ForeColor = Color.Red;
            }
            else if (totalProfit > 0m)
            {
                lblTotalProfit.ForeColor = Color.Green;
            }
            else if (totalProfit == 0m)
            {
                lblTotalProfit.ForeColor = Color.Black;
            }
        }
        else
        {
            lblItemCount.Text = "0000";
            lblFirstTerm.Text = "0.00";
            lblTotalBuy.Text = "0.00";
            lblTotalSale.Text = "0.00";
            lblReturnBuy.Text = "0.00";
            lblReturnSale.Text = "0.00";
            lblFail.Text = "0.00";
            lblDiffrence.Text = "0.00";
            lblCurrent.Text = "0.00";
            lblTotalProfit.Text = "0.00";
        }
    }

    /// <summary>
    /// Returns the first column of the first Currency row whose Curr_Type equals the fixed literal.
    /// Indexing Rows[0] throws if no currency row matches.
    /// </summary>
    private string getLocalCurrency()
    {
        return db.readData("SELECT [Curr_Name] FROM [dbo].[Currency] WHERE Curr_Type = 'عملة اساسية'", string.Empty).Rows[0][0].ToString();
    }

    /// <summary>
    /// Writes the same currency name next to the nine money cards. Each assignment calls
    /// getLocalCurrency again, so this runs nine separate queries.
    /// </summary>
    private void fillCurrency()
    {
        LC1.Text = getLocalCurrency();
        LC2.Text = getLocalCurrency();
        LC3.Text = getLocalCurrency();
        LC4.Text = getLocalCurrency();
        LC5.Text = getLocalCurrency();
        LC6.Text = getLocalCurrency();
        LC7.Text = getLocalCurrency();
        LC8.Text = getLocalCurrency();
        LC9.Text = getLocalCurrency();
    }

    /// <summary>
    /// Placeholders go on first so both search boxes start with hint text. calcTotals runs while
    /// the grid is still empty, so the cards start at zero.
    /// </summary>
    private void frmGardValues_Load(object sender, EventArgs e)
    {
        PHTextBox.Init(txtItemBarcode, "بحث بباركود المنتج");
        PHTextBox.Init(txtItemCode, "بحث بكود المنتج");
        FillProducts();
        fillCurrency();
        calcTotals();
    }

    /// <summary>
    /// Picking a product from the list resets both text-box placeholders and shows only that
    /// product, matched on Prod_ID. The ID is taken from SelectedValue and appended to the query
    /// unquoted as a number.
    /// </summary>
    private void cbxProduct_SelectionChangeCommitted(object sender, EventArgs e)
    {
        PHTextBox.Init(txtItemBarcode, "بحث بباركود المنتج");
        PHTextBox.Init(txtItemCode, "بحث بكود المنتج");
        dgvSearch.Rows.Clear();
        // The difference column is opening + (buy - buy returns) - (sale - sale returns) -
        // damaged, taken from Stored_Gard_Value. The current value applies the same formula to
        // Stored_Gard and multiplies it by Buy_Price. For example, 100 + (50 - 10) - (30 - 5) - 5
        // = 110, which at a buy price of 2 gives a current value of 220.
        fillDGV("SELECT [Stored_Gard_Value].[ID] as 'رقم الصنف',Prod_Name as 'الصنف',[Stored_Gard_Value].[num_First] 'الرصيد الافتتاحي',[Stored_Gard_Value].[num_Buy] 'المشتريات',[Stored_Gard_Value].[num_Sale] 'المبيعات',[Stored_Gard_Value].[num_R_Buy] 'مردودات المشتريات',[Stored_Gard_Value].[num_R_Sale] 'مردودات المبيعات',[Stored_Gard_Value].[num_Fail] 'التالف',([Stored_Gard_Value].[num_First] + ([Stored_Gard_Value].[num_Buy] -  [Stored_Gard_Value].[num_R_Buy]) - ([Stored_Gard_Value].[num_Sale] - [Stored_Gard_Value].[num_R_Sale]) - [Stored_Gard_Value].[num_Fail]) as 'قيمة فرق الأرصدة' ,([Stored_Gard].[num_First] + ([Stored_Gard].[num_Buy] -  [Stored_Gard].[num_R_Buy]) - ([Stored_Gard].[num_Sale] - [Stored_Gard].[num_R_Sale]) - [Stored_Gard].[num_Fail]) * Buy_Price as 'قيمة الرصيد الحالي' FROM   [dbo].[Stored_Gard_Value],[Stored_Gard],Products where Stored_Gard_Value.ID = Products.Prod_ID and Stored_Gard.ID = Products.Prod_ID and Products.Prod_ID = " + cbxProduct.SelectedValue?.ToString() + string.Empty);
        calcTotals();
    }

    /// <summary>
    /// Searching runs only on Enter ('\r'), so typing or scanning a barcode does not query per
    /// character.
    /// </summary>
    private void txtItemBarcode_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            dgvSearch.Rows.Clear();
            // Single quotes in the barcode are doubled before being embedded in the string
            // literal, so a barcode containing a quote still forms a valid literal.
            fillDGV("SELECT [Stored_Gard_Value].[ID] as 'رقم الصنف',Prod_Name as 'الصنف',[Stored_Gard_Value].[num_First] 'الرصيد الافتتاحي',[Stored_Gard_Value].[num_Buy] 'المشتريات',[Stored_Gard_Value].[num_Sale] 'المبيعات',[Stored_Gard_Value].[num_R_Buy] 'مردودات المشتريات',[Stored_Gard_Value].[num_R_Sale] 'مردودات المبيعات',[Stored_Gard_Value].[num_Fail] 'التالف',([Stored_Gard_Value].[num_First] + ([Stored_Gard_Value].[num_Buy] -  [Stored_Gard_Value].[num_R_Buy]) - ([Stored_Gard_Value].[num_Sale] - [Stored_Gard_Value].[num_R_Sale]) - [Stored_Gard_Value].[num_Fail]) as 'قيمة فرق الأرصدة' ,([Stored_Gard].[num_First] + ([Stored_Gard].[num_Buy] -  [Stored_Gard].[num_R_Buy]) - ([Stored_Gard].[num_Sale] - [Stored_Gard].[num_R_Sale]) - [Stored_Gard].[num_Fail]) * Buy_Price as 'قيمة الرصيد الحالي' FROM   [dbo].[Stored_Gard_Value],[Stored_Gard],Products where Stored_Gard_Value.ID = Products.Prod_ID and Stored_Gard.ID = Products.Prod_ID and Products.Prod_Barcode = '" + txtItemBarcode.Text.Replace("'", "''") + "'");
            calcTotals();
            // Selecting the text lets the next scan or typed entry overwrite the previous barcode.
            txtItemBarcode.SelectAll();
        }
    }

    /// <summary>
    /// Reloads every product with no filter, undoing any earlier search.
    /// </summary>
    private void btnSearch_Click(object sender, EventArgs e)
    {
        dgvSearch.Rows.Clear();
        fillDGV("SELECT [Stored_Gard_Value].[ID] as 'رقم الصنف',Prod_Name as 'الصنف',[Stored_Gard_Value].[num_First] 'الرصيد الافتتاحي',[Stored_Gard_Value].[num_Buy] 'المشتريات',[Stored_Gard_Value].[num_Sale] 'المبيعات',[Stored_Gard_Value].[num_R_Buy] 'مردودات المشتريات',[Stored_Gard_Value].[num_R_Sale] 'مردودات المبيعات',[Stored_Gard_Value].[num_Fail] 'التالف',([Stored_Gard_Value].[num_First] + ([Stored_Gard_Value].[num_Buy] -  [Stored_Gard_Value].[num_R_Buy]) - ([Stored_Gard_Value].[num_Sale] - [Stored_Gard_Value].[num_R_Sale]) - [Stored_Gard_Value].[num_Fail]) as 'قيمة فرق الأرصدة' ,([Stored_Gard].[num_First] + ([Stored_Gard].[num_Buy] -  [Stored_Gard].[num_R_Buy]) - ([Stored_Gard].[num_Sale] - [Stored_Gard].[num_R_Sale]) - [Stored_Gard].[num_Fail]) * Buy_Price as 'قيمة الرصيد الحالي' FROM   [dbo].[Stored_Gard_Value],[Stored_Gard],Products where Stored_Gard_Value.ID = Products.Prod_ID and Stored_Gard.ID = Products.Prod_ID");
        calcTotals();
    }

    /// <summary>
    /// Runs a LIKE '%text%' name search on every text change in the combo box, with quotes doubled
    /// as in the barcode search.
    /// </summary>
    private void cbxProduct_TextUpdate(object sender, EventArgs e)
    {
        dgvSearch.Rows.Clear();
        fillDGV("SELECT [Stored_Gard_Value].[ID] as 'رقم الصنف',Prod_Name as 'الصنف',[Stored_Gard_Value].[num_First] 'الرصيد الافتتاحي',[Stored_Gard_Value].[num_Buy] 'المشتريات',[Stored_Gard_Value].[num_Sale] 'المبيعات',[Stored_Gard_Value].[num_R_Buy] 'مردودات المشتريات',[Stored_Gard_Value].[num_R_Sale] 'مردودات المبيعات',[Stored_Gard_Value].[num_Fail] 'التالف',([Stored_Gard_Value].[num_First] + ([Stored_Gard_Value].[num_Buy] -  [Stored_Gard_Value].[num_R_Buy]) - ([Stored_Gard_Value].[num_Sale] - [Stored_Gard_Value].[num_R_Sale]) - [Stored_Gard_Value].[num_Fail]) as 'قيمة فرق الأرصدة' ,([Stored_Gard].[num_First] + ([Stored_Gard].[num_Buy] -  [Stored_Gard].[num_R_Buy]) - ([Stored_Gard].[num_Sale] - [Stored_Gard].[num_R_Sale]) - [Stored_Gard].[num_Fail]) * Buy_Price as 'قيمة الرصيد الحالي' FROM   [dbo].[Stored_Gard_Value],[Stored_Gard],Products where Stored_Gard_Value.ID = Products.Prod_ID and Stored_Gard.ID = Products.Prod_ID and Products.Prod_Name Like '%" + cbxProduct.Text.Replace("'", "''") + "%'");
        calcTotals();
    }

    private void btnPrintReport_Click(object sender, EventArgs e)
    {
        printReport();
    }

    /// <summary>
    /// Always reports every product, whatever filter the grid currently shows, because it issues
    /// its own unfiltered query.
    /// </summary>
    private void printReport()
    {
        DataTable dataTable = new DataTable();
        dataTable.Clear();
        dataTable = db.readData("SELECT [Stored_Gard_Value].[ID] as 'رقم الصنف',Prod_Name as 'الصنف',[Stored_Gard_Value].[num_First] 'الرصيد الافتتاحي',[Stored_Gard_Value].[num_Buy] 'المشتريات',[Stored_Gard_Value].[num_Sale] 'المبيعات',[Stored_Gard_Value].[num_R_Buy] 'مردودات المشتريات',[Stored_Gard_Value].[num_R_Sale] 'مردودات المبيعات',[Stored_Gard_Value].[num_Fail] 'التالف',([Stored_Gard_Value].[num_First] + ([Stored_Gard_Value].[num_Buy] -  [Stored_Gard_Value].[num_R_Buy]) - ([Stored_Gard_Value].[num_Sale] - [Stored_Gard_Value].[num_R_Sale]) - [Stored_Gard_Value].[num_Fail]) as 'قيمة فرق الأرصدة' ,([Stored_Gard].[num_First] + ([Stored_Gard].[num_Buy] -  [Stored_Gard].[num_R_Buy]) - ([Stored_Gard].[num_Sale] - [Stored_Gard].[num_R_Sale]) - [Stored_Gard].[num_Fail]) * Buy_Price as 'قيمة الرصيد الحالي' FROM   [dbo].[Stored_Gard_Value],[Stored_Gard],Products where Stored_Gard_Value.ID = Products.Prod_ID and Stored_Gard.ID = Products.Prod_ID", string.Empty);
        frmPrinting frmPrinting = new frmPrinting();
        RptGardValues rptGardValues = new RptGardValues();
        // The viewer is refreshed before its ReportSource is set, and the form is shown only after
        // SetDataSource has attached the data.
        frmPrinting.crystalReportViewer1.RefreshReport();
        frmPrinting.crystalReportViewer1.ReportSource = rptGardValues;
        // Sets the report's first data source connection from settings. ENTRY and LOCAL with WIN
        // mode use integrated security. LOCAL with SQL mode passes the stored user name and
        // password. Any other Connection or Mode value leaves the report's connection as it was.
        if (Properties.Settings.Default.Connection == "ENTRY")
        {
            rptGardValues.DataSourceConnections[0].IntegratedSecurity = true;
            rptGardValues.DataSourceConnections[0].SetConnection(Properties.Settings.Default.Server, Properties.Settings.Default.Database, value: true);
        }
        else if (Properties.Settings.Default.Connection == "LOCAL")
        {
            if (Properties.Settings.Default.Mode == "WIN")
            {
                rptGardValues.DataSourceConnections[0].IntegratedSecurity = true;
                rptGardValues.DataSourceConnections[0].SetConnection(Properties.Settings.Default.Server, Properties.Settings.Default.Database, value: true);
            }
            else if (Properties.Settings.Default.Mode == "SQL")
            {
                rptGardValues.DataSourceConnections[0].IntegratedSecurity = false;
                rptGardValues.DataSourceConnections[0].SetConnection(Properties.Settings.Default.Server, Properties.Settings.Default.Database, Properties.Settings.Default.ServerUserName, Properties.Settings.Default.ServerPassword);
            }
        }
        rptGardValues.SetDataSource(dataTable);
        frmPrinting.Show();
    }

    private void dgvSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        _ = dgvSearch.Rows.Count;
        DataGridViewCell dataGridViewCell = dgvSearch.Rows[e.RowIndex].Cells[e.ColumnIndex];
        if (e.ColumnIndex == 10)
        {
            if (Convert.ToDouble(dataGridViewCell.Value) < 0.0)
            {
                e.CellStyle.ForeColor = Color.Red;
            }
            else if (Convert.ToDouble(dataGridViewCell.Value) > 0.0)
            {
                e.CellStyle.ForeColor = Color.Green;
            }
        }
    }

    /// <summary>
    /// Clicking one search box re-applies the placeholder on the other box, so only one box holds a
    /// real search term at a time.
    /// </summary>
    private void txtItemCode_Click(object sender, EventArgs e)
    {
        PHTextBox.Init(txtItemBarcode, "بحث بباركود المنتج");
    }

    private void txtItemBarcode_Click(object sender, EventArgs e)
    {
        PHTextBox.Init(txtItemCode, "بحث بكود المنتج");
    }

    /// <summary>
    /// Enter runs a search by product code, compared against Stored_Gard_Value.ID as a quoted
    /// string with quotes doubled. SelectAll then prepares the box for the next entry.
    /// </summary>
    private void txtItemCode_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            dgvSearch.Rows.Clear();
            fillDGV("SELECT [Stored_Gard_Value].[ID] as 'رقم الصنف',Prod_Name as 'الصنف',[Stored_Gard_Value].[num_First] 'الرصيد الافتتاحي',[Stored_Gard_Value].[num_Buy] 'المشتريات',[Stored_Gard_Value].[num_Sale] 'المبيعات',[Stored_Gard_Value].[num_R_Buy] 'مردودات المشتريات',[Stored_Gard_Value].[num_R_Sale] 'مردودات المبيعات',[Stored_Gard_Value].[num_Fail] 'التالف',([Stored_Gard_Value].[num_First] + ([Stored_Gard_Value].[num_Buy] -  [Stored_Gard_Value].[num_R_Buy]) - ([Stored_Gard_Value].[num_Sale] - [Stored_Gard_Value].[num_R_Sale]) - [Stored_Gard_Value].[num_Fail]) as 'قيمة فرق الأرصدة' ,([Stored_Gard].[num_First] + ([Stored_Gard].[num_Buy] -  [Stored_Gard].[num_R_Buy]) - ([Stored_Gard].[num_Sale] - [Stored_Gard].[num_R_Sale]) - [Stored_Gard].[num_Fail]) * Buy_Price as 'قيمة الرصيد الحالي' FROM   [dbo].[Stored_Gard_Value],[Stored_Gard],Products where Stored_Gard_Value.ID = Products.Prod_ID and Stored_Gard.ID = Products.Prod_ID and [Stored_Gard_Value].[ID] = '" + txtItemCode.Text.Replace("'", "''") + "'");
            calcTotals();
            txtItemCode.SelectAll();
        }
    }

    /// <summary>
    /// Disposes designer-created components before the base form releases its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The grid columns are added in the order 1 to 7, 10, 11, 8, 9, so grid
    /// indices 7 to 10 hold damaged, difference, current value and profit, the same positions that
    /// fillDGV, calcTotals and dgvSearch_CellFormatting use.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGardValues));
        this.dgvSearch = new System.Windows.Forms.DataGridView();
        this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.label2 = new System.Windows.Forms.Label();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.txtItemCode = new System.Windows.Forms.TextBox();
        this.btnPrintReport = new DevExpress.XtraEditors.SimpleButton();
        this.cbxProduct = new System.Windows.Forms.ComboBox();
        this.txtItemBarcode = new System.Windows.Forms.TextBox();
        this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
        this.materialCard10 = new MaterialSkin.Controls.MaterialCard();
        this.LC7 = new DevExpress.XtraEditors.LabelControl();
        this.lblDiffrence = new DevExpress.XtraEditors.LabelControl();
        this.label6 = new System.Windows.Forms.Label();
        this.materialCard9 = new MaterialSkin.Controls.MaterialCard();
        this.LC6 = new DevExpress.XtraEditors.LabelControl();
        this.lblFail = new DevExpress.XtraEditors.LabelControl();
        this.label5 = new System.Windows.Forms.Label();
        this.materialCard7 = new MaterialSkin.Controls.MaterialCard();
        this.LC8 = new DevExpress.XtraEditors.LabelControl();
        this.lblCurrent = new DevExpress.XtraEditors.LabelControl();
        this.label1 = new System.Windows.Forms.Label();
        this.materialCard6 = new MaterialSkin.Controls.MaterialCard();
        this.lblItemCount = new DevExpress.XtraEditors.LabelControl();
        this.label11 = new System.Windows.Forms.Label();
        this.materialCard5 = new MaterialSkin.Controls.MaterialCard();
        this.LC5 = new DevExpress.XtraEditors.LabelControl();
        this.lblReturnSale = new DevExpress.XtraEditors.LabelControl();
        this.label10 = new System.Windows.Forms.Label();
        this.materialCard4 = new MaterialSkin.Controls.MaterialCard();
        this.LC4 = new DevExpress.XtraEditors.LabelControl();
        this.lblReturnBuy = new DevExpress.XtraEditors.LabelControl();
        this.label9 = new System.Windows.Forms.Label();
        this.materialCard3 = new MaterialSkin.Controls.MaterialCard();
        this.label8 = new System.Windows.Forms.Label();
        this.LC3 = new DevExpress.XtraEditors.LabelControl();
        this.lblTotalSale = new DevExpress.XtraEditors.LabelControl();
        this.materialCard2 = new MaterialSkin.Controls.MaterialCard();
        this.label7 = new System.Windows.Forms.Label();
        this.LC2 = new DevExpress.XtraEditors.LabelControl();
        this.lblTotalBuy = new DevExpress.XtraEditors.LabelControl();
        this.materialCard1 = new MaterialSkin.Controls.MaterialCard();
        this.LC1 = new DevExpress.XtraEditors.LabelControl();
        this.lblFirstTerm = new DevExpress.XtraEditors.LabelControl();
        this.label4 = new System.Windows.Forms.Label();
        this.materialCard8 = new MaterialSkin.Controls.MaterialCard();
        this.LC9 = new DevExpress.XtraEditors.LabelControl();
        this.lblTotalProfit = new DevExpress.XtraEditors.LabelControl();
        this.label3 = new System.Windows.Forms.Label();
        this.panel2 = new System.Windows.Forms.Panel();
        ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
        this.groupBox1.SuspendLayout();
        this.materialCard10.SuspendLayout();
        this.materialCard9.SuspendLayout();
        this.materialCard7.SuspendLayout();
        this.materialCard6.SuspendLayout();
        this.materialCard5.SuspendLayout();
        this.materialCard4.SuspendLayout();
        this.materialCard3.SuspendLayout();
        this.materialCard2.SuspendLayout();
        this.materialCard1.SuspendLayout();
        this.materialCard8.SuspendLayout();
        this.panel2.SuspendLayout();
        this.SuspendLayout();
        // 
        // dgvSearch
        // 
        this.dgvSearch.AllowUserToAddRows = false;
        this.dgvSearch.AllowUserToDeleteRows = false;
        this.dgvSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.dgvSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dgvSearch.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
        this.dgvSearch.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("29LT Bukra Regular", 10f);
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.HotTrack;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgvSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column10,
            this.Column11,
            this.Column8,
            this.Column9});
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("29LT Bukra Regular", 10f);
        dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(72, 70, 68);
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dgvSearch.DefaultCellStyle = dataGridViewCellStyle2;
        this.dgvSearch.Location = new System.Drawing.Point(12, 140);
        this.dgvSearch.Name = "dgvSearch";
        this.dgvSearch.ReadOnly = true;
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("29LT Bukra Regular", 10f);
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgvSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        this.dgvSearch.RowHeadersWidth = 5;
        this.dgvSearch.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.dgvSearch.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FloralWhite;
        this.dgvSearch.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dgvSearch.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        this.dgvSearch.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
        this.dgvSearch.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        this.dgvSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvSearch.Size = new System.Drawing.Size(1500, 389);
        this.dgvSearch.TabIndex = 92;
        this.dgvSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSearch_CellFormatting);
        // 
        // Column1
        // 
        this.Column1.FillWeight = 60f;
        this.Column1.HeaderText = "رقم الصنف";
        this.Column1.MinimumWidth = 6;
        this.Column1.Name = "Column1";
        this.Column1.ReadOnly = true;
        // 
        // Column2
        // 
        this.Column2.FillWeight = 200f;
        this.Column2.HeaderText = "الصنف";
        this.Column2.MinimumWidth = 6;
        this.Column2.Name = "Column2";
        this.Column2.ReadOnly = true;
        // 
        // Column3
        // 
        this.Column3.FillWeight = 80f;
        this.Column3.HeaderText = "الرصيد الافتتاحي";
        this.Column3.MinimumWidth = 6;
        this.Column3.Name = "Column3";
        this.Column3.ReadOnly = true;
        // 
        // Column4
        // 
        this.Column4.FillWeight = 80f;
        this.Column4.HeaderText = "المشتريات";
        this.Column4.MinimumWidth = 6;
        this.Column4.Name = "Column4";
        this.Column4.ReadOnly = true;
        // 
        // Column5
        // 
        this.Column5.FillWeight = 80f;
        this.Column5.HeaderText = "المبيعات";
        this.Column5.MinimumWidth = 6;
        this.Column5.Name = "Column5";
        this.Column5.ReadOnly = true;
        // 
        // Column6
        // 
        this.Column6.FillWeight = 80f;
        this.Column6.HeaderText = "مردود المشتريات";
        this.Column6.MinimumWidth = 6;
        this.Column6.Name = "Column6";
        this.Column6.ReadOnly = true;
        // 
        // Column7
        // 
        this.Column7.FillWeight = 80f;
        this.Column7.HeaderText = "مردود المبيعات";
        this.Column7.MinimumWidth = 6;
        this.Column7.Name = "Column7";
        this.Column7.ReadOnly = true;
        // 
        // Column10
        // 
        this.Column10.FillWeight = 80f;
        this.Column10.HeaderText = "التالف";
        this.Column10.MinimumWidth = 6;
        this.Column10.Name = "Column10";
        this.Column10.ReadOnly = true;
        // 
        // Column11
        // 
        this.Column11.FillWeight = 80f;
        this.Column11.HeaderText = "فرق الأرصدة";
        this.Column11.MinimumWidth = 6;
        this.Column11.Name = "Column11";
        this.Column11.ReadOnly = true;
        // 
        // Column8
        // 
        this.Column8.FillWeight = 80f;
        this.Column8.HeaderText = "الرصيد الحالي";
        this.Column8.MinimumWidth = 6;
        this.Column8.Name = "Column8";
        this.Column8.ReadOnly = true;
        // 
        // Column9
        // 
        this.Column9.FillWeight = 80f;
        this.Column9.HeaderText = "صافي الربح / الخسارة";
        this.Column9.MinimumWidth = 6;
        this.Column9.Name = "Column9";
        this.Column9.ReadOnly = true;
        // 
        // label2
        // 
        this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("29LT Bukra Bold", 19.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.ForeColor = System.Drawing.Color.SteelBlue;
        this.label2.Location = new System.Drawing.Point(593, 0);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(350, 43);
        this.label2.TabIndex = 91;
        this.label2.Text = "تقرير جرد المخزن قيم";
        // 
        // groupBox1
        // 
        this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.groupBox1.Controls.Add(this.txtItemCode);
        this.groupBox1.Controls.Add(this.btnPrintReport);
        this.groupBox1.Controls.Add(this.cbxProduct);
        this.groupBox1.Controls.Add(this.txtItemBarcode);
        this.groupBox1.Controls.Add(this.btnSearch);
        this.groupBox1.ForeColor = System.Drawing.Color.DeepSkyBlue;
        this.groupBox1.Location = new System.Drawing.Point(12, 41);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(1500, 93);
        this.groupBox1.TabIndex = 90;
        this.groupBox1.TabStop = false;
        // 
        // txtItemCode
        // 
        this.txtItemCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtItemCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtItemCode.Font = new System.Drawing.Font("29LT Bukra Regular", 10f);
        this.txtItemCode.Location = new System.Drawing.Point(1262, 54);
        this.txtItemCode.Name = "txtItemCode";
        this.txtItemCode.Size = new System.Drawing.Size(227, 28);
        this.txtItemCode.TabIndex = 72;
        this.txtItemCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtItemCode.Click += new System.EventHandler(this.txtItemCode_Click);
        this.txtItemCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemCode_KeyPress);
        // 
        // btnPrintReport
        // 
        this.btnPrintReport.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12f);
        this.btnPrintReport.Appearance.Options.UseFont = true;
        this.btnPrintReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.btnPrintReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintReport.ImageOptions.Image")));
        this.btnPrintReport.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.btnPrintReport.Location = new System.Drawing.Point(22, 27);
        this.btnPrintReport.LookAndFeel.SkinName = "DevExpress Style";
        this.btnPrintReport.LookAndFeel.UseDefaultLookAndFeel = false;
        this.btnPrintReport.Name = "btnPrintReport";
        this.btnPrintReport.Size = new System.Drawing.Size(189, 55);
        this.btnPrintReport.TabIndex = 71;
        this.btnPrintReport.Text = "عرض التقرير";
        this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
        // 
        // cbxProduct
        // 
        this.cbxProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cbxProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbxProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbxProduct.Font = new System.Drawing.Font("29LT Bukra Regular", 10f);
        this.cbxProduct.FormattingEnabled = true;
        this.cbxProduct.Location = new System.Drawing.Point(1027, 18);
        this.cbxProduct.Name = "cbxProduct";
        this.cbxProduct.Size = new System.Drawing.Size(462, 30);
        this.cbxProduct.TabIndex = 70;
        this.cbxProduct.SelectionChangeCommitted += new System.EventHandler(this.cbxProduct_SelectionChangeCommitted);
        this.cbxProduct.TextUpdate += new System.EventHandler(this.cbxProduct_TextUpdate);
        // 
        // txtItemBarcode
        // 
        this.txtItemBarcode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtItemBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtItemBarcode.Font = new System.Drawing.Font("29LT Bukra Regular", 10f);
        this.txtItemBarcode.Location = new System.Drawing.Point(1027, 54);
        this.txtItemBarcode.Name = "txtItemBarcode";
        this.txtItemBarcode.Size = new System.Drawing.Size(227, 28);
        this.txtItemBarcode.TabIndex = 37;
        this.txtItemBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtItemBarcode.Click += new System.EventHandler(this.txtItemBarcode_Click);
        this.txtItemBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemBarcode_KeyPress);
        // 
        // btnSearch
        // 
        this.btnSearch.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnSearch.Appearance.Options.UseFont = true;
        this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.btnSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.ImageOptions.Image")));
        this.btnSearch.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.btnSearch.Location = new System.Drawing.Point(226, 27);
        this.btnSearch.LookAndFeel.SkinName = "DevExpress Style";
        this.btnSearch.LookAndFeel.UseDefaultLookAndFeel = false;
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.Size = new System.Drawing.Size(188, 55);
        this.btnSearch.TabIndex = 22;
        this.btnSearch.Text = "اعادة تحميل";
        this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
        // 
        // materialCard10
        // 
        this.materialCard10.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.materialCard10.Controls.Add(this.LC7);
        this.materialCard10.Controls.Add(this.lblDiffrence);
        this.materialCard10.Controls.Add(this.label6);
        this.materialCard10.Depth = 0;
        this.materialCard10.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
        this.materialCard10.Location = new System.Drawing.Point(314, 68);
        this.materialCard10.Margin = new System.Windows.Forms.Padding(14);
        this.materialCard10.MouseState = MaterialSkin.MouseState.HOVER;
        this.materialCard10.Name = "materialCard10";
        this.materialCard10.Padding = new System.Windows.Forms.Padding(14);
        this.materialCard10.Size = new System.Drawing.Size(275, 45);
        this.materialCard10.TabIndex = 60;
        // 
        // LC7
        // 
        this.LC7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.LC7.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.LC7.Appearance.Options.UseFont = true;
        this.LC7.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.LC7.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.LC7.IndentBetweenImageAndText = 20;
        this.LC7.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.LC7.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.LC7.LineVisible = true;
        this.LC7.Location = new System.Drawing.Point(17, 17);
        this.LC7.Name = "LC7";
        this.LC7.Size = new System.Drawing.Size(25, 22);
        this.LC7.TabIndex = 50;
        this.LC7.Text = "L.L";
        // 
        // lblDiffrence
        // 
        this.lblDiffrence.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.lblDiffrence.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.lblDiffrence.Appearance.Options.UseFont = true;
        this.lblDiffrence.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.lblDiffrence.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.lblDiffrence.IndentBetweenImageAndText = 20;
        this.lblDiffrence.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.lblDiffrence.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.lblDiffrence.LineVisible = true;
        this.lblDiffrence.Location = new System.Drawing.Point(48, 17);
        this.lblDiffrence.Name = "lblDiffrence";
        this.lblDiffrence.Size = new System.Drawing.Size(52, 22);
        this.lblDiffrence.TabIndex = 48;
        this.lblDiffrence.Text = "000.00";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label6.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.label6.Location = new System.Drawing.Point(169, 5);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(94, 19);
        this.label6.TabIndex = 47;
        this.label6.Text = "فرق الأرصدة";
        this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // materialCard9
        // 
        this.materialCard9.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.materialCard9.Controls.Add(this.LC6);
        this.materialCard9.Controls.Add(this.lblFail);
        this.materialCard9.Controls.Add(this.label5);
        this.materialCard9.Depth = 0;
        this.materialCard9.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
        this.materialCard9.Location = new System.Drawing.Point(314, 13);
        this.materialCard9.Margin = new System.Windows.Forms.Padding(14);
        this.materialCard9.MouseState = MaterialSkin.MouseState.HOVER;
        this.materialCard9.Name = "materialCard9";
        this.materialCard9.Padding = new System.Windows.Forms.Padding(14);
        this.materialCard9.Size = new System.Drawing.Size(275, 45);
        this.materialCard9.TabIndex = 59;
        // 
        // LC6
        // 
        this.LC6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.LC6.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.LC6.Appearance.Options.UseFont = true;
        this.LC6.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.LC6.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.LC6.IndentBetweenImageAndText = 20;
        this.LC6.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.LC6.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.LC6.LineVisible = true;
        this.LC6.Location = new System.Drawing.Point(17, 19);
        this.LC6.Name = "LC6";
        this.LC6.Size = new System.Drawing.Size(25, 22);
        this.LC6.TabIndex = 50;
        this.LC6.Text = "L.L";
        // 
        // lblFail
        // 
        this.lblFail.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.lblFail.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.lblFail.Appearance.Options.UseFont = true;
        this.lblFail.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.lblFail.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.lblFail.IndentBetweenImageAndText = 20;
        this.lblFail.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.lblFail.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.lblFail.LineVisible = true;
        this.lblFail.Location = new System.Drawing.Point(48, 19);
        this.lblFail.Name = "lblFail";
        this.lblFail.Size = new System.Drawing.Size(52, 22);
        this.lblFail.TabIndex = 48;
        this.lblFail.Text = "000.00";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label5.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.label5.Location = new System.Drawing.Point(215, 5);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(54, 19);
        this.label5.TabIndex = 47;
        this.label5.Text = "التالف";
        this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // materialCard7
        // 
        this.materialCard7.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.materialCard7.Controls.Add(this.LC8);
        this.materialCard7.Controls.Add(this.lblCurrent);
        this.materialCard7.Controls.Add(this.label1);
        this.materialCard7.Depth = 0;
        this.materialCard7.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
        this.materialCard7.Location = new System.Drawing.Point(11, 13);
        this.materialCard7.Margin = new System.Windows.Forms.Padding(14);
        this.materialCard7.MouseState = MaterialSkin.MouseState.HOVER;
        this.materialCard7.Name = "materialCard7";
        this.materialCard7.Padding = new System.Windows.Forms.Padding(14);
        this.materialCard7.Size = new System.Drawing.Size(275, 45);
        this.materialCard7.TabIndex = 59;
        // 
        // LC8
        // 
        this.LC8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.LC8.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.LC8.Appearance.Options.UseFont = true;
        this.LC8.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.LC8.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.LC8.IndentBetweenImageAndText = 20;
        this.LC8.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.LC8.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.LC8.LineVisible = true;
        this.LC8.Location = new System.Drawing.Point(11, 19);
        this.LC8.Name = "LC8";
        this.LC8.Size = new System.Drawing.Size(25, 22);
        this.LC8.TabIndex = 50;
        this.LC8.Text = "L.L";
        // 
        // lblCurrent
        // 
        this.lblCurrent.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.lblCurrent.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.lblCurrent.Appearance.Options.UseFont = true;
        this.lblCurrent.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.lblCurrent.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.lblCurrent.IndentBetweenImageAndText = 20;
        this.lblCurrent.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.lblCurrent.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.lblCurrent.LineVisible = true;
        this.lblCurrent.Location = new System.Drawing.Point(42, 19);
        this.lblCurrent.Name = "lblCurrent";
        this.lblCurrent.Size = new System.Drawing.Size(52, 22);
        this.lblCurrent.TabIndex = 48;
        this.lblCurrent.Text = "000.00";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.label1.Location = new System.Drawing.Point(165, 5);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(105, 19);
        this.label1.TabIndex = 47;
        this.label1.Text = "الرصيد الحالي";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // materialCard6
        // 
        this.materialCard6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.materialCard6.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.materialCard6.Controls.Add(this.lblItemCount);
        this.materialCard6.Controls.Add(this.label11);
        this.materialCard6.Depth = 0;
        this.materialCard6.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
        this.materialCard6.Location = new System.Drawing.Point(1212, 13);
        this.materialCard6.Margin = new System.Windows.Forms.Padding(14);
        this.materialCard6.MouseState = MaterialSkin.MouseState.HOVER;
        this.materialCard6.Name = "materialCard6";
        this.materialCard6.Padding = new System.Windows.Forms.Padding(14);
        this.materialCard6.Size = new System.Drawing.Size(275, 45);
        this.materialCard6.TabIndex = 58;
        // 
        // lblItemCount
        // 
        this.lblItemCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.lblItemCount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.lblItemCount.Appearance.Options.UseFont = true;
        this.lblItemCount.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.lblItemCount.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.lblItemCount.IndentBetweenImageAndText = 20;
        this.lblItemCount.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.lblItemCount.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.lblItemCount.LineVisible = true;
        this.lblItemCount.Location = new System.Drawing.Point(34, 19);
        this.lblItemCount.Name = "lblItemCount";
        this.lblItemCount.Size = new System.Drawing.Size(52, 22);
        this.lblItemCount.TabIndex = 48;
        this.lblItemCount.Text = "000.00";
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label11.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.label11.Location = new System.Drawing.Point(174, 5);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(96, 19);
        this.label11.TabIndex = 47;
        this.label11.Text = "عدد الأصناف";
        this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // materialCard5
        // 
        this.materialCard5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.materialCard5.Controls.Add(this.LC5);
        this.materialCard5.Controls.Add(this.lblReturnSale);
        this.materialCard5.Controls.Add(this.label10);
        this.materialCard5.Depth = 0;
        this.materialCard5.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
        this.materialCard5.Location = new System.Drawing.Point(606, 68);
        this.materialCard5.Margin = new System.Windows.Forms.Padding(14);
        this.materialCard5.MouseState = MaterialSkin.MouseState.HOVER;
        this.materialCard5.Name = "materialCard5";
        this.materialCard5.Padding = new System.Windows.Forms.Padding(14);
        this.materialCard5.Size = new System.Drawing.Size(275, 45);
        this.materialCard5.TabIndex = 58;
        // 
        // LC5
        // 
        this.LC5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.LC5.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.LC5.Appearance.Options.UseFont = true;
        this.LC5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.LC5.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.LC5.IndentBetweenImageAndText = 20;
        this.LC5.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.LC5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.LC5.LineVisible = true;
        this.LC5.Location = new System.Drawing.Point(6, 17);
        this.LC5.Name = "LC5";
        this.LC5.Size = new System.Drawing.Size(25, 22);
        this.LC5.TabIndex = 50;
        this.LC5.Text = "L.L";
        // 
        // lblReturnSale
        // 
        this.lblReturnSale.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.lblReturnSale.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.lblReturnSale.Appearance.Options.UseFont = true;
        this.lblReturnSale.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.lblReturnSale.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.lblReturnSale.IndentBetweenImageAndText = 20;
        this.lblReturnSale.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.lblReturnSale.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.lblReturnSale.LineVisible = true;
        this.lblReturnSale.Location = new System.Drawing.Point(37, 17);
        this.lblReturnSale.Name = "lblReturnSale";
        this.lblReturnSale.Size = new System.Drawing.Size(52, 22);
        this.lblReturnSale.TabIndex = 48;
        this.lblReturnSale.Text = "000.00";
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label10.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.label10.Location = new System.Drawing.Point(146, 5);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(126, 19);
        this.label10.TabIndex = 47;
        this.label10.Text = " مردود المبيعات";
        this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // materialCard4
        // 
        this.materialCard4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.materialCard4.Controls.Add(this.LC4);
        this.materialCard4.Controls.Add(this.lblReturnBuy);
        this.materialCard4.Controls.Add(this.label9);
        this.materialCard4.Depth = 0;
        this.materialCard4.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
        this.materialCard4.Location = new System.Drawing.Point(606, 13);
        this.materialCard4.Margin = new System.Windows.Forms.Padding(14);
        this.materialCard4.MouseState = MaterialSkin.MouseState.HOVER;
        this.materialCard4.Name = "materialCard4";
        this.materialCard4.Padding = new System.Windows.Forms.Padding(14);
        this.materialCard4.Size = new System.Drawing.Size(275, 45);
        this.materialCard4.TabIndex = 58;
        // 
        // LC4
        // 
        this.LC4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.LC4.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.LC4.Appearance.Options.UseFont = true;
        this.LC4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.LC4.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.LC4.IndentBetweenImageAndText = 20;
        this.LC4.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.LC4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.LC4.LineVisible = true;
        this.LC4.Location = new System.Drawing.Point(6, 19);
        this.LC4.Name = "LC4";
        this.LC4.Size = new System.Drawing.Size(25, 22);
        this.LC4.TabIndex = 50;
        this.LC4.Text = "L.L";
        // 
        // lblReturnBuy
        // 
        this.lblReturnBuy.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.lblReturnBuy.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.lblReturnBuy.Appearance.Options.UseFont = true;
        this.lblReturnBuy.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.lblReturnBuy.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.lblReturnBuy.IndentBetweenImageAndText = 20;
        this.lblReturnBuy.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.lblReturnBuy.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.lblReturnBuy.LineVisible = true;
        this.lblReturnBuy.Location = new System.Drawing.Point(37, 19);
        this.lblReturnBuy.Name = "lblReturnBuy";
        this.lblReturnBuy.Size = new System.Drawing.Size(52, 22);
        this.lblReturnBuy.TabIndex = 48;
        this.lblReturnBuy.Text = "000.00";
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label9.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.label9.Location = new System.Drawing.Point(133, 5);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(140, 19);
        this.label9.TabIndex = 47;
        this.label9.Text = " مردود المشتريات";
        this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // materialCard3
        // 
        this.materialCard3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.materialCard3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.materialCard3.Controls.Add(this.label8);
        this.materialCard3.Controls.Add(this.LC3);
        this.materialCard3.Controls.Add(this.lblTotalSale);
        this.materialCard3.Depth = 0;
        this.materialCard3.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
        this.materialCard3.Location = new System.Drawing.Point(912, 68);
        this.materialCard3.Margin = new System.Windows.Forms.Padding(14);
        this.materialCard3.MouseState = MaterialSkin.MouseState.HOVER;
        this.materialCard3.Name = "materialCard3";
        this.materialCard3.Padding = new System.Windows.Forms.Padding(14);
        this.materialCard3.Size = new System.Drawing.Size(275, 45);
        this.materialCard3.TabIndex = 58;
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label8.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.label8.Location = new System.Drawing.Point(188, 5);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(78, 19);
        this.label8.TabIndex = 47;
        this.label8.Text = " المبيعات";
        this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // LC3
        // 
        this.LC3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.LC3.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.LC3.Appearance.Options.UseFont = true;
        this.LC3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.LC3.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.LC3.IndentBetweenImageAndText = 20;
        this.LC3.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.LC3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.LC3.LineVisible = true;
        this.LC3.Location = new System.Drawing.Point(3, 17);
        this.LC3.Name = "LC3";
        this.LC3.Size = new System.Drawing.Size(25, 22);
        this.LC3.TabIndex = 50;
        this.LC3.Text = "L.L";
        // 
        // lblTotalSale
        // 
        this.lblTotalSale.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.lblTotalSale.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.lblTotalSale.Appearance.Options.UseFont = true;
        this.lblTotalSale.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.lblTotalSale.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.lblTotalSale.IndentBetweenImageAndText = 20;
        this.lblTotalSale.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.lblTotalSale.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.lblTotalSale.LineVisible = true;
        this.lblTotalSale.Location = new System.Drawing.Point(40, 17);
        this.lblTotalSale.Name = "lblTotalSale";
        this.lblTotalSale.Size = new System.Drawing.Size(52, 22);
        this.lblTotalSale.TabIndex = 48;
        this.lblTotalSale.Text = "000.00";
        // 
        // materialCard2
        // 
        this.materialCard2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.materialCard2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.materialCard2.Controls.Add(this.label7);
        this.materialCard2.Controls.Add(this.LC2);
        this.materialCard2.Controls.Add(this.lblTotalBuy);
        this.materialCard2.Depth = 0;
        this.materialCard2.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
        this.materialCard2.Location = new System.Drawing.Point(909, 13);
        this.materialCard2.Margin = new System.Windows.Forms.Padding(14);
        this.materialCard2.MouseState = MaterialSkin.MouseState.HOVER;
        this.materialCard2.Name = "materialCard2";
        this.materialCard2.Padding = new System.Windows.Forms.Padding(14);
        this.materialCard2.Size = new System.Drawing.Size(275, 45);
        this.materialCard2.TabIndex = 58;
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label7.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.label7.Location = new System.Drawing.Point(178, 5);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(92, 19);
        this.label7.TabIndex = 47;
        this.label7.Text = " المشتريات";
        this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // LC2
        // 
        this.LC2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.LC2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.LC2.Appearance.Options.UseFont = true;
        this.LC2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.LC2.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.LC2.IndentBetweenImageAndText = 20;
        this.LC2.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.LC2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.LC2.LineVisible = true;
        this.LC2.Location = new System.Drawing.Point(6, 19);
        this.LC2.Name = "LC2";
        this.LC2.Size = new System.Drawing.Size(25, 22);
        this.LC2.TabIndex = 50;
        this.LC2.Text = "L.L";
        // 
        // lblTotalBuy
        // 
        this.lblTotalBuy.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.lblTotalBuy.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.lblTotalBuy.Appearance.Options.UseFont = true;
        this.lblTotalBuy.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.lblTotalBuy.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.lblTotalBuy.IndentBetweenImageAndText = 20;
        this.lblTotalBuy.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.lblTotalBuy.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.lblTotalBuy.LineVisible = true;
        this.lblTotalBuy.Location = new System.Drawing.Point(43, 19);
        this.lblTotalBuy.Name = "lblTotalBuy";
        this.lblTotalBuy.Size = new System.Drawing.Size(52, 22);
        this.lblTotalBuy.TabIndex = 48;
        this.lblTotalBuy.Text = "000.00";
        // 
        // materialCard1
        // 
        this.materialCard1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.materialCard1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.materialCard1.Controls.Add(this.LC1);
        this.materialCard1.Controls.Add(this.lblFirstTerm);
        this.materialCard1.Controls.Add(this.label4);
        this.materialCard1.Depth = 0;
        this.materialCard1.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
        this.materialCard1.Location = new System.Drawing.Point(1215, 68);
        this.materialCard1.Margin = new System.Windows.Forms.Padding(14);
        this.materialCard1.MouseState = MaterialSkin.MouseState.HOVER;
        this.materialCard1.Name = "materialCard1";
        this.materialCard1.Padding = new System.Windows.Forms.Padding(14);
        this.materialCard1.Size = new System.Drawing.Size(275, 45);
        this.materialCard1.TabIndex = 57;
        // 
        // LC1
        // 
        this.LC1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.LC1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.LC1.Appearance.Options.UseFont = true;
        this.LC1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.LC1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.LC1.IndentBetweenImageAndText = 20;
        this.LC1.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.LC1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.LC1.LineVisible = true;
        this.LC1.Location = new System.Drawing.Point(17, 17);
        this.LC1.Name = "LC1";
        this.LC1.Size = new System.Drawing.Size(25, 22);
        this.LC1.TabIndex = 49;
        this.LC1.Text = "L.L";
        // 
        // lblFirstTerm
        // 
        this.lblFirstTerm.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.lblFirstTerm.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
        this.lblFirstTerm.Appearance.Options.UseFont = true;
        this.lblFirstTerm.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.lblFirstTerm.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.lblFirstTerm.IndentBetweenImageAndText = 20;
        this.lblFirstTerm.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.lblFirstTerm.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.lblFirstTerm.LineVisible = true;
        this.lblFirstTerm.Location = new System.Drawing.Point(48, 17);
        this.lblFirstTerm.Name = "lblFirstTerm";
        this.lblFirstTerm.Size = new System.Drawing.Size(52, 22);
        this.lblFirstTerm.TabIndex = 48;
        this.lblFirstTerm.Text = "000.00";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label4.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.label4.Location = new System.Drawing.Point(140, 5);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(130, 19);
        this.label4.TabIndex = 47;
        this.label4.Text = "الرصيد الافتتاحي";
        this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // materialCard8
        // 
        this.materialCard8.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.materialCard8.Controls.Add(this.LC9);
        this.materialCard8.Controls.Add(this.lblTotalProfit);
        this.materialCard8.Controls.Add(this.label3);
        this.materialCard8.Depth = 0;
        this.materialCard8.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
        this.materialCard8.Location = new System.Drawing.Point(11, 68);
        this.materialCard8.Margin = new System.Windows.Forms.Padding(14);
        this.materialCard8.MouseState = MaterialSkin.MouseState.HOVER;
        this.materialCard8.Name = "materialCard8";
        this.materialCard8.Padding = new System.Windows.Forms.Padding(14);
        this.materialCard8.Size = new System.Drawing.Size(275, 45);
        this.materialCard8.TabIndex = 60;
        // 
        // LC9
        // 
        this.LC9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.LC9.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.749999f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LC9.Appearance.Options.UseFont = true;
        this.LC9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.LC9.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.LC9.IndentBetweenImageAndText = 20;
        this.LC9.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.LC9.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.LC9.LineVisible = true;
        this.LC9.Location = new System.Drawing.Point(8, 17);
        this.LC9.Name = "LC9";
        this.LC9.Size = new System.Drawing.Size(28, 25);
        this.LC9.TabIndex = 50;
        this.LC9.Text = "L.L";
        // 
        // lblTotalProfit
        // 
        this.lblTotalProfit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.lblTotalProfit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.749999f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTotalProfit.Appearance.Options.UseFont = true;
        this.lblTotalProfit.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.lblTotalProfit.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
        this.lblTotalProfit.IndentBetweenImageAndText = 20;
        this.lblTotalProfit.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
        this.lblTotalProfit.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
        this.lblTotalProfit.LineVisible = true;
        this.lblTotalProfit.Location = new System.Drawing.Point(42, 17);
        this.lblTotalProfit.Name = "lblTotalProfit";
        this.lblTotalProfit.Size = new System.Drawing.Size(63, 25);
        this.lblTotalProfit.TabIndex = 48;
        this.lblTotalProfit.Text = "000.00";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label3.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.label3.Location = new System.Drawing.Point(102, 5);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(170, 19);
        this.label3.TabIndex = 47;
        this.label3.Text = "اجمالي الربح / الخسارة";
        this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panel2
        // 
        this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.panel2.Controls.Add(this.materialCard7);
        this.panel2.Controls.Add(this.materialCard10);
        this.panel2.Controls.Add(this.materialCard8);
        this.panel2.Controls.Add(this.materialCard9);
        this.panel2.Controls.Add(this.materialCard6);
        this.panel2.Controls.Add(this.materialCard1);
        this.panel2.Controls.Add(this.materialCard5);
        this.panel2.Controls.Add(this.materialCard2);
        this.panel2.Controls.Add(this.materialCard4);
        this.panel2.Controls.Add(this.materialCard3);
        this.panel2.Location = new System.Drawing.Point(12, 535);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(1500, 122);
        this.panel2.TabIndex = 95;
        // 
        // frmGardValues
        // 
        this.Appearance.BackColor = System.Drawing.Color.White;
        this.Appearance.Options.UseBackColor = true;
        this.Appearance.Options.UseFont = true;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(1524, 661);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.dgvSearch);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.groupBox1);
        this.Font = new System.Drawing.Font("29LT Bukra Regular", 10f);
        this.MinimumSize = new System.Drawing.Size(1526, 697);
        this.Name = "frmGardValues";
        this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.RightToLeftLayout = true;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "جرد المخزن قيم";
        this.Load += new System.EventHandler(this.frmGardValues_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.materialCard10.ResumeLayout(false);
        this.materialCard10.PerformLayout();
        this.materialCard9.ResumeLayout(false);
        this.materialCard9.PerformLayout();
        this.materialCard7.ResumeLayout(false);
        this.materialCard7.PerformLayout();
        this.materialCard6.ResumeLayout(false);
        this.materialCard6.PerformLayout();
        this.materialCard5.ResumeLayout(false);
        this.materialCard5.PerformLayout();
        this.materialCard4.ResumeLayout(false);
        this.materialCard4.PerformLayout();
        this.materialCard3.ResumeLayout(false);
        this.materialCard3.PerformLayout();
        this.materialCard2.ResumeLayout(false);
        this.materialCard2.PerformLayout();
        this.materialCard1.ResumeLayout(false);
        this.materialCard1.PerformLayout();
        this.materialCard8.ResumeLayout(false);
        this.materialCard8.PerformLayout();
        this.panel2.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
