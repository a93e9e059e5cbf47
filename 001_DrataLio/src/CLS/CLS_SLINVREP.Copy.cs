/*
 * Row holder for a sales-invoice report. It matches the purchase report row, but has CUS and STYPE
 * instead of a supplier, and keeps the date as text.
 */
namespace DrataLio.CLS
{
    public class CLS_SLINVREP
    {
        public int OID { get; set; }
        public string ODATE { get; set; }
        public string CUS { get; set; }
        public string STYPE { get; set; }
        public decimal BILLTOTAL { get; set; }
        public decimal DISCOUNT { get; set; }
        public decimal MADFO3 { get; set; }
        public decimal BAQY { get; set; }
        public string CURRENCY { get; set; }
    }
}
