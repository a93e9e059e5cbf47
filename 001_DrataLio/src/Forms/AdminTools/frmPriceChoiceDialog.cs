using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DrataLio.Forms.AdminTools
{
    public partial class frmPriceChoiceDialog : XtraForm
    {
        /// <summary>
        /// Only the button, shortcut and close handlers set this. If the form closes any other way,
        /// it keeps the default PriceChoiceOption value, and callers receive that.
        /// </summary>
        public PriceChoiceOption SelectedOption { get; private set; }

        // Win32 Native Calls for smooth drag
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Message and hit-test code used by the Win32 calls in Header_MouseDown.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HT_CAPTION = 0x2;

        private void Header_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button drags; other buttons leave the form where it is.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // A form with no border has no title bar. Releasing the mouse capture and then
                // posting WM_NCLBUTTONDOWN with HT_CAPTION makes Windows start its own move loop,
                // as if the caption were pressed. The capture must be released first, because the
                // control under the cursor takes it on mouse down.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Constructor: Initialises and wires up keyboard shortcuts/movement.
        /// </summary>
        public frmPriceChoiceDialog()
        {
            InitializeComponent();
            // With KeyPreview on, the form sees keys before the focused button does. Without it,
            // 1, 2 and Esc would only work when no child control handled them first.
            this.KeyPreview = true;
            this.KeyDown += FrmPriceChoiceDialog_KeyDown;

            // Wire up custom header drag
            this.pnlHeader.MouseDown += new MouseEventHandler(Header_MouseDown);
            // The title and subtitle labels cover most of the header. Without these handlers,
            // dragging would only work on the bare panel edges.
            this.lblHeaderTitle.MouseDown += new MouseEventHandler(Header_MouseDown);
            this.lblHeaderSubtitle.MouseDown += new MouseEventHandler(Header_MouseDown);
        }

        /// <summary>
        /// Handles quick keyboard shortcuts: Esc for cancel, 1 for Master Price, 2 for Store Price.
        /// </summary>
        private void FrmPriceChoiceDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Marking the key handled stops it from also reaching the focused control after
                // the dialog decides.
                e.Handled = true;
                SelectedOption = PriceChoiceOption.Cancel;
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad1)
            {
                e.Handled = true;
                // Shortcuts call the click handlers directly, so a key press and a click always
                // give the same SelectedOption and DialogResult.
                btnChooseMaster_Click(this, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.D2 || e.KeyCode == Keys.NumPad2)
            {
                e.Handled = true;
                btnChooseOther_Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Handles selection of the Master catalog price option.
        /// </summary>
        private void btnChooseMaster_Click(object sender, EventArgs e)
        {
            this.SelectedOption = PriceChoiceOption.UseMasterPrice;
            // DialogResult mirrors the choice (Yes for master, No for other, Cancel). The static
            // helpers return SelectedOption, not this value.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        /// <summary>
        /// Handles selection of the non-master (other units/stores) price option.
        /// </summary>
        private void btnChooseOther_Click(object sender, EventArgs e)
        {
            this.SelectedOption = PriceChoiceOption.UseOtherPrice;
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Handles cancellation of the dialog.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.SelectedOption = PriceChoiceOption.Cancel;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Handles clicking the custom close button [✕] on the top header area.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The header ✕ uses the cancel path, so it gives the same result as Esc or the cancel
            // button.
            btnCancel_Click(sender, e);
        }

        /// <summary>
        /// Static factory method for presenting a single item's price conflict resolution dialog.
        /// </summary>
        public static PriceChoiceOption ShowItemPriceChoice(IWin32Window owner, string productName, string productDetails,
                                                           decimal masterPrice, decimal otherPrice, string otherTitle,
                                                           string otherSourceDescription)
        {
            // The dialog is disposed on return. SelectedOption is read before the using block
            // ends, so the result survives.
            using (frmPriceChoiceDialog dialog = new frmPriceChoiceDialog())
            {
                dialog.lblHeaderTitle.Text = "⚖️ تحديد السعر المعتمد للتصحيح والمطابقة";
                dialog.lblHeaderSubtitle.Text = "يرجى تحديد السعر المراد اعتماده لتحديث الجداول وإزالة التباين في الأسعار";

                // A null name or detail falls back to fixed text, so a label is never left blank
                // by null.
                dialog.lblProductName.Text = productName ?? "الصنف المحدد";
                dialog.lblProductDetails.Text = productDetails ?? "تم رصد اختلاف بين سعر بطاقة الصنف وسعر الوحدة/المخزن المقابل.";

                dialog.lblMasterBadge.Text = "سعر بطاقة الصنف (Master Catalog)";
                // N2 uses the current culture, for example 1234.5 becomes "1,234.50" under an
                // English culture. The button repeats the same formatted value so both show the
                // same figure.
                dialog.lblMasterPrice.Text = $"{masterPrice:N2}";
                dialog.lblMasterDetail.Text = "المصدر: جدول المنتجات الرئيسي (dbo.Products)";
                dialog.btnChooseMaster.Text = $"اعتماد سعر الكرت ({masterPrice:N2}) [1]";

                dialog.lblOtherBadge.Text = otherTitle ?? "سعر الوحدة / المخزن";
                dialog.lblOtherPrice.Text = $"{otherPrice:N2}";
                dialog.lblOtherDetail.Text = otherSourceDescription ?? "المصدر: السعر المخزن في الطرف المقابل";
                // otherTitle is checked for null here as well as for the badge, so the button and
                // badge show the same fallback title.
                dialog.btnChooseOther.Text = $"اعتماد {otherTitle ?? "سعر الوحدة / المخزن"} ({otherPrice:N2}) [2]";

                dialog.ShowDialog(owner);
                return dialog.SelectedOption;
            }
        }

        /// <summary>
        /// Static factory method for presenting bulk mass synchronization prompts.
        /// </summary>
        public static PriceChoiceOption ShowBulkPriceChoice(IWin32Window owner, string modeTitle, string masterSyncDescription,
                                                           string otherSyncDescription, string targetDetails)
        {
            using (frmPriceChoiceDialog dialog = new frmPriceChoiceDialog())
            {
                // A null modeTitle joins as empty text and leaves "()" in the title.
                dialog.lblHeaderTitle.Text = "⚖️ تحديد اتجاه المزامنة الشاملة (" + modeTitle + ")";
                dialog.lblHeaderSubtitle.Text = "اختر اتجاه المطابقة المطلوب تطبيقه دفعة واحدة على جميع الأصناف في الجدول";

                dialog.lblProductName.Text = "مزامنة وتوحيد الأسعار الشامل: " + modeTitle;
                dialog.lblProductDetails.Text = targetDetails ?? "سيتم تطبيق التحديث المختار وتوثيق العملية في سجل التعديلات.";

                dialog.lblMasterBadge.Text = "اتجاه: بطاقة الصنف ➔ الجداول الأخرى";
                // In bulk mode, the price labels show a sync direction instead of a number.
                dialog.lblMasterPrice.Text = "Products ➔";
                // Replaces the designer's 17pt font with a 13pt bold font for the direction text.
                dialog.lblMasterPrice.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
                // The descriptions are used as given, with no null fallback, unlike targetDetails.
                dialog.lblMasterDetail.Text = masterSyncDescription;
                dialog.btnChooseMaster.Text = "اعتماد أسعار كروت الأصناف [1]";

                dialog.lblOtherBadge.Text = "اتجاه: الجداول الأخرى ➔ بطاقة الصنف";
                dialog.lblOtherPrice.Text = "➔ Products";
                dialog.lblOtherPrice.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
                dialog.lblOtherDetail.Text = otherSyncDescription;
                dialog.btnChooseOther.Text = "اعتماد أسعار الوحدات / المخزن [2]";

                dialog.ShowDialog(owner);
                return dialog.SelectedOption;
            }
        }

        /// <summary>
        /// Static factory method for presenting a single item's quantity conflict resolution dialog.
        /// </summary>
        public static PriceChoiceOption ShowItemQtyChoice(IWin32Window owner, string productName, string productDetails,
                                                           decimal masterQty, decimal storeQty, string storeTitle = "إجمالي كميات المخازن",
                                                           string storeSourceDescription = "المصدر: جدول كميات المخازن (dbo.Product_Qty)")
        {
            using (frmPriceChoiceDialog dialog = new frmPriceChoiceDialog())
            {
                dialog.lblHeaderTitle.Text = "⚖️ تحديد الكمية المعتمدة للتصحيح والمطابقة";
                dialog.lblHeaderSubtitle.Text = "يرجى تحديد رصيد الكمية المراد اعتماده لإزالة تعارض الكميات بين بطاقة الصنف والمخازن";

                dialog.lblProductName.Text = productName ?? "الصنف المحدد";
                dialog.lblProductDetails.Text = productDetails ?? "تم رصد اختلاف بين رصيد بطاقة الصنف وإجمالي كميات المخازن.";

                dialog.lblMasterBadge.Text = "رصيد بطاقة الصنف (Master Card Qty)";
                // Quantities use three decimals, for example 12.5 becomes "12.500", while prices
                // use two.
                dialog.lblMasterPrice.Text = $"{masterQty:N3}";
                dialog.lblMasterDetail.Text = "المصدر: جدول المنتجات الرئيسي (dbo.Products)";
                dialog.btnChooseMaster.Text = $"اعتماد رصيد بطاقة الصنف ({masterQty:N3}) [1]";

                dialog.lblOtherBadge.Text = storeTitle ?? "إجمالي كميات المخازن";
                dialog.lblOtherPrice.Text = $"{storeQty:N3}";
                dialog.lblOtherDetail.Text = storeSourceDescription ?? "المصدر: مجموع أرصدة المخازن الفعلية (dbo.Product_Qty)";
                dialog.btnChooseOther.Text = $"اعتماد إجمالي المخازن ({storeQty:N3}) [2]";

                dialog.ShowDialog(owner);
                return dialog.SelectedOption;
            }
        }

        /// <summary>
        /// Static factory method for presenting bulk quantity synchronization prompts.
        /// </summary>
        public static PriceChoiceOption ShowBulkQtyChoice(IWin32Window owner, string modeTitle, string masterSyncDescription,
                                                           string otherSyncDescription, string targetDetails)
        {
            using (frmPriceChoiceDialog dialog = new frmPriceChoiceDialog())
            {
                dialog.lblHeaderTitle.Text = "⚖️ تحديد اتجاه مطابقة الكميات الشاملة (" + modeTitle + ")";
                dialog.lblHeaderSubtitle.Text = "اختر اتجاه المطابقة المطلوب تطبيقه دفعة واحدة على جميع الأصناف غير المتطابقة";

                dialog.lblProductName.Text = "مزامنة وتوحيد كميات المخازن الشامل: " + modeTitle;
                dialog.lblProductDetails.Text = targetDetails ?? "سيتم تطبيق التحديث المختار وتوثيق العملية في سجل التعديلات.";

                dialog.lblMasterBadge.Text = "اتجاه: بطاقة الصنف ➔ رصيد المخزن المحدد";
                // Longer direction text than in the price bulk mode, so the font here is 11pt
                // instead of 13pt.
                dialog.lblMasterPrice.Text = "Products ➔ Stores";
                dialog.lblMasterPrice.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
                dialog.lblMasterDetail.Text = masterSyncDescription;
                dialog.btnChooseMaster.Text = "اعتماد أرصدة كروت الأصناف [1]";

                dialog.lblOtherBadge.Text = "اتجاه: إجمالي المخازن ➔ بطاقة الصنف";
                dialog.lblOtherPrice.Text = "Stores ➔ Products";
                dialog.lblOtherPrice.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
                dialog.lblOtherDetail.Text = otherSyncDescription;
                dialog.btnChooseOther.Text = "اعتماد إجمالي كميات المخازن [2]";

                dialog.ShowDialog(owner);
                return dialog.SelectedOption;
            }
        }

        /// <summary>
        /// Cleans up form resources to prevent memory leaks.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no non-visual components, so it is
            // checked before disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
