using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace DrataLio.Forms
{
    public partial class frmSalePOS : DevExpress.XtraEditors.XtraForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        private void txtBarcode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (cbxStores.Items.Count <= 0)
            {
                alert.goAlert("من فضلك ادخل مخزن اولا", "تحذير", frmAlertNotifications.enmType.warning);
                frmStore a = new frmStore();
                a.Show();
            }
            if (cbxCurrency.Text.Trim() == string.Empty)
            {
                {
                    alert.goAlert("من فضلك اختر عملة أولا  ", "تحذير .. بيانات غير مكتملة", frmAlertNotifications.enmType.warning);
                    cbxCurrency.Focus();
                    return;
                }
            }
            if ((Control.ModifierKeys & Keys.Shift) != Keys.Shift & e.KeyChar == '\r')
            {
                if (txtBarcode.Text.Trim() == string.Empty)
                {
                    alert.goAlert("هذا الباركود غير موجود في قائمة الاصناف", "باركود غير صحيح", frmAlertNotifications.enmType.warning);
                }
                else
                {
                    tbl = this.db.readData("select Prod_ID from products where prod_barcode = '" + txtBarcode.Text.Replace("'", "''") + "'", string.Empty);
                    if (tbl.Rows.Count > 0)
                    {
                        int prodId = Convert.ToInt32(tbl.Rows[0][0]);
                        AddProd2Grid(prodId);
                        return;
                    }
                    alert.goAlert("هذا الباركود غير موجود في قائمة الاصناف", "باركود غير صحيح", frmAlertNotifications.enmType.warning);
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                }
            }
        }
        private void frmSalePOS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 'p')
            {
                txtBarcode.Clear();
                txtBarcode.Focus(); return;
            }
            
        }
        #endregion

        
        #region
        private void DGV_Items_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            int prodId = Convert.ToInt32(e.Item.Elements[0].Text);
            if (cbxStores.Items.Count <= 0)
            {
                alert.goAlert("من فضلك ادخل مخزن اولا", "تحذير", frmAlertNotifications.enmType.warning);
                frmStore a = new frmStore();
                a.Show();
            }
            if (cbxCurrency.Text.Trim() == string.Empty)
            {
                {
                    alert.goAlert("من فضلك اختر عملة أولا  ", "تحذير .. بيانات غير مكتملة", frmAlertNotifications.enmType.warning);
                    cbxCurrency.Focus();
                    return;
                }
            }

            AddProd2Grid(prodId);

           
        }
        private void btn_DelRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("هل انت متاكد من حذف السجل الحالي ؟", "حذف السجلات", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                GRD_INV.DeleteSelectedRows();
            }
            UpdateTotal();
        }
        #endregion

        #region
        private void GRD_INV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            int[] selectedRowHandles = this.GRD_INV.GetSelectedRows();
            if (e.Column.Name == "ProdID")
            {
                AddUnits(Convert.ToInt32(e.Value));
            }
            if (e.Column.Name == "Col_Prod_QTY" || e.Column.Name == "Col_Sale_PriceByTax" || e.Column.Name == "Col_Discount")
            {
                int QTY = Convert.ToInt32(GRD_INV.GetRowCellValue(selectedRowHandles[0], GRD_INV.Columns["Qty"]).ToString());
                decimal Price = Convert.ToDecimal(GRD_INV.GetRowCellValue(selectedRowHandles[0], GRD_INV.Columns["Price"]).ToString());
                decimal discount = Convert.ToDecimal(GRD_INV.GetRowCellValue(selectedRowHandles[0], GRD_INV.Columns["Discount"]).ToString());
                decimal TotVal = (QTY * Price) - discount;
                view.SetRowCellValue(e.RowHandle, view.Columns["Total"], TotVal);
                UpdateTotal();
            }

        }
        private void cbxCurrency_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetLblCurr();
        }
        private void cbxCurrency_SelectedValueChanged(object sender, EventArgs e)
        {
            this.ChangeGridFormat();
            this.lblTotCurr.Text = this.cbxCurrency.Text;
            this.CurrFac.EditValue = clsFillData.GetCurrFactByCName(cbxCurrency.Text);
        }
       
        #endregion
        #region
        private void SL_Product_EditValueChanged(object sender, EventArgs e)
        {
            DGV_Items.DataSource = db.readData(@"SELECT TOP (50) Prod_ID,Prod_Name,Prod_Qty,Prod_Barcode,ROUND((Sale_PriceByTax * Currency.Curr_Factor),2) as Sale_PriceByTax,Items_Group.Group_Name as 'MainGroup_Name',Items_SupGroup.Group_Name,Prod_Img FROM dbo.Products,Items_SupGroup,Items_Group,Currency where Products.SubGroup_ID = Items_SupGroup.Group_ID and Products.MainGroup_ID = Items_Group.Group_ID and Currency.Curr_ID = " + cbxCurrency.SelectedValue?.ToString() 
              + " and Prod_id = " + Convert.ToInt32(SL_Product.EditValue) + "", string.Empty);
        }

        private void btn_AllProducts_Click(object sender, EventArgs e)
        {
            GRD_Group.DataSource = db.readData("select * from Items_Group", string.Empty);
            GRD_Sub_Group.DataSource = db.readData("select * from Items_SupGroup", string.Empty);
            DGV_Items.DataSource = db.readData(@"SELECT TOP (50) Prod_ID,Prod_Name,Prod_Qty,Prod_Barcode,ROUND((Sale_PriceByTax * Currency.Curr_Factor ),2) as Sale_PriceByTax,Prod_Img FROM dbo.Products,Currency where Currency.Curr_ID = "
                + cbxCurrency.SelectedValue?.ToString() + " order by Prod_Name", string.Empty);
        }
        #endregion
        private void spVat_EditValueChanged(object sender, EventArgs e)
        {
            UpdateTotal();
        }

        private void GRD_INV_ShownEditor(object sender, EventArgs e)
        {
            int prodID = Convert.ToInt32(GRD_INV.GetFocusedRowCellValue("ProdID"));
            AddUnits(prodID);
        }

        private void cbxUNT_SelectedValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit cmb = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            string UNT_Name = Convert.ToString(cmb.EditValue);
            GRD_INV.SetFocusedRowCellValue("Unit_Name", UNT_Name);
            int Prod_ID = Convert.ToInt32(GRD_INV.GetFocusedRowCellValue("ProdID"));
            int Prod_QTY = Convert.ToInt32(GRD_INV.GetFocusedRowCellValue("Qty"));

            if (!string.IsNullOrEmpty(UNT_Name))
            {
                decimal Unit_Price = clsFillData.GetPriceByUnit(Prod_ID, UNT_Name, 1) * Convert.ToDecimal(CurrFac.EditValue);
                decimal TOT = (Unit_Price * Prod_QTY) - Convert.ToDecimal(GRD_INV.GetFocusedRowCellValue("Discount"));
                GRD_INV.SetFocusedRowCellValue("Price", Unit_Price);
                GRD_INV.SetFocusedRowCellValue("Total", TOT);
            }
            else
            {
                cmb.EditValue = clsFillData.GetSaleUnit(Prod_ID);
            }
        }

        private void cbxUNT_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit cmb = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            string UNT_Name = Convert.ToString(cmb.EditValue);
            int Prod_ID = Convert.ToInt32(GRD_INV.GetFocusedRowCellValue("ProdID"));
            if (UNT_Name == string.Empty)
            {
                cmb.EditValue = cmb.OldEditValue;
            }

        }

        private void btnClearGrid_Click(object sender, EventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("هل انت متاكد من حذف كافة السجلات ؟", " حذف الكل", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                LoadDGVSource();
                UpdateTotal();
            }
        }

        private void btnHoldOrder_Click(object sender, EventArgs e)
        {
            HoldINV();  
        }

        private void tgSaleType_Toggled(object sender, EventArgs e)
        {
            if (tgSaleType.IsOn)
            {
                cbxCus.DroppedDown = true;
            }

        }

        private void cbxCus_SelectedValueChanged(object sender, EventArgs e)
        {
            if (tgSaleType.IsOn && Convert.ToInt32(cbxCus.SelectedValue) == 1)
            {
                alert.goAlert("لا يمكن عمل فاتورة آجل للعميل النقدي", "تنبيـــه", frmAlertNotifications.enmType.warning);
                tgSaleType.IsOn = false;
            }
        }

        private void btnOpenOnHold_Click(object sender, EventArgs e)
        {
            if (GRD_INV.DataRowCount > 0)
            {
                alert.goAlert("عليك اقفال الفاتورة الحالية اولا","تنبيـــه",frmAlertNotifications.enmType.info);
                return;
            }
            frmOnHoldSales frm = new frmOnHoldSales();
            frm.ShowDialog();
        }

        private void spnQty_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (spnQty != null)
            {
                DevExpress.XtraEditors.SpinEdit spn = (DevExpress.XtraEditors.SpinEdit)sender;

                decimal editedValue = Convert.ToDecimal(e.NewValue);
                string CurrentUnit = Convert.ToString(GRD_INV.GetFocusedRowCellValue("Unit_Name"));
                int prodID = Convert.ToInt32(GRD_INV.GetFocusedRowCellValue("ProdID"));
                decimal Qty = clsFillData.GetProdSmallUnitQty(prodID, CurrentUnit, editedValue, null);
                decimal availQty = clsFillData.GetProdQty(prodID);
                spn.Properties.MaxValue = availQty;
                decimal TotVal = 0;
                decimal Disc = 0;
                if (availQty >= Qty)
                {
                    decimal price = Convert.ToDecimal(GRD_INV.GetFocusedRowCellValue("Price"));
                    Disc = Convert.ToDecimal(GRD_INV.GetFocusedRowCellValue("Discount"));
                    TotVal = (price * editedValue) - Disc;
                    GRD_INV.SetFocusedRowCellValue("Col_Tot", TotVal);
                    System.Console.Beep(2000, 200);
                }
                else
                {
                    alert.goAlert("لا يوجد كمية كافية من هذا الصنف", "تحذير", frmAlertNotifications.enmType.warning);
                    e.Cancel = true;
                    GRD_INV.SetFocusedRowCellValue("Qty", e.OldValue);
                    System.Console.Beep(350, 400);

                }
            }
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            
        }
    }
}
