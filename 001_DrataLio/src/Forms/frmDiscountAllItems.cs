/*
 * Collects one discount for the whole invoice and returns it as a percent. Load reads the total
 * and the cap, then SetLimit bounds the spin editor for the chosen mode and clears it. Every edit
 * runs Recalculate to preview the net amount. OK checks the converted percent, stores it and
 * closes with DialogResult.OK. Any other close writes 0 instead.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    /// <summary>
    /// خصم على كامل الفاتورة. The caller leaves the undiscounted total in Settings.matlop; the
    /// discount, as a percent or an amount, goes back as Settings.DiscountPercent, which the caller
    /// applies to every line. Cancelling leaves DiscountPercent at 0 (the caller has already cleared
    /// the line discounts). The percent is capped by Settings.maxDiscount (0 means no cap).
    /// </summary>
    public partial class frmDiscountAllItems : XtraForm
    {
        private readonly Alert alert = new Alert();
        private decimal _total;
        /// <summary>
        /// Once Load has run, this is always between 0 and 100. Percent and amount limits are both
        /// derived from it.
        /// </summary>
        private decimal _maxPercent = 100m;

        public frmDiscountAllItems()
        {
            InitializeComponent();
        }

        private void frmDiscountAllItems_Load(object sender, EventArgs e)
        {
            try
            {
                _total = Properties.Settings.Default.matlop;
                // A stored cap of 150 becomes 100, and a cap of 0 or below also means 100.
                _maxPercent = Properties.Settings.Default.maxDiscount > 0 ? Math.Min(Properties.Settings.Default.maxDiscount, 100m) : 100m;
                lblTotal.Text = _total.ToString("N2");
                rdoType.SelectedIndex = 0;
                SetLimit();
                spnDiscount.Focus();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmDiscountAllItems", "frmDiscountAllItems_Load", ex);
                alert.goAlert("حدث خطأ أثناء تحميل شاشة الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Only index 1 is the amount mode, so any other index, including -1, counts as a percent.
        /// </summary>
        private bool IsPercent => rdoType.SelectedIndex != 1;

        /// <summary>The discount as a percent of the total, whichever way it was entered.</summary>
        private decimal Percent()
        {
            if (IsPercent) return spnDiscount.Value;
            // An amount of 30 on a total of 200 gives 30 × 100 / 200 = 15%. A zero total returns 0
            // instead of dividing by zero.
            return _total > 0 ? spnDiscount.Value * 100m / _total : 0m;
        }

        private void SetLimit()
        {
            // In amount mode the cap is turned into money: a total of 250 with a cap of 20 allows
            // 50.00. Resetting the value to 0 keeps a number typed in one mode from being read in
            // the other.
            spnDiscount.Properties.MaxValue = IsPercent ? _maxPercent : Math.Round(_total * _maxPercent / 100m, 2);
            spnDiscount.Value = 0m;
            Recalculate();
        }

        private void Recalculate()
        {
            // Preview only: a total of 200 at 15% shows 170.00 after the discount.
            decimal discount = Math.Round(_total * Percent() / 100m, 2);
            lblAfter.Text = (_total - discount).ToString("N2");
        }

        private void rdoType_SelectedIndexChanged(object sender, EventArgs e) => SetLimit();

        private void spnDiscount_EditValueChanged(object sender, EventArgs e) => Recalculate();

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                decimal percent = Percent();
                if (_total <= 0)
                {
                    alert.goAlert("لا يوجد إجمالي للفاتورة لتطبيق الخصم عليه", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }
                // The check runs on the converted percent. Because the amount limit was rounded,
                // an amount at that limit can still fail here.
                if (percent < 0 || percent > _maxPercent)
                {
                    alert.goAlert("نسبة الخصم أكبر من المسموح بها (" + _maxPercent.ToString("N2") + "%)", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }
                Properties.Settings.Default.DiscountPercent = percent;
                Properties.Settings.Default.Save();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmDiscountAllItems", "btnOK_Click", ex);
                alert.goAlert("فشل تطبيق الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) => Close();

        private void frmDiscountAllItems_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an accepted dialog keeps the stored percent. Cancel, the close box or a failed
            // OK all reset it to 0.
            if (DialogResult == DialogResult.OK) return;
            Properties.Settings.Default.DiscountPercent = 0m;
            Properties.Settings.Default.Save();
        }
    }
}
