/*
 * Declares two plain value types nested in the point-of-sale form, one holding an invoice's header
 * values and one holding a single line's values; neither carries logic.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.SqlClient;
using System.Windows.Forms;
using static DrataLio.Forms.frmPOS;

namespace DrataLio.Forms
{
    public partial class frmPOS : Form
    {
        /// <summary>
        /// Being a struct, assigning or passing it copies every field, so changes made to a copy
        /// never reach the original.
        /// </summary>
        public struct POSInvoiceMeta
        {
            public int InvoiceID;
            public string CustName;
            public int CustID;
            public int SaleTypeID;
            /// <summary>
            /// Dates and time are plain strings, so their format is whatever the code filling them
            /// writes.
            /// </summary>
            public string SaleDate;
            public string ReminderDate;
            public string SaleTime;
            public string UserName;
            public int CurrencyID;
            public decimal Factor;
            public decimal TotalVAT;
            public decimal BillTotal;
            public decimal Paid;
            public decimal Remaining;
        }

        /// <summary>
        /// Holds one line's values and is copied on assignment like the header struct.
        /// </summary>
        public struct POSRowData
        {
            public int ProdID;
            public string UnitName;
            public decimal Qty;
            public decimal RealQty;
            public decimal Price;
            public decimal Discount;
            public decimal Tax;
            public decimal PriceWithTax;
            public decimal LineTotal;
            public decimal FinalCost;
            public int LineNum;
        }
    }
}
