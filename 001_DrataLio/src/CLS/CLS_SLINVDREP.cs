/*
 * Flat data row for one sale-invoice detail line in reports: invoice and line numbers, product,
 * unit, quantity, price, discount and total, plus time and user as plain strings.
 */
namespace DrataLio.CLS
{
    public class CLS_SLINVDREP
    {
        public int OID { get; set; }
        public int LineNum { get; set; }
        public int ProdID { get; set; }
        public string Barcode { get; set; }
        public string ProdName { get; set; }
        public string ProdUnit { get; set; }
        public decimal Qty { get; set; }
        public decimal Price { get; set; }
        public decimal Discount { get; set; }
        public decimal Total { get; set; }
        public string OTIME { get; set; }
        public string USR { get; set; }
    }
}
