/*
 * Handles the POS form's currency and sale-type selectors. Each change parses the editor value as
 * an integer id and stores it in a form field. Both handlers then call RefreshCatalogAsync, and a
 * currency change also reads the factor and name from _dtCurrencies and recalculates totals with
 * UpdateTotals. Disposal releases the designer components.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DrataLio.Forms.Invoices
{
    public partial class frmPos : DevExpress.XtraEditors.XtraForm
    {
        #region Currency and Sale Type

        /// <summary>
        /// تغيير العملة
        /// </summary>
        private void cbxCurrency_EditValueChanged(object sender, EventArgs e)
        {
            if (cbxCurrency.EditValue == null) return;
            // A value that is not an integer is ignored, so all the stored currency state stays as
            // it was.
            if (int.TryParse(cbxCurrency.EditValue.ToString(), out int currencyId))
            {
                _currentCurrencyId = currencyId;

                // الحصول على معامل العملة واسمها
                if (_dtCurrencies != null)
                {
                    // The id is an int, so the filter text is always well formed, for example
                    // "Curr_ID = 2". If no row matches, the id is updated but the old factor and
                    // name are kept.
                    var currencyRow = _dtCurrencies.Select($"Curr_ID = {currencyId}");
                    if (currencyRow.Length > 0)
                    {
                        // Only the first matching row is read.
                        _currentCurrencyFactor = Convert.ToDecimal(currencyRow[0]["Curr_Factor"]);
                        _currentCurrencyName = currencyRow[0]["Curr_Name"].ToString();
                    }
                }

                // تحديث السعر في الشبكة
                RefreshCatalogAsync();

                // تحديث إجماليات الفاتورة
                UpdateTotals();
            }
        }

        /// <summary>
        /// تغيير نوع البيع (قطاعي/جملة/أونلاين)
        /// </summary>
        private void rgSaleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgSaleType.EditValue == null) return;
            if (int.TryParse(rgSaleType.EditValue.ToString(), out int saleTypeId))
            {
                _currentSaleTypeId = saleTypeId;
                UpdateSaleTypeDisplay(saleTypeId);
                RefreshCatalogAsync();
            }
        }

        /// <summary>
        /// تحديث عرض نوع البيع
        /// </summary>
        private void UpdateSaleTypeDisplay(int selectedId)
        {
            try
            {
                // With fewer than three items, indexing item 2 would throw, so the labels are left
                // untouched.
                if (rgSaleType.Properties.Items.Count >= 3)
                {
                    rgSaleType.Properties.Items[0].Description = "قطاعي";
                    rgSaleType.Properties.Items[1].Description = "جملة";
                    rgSaleType.Properties.Items[2].Description = "اونلاين";
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so the selection change still completes.
                CLS.Logger.LogException("frmPos", "UpdateSaleTypeDisplay", ex);
            }
        }

        #endregion

        #region IDisposable

        protected override void Dispose(bool disposing)
        {
            // The components are released only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
