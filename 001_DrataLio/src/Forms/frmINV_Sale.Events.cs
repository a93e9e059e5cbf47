/*
 * Handles user input on the sales-invoice form: sale-type choice, grid cell edits, unit and
 * quantity changes, customer and currency picks, barcode entry, discounts, deletion, payment and
 * keyboard shortcuts. The grid's focused row is the shared working state. Most handlers read Qty,
 * Price, Discount, ProdUnit and ProdID from it, recompute Total as quantity times price minus
 * discount rounded to two places, and call UpdateTotal for the invoice totals. Sale type and
 * currency are written to persisted application settings, which other steps read back (SaleTypeID
 * picks the price list, CurrFac scales prices) and which FormClosing resets. Each handler catches
 * its own exceptions, logs them and shows an alert instead of letting them propagate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using global::DrataLio.CLS;
using global::DrataLio.Properties;

namespace DrataLio.Forms
{
	public partial class frmINV_Sale : XtraForm
	{
		/// <summary>
		/// Maps the chosen sale-type radio button to a numeric SaleTypeID and to three mutually
		/// exclusive persisted flags; at most one of isSaleGomla, isNoProfit and IsOnline ends up
		/// true, and rb_Normal clears all three.
		/// </summary>
		private void rb_SaleType_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				RadioButton radioButton = sender as RadioButton;
				// CheckedChanged fires both for the button being unchecked and the one being
				// checked; returning on the unchecked one means settings are written once per
				// switch.
				if (radioButton == null || !radioButton.Checked)
				{
					return;
				}
				switch (radioButton.Name)
				{
				case "rb_Normal":
					// SaleTypeID.Text is parsed later in cbxUNT_SelectedValueChanged as the price
					// type passed to GetPriceByUnit, so these codes must match what that lookup
					// expects.
					SaleTypeID.Text = "1";
					Properties.Settings.Default.isSaleGomla = false;
					Properties.Settings.Default.isNoProfit = false;
					Properties.Settings.Default.IsOnline = false;
					break;
				case "rb_Gomla":
					SaleTypeID.Text = "2";
					Properties.Settings.Default.isSaleGomla = true;
					Properties.Settings.Default.isNoProfit = false;
					Properties.Settings.Default.IsOnline = false;
					break;
				case "rb_NoProfit":
					SaleTypeID.Text = "3";
					Properties.Settings.Default.isSaleGomla = false;
					Properties.Settings.Default.isNoProfit = true;
					Properties.Settings.Default.IsOnline = false;
					break;
				case "rb_Online":
					SaleTypeID.Text = "4";
					Properties.Settings.Default.isSaleGomla = false;
					Properties.Settings.Default.isNoProfit = false;
					Properties.Settings.Default.IsOnline = true;
					break;
				}
				// Saving persists the flags, so they outlive this form until FormClosing resets
				// them.
				Properties.Settings.Default.Save();
			}
			catch (Exception ex)
			{
				// Errors are logged with their stack trace and shown to the user, not rethrown, so
				// a failed handler leaves the form usable.
				Logger.Error("rb_SaleType_CheckedChanged >> " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("فشل تغيير نوع البيع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		private void DGV_INV_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			try
			{
				// CheckDGVCount runs on every cell change, before the column test, so it also runs
				// for columns that do not affect the total.
				CheckDGVCount();
				string name = e.Column?.Name;
				if (name == "Qty" || name == "Price" || name == "Discount")
				{
					// All three cells must be non-null; a partly filled row is left without a
					// Total rather than treated as zeros.
					if (DGV_INV.GetFocusedRowCellValue("Qty") != null && DGV_INV.GetFocusedRowCellValue("Price") != null && DGV_INV.GetFocusedRowCellValue("Discount") != null)
					{
						decimal qty = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Qty"));
						decimal price = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Price"));
						decimal discount = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Discount"));
						// Example: Qty 3, Price 12.50, Discount 2 gives 37.50 - 2 = 35.50. The
						// discount is an amount, not a percentage.
						decimal total = Math.Round(qty * price - discount, 2);
						DGV_INV.SetFocusedRowCellValue("Total", total);
						UpdateTotal();
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Error("DGV_INV_CellValueChanged >> " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("فشل تحديث المجموع للعنصر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// When an editor opens on a row that already has a product, the product's units are loaded
		/// for that row; for the numeric columns the editor's text is then selected so typing
		/// replaces it.
		/// </summary>
		private void DGV_INV_ShownEditor(object sender, EventArgs e)
		{
			try
			{
				object focusedRowCellValue = DGV_INV.GetFocusedRowCellValue("ProdID");
				if (focusedRowCellValue == null)
				{
					return;
				}
				int prodID = Convert.ToInt32(focusedRowCellValue);
				// AddUnits runs for every column's editor, not just the unit column, whenever the
				// row has a ProdID.
				AddUnits(prodID);
				string fieldName = DGV_INV.FocusedColumn.FieldName;
				if (fieldName == "Qty" || fieldName == "Price" || fieldName == "Discount")
				{
					if (DGV_INV.ActiveEditor is SpinEdit editor)
					{
						// SelectAll is posted with BeginInvoke so it runs after the editor
						// finishes opening; called directly, the editor's own activation could
						// reset the selection.
						editor.BeginInvoke(new Action(delegate
						{
							editor.SelectAll();
						}));
						// Removing before adding keeps a single MouseUp handler even when this
						// event fires repeatedly for the same editor.
						editor.MouseUp -= new MouseEventHandler(Editor_Click);
						editor.MouseUp += new MouseEventHandler(Editor_Click);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogException("DGV_INV", "ShownEditor", ex);
				alert.goAlert("فشل تحميل وحدات المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// Reselects all text on mouse-up, since a click would otherwise place the caret and drop
		/// the selection made when the editor opened.
		/// </summary>
		private void Editor_Click(object sender, EventArgs e)
		{
			if (sender is SpinEdit editor)
			{
				editor.BeginInvoke(new Action(delegate
				{
					editor.SelectAll();
				}));
			}
		}

		private void spVat_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				UpdateTotal();
			}
			catch (Exception ex)
			{
				Logger.Error("spVat_EditValueChanged >> " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("فشل تحديث الإجمالي بعد تغيير الضريبة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// Changing a row's unit rechecks stock and reprices the row from the unit price list, the
		/// current sale type and the currency factor.
		/// </summary>
		private void cbxUNT_SelectedValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Negative row handles are not data rows, so there is no product row to reprice.
				if (DGV_INV.FocusedRowHandle < 0)
				{
					return;
				}
				if (sender is ComboBoxEdit comboBoxEdit)
				{
					string txtUnit = comboBoxEdit.EditValue?.ToString();
					object qtyCellValue = DGV_INV.GetFocusedRowCellValue("Qty");
					object prodIdCellValue = DGV_INV.GetFocusedRowCellValue("ProdID");
					if (!string.IsNullOrWhiteSpace(txtUnit) && qtyCellValue != null && prodIdCellValue != null)
					{
						int pID = Convert.ToInt32(prodIdCellValue);
						int invoiceId = clsFillData.SafeInt(TextID.Text);
						decimal txtQty = clsFillData.SafeDecimal(qtyCellValue);
						// When editing a saved invoice, the quantity already on that invoice is
						// added back to stock, because it was taken out when the invoice was
						// saved. Example: stock 5, invoice holds 2, so up to 7 small units may be
						// chosen.
						decimal invoiceQty = (IsEditInv() ? clsFillData.GetProdQtyFromOrder(invoiceId, pID) : 0m);
						decimal availableQty = clsFillData.GetProdQty(pID) + invoiceQty;
						// The entered quantity is converted to small units for the chosen unit
						// before comparing, so a larger unit with the same Qty can fail the check.
						decimal prodSmallUnitQty = clsFillData.GetProdSmallUnitQty(pID, txtUnit, txtQty);
						if (prodSmallUnitQty > availableQty)
						{
							alert.goAlert("لا يوجد كمية كافية من هذا الصنف", "تحذير", frmAlertNotifications.enmType.warning);
							// On shortage the unit cell is set back to the combo's previous value
							// and nothing else in the row changes.
							DGV_INV.SetFocusedRowCellValue("ProdUnit", comboBoxEdit.OldEditValue);
							SoundHelper.BEEP(SoundHelper.BeepType.Error);
							return;
						}
						int txtPriceType = clsFillData.SafeInt(SaleTypeID.Text);
						decimal prodPriceByUnit = clsFillData.GetPriceByUnit(pID, txtUnit, txtPriceType);
						decimal currFactor = clsFillData.SafeDecimal(CurrFac.Text);
						// A missing or non-positive currency factor falls back to 1 so the
						// base-currency price is used unchanged.
						if (currFactor <= 0m)
						{
							currFactor = 1m;
						}
						// Example: unit price 10 at factor 3.75 gives 37.50; with factor 0 the
						// fallback gives 10.00.
						decimal price = Math.Round(prodPriceByUnit * currFactor, 2);
						decimal discount = clsFillData.SafeDecimal(DGV_INV.GetFocusedRowCellValue("Discount"));
						// The existing discount amount is kept and subtracted from the new line
						// value.
						decimal total = Math.Round(price * txtQty - discount, 2);
						DGV_INV.SetFocusedRowCellValue("ProdUnit", txtUnit);
						DGV_INV.SetFocusedRowCellValue("Price", price);
						DGV_INV.SetFocusedRowCellValue("Total", total);
						return;
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogException("frmINV_Sale", "cbxUNT_SelectedValueChanged", ex);
				alert.goAlert("فشل تعديل الوحدة أو السعر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// Runs before a typed quantity is accepted: it caps the spin editor at the available
		/// stock, rejects quantities the stock cannot cover, and otherwise recomputes the row Total
		/// at the current price.
		/// </summary>
		private void spnEditQTY_EditValueChanging(object sender, ChangingEventArgs e)
		{
			try
			{
				if (DGV_INV.FocusedRowHandle < 0)
				{
					return;
				}
				decimal newQty = Convert.ToDecimal(e.NewValue);
				string txtUnit = Convert.ToString(DGV_INV.GetFocusedRowCellValue("ProdUnit"));
				object focusedRowCellValue = DGV_INV.GetFocusedRowCellValue("ProdID");
				if (string.IsNullOrWhiteSpace(txtUnit) || focusedRowCellValue == null)
				{
					return;
				}
				int prodID = Convert.ToInt32(focusedRowCellValue);
				int invoiceId = Convert.ToInt32(TextID.Text);
				// Same stock rule as the unit change: in edit mode the invoice's own saved
				// quantity counts as available.
				decimal invoiceQty = (IsEditInv() ? clsFillData.GetProdQtyFromOrder(invoiceId, prodID) : 0m);
				decimal availableQty = clsFillData.GetProdQty(prodID) + invoiceQty;
				((SpinEdit)sender).Properties.MaxValue = availableQty;
				if (clsFillData.GetProdSmallUnitQty(prodID, txtUnit, newQty) > availableQty)
				{
					alert.goAlert("لا يوجد كمية كافية من هذا الصنف", "تحذير", frmAlertNotifications.enmType.warning);
					// Setting e.Cancel rejects the pending value; the Qty cell is also written
					// back to the old value and an error beep plays.
					e.Cancel = true;
					DGV_INV.SetFocusedRowCellValue("Qty", e.OldValue);
					SoundHelper.BEEP(SoundHelper.BeepType.Error);
					return;
				}
				decimal price = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Price"));
				decimal discount = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Discount"));
				decimal total = Math.Round(price * newQty - discount, 2);
				DGV_INV.SetFocusedRowCellValue("Total", total);
				// A different beep marks a successful quantity change, so success and rejection
				// sound different.
				SoundHelper.BEEP(SoundHelper.BeepType.Increase);
			}
			catch (Exception ex)
			{
				Logger.Error("spnEditQTY_EditValueChanging >> " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("فشل تعديل الكمية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// Leaving the unit combo blank restores its previous value, so a row never keeps an empty
		/// unit.
		/// </summary>
		private void cbxUNT_Leave(object sender, EventArgs e)
		{
			try
			{
				if (sender is ComboBoxEdit comboBoxEdit && string.IsNullOrEmpty(comboBoxEdit.EditValue?.ToString()?.Trim()))
				{
					comboBoxEdit.EditValue = comboBoxEdit.OldEditValue;
				}
			}
			catch (Exception ex)
			{
				Logger.LogException("frmINV_Sale", "cbxUNT_Leave", ex);
				alert.goAlert("خطأ أثناء مغادرة حقل الوحدة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// When the toggle is switched on while the customer is CASH, the customer list is opened
		/// so another customer can be picked.
		/// </summary>
		private void tglSaleType_Toggled(object sender, EventArgs e)
		{
			try
			{
				string customerName = cbxCustomer.Text?.Trim();
				if (tglSaleType.IsOn && customerName.Equals("CASH", StringComparison.OrdinalIgnoreCase))
				{
					cbxCustomer.DroppedDown = true;
				}
			}
			catch (Exception ex)
			{
				Logger.LogException("frmINV_Sale", "tglSaleType_Toggled", ex);
				alert.goAlert("خطأ أثناء تبديل نوع البيع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// Sets the toggle from the customer and the GetCusifDebtStatus flag. With the flag on, a
		/// named customer turns it on and CASH turns it off. With the flag off, CASH turns it off
		/// and a named customer leaves it as it is.
		/// </summary>
		private void cbxCustomer_SelectedValueChanged(object sender, EventArgs e)
		{
			try
			{
				string customerName = cbxCustomer.Text?.Trim();
				bool cusifDebtStatus = clsFillData.GetCusifDebtStatus();
				// CASH is matched without regard to case after trimming, the same test used in
				// tglSaleType_Toggled.
				bool isCash = customerName.Equals("CASH", StringComparison.OrdinalIgnoreCase);
				if (cusifDebtStatus && !isCash)
				{
					tglSaleType.IsOn = true;
				}
				else if (cusifDebtStatus && isCash)
				{
					if (tglSaleType.IsOn)
					{
						tglSaleType.IsOn = false;
					}
				}
				else if (!cusifDebtStatus && isCash && tglSaleType.IsOn)
				{
					tglSaleType.IsOn = false;
				}
			}
			catch (Exception ex)
			{
				Logger.Error("cbxCustomer_SelectedValueChanged >> " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("حدث خطأ أثناء تغيير العميل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// Applies a newly shown currency: grid format, currency label, conversion factor,
		/// second-currency totals and the product search list.
		/// </summary>
		private void cbxCurrency_SelectedValueChanged(object sender, EventArgs e)
		{
			try
			{
				string currencyName = cbxCurrency.Text?.Trim();
				if (!string.IsNullOrEmpty(currencyName))
				{
					ChangeGridFormat();
					// LC1 is set before Set2ndCurrCalc, which is passed LC1.
					LC1.Text = currencyName;
					// CurrFac is the factor cbxUNT_SelectedValueChanged multiplies unit prices by,
					// so it must be current before units are repriced.
					CurrFac.EditValue = clsFillData.GetCurrFactByCName(currencyName);
				clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);
				fillSearchProd();
				}
			}
			catch (Exception ex)
			{
				Logger.Error("cbxCurrency_SelectedValueChanged >> " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("فشل تحديث العملة المحددة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// SelectionChangeCommitted is raised for selections the user makes, not for code assigning
		/// the value, so only a user's pick is written to the persisted CurrentCurrency.
		/// </summary>
		private void cbxCurrency_SelectionChangeCommitted(object sender, EventArgs e)
		{
			try
			{
				object selectedValue = cbxCurrency.SelectedValue;
				if (selectedValue != null)
				{
					Properties.Settings.Default.CurrentCurrency = Convert.ToInt32(selectedValue);
					Properties.Settings.Default.Save();
				clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);
				}
			}
			catch (Exception ex)
			{
				Logger.Error("cbxCurrency_SelectionChangeCommitted >> " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("فشل حفظ العملة المحددة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// Adds the product chosen in the search box to the grid through AddProd2Grid.
		/// </summary>
		private void btnAddProduct_Click(object sender, EventArgs e)
		{
			try
			{
				string productName = sl_Product.Text?.Trim();
				object editValue = sl_Product.EditValue;
				// The check against NullText stops the editor's placeholder text from being taken
				// as a product id.
				if (string.IsNullOrEmpty(productName) || editValue == null || editValue.ToString() == sl_Product.Properties.NullText)
				{
					alert.goAlert("عليك اختيار صنف أولاً", "تحذير", frmAlertNotifications.enmType.info);
					return;
				}
				int prodID = Convert.ToInt32(editValue);
				AddProd2Grid(prodID);
			}
			catch (Exception ex)
			{
				Logger.Error("btnAddProduct_Click >> " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("فشل إضافة الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// After confirmation the selected rows are removed, the row count and totals are
		/// refreshed, and focus returns to an empty barcode box for the next scan.
		/// </summary>
		private void DEL_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				if (XtraMessageBox.Show("هل أنت متأكد من حذف السجل الحالي؟", "حذف السجلات", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					DGV_INV.DeleteSelectedRows();
					CheckDGVCount();
					UpdateTotal();
					txtBarcode.Clear();
					txtBarcode.Focus();
					SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
				}
			}
			catch (Exception ex)
			{
				Logger.LogException("frmINV_Sale", "DEL_ButtonClick", ex);
				alert.goAlert("فشل الحذف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// Picking a product moves focus to the add button, so the add action is the next control
		/// with focus.
		/// </summary>
		private void sl_Product_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				btnAddProduct?.Focus();
			}
			catch (Exception ex)
			{
				Logger.Error("sl_Product_EditValueChanged >> " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("حدث خطأ أثناء اختيار الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		private void sl_Product_CloseUp(object sender, CloseUpEventArgs e)
		{
			try
			{
				btnAddProduct?.Focus();
			}
			catch (Exception ex)
			{
				Logger.Error("sl_Product_CloseUp >> " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("حدث خطأ عند غلق قائمة الأصناف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// Shift+Enter anywhere on the form adds the selected product, but only once the grid
		/// already has at least one row.
		/// </summary>
		private void frmINV_Sale_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift && e.KeyChar == '\r' && DGV_INV.RowCount > 0)
				{
					btnAddProduct.PerformClick();
				}
			}
			catch (Exception ex)
			{
				Logger.Error("frmINV_Sale_KeyPress >> Shortcut execution failed: " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("فشل تنفيذ مفتاح الاختصار: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// Plain Enter looks up the typed barcode and adds the matching product. Shift+Enter is
		/// skipped here and left to frmINV_Sale_KeyPress.
		/// </summary>
		private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!((Control.ModifierKeys & Keys.Shift) != Keys.Shift && e.KeyChar == '\r'))
				{
					return;
				}
				string barcode = txtBarcode.Text?.Trim();
				string storeName = cbxStores.Text?.Trim();
				string currencyName = cbxCurrency.Text?.Trim();
				if (string.IsNullOrEmpty(barcode))
				{
					alert.goAlert("من فضلك ادخل باركود صحيح", "تحذير", frmAlertNotifications.enmType.warning);
					txtBarcode.Clear();
					txtBarcode.Focus();
					return;
				}
				// The checks run in order barcode, store, currency; the first failure clears the
				// barcode and opens the list that still needs a choice.
				if (cbxStores.Items.Count == 0 || string.IsNullOrEmpty(storeName))
				{
					alert.goAlert("من فضلك ادخل مخزن أولاً", "تحذير", frmAlertNotifications.enmType.warning);
					txtBarcode.Clear();
					cbxStores.Select();
					cbxStores.DroppedDown = true;
					return;
				}
				if (string.IsNullOrEmpty(currencyName))
				{
					alert.goAlert("من فضلك اختر عملة أولاً", "تحذير .. بيانات غير مكتملة", frmAlertNotifications.enmType.warning);
					txtBarcode.Clear();
					cbxCurrency.Select();
					cbxCurrency.DroppedDown = true;
					return;
				}
				// The barcode is passed as a parameter, not concatenated into the SQL text.
				Dictionary<string, object> dictionary = new Dictionary<string, object> { { "@Barcode", barcode } };
				string sQLString = "SELECT Prod_ID FROM Products WHERE Prod_Barcode = @Barcode";
				DataTable dataTable = db.readDataV2(sQLString, dictionary);
				if (dataTable.Rows.Count > 0)
				{
					// If several products share the barcode, the first returned row is used.
					int prodID = Convert.ToInt32(dataTable.Rows[0]["Prod_ID"]);
					// Setting the search box keeps it in step with the grid and also triggers
					// sl_Product_EditValueChanged.
					sl_Product.EditValue = prodID;
					AddProd2Grid(prodID);
				}
				else
				{
					alert.goAlert("من فضلك ادخل باركود صحيح", "تحذير", frmAlertNotifications.enmType.warning);
					txtBarcode.Clear();
					txtBarcode.Focus();
				}
			}
			catch (Exception ex)
			{
				Logger.Error("txtBarcode_KeyPress >> Barcode processing failed: " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("فشل قراءة الباركود: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// Applies the configured discount percentage to every row after three guards: not a
		/// no-profit invoice, discounting allowed in settings, and ApplyINVDiscount returning true.
		/// </summary>
		private void btnDiscountAll_Click(object sender, EventArgs e)
		{
			try
			{
				if (rb_NoProfit.Checked)
				{
					alert.goAlert("هذه الفاتورة من دون ربح ولا يمكن عمل خصم عليها", "تحذير", frmAlertNotifications.enmType.warning);
					return;
				}
				if (!Properties.Settings.Default.IsDiscountInSale)
				{
					alert.goAlert("لا يمكنك تنفيذ الخصم على فاتورة المبيعات\nمن فضلك راجع مدير النظام", "تحذير", frmAlertNotifications.enmType.warning);
					return;
				}
				if (!ApplyINVDiscount()) return;
				decimal discountPercent = Properties.Settings.Default.DiscountPercent;
				if (DGV_INV.DataRowCount > 0)
				{
					for (int i = 0; i < DGV_INV.DataRowCount; i++)
					{
						decimal qty = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Qty"));
						decimal price = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Price"));
						// The discount is a percentage of the row's current Total. Example: Total
						// 200 at 10% gives a discount of 20; with Qty 2 and Price 100 the new
						// Total is 200 - 20 = 180.
						decimal discount = Math.Round(Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Total")) * (discountPercent / 100m), 2);
						decimal total = Math.Round(qty * price - discount, 2);
						// Discount is written before Total; each write raises CellValueChanged,
						// which recomputes Total only when the changed row is the focused one.
						DGV_INV.SetRowCellValue(i, "Discount", discount);
						DGV_INV.SetRowCellValue(i, "Total", total);
					}
				}
				UpdateTotal();
			}
			catch (Exception ex)
			{
				Logger.Error("btnDiscountAll_Click >> Discount application failed: " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("فشل تطبيق الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		private void btnPrintLastInvoice_Click(object sender, EventArgs e)
		{
			try
			{
				PrintBill();
			}
			catch (Exception ex)
			{
				Logger.Error("btnPrintLastInvoice_Click >> Last invoice print failed: " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("فشل طباعة الفاتورة الأخيرة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		private void btnLast5Inv_Click(object sender, EventArgs e)
		{
			try
			{
				// The recent-invoices window is blocked while an existing invoice is being edited.
				if (!IsEditInv())
				{
					new frmLast5Sale().Show();
				}
				else
				{
					alert.goAlert("لا يمكن عرض الفواتير خلال تعديل الفاتورة", "تحذير", frmAlertNotifications.enmType.warning);
				}
			}
			catch (Exception ex)
			{
				Logger.LogException("frmINV_Sale", "btnLast5Inv_Click", ex);
				alert.goAlert("فشل عرض الفواتير الأخيرة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		private void btnPay_Click(object sender, EventArgs e)
		{
			try
			{
				// Totals are refreshed right before the bill is saved so the latest edits are
				// included.
				UpdateTotal();
				AddBill();
			}
			catch (Exception ex)
			{
				Logger.LogException("frmINV_Sale", "btnPay_Click", ex);
				alert.goAlert("حدث خطأ أثناء تنفيذ الدفع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// Resets the persisted currency and sale-type flags on close so they do not carry over
		/// into the next time the form opens.
		/// </summary>
		private void frmINV_Sale_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				Properties.Settings.Default.CurrentCurrency = 0;
				Properties.Settings.Default.isSaleGomla = false;
				Properties.Settings.Default.isNoProfit = false;
				Properties.Settings.Default.IsOnline = false;
				Properties.Settings.Default.Save();
			}
			catch (Exception ex)
			{
				Logger.Error("frmINV_Sale_FormClosing >> Failed to save invoice settings: " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("فشل حفظ إعدادات الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		private void DGV_INV_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				// The grid's double-click arrives as DXMouseEventArgs; the hit test makes sure the
				// click was on a row before its ProdID is read.
				if (sender is GridView gridView && e is DXMouseEventArgs dXMouseEventArgs)
				{
					GridHitInfo gridHitInfo = gridView.CalcHitInfo(dXMouseEventArgs.Location);
					if (gridHitInfo.InRow || gridHitInfo.InRowCell)
					{
						object rowCellValue = gridView.GetRowCellValue(gridHitInfo.RowHandle, "ProdID");
						if (rowCellValue != null)
						{
							// Double-clicking a row selects that row's product in the search box;
							// the grid itself is left unchanged.
							sl_Product.EditValue = Convert.ToInt32(rowCellValue);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogException("frmINV_Sale", "DGV_INV_DoubleClick", ex);
				alert.goAlert("فشل تحديد المنتج من خلال النقر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}

		/// <summary>
		/// Keyboard shortcuts: F1 barcode box, F2 add product, F5 reload product list, F10 discount
		/// all, F12 save invoice.
		/// </summary>
		private void frmINV_Sale_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				switch (e.KeyCode)
				{
				case Keys.F1:
					txtBarcode.Focus();
					txtBarcode.SelectAll();
					SoundHelper.BEEP(SoundHelper.BeepType.FocusBarcode);
					break;
				case Keys.F2:
					// The add handler ignores its sender and event arguments, so null is passed
					// for both.
					btnAddProduct_Click(null, null);
					break;
				case Keys.F5:
					// Clearing the data source before fillSearchProd makes the popup show the
					// newly loaded list.
					sl_Product.Properties.DataSource = null;
					fillSearchProd();
					sl_Product.ShowPopup();
					SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
					alert.goAlert("تم تحديث قائمة المنتجات بنجاح", "تحديث قائمة المنتجات", frmAlertNotifications.enmType.info);
					break;
				case Keys.F10:
					btnDiscountAll_Click(null, null);
					break;
				case Keys.F12:
					// F12 calls AddBill directly, without the UpdateTotal call that btnPay_Click
					// makes first.
					AddBill();
					SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
					break;
				case Keys.F3:
					break;
				case Keys.F4:
					break;
				}
			}
			catch (Exception ex)
			{
				Logger.Error("frmINV_Sale_KeyDown >> Shortcut handling failed: " + ex.Message);
				Logger.Error("StackTrace >> " + ex.StackTrace);
				alert.goAlert("فشل تنفيذ اختصار لوحة المفاتيح: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
			}
		}
	}
}
