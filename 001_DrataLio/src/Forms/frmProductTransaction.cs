using System;
using System.Linq;
using DevExpress.XtraEditors;

namespace DrataLio.Forms
{
    /// <summary>
    /// The item movement card: the quantity history screen filtered to one product over its
    /// whole history. Keeps the older DrataLio.Forms.frmProductTransaction name working.
    /// </summary>
    public class frmProductTransaction : AdminTools.frmProductQtyHistory
    {
        public frmProductTransaction() : base() { }

        public frmProductTransaction(int prodId) : base(prodId) { }

        /// <summary>
        /// Shows the card of another product in an open window: the range is widened to the
        /// product's whole history and the product filter set, which reloads the grid.
        /// </summary>
        public void SelectProduct(int prodId)
        {
            if (prodId <= 0 || !IsHandleCreated) return;
            if (Controls.Find("dt_From", true).FirstOrDefault() is DateEdit dtFrom)
                dtFrom.DateTime = new DateTime(2020, 1, 1);
            if (Controls.Find("slkProduct", true).FirstOrDefault() is SearchLookUpEdit slk)
                slk.EditValue = prodId;
        }
    }
}
