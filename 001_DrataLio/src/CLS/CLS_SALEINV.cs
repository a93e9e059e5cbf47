/*
 * Holds one sale invoice line: product identity, unit, and decimal quantity, price, discount,
 * total, tax and VAT-inclusive price. None of these values is computed from the others.
 */
namespace DrataLio.CLS
{
    public class CLS_SALEINV
    {
        public int LineNum { get; set; }
        public int ProdID { get; set; }
        public string Barcode { get; set; }
        public string ProdName { get; set; }
        public string ProdUnit { get; set; }
        public decimal Qty { get; set; }
        public decimal Price { get; set; }
        public decimal Discount { get; set; }
        public decimal Total { get; set; }
        public decimal TaxValue { get; set; }
        public decimal PriceWithVat { get; set; }
    }
}
