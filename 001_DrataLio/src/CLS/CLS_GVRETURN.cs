/*
 * Holds one returned-product line: its quantities are int, R_PRICE is text, and the currency
 * factor, totals and tax are decimal.
 */
namespace DrataLio.CLS
{
    public class CLS_GVRETURN
    {
        public int PID { get; set; }
        public string P_NAME { get; set; }
        public string R_UNIT { get; set; }
        public int R_QTY { get; set; }
        public int R_QTYM { get; set; }
        public string R_PRICE { get; set; }
        public int R_CurrID { get; set; }
        public decimal R_CurrFactor { get; set; }
        public decimal R_Tot { get; set; }
        public decimal BillTot { get; set; }
        public decimal R_TAX { get; set; }
    }
}
