/*
 * Row holder for a voucher report: voucher and order IDs, user, customer or supplier name, date,
 * amount, reason, currency with its factor, and safe.
 */
using System;

namespace DrataLio.CLS
{
    public class CLS_VouchersReport
    {
        public int VoucherID { get; set; }
        public int OrderID { get; set; }
        public string User { get; set; }
        public string CusOrSupName { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal Amount { get; set; }
        public string Reason { get; set; }
        public int CurrencyID { get; set; }
        public string CurrencyName { get; set; }
        public decimal CurrencyFactor { get; set; }
        public int SafeID { get; set; }
        public string SafeName { get; set; }
    }
}
