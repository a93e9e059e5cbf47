/*
 * Row holder for a purchase-invoice report: order ID, date stored as text, supplier, bill total,
 * discount, MADFO3, BAQY and currency.
 */
namespace DrataLio.CLS
{
    public class CLS_PURINVREP
    {
        public int OID { get; set; }
        public string ODATE { get; set; }
        public string SUP { get; set; }
        public decimal BILLTOTAL { get; set; }
        public decimal DISCOUNT { get; set; }
        public decimal MADFO3 { get; set; }
        public decimal BAQY { get; set; }
        public string CURRENCY { get; set; }
    }
}
