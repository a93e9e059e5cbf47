/*
 * Plain data holder for one purchase-invoice line: product ID, barcode, name and unit, plus
 * quantity, cost, discount, total, tax value and price with VAT. It has no logic.
 */
namespace DrataLio.CLS
{
    public class CLS_PURINV
    {
        public int LineNum { get; set; }
        public int ProdID { get; set; }
        public string Barcode { get; set; }
        public string ProdName { get; set; }
        public string ProdUnit { get; set; }
        public decimal Qty { get; set; }
        public decimal Cost { get; set; }
        public decimal Discount { get; set; }
        public decimal Total { get; set; }
        public decimal TaxValue { get; set; }
        public decimal PriceWithVat { get; set; }
    }
}
