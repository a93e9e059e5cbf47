/*
 * Loads product rows from the "Products" sheet of a chosen Excel workbook into a grid, checks
 * them, and saves them as one opening-stock order. The grid is bound to the DataTable the import
 * fills, so cell edits change that table. After a load, calcCards and calcTotalBill refresh the
 * summary cards and lblTotal from grid column positions 0 to 6, so the sheet's column order
 * matters. Saving reads txtID, which AutoNumber fills, and lblTotal, recomputed first. It then
 * writes a header row, one detail row per grid row, and adds each quantity to the per-store and
 * overall stock tables. A blank workbook template can also be copied out.
 */
namespace DrataLio
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using MaterialSkin;
    using MaterialSkin.Controls;
    using Properties;

    public class frmImportFirstTirmExcell : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Connection, command and table from the most recent import; tbl stays the grid's
        /// DataSource until the next import replaces it.
        /// </summary>
        private OleDbConnection conn;
        private OleDbCommand cmd;
        private DataTable tbl;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel2;
        private SimpleButton btnSaveData;
        private DataGridView dgvProducts;
        private SimpleButton btnImportFromExcell;
        private SimpleButton btnExportExcell;
        private Panel panel3;
        private MaterialDivider materialDivider3;
        private MaterialDivider materialDivider2;
        private MaterialDivider materialDivider1;
        private MaterialCard materialCard9;
        private Label lblWithoutTax;
        private Label label18;
        private MaterialCard materialCard8;
        private Label lblWithTax;
        private Label label16;
        private MaterialCard materialCard7;
        private Label lblBuyPrice;
        private Label label14;
        private MaterialCard materialCard6;
        private Label lblSalePrice;
        private Label label12;
        private MaterialCard materialCard5;
        private Label lblBarcode;
        private Label label10;
        private MaterialCard materialCard4;
        private Label lblNameLess;
        private Label label8;
        private MaterialCard materialCard3;
        private Label lblQtyDemand;
        private Label label6;
        private MaterialCard materialCard2;
        private Label lblQtyNotEqualZero;
        private Label label3;
        private MaterialCard materialCard10;
        private Label lblTotalItems;
        private Label label20;
        private CheckBox chbItemCode;
        private MaterialCard materialCard1;
        private Label lblQtyEqualZero;
        private Label label4;
        private DateTimePicker dtpTime;
        public ComboBox cbxStores;
        private DateTimePicker dtpSaleBill;
        public LabelControl lblTotal;
        private TextBox txtID;

        private Alert alert = new Alert();
        private Database db = new Database();

        public frmImportFirstTirmExcell()
        {
            InitializeComponent();
        }

        // ترقيم تلقائي للفاتورة
        private void AutoNumber()
        {
            // The next order number is one past the largest Order_ID saved so far, or "1" when the
            // table is empty; for example, a maximum of 41 gives 42.
            DataTable dt1 = new DataTable();
            dt1.Clear();
            dt1 = db.readData("select max(Order_ID) from Products_FirstTirm", string.Empty);
            // On an empty table MAX returns DBNull, whose ToString is the empty string, so this
            // test catches the no-orders case before Convert.ToInt32 would fail on it.
            if (dt1.Rows[0][0].ToString() == DBNull.Value.ToString())
            {
                txtID.Text = "1";
            }
            else
            {
                txtID.Text = (Convert.ToInt32(dt1.Rows[0][0]) + 1).ToString();
            }
            dtpSaleBill.Text = DateTime.Now.ToString("yyyy/MM/dd");
            // Selects the first store only when the list has one; FillStores must run first for
            // this to find items.
            if (cbxStores.Items.Count >= 1)
            {
                cbxStores.SelectedIndex = 0;
            }
            // Resets the displayed total, so after a save the total reads 0.00 until calcTotalBill
            // runs again.
            lblTotal.Text = "0.00";
        }

        // تعبئة المخازن
        private void FillStores()
        {
            cbxStores.DataSource = db.readData("select * from Stores", string.Empty);
            cbxStores.DisplayMember = "Store_Name";
            cbxStores.ValueMember = "Store_ID";
        }

        // مجموع الفاتورة
        private void calcTotalBill()
        {
            // Because AllowUserToAddRows is false, Rows.Count counts only real data rows, with no
            // trailing blank row.
            if (dgvProducts.Rows.Count >= 1)
            {
                decimal sum = 0;
                for (int i = 0; i <= (dgvProducts.Rows.Count - 1); i++)
                {
                    // Column 3 is the quantity and column 4 the unit price; for example, rows of 2
                    // × 3.5 and 1 × 10 sum to 17. Any value that cannot be converted throws out of
                    // this method.
                    decimal Qty = Convert.ToDecimal(dgvProducts.Rows[i].Cells[3].Value);
                    decimal Price = Convert.ToDecimal(dgvProducts.Rows[i].Cells[4].Value);
                    decimal rowsItem = Qty * Price;
                    sum += rowsItem;
                }
                lblTotal.Text = Math.Round(sum, 3).ToString();
            }
            else
            {
                lblTotal.Text = "0.00";
            }
        }

        // تحميل النموذج
        private void frmImport1stTirmExcel_load(object sender, EventArgs e)
        {
            // Stores are bound before AutoNumber so it can preselect the first store;
            // calcTotalBill on the still empty grid shows 0.00.
            FillStores();
            calcTotalBill();
            AutoNumber();
        }

        // تحميل ملف اكسل وجلب البيانات
        private void loadFromExcel()
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Excel Files |*.xlsx| All Files |*.*";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Uses the ACE OLE DB provider. HDR=YES takes the first sheet row as column
                    // names, and IMEX=1 reads mixed-type columns as text.
                    conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + openFileDialog1.FileName + ";Extended Properties='Excel 12.0 Xml;HDR=YES;IMEX=1;MAXSCANROWS=0'");
                    // The workbook must contain a sheet named Products, or the reader throws and
                    // the catch below shows the error.
                    cmd = new OleDbCommand("select * from [Products$]", conn);
                    tbl = new DataTable();

                    conn.Open();
                    // Loads all rows into a new table; the connection is closed again before the
                    // grid is rebound.
                    tbl.Load(cmd.ExecuteReader());
                    conn.Close();

                    dgvProducts.Invoke((MethodInvoker)(() =>
                    {
                        dgvProducts.DataSource = tbl;
                    }));
                    if (dgvProducts.Rows.Count > 0)
                    {
                        dgvProducts.ClearSelection();
                        dgvProducts.Invoke((MethodInvoker)(() =>
                        {
                            // Scrolls to the last row so the trailing row that the next step may
                            // remove is in view.
                            dgvProducts.FirstDisplayedScrollingRowIndex = dgvProducts.Rows.Count - 1;
                        }));
                        // After every load the last grid row is selected and removed when all its
                        // cells are empty. The removal raises RowsRemoved, which recomputes the cards.
                        if (dgvProducts.Rows[dgvProducts.Rows.Count - 1].Cells.Cast<DataGridViewCell>().All(c => Convert.ToString(c.Value).Trim() == string.Empty))
                        {
                            dgvProducts.Rows[dgvProducts.Rows.Count - 1].Selected = true;
                            int rowIndex = dgvProducts.SelectedRows[0].Index;
                            dgvProducts.Rows.RemoveAt(rowIndex);
                        }

                    }

                }
            }
            catch (Exception exc)
            {
                // Errors from the dialog, provider or sheet only show a message box, and the grid
                // keeps its earlier data.
                MessageBox.Show(exc.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImportFromExcell_Click(object sender, EventArgs e)
        {
            // The card and total refresh below runs even when the dialog was cancelled, over
            // whatever the grid still holds.
            loadFromExcel();

            calcCards();
            calcTotalBill();
            for (int i = 0; i < dgvProducts.Rows.Count; i++)
            {
                if (dgvProducts.Rows[i].Cells[0] == null)
                {
                    chbItemCode.Checked = true;
                    return;
                }
            }
        }

        private void calcCards()
        {
            try
            {
                // Each count converts cells with Convert.ToInt32, which rounds doubles to the
                // nearest integer, so 0.4 counts as zero. An empty (DBNull) or non-numeric cell
                // throws, which skips the remaining counts and leaves those labels unchanged.
                lblTotalItems.Text = dgvProducts.Rows.Count.ToString();


                // ##### حساب عدد الأصناف التي رصيدها صفر ##### //
                int emptyRows = dgvProducts.Rows.Cast<DataGridViewRow>().Count(row => Convert.ToInt32(row.Cells[3].Value) == 0);
                lblQtyEqualZero.Text = emptyRows.ToString();

                // ##### حساب عدد الأصناف التي رصيدها أكبر من صفر ##### //

                int filledRows = dgvProducts.Rows.Cast<DataGridViewRow>().Count(row => Convert.ToInt32(row.Cells[3].Value) != 0);
                lblQtyNotEqualZero.Text = filledRows.ToString();

                // حساب الكميات الأقل من حد الطلب
                int reqRows = dgvProducts.Rows.Cast<DataGridViewRow>().Count(row => Convert.ToInt32(row.Cells[3].Value) < 10);
                // Uses the same limit of 10 as the Fuchsia highlight in CellFormatting.
                lblQtyDemand.Text = reqRows.ToString();

                // حساب عدد الأصناف بدون اسم
                int noNameRows = dgvProducts.Rows.Cast<DataGridViewRow>().Count(row => Convert.ToString(row.Cells[2].Value) == string.Empty);
                lblNameLess.Text = noNameRows.ToString();

                // حساب عدد الأصناف التي بدون سعر شراء
                int buyPriceRows = dgvProducts.Rows.Cast<DataGridViewRow>().Count(row => Convert.ToInt32(row.Cells[5].Value) == 0);
                // Column 5 holds the purchase price. This count and its DodgerBlue label colour
                // match the cell highlight.
                lblBuyPrice.Text = buyPriceRows.ToString();
            }
            catch (Exception exc)
            {
                // Shown once per failed recount; the message tells the user to check for empty
                // cells in the file.
                alert.goAlert($"\nتأكد من عدم وجود خلايا فارغة في الملف{exc.Message}", "خطأ في تعبئة البيانات", frmAlertNotifications.enmType.error);
            }

        }

        private void dgvProducts_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every committed cell edit recomputes all cards, but not the bill total.
            calcCards();
        }

        private void dgvProducts_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var cell = dgvProducts.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Highlights apply only when the cell holds a boxed double, so quantities read as text
            // are never coloured. A zero falls through to the inner test, and DarkRed replaces
            // Fuchsia.
            if (e.ColumnIndex == 3 && cell.Value is Double && (double)cell.Value < 10)
            {
                e.CellStyle.BackColor = Color.Fuchsia;
                e.CellStyle.ForeColor = Color.White;

                if (cell.Value is Double && (double)cell.Value == 0)
                {
                    e.CellStyle.BackColor = Color.DarkRed;
                    e.CellStyle.ForeColor = Color.White;
                }
            }
            // اسم الصنف
            if (e.ColumnIndex == 2 && Convert.ToString(cell.Value).Trim() == string.Empty)
            {
                // Column 2 is red when blank or only spaces, matching the red no-name card label.
                e.CellStyle.BackColor = Color.Red;
                e.CellStyle.ForeColor = Color.White;
            }
            // سعر الشراء
            if (e.ColumnIndex == 5 && cell.Value is Double && (double)cell.Value == 0)
            {
                e.CellStyle.BackColor = Color.DodgerBlue;
                e.CellStyle.ForeColor = Color.White;
            }
            // سعر البيع
            if (e.ColumnIndex == 6 && cell.Value is Double && (double)cell.Value == 0)
            {
                // Column 6 with a zero value gets the same LightSeaGreen as the sale-price card
                // label.
                e.CellStyle.BackColor = Color.LightSeaGreen;
                e.CellStyle.ForeColor = Color.White;
            }


        }

        private void dgvProducts_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Also raised by the blank-row removal after an import, so the cards count the trimmed
            // grid.
            calcCards();
        }

        private void dgvProducts_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.FormattedValue.ToString() == string.Empty)
            {
                // Cancelling keeps the user in the cell until it holds a value; the alert suggests
                // entering zero instead.
                e.Cancel = true;
                alert.goAlert("لا يمكن ترك أى من الحقول فارغة \n بامكانك تصفير القيمة على الأقل", "تحذير", frmAlertNotifications.enmType.warning);
            }
        }

        private void btnSaveData_Click(object sender, EventArgs e)
        {
            saveData();
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; null
            // becomes an empty string.
            return (value ?? string.Empty).Replace("'", "''");
        }

        // حفظ الفاتورة
        private void saveData()
        {
            string sdate = dtpSaleBill.Value.ToString("yyyy/MM/dd");
            // hh with tt gives a 12-hour clock with an AM/PM designator.
            string stime = dtpTime.Value.ToString("hh:mm:ss tt");
            int StoreID = Convert.ToInt32(cbxStores.SelectedValue);
            string StoreName = cbxStores.Text.ToString();
            int OrderID = Convert.ToInt32(txtID.Text);

            // With an empty grid nothing is written and no alert appears.
            if (dgvProducts.Rows.Count > 0)
            {
                // حفظ الفاتورة الرئيسية
                db.excuteData($"insert into Products_FirstTirm ([Order_ID],[Order_Date],[Store_ID]) values({OrderID},'{sdate}',{StoreID})", string.Empty);

                // Recomputed so the total written into every detail row reflects the current grid.
                calcTotalBill();
                // حفظ تفاصيل الفاتورة

                for (int i = 0; i < dgvProducts.Rows.Count; i++)
                {
                    int ProdID = Convert.ToInt32(dgvProducts.Rows[i].Cells[0].Value);
                    string Barcode = Convert.ToString(dgvProducts.Rows[i].Cells[2].Value);
                    decimal Qty = Convert.ToDecimal(dgvProducts.Rows[i].Cells[3].Value);
                    decimal Price = Convert.ToDecimal(dgvProducts.Rows[i].Cells[4].Value);
                    decimal RowsItem = Qty * Price;
                    decimal totalBill = Convert.ToDecimal(lblTotal.Text);
                    // The VALUES list is positional, so its 11 values must follow the column order
                    // of Products_FirstTirm_Details.
                    db.excuteData(
                        $"INSERT INTO [dbo].[Products_FirstTirm_Details] VALUES({OrderID},{StoreID},{ProdID},'{SqlText(Barcode)}',{Qty},{Price},'{sdate}','{stime}','{SqlText(DrataLio.Properties.Settings.Default.UserName)}',{RowsItem},{totalBill})",
                        string.Empty);

                    // Rows[0] requires the product ID to exist in Products. If it does not, an
                    // exception leaves the header and earlier rows already written, since this
                    // method has no catch.
                    decimal salePriceWithTax = Convert.ToDecimal(db.readData($"select * from Products where Prod_ID = {ProdID}" + string.Empty, string.Empty).Rows[0]["Sale_PriceByTax"]);

                    // Adds stock for this store. An existing Product_Qty row is incremented, for
                    // example 10 plus 5 gives 15; otherwise a new row stores the quantity, the buy
                    // price and the price with tax.
                    if (db.readData($"select * from Product_Qty where Prod_ID = {ProdID} and Store_ID = {StoreID}"
                        + string.Empty, string.Empty).Rows.Count > 0)
                    {
                        db.excuteData($"update Product_Qty set Qty = Qty + {Qty} where Prod_ID = {ProdID} and Store_ID = {StoreID}"
                            + string.Empty, string.Empty);
                    }
                    else
                    {
                        db.excuteData(($"INSERT INTO [dbo].[Product_Qty] VALUES({ProdID},{StoreID},'{SqlText(StoreName)}',{Qty},{Price},{salePriceWithTax})"), string.Empty);
                    }

                    // Keeps the overall product quantity in step with the per-store quantity just
                    // added.
                    db.excuteData($"update Products set Prod_Qty = Prod_Qty + {Qty} where Prod_ID = {ProdID}" + string.Empty, string.Empty);
                }
                alert.goAlert("تم حفظ الفاتورة بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.success);
                // Advances txtID so the next save uses a fresh Order_ID, and sets the total back
                // to 0.00.
                AutoNumber();

            }

        }

        private void btnExportExcell_Click(object sender, EventArgs e)
        {
            try
            {

                // GetFullPath resolves this relative path against the process's current directory,
                // not the executable's folder.
                string sourceFile = Path.GetFullPath(@"./CopyItems/ImportItemFirstTerm.xlsx");

                string duplicatfilePath = string.Empty;

                string fileName = Path.GetFileName(sourceFile);
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = fileName;

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    duplicatfilePath = sfd.FileName;
                    // Never overwrites. When the chosen file exists, the loop below tries
                    // name(copy1).xlsx, name(copy2).xlsx and so on, and copies to the first name
                    // not in use.
                    if (!File.Exists(duplicatfilePath))
                    {
                        File.Copy(sourceFile, duplicatfilePath);
                    }
                    else
                    {
                        int index = 1;
                        while (true)
                        {
                            // For example, with Items.xlsx and Items(copy1).xlsx present, index 2
                            // yields Items(copy2).xlsx.
                            string potentialFilePath = Path.Combine(Path.GetDirectoryName(duplicatfilePath), Path.GetFileNameWithoutExtension(duplicatfilePath)
                                + string.Format("(copy{0})", index) + Path.GetExtension(duplicatfilePath));

                            if (!File.Exists(potentialFilePath))
                            {
                                File.Copy(sourceFile, potentialFilePath);
                                break;
                            }
                            index++;
                        }
                    }
                    alert.goAlert("تم تحميل النموذج بنجاح", "تحميل ناجح", frmAlertNotifications.enmType.success);

                }
                else
                {
                    alert.goAlert("لم يتم تحميل النموذج او انك لم تصل الى المجلد الصحيح", "تحذير", frmAlertNotifications.enmType.warning);
                }

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the right-to-left layout and wires the grid's formatting, validation,
        /// value-change and row-removal handlers, the three buttons and the form's Load handler.
        /// The "135.00" placeholder in lblTotal is replaced on Load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            panel1 = new Panel();
            panel3 = new Panel();
            materialDivider3 = new MaterialDivider();
            materialDivider2 = new MaterialDivider();
            materialDivider1 = new MaterialDivider();
            materialCard9 = new MaterialCard();
            lblWithoutTax = new Label();
            label18 = new Label();
            materialCard8 = new MaterialCard();
            lblWithTax = new Label();
            label16 = new Label();
            materialCard7 = new MaterialCard();
            lblBuyPrice = new Label();
            label14 = new Label();
            materialCard6 = new MaterialCard();
            lblSalePrice = new Label();
            label12 = new Label();
            materialCard5 = new MaterialCard();
            lblBarcode = new Label();
            label10 = new Label();
            materialCard4 = new MaterialCard();
            lblNameLess = new Label();
            label8 = new Label();
            materialCard3 = new MaterialCard();
            lblQtyDemand = new Label();
            label6 = new Label();
            materialCard2 = new MaterialCard();
            lblQtyNotEqualZero = new Label();
            label3 = new Label();
            materialCard10 = new MaterialCard();
            lblTotalItems = new Label();
            label20 = new Label();
            materialCard1 = new MaterialCard();
            lblQtyEqualZero = new Label();
            label4 = new Label();
            panel2 = new Panel();
            lblTotal = new LabelControl();
            txtID = new TextBox();
            dtpSaleBill = new DateTimePicker();
            cbxStores = new ComboBox();
            chbItemCode = new CheckBox();
            btnSaveData = new SimpleButton();
            dgvProducts = new DataGridView();
            btnImportFromExcell = new SimpleButton();
            btnExportExcell = new SimpleButton();
            dtpTime = new DateTimePicker();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            materialCard9.SuspendLayout();
            materialCard8.SuspendLayout();
            materialCard7.SuspendLayout();
            materialCard6.SuspendLayout();
            materialCard5.SuspendLayout();
            materialCard4.SuspendLayout();
            materialCard3.SuspendLayout();
            materialCard2.SuspendLayout();
            materialCard10.SuspendLayout();
            materialCard1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvProducts).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(panel2);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1450, 624);
            panel1.TabIndex = 0;
            // 
            // panel3
            // 
            panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            panel3.AutoScroll = true;
            panel3.Controls.Add(materialDivider3);
            panel3.Controls.Add(materialDivider2);
            panel3.Controls.Add(materialDivider1);
            panel3.Controls.Add(materialCard9);
            panel3.Controls.Add(materialCard8);
            panel3.Controls.Add(materialCard7);
            panel3.Controls.Add(materialCard6);
            panel3.Controls.Add(materialCard5);
            panel3.Controls.Add(materialCard4);
            panel3.Controls.Add(materialCard3);
            panel3.Controls.Add(materialCard2);
            panel3.Controls.Add(materialCard10);
            panel3.Controls.Add(materialCard1);
            panel3.Location = new Point(1180, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(270, 624);
            panel3.TabIndex = 17;
            // 
            // materialDivider3
            // 
            materialDivider3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            materialDivider3.BackColor = Color.FromArgb(30, 0, 0, 0);
            materialDivider3.Depth = 0;
            materialDivider3.Location = new Point(35, 476);
            materialDivider3.MouseState = MouseState.HOVER;
            materialDivider3.Name = "materialDivider3";
            materialDivider3.Size = new Size(210, 2);
            materialDivider3.TabIndex = 27;
            materialDivider3.Text = "materialDivider3";
            // 
            // materialDivider2
            // 
            materialDivider2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            materialDivider2.BackColor = Color.FromArgb(30, 0, 0, 0);
            materialDivider2.Depth = 0;
            materialDivider2.Location = new Point(35, 354);
            materialDivider2.MouseState = MouseState.HOVER;
            materialDivider2.Name = "materialDivider2";
            materialDivider2.Size = new Size(210, 2);
            materialDivider2.TabIndex = 26;
            materialDivider2.Text = "materialDivider2";
            // 
            // materialDivider1
            // 
            materialDivider1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            materialDivider1.BackColor = Color.FromArgb(30, 0, 0, 0);
            materialDivider1.Depth = 0;
            materialDivider1.Location = new Point(34, 232);
            materialDivider1.MouseState = MouseState.HOVER;
            materialDivider1.Name = "materialDivider1";
            materialDivider1.Size = new Size(210, 2);
            materialDivider1.TabIndex = 25;
            materialDivider1.Text = "materialDivider1";
            // 
            // materialCard9
            // 
            materialCard9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            materialCard9.BackColor = Color.FromArgb(255, 255, 255);
            materialCard9.Controls.Add(lblWithoutTax);
            materialCard9.Controls.Add(label18);
            materialCard9.Depth = 0;
            materialCard9.ForeColor = Color.FromArgb(222, 0, 0, 0);
            materialCard9.Location = new Point(43, 543);
            materialCard9.Margin = new Padding(14);
            materialCard9.MouseState = MouseState.HOVER;
            materialCard9.Name = "materialCard9";
            materialCard9.Padding = new Padding(14);
            materialCard9.Size = new Size(200, 45);
            materialCard9.TabIndex = 24;
            // 
            // lblWithoutTax
            // 
            lblWithoutTax.AutoSize = true;
            lblWithoutTax.Font = new Font("29LT Bukra Bold", 12F);
            lblWithoutTax.ForeColor = Color.FromArgb(64, 64, 64);
            lblWithoutTax.Location = new Point(17, 10);
            lblWithoutTax.Name = "lblWithoutTax";
            lblWithoutTax.Size = new Size(26, 26);
            lblWithoutTax.TabIndex = 15;
            lblWithoutTax.Text = "0";
            // 
            // label18
            // 
            label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label18.AutoSize = true;
            label18.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.ForeColor = Color.FromArgb(64, 64, 64);
            label18.Location = new Point(76, 4);
            label18.Name = "label18";
            label18.Size = new Size(123, 18);
            label18.TabIndex = 14;
            label18.Text = "غير خاضع للضريبة";
            // 
            // materialCard8
            // 
            materialCard8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            materialCard8.BackColor = Color.FromArgb(255, 255, 255);
            materialCard8.Controls.Add(lblWithTax);
            materialCard8.Controls.Add(label16);
            materialCard8.Depth = 0;
            materialCard8.ForeColor = Color.FromArgb(222, 0, 0, 0);
            materialCard8.Location = new Point(43, 488);
            materialCard8.Margin = new Padding(14);
            materialCard8.MouseState = MouseState.HOVER;
            materialCard8.Name = "materialCard8";
            materialCard8.Padding = new Padding(14);
            materialCard8.Size = new Size(200, 45);
            materialCard8.TabIndex = 23;
            // 
            // lblWithTax
            // 
            lblWithTax.AutoSize = true;
            lblWithTax.Font = new Font("29LT Bukra Bold", 12F);
            lblWithTax.ForeColor = Color.FromArgb(64, 64, 64);
            lblWithTax.Location = new Point(17, 10);
            lblWithTax.Name = "lblWithTax";
            lblWithTax.Size = new Size(26, 26);
            lblWithTax.TabIndex = 15;
            lblWithTax.Text = "0";
            // 
            // label16
            // 
            label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label16.AutoSize = true;
            label16.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.ForeColor = Color.FromArgb(64, 64, 64);
            label16.Location = new Point(98, 0);
            label16.Name = "label16";
            label16.Size = new Size(97, 18);
            label16.TabIndex = 14;
            label16.Text = "خاضع للضريبة";
            // 
            // materialCard7
            // 
            materialCard7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            materialCard7.BackColor = Color.FromArgb(255, 255, 255);
            materialCard7.Controls.Add(lblBuyPrice);
            materialCard7.Controls.Add(label14);
            materialCard7.Depth = 0;
            materialCard7.ForeColor = Color.FromArgb(222, 0, 0, 0);
            materialCard7.Location = new Point(43, 421);
            materialCard7.Margin = new Padding(14);
            materialCard7.MouseState = MouseState.HOVER;
            materialCard7.Name = "materialCard7";
            materialCard7.Padding = new Padding(14);
            materialCard7.Size = new Size(200, 45);
            materialCard7.TabIndex = 22;
            // 
            // lblBuyPrice
            // 
            lblBuyPrice.AutoSize = true;
            lblBuyPrice.Font = new Font("29LT Bukra Bold", 12F);
            lblBuyPrice.ForeColor = Color.DodgerBlue;
            lblBuyPrice.Location = new Point(17, 10);
            lblBuyPrice.Name = "lblBuyPrice";
            lblBuyPrice.Size = new Size(26, 26);
            lblBuyPrice.TabIndex = 15;
            lblBuyPrice.Text = "0";
            // 
            // label14
            // 
            label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label14.AutoSize = true;
            label14.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.ForeColor = Color.FromArgb(64, 64, 64);
            label14.Location = new Point(86, 4);
            label14.Name = "label14";
            label14.Size = new Size(113, 18);
            label14.TabIndex = 14;
            label14.Text = "بدون سعر شراء";
            // 
            // materialCard6
            // 
            materialCard6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            materialCard6.BackColor = Color.FromArgb(255, 255, 255);
            materialCard6.Controls.Add(lblSalePrice);
            materialCard6.Controls.Add(label12);
            materialCard6.Depth = 0;
            materialCard6.ForeColor = Color.FromArgb(222, 0, 0, 0);
            materialCard6.Location = new Point(43, 366);
            materialCard6.Margin = new Padding(14);
            materialCard6.MouseState = MouseState.HOVER;
            materialCard6.Name = "materialCard6";
            materialCard6.Padding = new Padding(14);
            materialCard6.Size = new Size(200, 45);
            materialCard6.TabIndex = 21;
            // 
            // lblSalePrice
            // 
            lblSalePrice.AutoSize = true;
            lblSalePrice.Font = new Font("29LT Bukra Bold", 12F);
            lblSalePrice.ForeColor = Color.LightSeaGreen;
            lblSalePrice.Location = new Point(17, 10);
            lblSalePrice.Name = "lblSalePrice";
            lblSalePrice.Size = new Size(26, 26);
            lblSalePrice.TabIndex = 15;
            lblSalePrice.Text = "0";
            // 
            // label12
            // 
            label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label12.AutoSize = true;
            label12.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.ForeColor = Color.FromArgb(64, 64, 64);
            label12.Location = new Point(93, 0);
            label12.Name = "label12";
            label12.Size = new Size(102, 18);
            label12.TabIndex = 14;
            label12.Text = "بدون سعر بيع";
            // 
            // materialCard5
            // 
            materialCard5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            materialCard5.BackColor = Color.FromArgb(255, 255, 255);
            materialCard5.Controls.Add(lblBarcode);
            materialCard5.Controls.Add(label10);
            materialCard5.Depth = 0;
            materialCard5.ForeColor = Color.FromArgb(222, 0, 0, 0);
            materialCard5.Location = new Point(43, 299);
            materialCard5.Margin = new Padding(14);
            materialCard5.MouseState = MouseState.HOVER;
            materialCard5.Name = "materialCard5";
            materialCard5.Padding = new Padding(14);
            materialCard5.Size = new Size(200, 45);
            materialCard5.TabIndex = 20;
            // 
            // lblBarcode
            // 
            lblBarcode.AutoSize = true;
            lblBarcode.Font = new Font("29LT Bukra Bold", 12F);
            lblBarcode.ForeColor = Color.Red;
            lblBarcode.Location = new Point(17, 10);
            lblBarcode.Name = "lblBarcode";
            lblBarcode.Size = new Size(26, 26);
            lblBarcode.TabIndex = 15;
            lblBarcode.Text = "0";
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label10.AutoSize = true;
            label10.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.FromArgb(64, 64, 64);
            label10.Location = new Point(109, 4);
            label10.Name = "label10";
            label10.Size = new Size(86, 18);
            label10.TabIndex = 14;
            label10.Text = "بدون باركود";
            // 
            // materialCard4
            // 
            materialCard4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            materialCard4.BackColor = Color.FromArgb(255, 255, 255);
            materialCard4.Controls.Add(lblNameLess);
            materialCard4.Controls.Add(label8);
            materialCard4.Depth = 0;
            materialCard4.ForeColor = Color.FromArgb(222, 0, 0, 0);
            materialCard4.Location = new Point(43, 244);
            materialCard4.Margin = new Padding(14);
            materialCard4.MouseState = MouseState.HOVER;
            materialCard4.Name = "materialCard4";
            materialCard4.Padding = new Padding(14);
            materialCard4.Size = new Size(200, 45);
            materialCard4.TabIndex = 19;
            // 
            // lblNameLess
            // 
            lblNameLess.AutoSize = true;
            lblNameLess.Font = new Font("29LT Bukra Bold", 12F);
            lblNameLess.ForeColor = Color.Red;
            lblNameLess.Location = new Point(17, 10);
            lblNameLess.Name = "lblNameLess";
            lblNameLess.Size = new Size(26, 26);
            lblNameLess.TabIndex = 15;
            lblNameLess.Text = "0";
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label8.AutoSize = true;
            label8.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.FromArgb(64, 64, 64);
            label8.Location = new Point(117, 0);
            label8.Name = "label8";
            label8.Size = new Size(78, 18);
            label8.TabIndex = 14;
            label8.Text = "بدون اسم";
            // 
            // materialCard3
            // 
            materialCard3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            materialCard3.BackColor = Color.FromArgb(255, 255, 255);
            materialCard3.Controls.Add(lblQtyDemand);
            materialCard3.Controls.Add(label6);
            materialCard3.Depth = 0;
            materialCard3.ForeColor = Color.FromArgb(222, 0, 0, 0);
            materialCard3.Location = new Point(43, 177);
            materialCard3.Margin = new Padding(14);
            materialCard3.MouseState = MouseState.HOVER;
            materialCard3.Name = "materialCard3";
            materialCard3.Padding = new Padding(14);
            materialCard3.Size = new Size(200, 45);
            materialCard3.TabIndex = 18;
            // 
            // lblQtyDemand
            // 
            lblQtyDemand.AutoSize = true;
            lblQtyDemand.Font = new Font("29LT Bukra Bold", 12F);
            lblQtyDemand.ForeColor = Color.Fuchsia;
            lblQtyDemand.Location = new Point(17, 10);
            lblQtyDemand.Name = "lblQtyDemand";
            lblQtyDemand.Size = new Size(26, 26);
            lblQtyDemand.TabIndex = 15;
            lblQtyDemand.Text = "0";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.FromArgb(64, 64, 64);
            label6.Location = new Point(57, 4);
            label6.Name = "label6";
            label6.Size = new Size(138, 18);
            label6.TabIndex = 14;
            label6.Text = "الكمية < حد الطلب";
            // 
            // materialCard2
            // 
            materialCard2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            materialCard2.BackColor = Color.FromArgb(255, 255, 255);
            materialCard2.Controls.Add(lblQtyNotEqualZero);
            materialCard2.Controls.Add(label3);
            materialCard2.Depth = 0;
            materialCard2.ForeColor = Color.FromArgb(222, 0, 0, 0);
            materialCard2.Location = new Point(43, 122);
            materialCard2.Margin = new Padding(14);
            materialCard2.MouseState = MouseState.HOVER;
            materialCard2.Name = "materialCard2";
            materialCard2.Padding = new Padding(14);
            materialCard2.Size = new Size(200, 45);
            materialCard2.TabIndex = 17;
            // 
            // lblQtyNotEqualZero
            // 
            lblQtyNotEqualZero.AutoSize = true;
            lblQtyNotEqualZero.Font = new Font("29LT Bukra Bold", 12F);
            lblQtyNotEqualZero.ForeColor = Color.FromArgb(64, 64, 64);
            lblQtyNotEqualZero.Location = new Point(17, 10);
            lblQtyNotEqualZero.Name = "lblQtyNotEqualZero";
            lblQtyNotEqualZero.Size = new Size(26, 26);
            lblQtyNotEqualZero.TabIndex = 15;
            lblQtyNotEqualZero.Text = "0";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.FromArgb(64, 64, 64);
            label3.Location = new Point(110, 4);
            label3.Name = "label3";
            label3.Size = new Size(85, 18);
            label3.TabIndex = 14;
            label3.Text = "الكمية > 0";
            // 
            // materialCard10
            // 
            materialCard10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            materialCard10.BackColor = Color.FromArgb(255, 255, 255);
            materialCard10.Controls.Add(lblTotalItems);
            materialCard10.Controls.Add(label20);
            materialCard10.Depth = 0;
            materialCard10.ForeColor = Color.FromArgb(222, 0, 0, 0);
            materialCard10.Location = new Point(43, 12);
            materialCard10.Margin = new Padding(14);
            materialCard10.MouseState = MouseState.HOVER;
            materialCard10.Name = "materialCard10";
            materialCard10.Padding = new Padding(14);
            materialCard10.Size = new Size(200, 45);
            materialCard10.TabIndex = 16;
            // 
            // lblTotalItems
            // 
            lblTotalItems.AutoSize = true;
            lblTotalItems.Font = new Font("29LT Bukra Bold", 12F);
            lblTotalItems.ForeColor = Color.FromArgb(64, 64, 64);
            lblTotalItems.Location = new Point(17, 10);
            lblTotalItems.Name = "lblTotalItems";
            lblTotalItems.Size = new Size(26, 26);
            lblTotalItems.TabIndex = 15;
            lblTotalItems.Text = "0";
            // 
            // label20
            // 
            label20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label20.AutoSize = true;
            label20.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label20.ForeColor = Color.FromArgb(64, 64, 64);
            label20.Location = new Point(88, 0);
            label20.Name = "label20";
            label20.Size = new Size(111, 18);
            label20.TabIndex = 14;
            label20.Text = "اجمالي الأصناف";
            // 
            // materialCard1
            // 
            materialCard1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            materialCard1.BackColor = Color.FromArgb(255, 255, 255);
            materialCard1.Controls.Add(lblQtyEqualZero);
            materialCard1.Controls.Add(label4);
            materialCard1.Depth = 0;
            materialCard1.ForeColor = Color.FromArgb(222, 0, 0, 0);
            materialCard1.Location = new Point(43, 67);
            materialCard1.Margin = new Padding(14);
            materialCard1.MouseState = MouseState.HOVER;
            materialCard1.Name = "materialCard1";
            materialCard1.Padding = new Padding(14);
            materialCard1.Size = new Size(200, 45);
            materialCard1.TabIndex = 16;
            // 
            // lblQtyEqualZero
            // 
            lblQtyEqualZero.AutoSize = true;
            lblQtyEqualZero.Font = new Font("29LT Bukra Bold", 12F);
            lblQtyEqualZero.ForeColor = Color.DarkRed;
            lblQtyEqualZero.Location = new Point(17, 10);
            lblQtyEqualZero.Name = "lblQtyEqualZero";
            lblQtyEqualZero.Size = new Size(26, 26);
            lblQtyEqualZero.TabIndex = 15;
            lblQtyEqualZero.Text = "0";
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.FromArgb(64, 64, 64);
            label4.Location = new Point(111, 0);
            label4.Name = "label4";
            label4.Size = new Size(84, 18);
            label4.TabIndex = 14;
            label4.Text = "الكمية = 0";
            // 
            // panel2
            // 
            panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel2.AutoScroll = true;
            panel2.Controls.Add(lblTotal);
            panel2.Controls.Add(txtID);
            panel2.Controls.Add(dtpSaleBill);
            panel2.Controls.Add(cbxStores);
            panel2.Controls.Add(chbItemCode);
            panel2.Controls.Add(btnSaveData);
            panel2.Controls.Add(dgvProducts);
            panel2.Controls.Add(btnImportFromExcell);
            panel2.Controls.Add(btnExportExcell);
            panel2.Controls.Add(dtpTime);
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(1174, 624);
            panel2.TabIndex = 18;
            // 
            // lblTotal
            // 
            lblTotal.Appearance.Font = new Font("Arial Black", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotal.Appearance.ForeColor = Color.Red;
            lblTotal.Appearance.Options.UseFont = true;
            lblTotal.Appearance.Options.UseForeColor = true;
            lblTotal.Location = new Point(389, 19);
            lblTotal.Margin = new Padding(2, 10, 2, 10);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new Size(110, 42);
            lblTotal.TabIndex = 63;
            lblTotal.Text = "135.00";
            // 
            // txtID
            // 
            txtID.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtID.BorderStyle = BorderStyle.FixedSingle;
            txtID.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            txtID.Location = new Point(778, 10);
            txtID.Margin = new Padding(4, 10, 4, 10);
            txtID.Name = "txtID";
            txtID.ReadOnly = true;
            txtID.Size = new Size(173, 27);
            txtID.TabIndex = 64;
            txtID.TextAlign = HorizontalAlignment.Center;
            // 
            // dtpSaleBill
            // 
            dtpSaleBill.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dtpSaleBill.Font = new Font("29LT Bukra Bold", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dtpSaleBill.Format = DateTimePickerFormat.Short;
            dtpSaleBill.Location = new Point(778, 39);
            dtpSaleBill.Margin = new Padding(2, 10, 2, 10);
            dtpSaleBill.Name = "dtpSaleBill";
            dtpSaleBill.Size = new Size(175, 29);
            dtpSaleBill.TabIndex = 62;
            // 
            // cbxStores
            // 
            cbxStores.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbxStores.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbxStores.Font = new Font("29LT Bukra Regular", 9F);
            cbxStores.FormattingEnabled = true;
            cbxStores.Location = new Point(542, 30);
            cbxStores.Margin = new Padding(2, 10, 2, 10);
            cbxStores.Name = "cbxStores";
            cbxStores.Size = new Size(230, 26);
            cbxStores.TabIndex = 61;
            // 
            // chbItemCode
            // 
            chbItemCode.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            chbItemCode.AutoSize = true;
            chbItemCode.Enabled = false;
            chbItemCode.Font = new Font("29LT Bukra Regular", 10F);
            chbItemCode.ForeColor = Color.OrangeRed;
            chbItemCode.Location = new Point(803, 589);
            chbItemCode.Name = "chbItemCode";
            chbItemCode.Size = new Size(361, 26);
            chbItemCode.TabIndex = 59;
            chbItemCode.Tag = "";
            chbItemCode.Text = "استخدام الكود التسلسلي الخاص بالبرنامج";
            chbItemCode.TextAlign = ContentAlignment.TopCenter;
            chbItemCode.UseVisualStyleBackColor = true;
            // 
            // btnSaveData
            // 
            btnSaveData.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnSaveData.Appearance.BackColor = Color.RoyalBlue;
            btnSaveData.Appearance.BorderColor = Color.Green;
            btnSaveData.Appearance.Font = new Font("29LT Bukra Regular", 12F);
            btnSaveData.Appearance.Options.UseBackColor = true;
            btnSaveData.Appearance.Options.UseBorderColor = true;
            btnSaveData.Appearance.Options.UseFont = true;
            btnSaveData.BackgroundImageLayout = ImageLayout.Center;
            btnSaveData.ImageOptions.Image = Resources.downloading_updates_32px;
            btnSaveData.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnSaveData.ImageOptions.ImageToTextIndent = 20;
            btnSaveData.Location = new Point(9, 576);
            btnSaveData.LookAndFeel.SkinMaskColor = Color.FromArgb(255, 128, 128);
            btnSaveData.LookAndFeel.SkinName = "Office 2016 Colorful";
            btnSaveData.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSaveData.Name = "btnSaveData";
            btnSaveData.Size = new Size(202, 39);
            btnSaveData.TabIndex = 55;
            btnSaveData.Text = "حفظ البيانات";
            btnSaveData.Click += new EventHandler(btnSaveData_Click);
            // 
            // dgvProducts
            // 
            dgvProducts.AllowUserToAddRows = false;
            dgvProducts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvProducts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvProducts.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            dgvProducts.BackgroundColor = SystemColors.ButtonHighlight;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("29LT Bukra Regular", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.HotTrack;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvProducts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvProducts.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("29LT Bukra Regular", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(72, 70, 68);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvProducts.DefaultCellStyle = dataGridViewCellStyle2;
            dgvProducts.Location = new Point(9, 70);
            dgvProducts.Name = "dgvProducts";
            dgvProducts.RowHeadersWidth = 51;
            dgvProducts.RowTemplate.DefaultCellStyle.Font = new Font("29LT Bukra Regular", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dgvProducts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvProducts.Size = new Size(1155, 500);
            dgvProducts.TabIndex = 54;
            dgvProducts.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvProducts_CellFormatting);
            dgvProducts.CellValidating += new DataGridViewCellValidatingEventHandler(dgvProducts_CellValidating);
            dgvProducts.CellValueChanged += new DataGridViewCellEventHandler(dgvProducts_CellValueChanged);
            dgvProducts.RowsRemoved += new DataGridViewRowsRemovedEventHandler(dgvProducts_RowsRemoved);
            // 
            // btnImportFromExcell
            // 
            btnImportFromExcell.Appearance.BackColor = Color.MediumSeaGreen;
            btnImportFromExcell.Appearance.BorderColor = Color.Green;
            btnImportFromExcell.Appearance.Font = new Font("29LT Bukra Regular", 12F);
            btnImportFromExcell.Appearance.Options.UseBackColor = true;
            btnImportFromExcell.Appearance.Options.UseBorderColor = true;
            btnImportFromExcell.Appearance.Options.UseFont = true;
            btnImportFromExcell.BackgroundImageLayout = ImageLayout.Center;
            btnImportFromExcell.ImageOptions.Image = Resources.excel_32px;
            btnImportFromExcell.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnImportFromExcell.ImageOptions.ImageToTextIndent = 30;
            btnImportFromExcell.Location = new Point(9, 8);
            btnImportFromExcell.LookAndFeel.SkinMaskColor = Color.FromArgb(255, 128, 128);
            btnImportFromExcell.LookAndFeel.SkinName = "Office 2016 Colorful";
            btnImportFromExcell.LookAndFeel.UseDefaultLookAndFeel = false;
            btnImportFromExcell.Name = "btnImportFromExcell";
            btnImportFromExcell.Size = new Size(321, 56);
            btnImportFromExcell.TabIndex = 16;
            btnImportFromExcell.Text = "استيراد من ملف";
            btnImportFromExcell.Click += new EventHandler(btnImportFromExcell_Click);
            // 
            // btnExportExcell
            // 
            btnExportExcell.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExportExcell.Appearance.BackColor = Color.MediumSeaGreen;
            btnExportExcell.Appearance.BorderColor = Color.Green;
            btnExportExcell.Appearance.Font = new Font("29LT Bukra Regular", 12F);
            btnExportExcell.Appearance.Options.UseBackColor = true;
            btnExportExcell.Appearance.Options.UseBorderColor = true;
            btnExportExcell.Appearance.Options.UseFont = true;
            btnExportExcell.BackgroundImageLayout = ImageLayout.Center;
            btnExportExcell.ImageOptions.Image = Resources.insert_row_above_32px;
            btnExportExcell.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnExportExcell.ImageOptions.ImageToTextIndent = 30;
            btnExportExcell.Location = new Point(958, 8);
            btnExportExcell.LookAndFeel.SkinMaskColor = Color.FromArgb(255, 128, 128);
            btnExportExcell.LookAndFeel.SkinName = "Office 2016 Colorful";
            btnExportExcell.LookAndFeel.UseDefaultLookAndFeel = false;
            btnExportExcell.Name = "btnExportExcell";
            btnExportExcell.Size = new Size(206, 56);
            btnExportExcell.TabIndex = 15;
            btnExportExcell.Text = "تصدير نموذج";
            btnExportExcell.Click += new EventHandler(btnExportExcell_Click);
            // 
            // dtpTime
            // 
            dtpTime.Format = DateTimePickerFormat.Time;
            dtpTime.Location = new Point(218, 12);
            dtpTime.Margin = new Padding(2, 4, 2, 4);
            dtpTime.Name = "dtpTime";
            dtpTime.Size = new Size(112, 33);
            dtpTime.TabIndex = 60;
            // 
            // frmImportFirstTirmExcell
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1450, 624);
            Controls.Add(panel1);
            Font = new Font("29LT Bukra Regular", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "frmImportFirstTirmExcell";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "اضافة فاتورة اول مدة من ملف اكسل";
            Load += new EventHandler(frmImport1stTirmExcel_load);
            panel1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            materialCard9.ResumeLayout(false);
            materialCard9.PerformLayout();
            materialCard8.ResumeLayout(false);
            materialCard8.PerformLayout();
            materialCard7.ResumeLayout(false);
            materialCard7.PerformLayout();
            materialCard6.ResumeLayout(false);
            materialCard6.PerformLayout();
            materialCard5.ResumeLayout(false);
            materialCard5.PerformLayout();
            materialCard4.ResumeLayout(false);
            materialCard4.PerformLayout();
            materialCard3.ResumeLayout(false);
            materialCard3.PerformLayout();
            materialCard2.ResumeLayout(false);
            materialCard2.PerformLayout();
            materialCard10.ResumeLayout(false);
            materialCard10.PerformLayout();
            materialCard1.ResumeLayout(false);
            materialCard1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvProducts).EndInit();
            ResumeLayout(false);
        }
    }
}
