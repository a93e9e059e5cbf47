/*
 * Row holder for one safe transaction: order and safe identity, date, user, type, description,
 * source, voucher ID and notes.
 */
using System;

namespace DrataLio.CLS
{
    public class CLS_SafeTransactions
    {
        public int OrderID { get; set; }
        public int SafeID { get; set; }
        public string SafeName { get; set; }
        /// <summary>
        /// Trans_IN and Trans_OUT are stored alongside Trans_Amount and TransactionDirection.
        /// Nothing here keeps them consistent, so whatever fills the row must do that.
        /// </summary>
        public decimal Trans_IN { get; set; }
        public decimal Trans_OUT { get; set; }
        public DateTime Trans_Date { get; set; }
        public string USR { get; set; }
        public string Trans_Type { get; set; }
        public string Trans_Description { get; set; }
        public string Voucher_ID { get; set; }
        public string Notes { get; set; }
        public string TransactionDirection { get; set; }
        public decimal Trans_Amount { get; set; }
        public string Trans_Source { get; set; }
    }
}
