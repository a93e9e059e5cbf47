/*
 * Holds one cash-safe movement for display: separate IN and OUT amounts, date, type, source,
 * description and voucher id, plus order, safe name, user and notes.
 */
using DrataLio.CLS;
using System;

namespace DrataLio.CLS // Namespace: DrataLio.CLS
{
    // ============ Section 1: START | CLS_SafeTransactions ============ 

    public class CLS_SafeTransactions
    {
        /// <summary>
        /// SafeID is nullable, so a row can exist with no safe. Trans_Direction and
        /// TransactionDirection are independent properties, and setting one leaves the other
        /// unchanged.
        /// </summary>
        public int? SafeID { get; set; }
        public int SafeOrderID { get; set; }
        public string Trans_Description { get; set; }
        public string Voucher_ID { get; set; }
        public decimal Trans_IN { get; set; }
        public decimal Trans_OUT { get; set; }
        public DateTime Trans_Date { get; set; }
        public string Trans_Type { get; set; }
        public decimal Trans_Amount { get; set; }
        public string Trans_Source { get; set; }
        public string Trans_Direction { get; set; }

        public int OrderID { get; set; }
        public string SafeName { get; set; }
        public string USR { get; set; }
        public string Notes { get; set; }
        public string TransactionDirection { get; set; }
    }
    // ============ Section 1: END | CLS_SafeTransactions ============
}
