/*
 * Runs the purchase invoice screen: product entry, quantity and delete checks, discounts, payment
 * and saving. Saving starts in btnPay_Click or F12, which call AddBill. AddBill checks the grid
 * and supplier, loads any amount already paid, and shows the payment dialog over a dimming
 * overlay. Depending on settings flags, it then calls AddBillActions, which saves inside one SQL
 * transaction and may print. Properties.Settings.Default carries shared state between this form
 * and its dialogs, including madfo3, baqy, matlop, DiscountPercent, isPressEnter and isSaveBill.
 * Barcode entry, product selection and row double-clicks feed products into AddProd2Grid or
 * sl_Product.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using DrataLio.CLS;
using DrataLio.Properties;

namespace DrataLio.Forms
{
  public partial class frmINV_Purchase : XtraForm
  {
    // Core save routine for a purchase invoice (both for new and editing replaces existing)
    private void AddBillActions()
    {
      // Both are declared outside the try so that the catch can roll back and the finally can
      // close the connection. The transaction stays null if a failure happens before
      // BeginTransaction.
      SqlConnection connection = null;
      SqlTransaction transaction = null;

      try
      {
        // The mode is read before the edit state is reset after the commit further down.
        bool isNew = !this.IsEditMode;

        // The paid amount must be in the user's safe; checkEnoughMoneyInSafe alerts when it is not.
        if (!checkEnoughMoneyInSafe())
          return;

        // gather metadata
        PurchaseInvoiceMetadata meta = GetPurchaseInvoiceMetadata();
        // The paid amount goes in the invoice currency; sp_InsertPurchaseOrder divides it by the
        // invoice factor for the safe and the supplier ledger.
        decimal money = Properties.Settings.Default.madfo3;
        // The remaining balance from settings is passed to InsertPurchaseOrder together with the
        // paid amount.
        decimal baqy = Properties.Settings.Default.baqy;
        // Picks the total label by currency: "$" reads lblTotalBill, any other text reads
        // lblTotalBill2nd. The value is used only by DeletePurchaseOrder in edit mode. Non-numeric
        // label text throws here, before any connection is opened, and lands in the outer catch
        // with a null transaction.
        decimal amt = (this.cbxCurrency.Text == "$")
          ? Convert.ToDecimal(this.lblTotalBill.Text)
          : Convert.ToDecimal(this.lblTotalBill2nd.Text);

        // build details table once
        DataTable pd = BuildPurchaseDetailsTable(this.DGV_INV);

        // The delete and insert share this one connection and transaction. An edit is therefore an
        // atomic delete plus reinsert: either both persist or neither does.
        connection = new SqlConnection(Database.getConnectionString());
        connection.Open();
        transaction = connection.BeginTransaction();

        bool ok = false;

        if (isNew)
        {
          ok = InsertPurchaseOrder(connection, transaction, meta, money, baqy, Properties.Settings.Default.PayVisa, Properties.Settings.Default.Safe_ID, pd);
        }
        else
        {
          // Success is read from the first row's Success column. A null table, an empty table or
          // any value other than 1 counts as failure and rolls back the whole edit.
          DataTable delRes = clsFillData.DeletePurchaseOrder(meta.InvID, connection, transaction, amt, true);
          if (delRes != null && delRes.Rows.Count > 0 && Convert.ToInt32(delRes.Rows[0]["Success"]) == 1)
          {
            ok = InsertPurchaseOrder(connection, transaction, meta, money, baqy, Properties.Settings.Default.PayVisa, Properties.Settings.Default.Safe_ID, pd);
          }
          else
          {
            Logger.Warn($"Rollback triggered: DeletePurchaseOrder failed for invoice {meta.InvID}");
            // After the rollback, the return still runs the finally, which closes the connection
            // and refocuses the barcode box.
            transaction.Rollback();
            return;
          }
        }

        // In either mode, ok is false only when InsertPurchaseOrder reports failure; in edit mode
        // the delete above has already succeeded.
        if (!ok)
        {
          Logger.Warn($"Rollback triggered: InsertPurchaseOrder returned false for invoice {meta.InvID}");
          transaction.Rollback();
          return;
        }

        // Anything thrown after this commit reaches the outer catch. Its rollback attempt then
        // throws and is logged by the inner catch, while the saved invoice stays committed.
        transaction.Commit();

        // reset UI state & counters
        this.IsEditMode = false;
        // Returns the form to new-invoice mode so the next save takes the insert path instead of
        // delete plus reinsert.
        this.Text = BillTypePurchase;
        this.lbliNvoiceType.Text = BillTypePurchase;
        this.EditInvoiceID = 0;

        // refresh screen and notify
        this.OnloadScreen();
        this.alert.goAlert("تم حفظ الفاتورة بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.success);
        // Pumps pending messages so the success alert paints before the related purchase forms are
        // refreshed.
        Application.DoEvents();
        clsFillData.RefreshPurchaseRelatedForms();

        // print handling: try to print safe & notify user if failure

        try
        {
          // Short-circuit evaluation means the confirmation box appears only when IsPrintBuyBill
          // is set.
          if (Properties.Settings.Default.IsPrintBuyBill && XtraMessageBox.Show((IWin32Window) this, "هل تريد طباعة الفاتورة ؟", "تأكيد", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
          {
            // Check printer and company info early to avoid crash
            if (string.IsNullOrWhiteSpace(Properties.Settings.Default.printerNameA4))
            {
              this.alert.goAlert("لطباعة الفاتورة من فضلك اختر طابعة أولاً من شاشة الإعدادات الرئيسية", "تحذير", frmAlertNotifications.enmType.warning);
              // This return leaves AddBillActions with the invoice already committed; only
              // printing is skipped.
              return;
            }

            // Validate company info exists
            string companyInfoSql = "SELECT 1 FROM Company_Info";
            // A null result or zero rows means no company info exists, and printing stops.
            DataTable companyInfo = this.db.readDataV2(companyInfoSql, null, false, null);
            if (companyInfo == null || companyInfo.Rows.Count <= 0)
            {
              this.alert.goAlert("لطباعة الفاتورة من فضلك أدخل بيانات الشركة أولاً من شاشة الإعدادات الرئيسية", "تحذير", frmAlertNotifications.enmType.warning);
              return;
            }

            // Print the configured number of copies
            for (int i = 0; i < Properties.Settings.Default.SaleNumCopier; i++)
            {
              PrintBill();
            }
          }
        }
        catch (Exception pex)
        {
          Logger.LogException("frmINV_Purchase", "PrintBill", pex);
          this.alert.goAlert("تم حفظ الفاتورة بنجاح لكن حدث خطأ أثناء الطباعة: " + pex.Message, "تحذير طباعة", frmAlertNotifications.enmType.warning);
        }
      }
      catch (Exception ex)
      {
        Logger.LogException("frmINV_Purchase", "AddBillActions", ex);
        // The rollback is wrapped because it can throw itself, for example when the transaction
        // was already committed or the connection dropped.
        try
        {
          Logger.Warn("Rollback triggered in catch block for invoice " + this.TextID.Text + ": " + ex.Message);
          transaction?.Rollback();
        }
        catch (Exception rb)
        {
          Logger.LogException("frmINV_Purchase", "Rollback failed", rb);
        }

        this.alert.goAlert("حدث خطأ أثناء تنفيذ إجراءات الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
      }
      finally
      {
        // SqlConnection.Close rolls back any transaction still pending, so paths that skip an
        // explicit rollback still leave nothing half-applied.
        if (connection != null && connection.State == ConnectionState.Open)
        {
          connection.Close();
        }

        // Runs on every outcome, including early returns, so scanning can continue immediately.
        this.txtBarcode.Focus();
      }
    }

    // Validates and initiates a pay/save flow for the purchase
    private void AddBill()
    {
      try
      {
        // An empty grid returns silently; the finally still re-enables the pay button.
        if (this.DGV_INV.DataRowCount <= 0)
        {
          return;
        }

        // Disabling the button blocks a second click while the dialogs are open. The finally
        // always turns it back on.
        this.btnPay.Enabled = false;

        // isCashCust is the inverse of the payment toggle and is persisted before the payment
        // dialog opens.
        Properties.Settings.Default.isCashCust = !this.tglPaymentType.IsOn;
        Properties.Settings.Default.Save();

        // A supplier must be chosen; the combo box is focused and its list opened for the user.
        if (cbxSupplier.SelectedIndex < 0)
        {
          this.alert.goAlert("من فضلك قم باختيار عميل", "تحذير", frmAlertNotifications.enmType.warning);
          this.cbxSupplier.Select();
          this.cbxSupplier.DroppedDown = true;
          return;
        }

        // Recomputes totals before payment. The btnPay_Click path has already called this once.
        UpdateTotal();

        // existing payment state fetch in edit mode
        Properties.Settings.Default.madfo3 = IsEditMode ? clsFillData.GetPurchaseOrderPayment(Convert.ToInt32(this.TextID.Text), null, null) : decimal.Zero;
        Properties.Settings.Default.Save();

        // Dim the parent while dialog is opened
        using (Form dimForm = new Form())
        {
          try
          {
            using (frmPayBill payBill = new frmPayBill())
            {
              dimForm.StartPosition = FormStartPosition.Manual;
              dimForm.FormBorderStyle = FormBorderStyle.None;
              dimForm.Opacity = 0.7;
              dimForm.BackColor = Color.Black;
              dimForm.WindowState = FormWindowState.Maximized;
              dimForm.TopMost = true;
              dimForm.Location = this.Location;
              dimForm.ShowInTaskbar = false;
              dimForm.Show();
              payBill.Owner = dimForm;
              // Modal. Once it closes, the settings flags below decide whether anything is saved.
              payBill.ShowDialog();
            }
          }
          catch (Exception _ex)
          {
            this.alert.goAlert("فشل في فتح نافذة الدفع: " + _ex.Message, "خطأ", frmAlertNotifications.enmType.error);
          }
          finally
          {
            // Closes the overlay whether or not the payment dialog opened.
            dimForm.Dispose();
          }
        }

        // When isPressEnter is false, the payment dialog closes without any save.
        if (Properties.Settings.Default.isPressEnter)
        {
          // With isSaveBillByUser set, a second confirmation dialog runs, and saving happens only
          // if isSaveBill is true after it closes.
          if (Properties.Settings.Default.isSaveBillByUser)
          {
            using (frmSaveBillByUser frmSaveBillByUser = new frmSaveBillByUser())
            {
              frmSaveBillByUser.ShowDialog();
              if (Properties.Settings.Default.isSaveBill)
                AddBillActions();
            }
          }
          else
            AddBillActions();
        }
      }
      finally
      {
        this.btnPay.Enabled = true;
      }
    }

    // Apply discount for all products
    private bool ApplyINVDiscount()
    {
      // Accumulates the undiscounted line totals that are later stored in settings for the
      // discount dialog.
      decimal matlop = 0m;
      // An empty grid counts as success; btnDiscountAll_Click then sees zero rows and stops.
      if (this.DGV_INV.DataRowCount <= 0)
        return true;

      // first pass: validate every row and compute totals
      for (int i = 0; i < this.DGV_INV.DataRowCount; i++)
      {
        decimal qty;
        // A quantity that is unparsable or zero stops the whole pass. Negative quantities pass
        // this check.
        if (!decimal.TryParse(this.DGV_INV.GetRowCellValue(i, "Qty")?.ToString(), out qty) || qty == decimal.Zero)
        {
          this.alert.goAlert("الكمية المطلوبة غير صحيحة من فضلك اختر كمية صحيحة", "تحذير", frmAlertNotifications.enmType.warning);
          return false;
        }

        decimal cost;
        if (!decimal.TryParse(this.DGV_INV.GetRowCellValue(i, "Cost")?.ToString(), out cost) || cost == decimal.Zero)
        {
          this.alert.goAlert("من فضلك ادخل سعر مناسب", "تحذير", frmAlertNotifications.enmType.warning);
          return false;
        }

        // The reset is written to the grid during the validation pass. If a later row fails,
        // earlier rows have already lost their discount and been recalculated.
        this.DGV_INV.SetRowCellValue(i, "Discount", "0.00");

        // Uses Math.Round's default round-half-to-even. For example, qty 3 × cost 2.505 = 7.515
        // becomes 7.52.
        decimal total = Math.Round(qty * cost, 2);
        this.DGV_INV.SetRowCellValue(i, "Total", (object) total);
        matlop += total;
      }

      // Stored before the dialog opens, so the dialog sees the undiscounted invoice total.
      Properties.Settings.Default.matlop = matlop;
      using (Form dimForm = new Form())
      {
        try
        {
          dimForm.StartPosition = FormStartPosition.CenterScreen;
          dimForm.FormBorderStyle = FormBorderStyle.None;
          dimForm.Opacity = 0.7;
          dimForm.BackColor = Color.Black;
          dimForm.WindowState = FormWindowState.Maximized;
          dimForm.TopMost = true;
          dimForm.Location = this.Location;
          dimForm.ShowInTaskbar = false;
          dimForm.Show();

          using (frmDiscountAllItems discountAllItems = new frmDiscountAllItems())
          {
            discountAllItems.Owner = (Form) dimForm;
            discountAllItems.ShowDialog();
          }
        }
        catch (Exception ex)
        {
          Logger.LogException("frmINV_Purchase", "ApplyINVDiscount", ex);
          this.alert.goAlert("حدث خطأ أثناء فتح نافذة الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
      }
      // Returns true even when the dialog failed to open. The caller then applies whatever
      // DiscountPercent is currently in settings.
      return true;
    }

    /// <summary>
    /// Checks whether the product is already saved on the stored order number in TextID by querying
    /// Buy_Details; the grid itself is not consulted. An invalid TextID or any exception yields
    /// false.
    /// </summary>
    private bool ProdIsInINV(int PID)
    {
      try
      {
        // validate TextID
        if (!int.TryParse(this.TextID?.Text?.Trim(), out int orderId))
        {
          this.alert.goAlert("رقم أمر الشراء غير صالح.", "تحذير", frmAlertNotifications.enmType.warning);
          return false;
        }

        string query = "SELECT 1 FROM Buy_Details WHERE BuyOrder_ID = @orderId AND Prod_ID = @prodId";
        Dictionary<string, object> parameters = new Dictionary<string, object>()
        {
          {
            "@orderId",
            (object) orderId
          },
          {
            "@prodId",
            (object) PID
          }
        };
        // True as soon as any matching detail row exists.
        return this.db.readDataV2(query, parameters, false).Rows.Count > 0;
      }
      catch (Exception ex)
      {
        Logger.LogException("frmINV_Purchase", "ProdIsInINV", ex);
        this.alert.goAlert("حدث خطأ أثناء التحقق من وجود المنتج في الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        return false;
      }
    }

    /// <summary>
    /// Also invoked by the F2 shortcut with null sender and args.
    /// </summary>
    private void btnAddProduct_Click(object sender, EventArgs e)
    {
      try
      {
        object editValue = this.sl_Product?.EditValue;
        string text = this.sl_Product?.Text?.Trim();

        // An edit value that displays as the editor's NullText is treated the same as having no
        // selection.
        if (editValue == null || editValue.ToString() == this.sl_Product.Properties.NullText)
        {
          this.alert.goAlert("عليك اختيار صنف أولاً.", "تحذير", frmAlertNotifications.enmType.info);
          return;
        }

        if (string.IsNullOrEmpty(text))
        {
          this.alert.goAlert("اسم الصنف غير صالح أو فارغ.", "تنبيه", frmAlertNotifications.enmType.warning);
          return;
        }

        // Only integer IDs are added to the grid; anything else produces a warning.
        if (int.TryParse(editValue.ToString(), out int pID))
        {
          this.AddProd2Grid(pID);
        }
        else
        {
          this.alert.goAlert("معرّف الصنف غير صالح.", "تحذير", frmAlertNotifications.enmType.warning);
        }
      }
      catch (Exception ex)
      {
        Logger.LogException("frmINV_Purchase", "btnAddProduct_Click", ex);
        this.alert.goAlert("حدث خطأ أثناء إضافة الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
      }
    }

    // Deletes the selected item from the invoice
    private void DEL_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      try
      {
        // Reads the focused row. CheckIFDelPositive decides whether removing this quantity in this
        // unit is allowed, and deletion is refused when it returns false.
        decimal qty = Convert.ToDecimal(this.DGV_INV.GetFocusedRowCellValue("Qty"));
        string unit = Convert.ToString(this.DGV_INV.GetFocusedRowCellValue("ProdUnit"));
        int prodId = Convert.ToInt32(this.DGV_INV.GetFocusedRowCellValue("ProdID"));

        if (CheckIFDelPositive(prodId, qty, unit))
        {
          if (XtraMessageBox.Show("هل انت متاكد من حذف السجل الحالي ؟", "حذف السجلات", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            this.DGV_INV.DeleteSelectedRows();
            // Totals are recomputed only after the user confirms and the rows are removed.
            UpdateTotal();
            this.txtBarcode.Clear();
            this.txtBarcode.Focus();
            SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
          }
        }
        else
        {
          this.alert.goAlert("لا يمكن حذف هذا الصنف كون كمية المخزن تصبح بالسالب", "تحذير", frmAlertNotifications.enmType.warning);
        }
      }
      catch (Exception ex)
      {
        Logger.LogException("frmINV_Purchase", "DEL_ButtonClick", ex);
        this.alert.goAlert("حدث خطأ أثناء محاولة حذف السجل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
      }
    }

    private void sl_Product_EditValueChanged(object sender, EventArgs e)
    {
      try
      {
        // A cleared selection only shows a notice; focus stays where it is.
        if (this.sl_Product.EditValue == null)
        {
          this.alert.goAlert("يرجى اختيار منتج صالح أولاً.", "تنبيه", frmAlertNotifications.enmType.info);
          return;
        }

        // Moves focus to the add button so a following Enter adds the chosen product.
        this.btnAddProduct.Focus();
      }
      catch (Exception ex)
      {
        Logger.LogException("frmINV_Purchase", "sl_Product_EditValueChanged", ex);
        this.alert.goAlert("خطأ أثناء تغيير المنتج المحدد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
      }
    }

    private void sl_Product_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
    {
      // Same focus move when the popup closes, even without a value change.
      this.btnAddProduct.Focus();
    }

    private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Handles plain Enter only; Shift+Enter falls through without action.
      if ((ModifierKeys & Keys.Shift) != Keys.Shift && e.KeyChar == 13)
      {
        string barcode = this.txtBarcode.Text.Trim();
        if (string.IsNullOrWhiteSpace(barcode))
        {
          this.alert.goAlert("من فضلك ادخل باركود صحيح", "تحذير", frmAlertNotifications.enmType.warning);
          this.txtBarcode.Select();
          return;
        }

        // Checks run in order: barcode, then stores, then currency. The first missing item is
        // focused and reported.
        if (this.cbxStores.Items.Count <= 0)
        {
          this.alert.goAlert("من فضلك ادخل مخزن اولا", "تحذير", frmAlertNotifications.enmType.warning);
          this.cbxStores.Select();
          this.cbxStores.DroppedDown = true;
          return;
        }

        if (string.IsNullOrWhiteSpace(this.cbxCurrency.Text))
        {
          this.alert.goAlert("من فضلك اختر عملة أولا", "تحذير .. بيانات غير مكتملة", frmAlertNotifications.enmType.warning);
          this.cbxCurrency.Select();
          this.cbxCurrency.DroppedDown = true;
          return;
        }

        try
        {
          Dictionary<string, object> parameters = new Dictionary<string, object>()
          {
            {
              "@barcode",
              (object) barcode
            }
          };
          // Only the first matching product is used if several share the barcode.
          string query = "SELECT Prod_ID FROM Products WHERE Prod_Barcode = @barcode";
          DataTable dataTable = this.db.readDataV2(query, parameters, false);

          if (dataTable.Rows.Count > 0 && dataTable.Rows[0][0] != DBNull.Value)
          {
            int prodId = Convert.ToInt32(dataTable.Rows[0][0]);
            // Syncs the search editor with the scanned product before adding it to the grid.
            this.sl_Product.EditValue = prodId;
            this.AddProd2Grid(prodId);
          }
          else
          {
            this.alert.goAlert("من فضلك ادخل باركود صحيح", "تحذير", frmAlertNotifications.enmType.warning);
            // The box ends empty so the next scan starts clean.
            this.txtBarcode.SelectAll();
            this.txtBarcode.Clear();
          }
        }
        catch (Exception ex)
        {
          Logger.LogException("frmINV_Purchase", "txtBarcode_KeyPress", ex);
          this.alert.goAlert("حدث خطأ أثناء معالجة الباركود: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
      }
    }

    private void btnDiscountAll_Click(object sender, EventArgs e)
    {
      // The IsDiscountInSale setting also gates discounts on purchase invoices.
      if (!Properties.Settings.Default.IsDiscountInSale)
      {
        this.alert.goAlert("لا يمكنك تنفيذ الخصم على فاتورة المشتريات\nمن فضلك راجع مدير النظام", "تحذير", frmAlertNotifications.enmType.warning);
      }
      else
      {
        // ApplyINVDiscount resets every row's Total to qty × cost and shows the dialog that sets
        // DiscountPercent.
        if (!this.ApplyINVDiscount()) return;
        // The row count is re-read after the dialog in case ApplyINVDiscount returned early on an
        // empty grid.
        int num = this.DGV_INV.DataRowCount;

        if (num <= 0)
          return;

        try
        {
          for (int i = 0; i < num; ++i)
          {
            decimal qty = Convert.ToDecimal(this.DGV_INV.GetRowCellValue(i, "Qty"));
            decimal cost = Convert.ToDecimal(this.DGV_INV.GetRowCellValue(i, "Cost"));
            decimal prevTotal = Convert.ToDecimal(this.DGV_INV.GetRowCellValue(i, "Total"));

            decimal discountPercent = Properties.Settings.Default.DiscountPercent;

            // Compute discount amount
            decimal discountAmount = Math.Round(prevTotal * (discountPercent / 100M), 2);
            decimal newTotal = Math.Round(qty * cost - discountAmount, 2);

            this.DGV_INV.SetRowCellValue(i, "Discount", discountAmount);
            this.DGV_INV.SetRowCellValue(i, "Total", newTotal);
          }
        }
        catch (Exception ex)
        {
          Logger.LogException("frmINV_Purchase", "btnDiscountAll_Click", ex);
          this.alert.goAlert("حدث خطأ أثناء تطبيق الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
        // Runs even after an exception, so partially discounted rows are still reflected in the
        // totals.
        UpdateTotal();
      }
    }

    // Print button - prints the currently loaded invoice
    private void btnPrintLastInvoice_Click(object sender, EventArgs e)
    {
      // Prints directly, without the printer and company-info checks that AddBillActions performs.
      PrintBill();
    }

    private void btnLast5Inv_Click(object sender, EventArgs e)
    {
      try
      {
        // Blocked in edit mode. Otherwise each click opens a new, non-modal window.
        if (this.IsEditMode)
        {
          this.alert.goAlert("لا يمكن عرض الفواتير خلال تعديل الفاتورة", "تحذير", frmAlertNotifications.enmType.warning);
        }
        else
        {
          new frmLast5Pur().Show();
        }
      }
      catch (Exception ex)
      {
        Logger.LogException("frmINV_Purchase", "btnLast5Inv_Click", ex);
        this.alert.goAlert("حدث خطأ أثناء عرض الفواتير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
      }
    }

    private void btnPay_Click(object sender, EventArgs e)
    {
      try
      {
        // AddBill calls UpdateTotal again before payment.
        this.UpdateTotal();
        this.AddBill();
      }
      catch (Exception ex)
      {
        Logger.LogException("frmINV_Purchase", "btnPay_Click", ex);
        this.alert.goAlert("حدث خطأ أثناء تنفيذ الدفع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
      }
    }

    private void frmINV_Purchase_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        // Resets the shared CurrentCurrency setting on every close. An error here is reported but
        // does not cancel the close.
        Properties.Settings.Default.CurrentCurrency = 0;
        Properties.Settings.Default.Save();
      }
      catch (Exception ex)
      {
        Logger.LogException("frmINV_Purchase", "frmINV_Purchase_FormClosing", ex);
        this.alert.goAlert("خطأ أثناء إعادة ضبط إعدادات العملة عند الإغلاق: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
      }
    }

    private void spnEditQTY_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
      try
      {
        // validate TextID
        if (!int.TryParse(this.TextID.Text, out int invId))
        {
          this.alert.goAlert("معرّف الفاتورة غير صالح.", "خطأ", frmAlertNotifications.enmType.error);
          e.Cancel = true;
          SoundHelper.BEEP(SoundHelper.BeepType.Error);
          return;
        }

        if (!decimal.TryParse(e.NewValue?.ToString(), out decimal newQty))
        {
          this.alert.goAlert("الكمية المدخلة غير صالحة.", "تحذير", frmAlertNotifications.enmType.warning);
          e.Cancel = true;
          SoundHelper.BEEP(SoundHelper.BeepType.Error);
          return;
        }

        int prodId = Convert.ToInt32(this.DGV_INV.GetFocusedRowCellValue("ProdID"));
        string unit = Convert.ToString(this.DGV_INV.GetFocusedRowCellValue("ProdUnit"));
        // Both the new quantity and the saved quantity go through GetProdSmallUnitQty, so they are
        // compared with GetProdQty on the same basis.
        decimal qtyInSmallUnit = clsFillData.GetProdSmallUnitQty(prodId, unit, newQty);
        decimal currentProdQty = clsFillData.GetProdQty(prodId);
        decimal cost = Convert.ToDecimal(this.DGV_INV.GetFocusedRowCellValue("Cost"));
        decimal discount = Convert.ToDecimal(this.DGV_INV.GetFocusedRowCellValue("Discount"));
        // The discount is a fixed amount and is not rescaled with quantity. For example, cost 2.50
        // × 4 − 1.00 = 9.00.
        decimal total = (cost * newQty) - discount;

        if (this.IsEditMode)
        {
          // Only products already saved on this invoice are checked against stock. Raising the
          // quantity always passes. Lowering it is allowed only while the reduction fits in stock:
          // saved 10, new 4 gives rem 6, which passes with stock 6 but fails with stock 5.
          if (this.ProdIsInINV(prodId))
          {
            string detailsQuery = "SELECT Buy_Qty, Unit_Name FROM Buy_Details WHERE BuyOrder_ID = @orderId AND Prod_ID = @prodId";
            Dictionary<string, object> detailsParameters = new Dictionary<string, object>()
            {
              {
                "@orderId",
                (object) invId
              },
              {
                "@prodId",
                (object) prodId
              }
            };
            DataTable dataTable = this.db.readDataV2(detailsQuery, detailsParameters, false);

            if (dataTable.Rows.Count > 0)
            {
              decimal prevQty = Convert.ToDecimal(dataTable.Rows[0]["Buy_Qty"]);
              string prevUnit = Convert.ToString(dataTable.Rows[0]["Unit_Name"]);
              decimal prevQtyInSmallUnit = clsFillData.GetProdSmallUnitQty(prodId, prevUnit, prevQty);

              decimal rem = prevQtyInSmallUnit - qtyInSmallUnit;
              if (prevQtyInSmallUnit < qtyInSmallUnit || rem <= currentProdQty)
              {
                this.DGV_INV.SetFocusedRowCellValue("Total", Math.Round(total, 2));
                SoundHelper.BEEP(SoundHelper.BeepType.Increase);
              }
              else
              {
                this.alert.goAlert("لا يمكن تعديل الكمية لأن المخزون سيصبح بالسالب.", "تحذير", frmAlertNotifications.enmType.warning);
                e.Cancel = true;
                // Besides cancelling, the cell is put back to its old quantity.
                this.DGV_INV.SetFocusedRowCellValue("Qty", e.OldValue);
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
              }
            }
            else
            {
              this.alert.goAlert("تعذر العثور على تفاصيل الفاتورة لهذا المنتج.", "تحذير", frmAlertNotifications.enmType.warning);
              e.Cancel = true;
              SoundHelper.BEEP(SoundHelper.BeepType.Error);
            }
          }
          else
          {
            // A product added during this edit has nothing saved yet, so no stock check applies.
            this.DGV_INV.SetFocusedRowCellValue("Total", Math.Round(total, 2));
            SoundHelper.BEEP(SoundHelper.BeepType.Increase);
          }
        }
        else
        {
          // New invoices skip stock checks entirely.
          this.DGV_INV.SetFocusedRowCellValue("Total", Math.Round(total, 2));
          SoundHelper.BEEP(SoundHelper.BeepType.Normal);
        }
      }
      catch (Exception ex)
      {
        Logger.LogException("frmINV_Purchase", "spnEditQTY_EditValueChanging", ex);
        this.alert.goAlert("خطأ أثناء تغيير الكمية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        e.Cancel = true;
        SoundHelper.BEEP(SoundHelper.BeepType.Error);
      }
    }

    private void DGV_INV_DoubleClick(object sender, EventArgs e)
    {
      try
      {
        // Only mouse-driven double-clicks carry a location to hit-test; other events are ignored.
        if (!(e is DXMouseEventArgs))
        {
          return;
        }
        DXMouseEventArgs mouseEvent = e as DXMouseEventArgs;
        if (sender is GridView view)
        {
          DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(mouseEvent.Location);
          if (hitInfo != null && (hitInfo.InRow || hitInfo.InRowCell))
          {
            var val = this.DGV_INV.GetRowCellValue(hitInfo.RowHandle, "ProdID");
            // The ID is parsed as a decimal and assigned to the editor in that form.
            if (val != null && decimal.TryParse(val.ToString(), out decimal prodId))
            {
              this.sl_Product.EditValue = prodId;
            }
            else
            {
              this.alert.goAlert("تعذر تحديد المنتج من الصف المحدد.", "خطأ", frmAlertNotifications.enmType.error);
            }
          }
        }
      }
      catch (Exception ex)
      {
        Logger.LogException("frmINV_Purchase", "DGV_INV_DoubleClick", ex);
        this.alert.goAlert("حدث خطأ أثناء محاولة تحديد المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
      }
    }

    private void DGV_INV_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
      try
      {
        // The menu is extended only when right-clicking on a row.
        if (e.HitInfo == null || !e.HitInfo.InRow)
        {
          return;
        }

        // Use central helper to create a standard delete menu item
        DXMenuItem deleteMenu = CLS_DxMenuAndCustomDrawer.CreateDxMenu("حذف", new EventHandler(this.DeleteMenuClick), this.imageCollection1.Images[0], false);
        e.Menu.Items.Add((DXMenuItem)deleteMenu);

        // Delete-all is offered only for new invoices, not while editing.
        if (!this.IsEditMode)
        {
          DXMenuItem deleteAllMenu = CLS_DxMenuAndCustomDrawer.CreateDxMenu("حذف الكل", new EventHandler(this.DeleteAllMenuClick), this.imageCollection1.Images[1], false);
          e.Menu.Items.Add((DXMenuItem)deleteAllMenu);
        }
      }
      catch (Exception ex)
      {
        Logger.LogException("frmINV_Purchase", "DGV_INV_PopupMenuShowing", ex);
        this.alert.goAlert("خطأ أثناء عرض قائمة السياق: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
      }
    }

    private void frmINV_Purchase_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        switch (e.KeyCode)
        {
          case Keys.F1:
            this.txtBarcode.Focus();
            this.txtBarcode.SelectAll();
            SoundHelper.BEEP(SoundHelper.BeepType.FocusBarcode);
            break;
          // Each shortcut reuses the matching handler, so the same validation applies as with the
          // buttons.
          case Keys.F2:
            // Add selected product to the grid
            this.btnAddProduct_Click((object)null, (EventArgs)null);
            break;
          case Keys.F5:
            // Refresh product list and show product popup so user can continue selecting products
            this.sl_Product.Properties.DataSource = (object) null;
            this.fillSearchProd();
            this.sl_Product.ShowPopup();
            this.alert.goAlert("تم تحديث قائمة المنتجات بنجاح", "تحديث قائمة المنتجات", frmAlertNotifications.enmType.info);
            SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
            break;
          case Keys.F10:
            // Quick discount shortcut
            this.btnDiscountAll_Click((object)null, (EventArgs)null);
            break;
          case Keys.F12:
            // The save beep plays after AddBill returns, whether or not anything was saved.
            this.AddBill();
            SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
            break;
          case Keys.F3: // currently unused here
            break;
          case Keys.F4: // currently unused here
            break;
        }
      }
      catch (Exception ex)
      {
        Logger.LogException("frmINV_Purchase", "frmINV_Purchase_KeyDown", ex);
        this.alert.goAlert("حدث خطأ أثناء تنفيذ أمر لوحة المفاتيح: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
      }
    }
  }
}
