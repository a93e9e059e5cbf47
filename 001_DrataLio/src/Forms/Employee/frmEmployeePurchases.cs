/*
 * Records goods an employee takes from a store as one unsettled purchase document. On load the
 * form fills the employee, store and product pickers. Choosing a product loads its units and
 * prices, and choosing a unit sets the price. Added lines collect in the in-memory table dtLines,
 * which is bound to the grid and summed by UpdateTotal after every change. Saving writes the
 * header and then each line inside one SQL transaction, and it clears the lines only after a
 * commit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Employee
{
    /// <summary>
    /// مسحوبات الموظفين: goods an employee takes from a store. The lines (product, unit, quantity,
    /// price) go to Employee_Purchases / Employee_Purchase_Details unsettled, and each line takes
    /// its quantity out of the store through dbo.sp_AdjustProductStock (history type
    /// EMPLOYEE_PURCHASE); a line the store cannot cover cancels the whole document. The value is
    /// deducted later by frmEmployeeSalarySettlement.
    /// </summary>
    public partial class frmEmployeePurchases : XtraForm
    {
        /// <summary>
        /// Serves the lookup queries. Saving opens its own connection so that the header and every
        /// line share one transaction.
        /// </summary>
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();
        /// <summary>
        /// The positional values in btnAddLine_Click must follow the column order set in the
        /// constructor. Total there is Math.Round(Qty * Price, 2), which rounds midpoints to even:
        /// 3 × 2.335 = 7.005 becomes 7.00.
        /// </summary>
        private readonly DataTable dtLines = new DataTable();

        public frmEmployeePurchases()
        {
            InitializeComponent();
            dtLines.Columns.Add("Prod_ID", typeof(int));
            dtLines.Columns.Add("Prod_Name", typeof(string));
            dtLines.Columns.Add("Unit_Name", typeof(string));
            dtLines.Columns.Add("Qty", typeof(decimal));
            dtLines.Columns.Add("Price", typeof(decimal));
            dtLines.Columns.Add("Total", typeof(decimal));
        }

        /// <summary>
        /// Async void event handler: any exception that is not caught here would surface on the UI
        /// thread, so the whole body is wrapped.
        /// </summary>
        private async void frmEmployeePurchases_Load(object sender, EventArgs e)
        {
            try
            {
                lkpEmployee.Properties.DataSource = await db.GetDataAsync("SELECT Employee_ID, Employee_Name FROM dbo.Employees ORDER BY Employee_Name", null, false);
                lkpEmployee.Properties.DisplayMember = "Employee_Name";
                lkpEmployee.Properties.ValueMember = "Employee_ID";

                DataTable stores = await db.GetDataAsync("SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_ID", null, false);
                lkpStore.Properties.DataSource = stores;
                lkpStore.Properties.DisplayMember = "Store_Name";
                lkpStore.Properties.ValueMember = "Store_ID";
                // With no stores nothing is selected, so SelectedID(lkpStore) returns 0 and
                // btnSave_Click refuses to save.
                if (stores.Rows.Count > 0) lkpStore.EditValue = stores.Rows[0]["Store_ID"];

                // The unit's value is its name, not an id. Lines store Unit_Name, and
                // lkpUnit_EditValueChanged matches rows by that name.
                lkpUnit.Properties.DisplayMember = "Unit_Name";
                lkpUnit.Properties.ValueMember = "Unit_Name";

                clsFillData.Fillsl_ProductSearch(slkProduct);
                dtpDate.DateTime = DateTime.Today;
                gcLines.DataSource = dtLines;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeePurchases", "frmEmployeePurchases_Load", ex);
                alert.goAlert("فشل تحميل الشاشة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Returns 0 for null or DBNull. Callers treat 0 as nothing chosen, so a real id of 0 looks
        /// the same as no choice.
        /// </summary>
        private static int SelectedID(BaseEdit edit)
        {
            object v = edit.EditValue;
            return v == null || v is DBNull ? 0 : Convert.ToInt32(v);
        }

        /// <summary>The product's units with their sale prices; a product without unit rows offers its main unit.</summary>
        private async void slkProduct_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                int prodId = SelectedID(slkProduct);
                // Also runs when btnAddLine_Click clears the product, which empties the unit list
                // for the next line.
                if (prodId == 0) { lkpUnit.Properties.DataSource = null; return; }
                // The second branch returns a row only when the product has no Product_Unit rows.
                // A product with two unit rows yields two rows; one with none yields one row,
                // falling back to a default name and a price of 0 where the columns are NULL.
                DataTable units = await db.GetDataAsync(@"
                    SELECT Unit_Name, ISNULL(UnitSale_Price, 0) AS Price FROM dbo.Product_Unit WHERE Prod_ID = @Prod
                    UNION ALL
                    SELECT ISNULL(Main_UnitName, N'قطعة'), ISNULL(Sale_PriceByTax, 0) FROM dbo.Products
                    WHERE Prod_ID = @Prod AND NOT EXISTS (SELECT 1 FROM dbo.Product_Unit WHERE Prod_ID = @Prod)",
                    new Dictionary<string, object> { { "@Prod", prodId } }, false);
                lkpUnit.Properties.DataSource = units;
                if (units.Rows.Count > 0)
                {
                    // Setting EditValue raises lkpUnit_EditValueChanged, which looks up this same
                    // first row and sets the same price again.
                    lkpUnit.EditValue = units.Rows[0]["Unit_Name"];
                    spnPrice.Value = Convert.ToDecimal(units.Rows[0]["Price"]);
                }
                // Runs even when the product has no unit rows, so the quantity resets to 1 on
                // every product change.
                spnQty.Value = 1;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeePurchases", "slkProduct_EditValueChanged", ex);
            }
        }

        private void lkpUnit_EditValueChanged(object sender, EventArgs e)
        {
            var units = lkpUnit.Properties.DataSource as DataTable;
            // Compares by the string form of the name. If two rows share a name, the first one's
            // price is used.
            DataRow row = units?.AsEnumerable().FirstOrDefault(r => Convert.ToString(r["Unit_Name"]) == Convert.ToString(lkpUnit.EditValue));
            if (row != null) spnPrice.Value = Convert.ToDecimal(row["Price"]);
        }

        private void btnAddLine_Click(object sender, EventArgs e)
        {
            int prodId = SelectedID(slkProduct);
            // Only the quantity must be positive; a price of 0 is accepted.
            if (prodId == 0 || lkpUnit.EditValue == null || spnQty.Value <= 0)
            {
                alert.goAlert("من فضلك اختر الصنف والوحدة وأدخل الكمية", "بيانات ناقصة", frmAlertNotifications.enmType.warning);
                return;
            }
            // The same product can be added on several lines; lines are never merged, and the save
            // loop checks their stock one after another.
            dtLines.Rows.Add(prodId, slkProduct.Text, Convert.ToString(lkpUnit.EditValue), spnQty.Value, spnPrice.Value,
                Math.Round(spnQty.Value * spnPrice.Value, 2));
            slkProduct.EditValue = null;
            UpdateTotal();
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            DataRow row = gvLines.GetFocusedDataRow();
            if (row == null) return;
            // The focused grid row is the DataRow itself, so removing it from dtLines also updates
            // the bound grid.
            dtLines.Rows.Remove(row);
            UpdateTotal();
        }

        private void UpdateTotal()
        {
            // Total is set on every added row, so Field<decimal> never meets a null here.
            decimal total = dtLines.AsEnumerable().Sum(r => r.Field<decimal>("Total"));
            lblTotal.Text = "الإجمالي : " + total.ToString("N2");
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            int empId = SelectedID(lkpEmployee);
            int storeId = SelectedID(lkpStore);
            if (empId == 0 || storeId == 0)
            {
                alert.goAlert("من فضلك اختر الموظف والمخزن", "بيانات ناقصة", frmAlertNotifications.enmType.warning);
                return;
            }
            if (dtLines.Rows.Count == 0)
            {
                alert.goAlert("أضف صنفاً واحداً على الأقل", "بيانات ناقصة", frmAlertNotifications.enmType.warning);
                return;
            }

            // Disabled while the awaits run, so a second click cannot start another save of the
            // same lines.
            btnSave.Enabled = false;
            try
            {
                string user = clsFillData.GetUser();
                using (var conn = new SqlConnection(Database.getConnectionString()))
                {
                    await conn.OpenAsync();
                    using (SqlTransaction tran = conn.BeginTransaction())
                    {
                        try
                        {
                            // The insert and SCOPE_IDENTITY run as one batch in the transaction,
                            // so the id returned is the one this insert created.
                            DataTable head = await db.GetDataAsync(@"
                                INSERT INTO dbo.Employee_Purchases (Employee_ID, Purchase_Date, Store_ID, Is_Settled, Notes)
                                VALUES (@Emp, @Date, @Store, 0, @Notes);
                                SELECT CAST(SCOPE_IDENTITY() AS int) AS Purchase_ID;",
                                new Dictionary<string, object>
                                {
                                    { "@Emp", empId }, { "@Date", dtpDate.DateTime.Date }, { "@Store", storeId }, { "@Notes", txtNotes.Text.Trim() }
                                }, false, tran);
                            int purchaseId = Convert.ToInt32(head.Rows[0]["Purchase_ID"]);

                            // Each line checks the store's stock after the lines before it, so the
                            // same product on two lines cannot take more than the store holds.
                            foreach (DataRow line in dtLines.Rows)
                            {
                                // When the summed Product_Qty for this product and store is below
                                // dbo.fn_GetProdSmallUnitQty(@Prod, @Unit, @Qty), RAISERROR at
                                // severity 16 reaches the client as an exception. RETURN then
                                // skips the detail insert and the stock adjustment.
                                await db.ExecuteDataAsync(@"
                                    IF (SELECT ISNULL(SUM(Qty), 0) FROM dbo.Product_Qty WHERE Prod_ID = @Prod AND Store_ID = @Store)
                                       < dbo.fn_GetProdSmallUnitQty(@Prod, @Unit, @Qty)
                                    BEGIN
                                        RAISERROR(@Msg, 16, 1);
                                        RETURN;
                                    END
                                    INSERT INTO dbo.Employee_Purchase_Details (Purchase_ID, Product_ID, Unit_Name, Quantity, Unit_Price, Total_Price)
                                    VALUES (@PurID, @Prod, @Unit, @Qty, @Price, @Total);
                                    EXEC dbo.sp_AdjustProductStock @Prod_ID = @Prod, @Store_ID = @Store, @Unit_Name = @Unit, @Qty = @Qty,
                                        @Operation = N'SUBTRACT', @Doc_Type = N'EMPLOYEE_PURCHASE', @Doc_ID = @PurID, @User_Name = @User, @Notes = @HistNote;",
                                    new Dictionary<string, object>
                                    {
                                        { "@PurID", purchaseId },
                                        { "@Prod", line["Prod_ID"] },
                                        { "@Unit", line["Unit_Name"] },
                                        { "@Qty", line["Qty"] },
                                        { "@Price", line["Price"] },
                                        { "@Total", line["Total"] },
                                        { "@Store", storeId },
                                        { "@User", user },
                                        { "@Msg", "الكمية المتاحة في المخزن لا تكفي للصنف: " + line["Prod_Name"] },
                                        { "@HistNote", "مسحوبات الموظف " + lkpEmployee.Text }
                                    }, false, tran);
                            }
                            // Reached only after every line has passed its stock check and been
                            // adjusted; until then nothing is visible outside the transaction.
                            tran.Commit();
                        }
                        catch
                        {
                            // A failing rollback is swallowed so that throw passes on the
                            // exception that caused it, not the rollback's.
                            try { tran.Rollback(); } catch { }
                            throw;
                        }
                    }
                }

                alert.goAlert("تم حفظ مسحوبات الموظف بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                // Cleared only after a commit. Employee, store and date stay selected for the next
                // document.
                dtLines.Rows.Clear();
                txtNotes.Text = string.Empty;
                UpdateTotal();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeePurchases", "btnSave_Click", ex);
                alert.goAlert("فشل حفظ المسحوبات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Runs on success and failure alike, so the button cannot stay disabled after an
                // error.
                btnSave.Enabled = true;
            }
        }
    }
}
