/*
 * Holds one line of a sales-return invoice, with the same members as the purchase-return line:
 * product, unit, quantities, prices, tax, totals, cost and currency data.
 */
namespace DrataLio.CLS
{
    public class CLS_RETSALEINV
    {
        public int LineNum { get; set; }
        public int ProdID { get; set; }
        public string Barcode { get; set; }
        public string ProdName { get; set; }
        public string ProdUnit { get; set; }
        /// <summary>
        /// AvailableQty sits beside the returned Qty, and the second currency carries its own
        /// factor, total and name next to CurrID and Fact.
        /// </summary>
        public decimal AvailableQty { get; set; }
        public decimal Qty { get; set; }
        public decimal Price { get; set; }
        public decimal Discount { get; set; }
        public decimal TaxValue { get; set; }
        public decimal PriceWithVat { get; set; }
        public decimal Total { get; set; }
        public decimal BillTotal { get; set; }
        public decimal Cost { get; set; }
        public int CurrID { get; set; }
        public decimal Fact { get; set; }
        public decimal Curr_2ndTotal { get; set; }
        public decimal Curr_2ndFactor { get; set; }
        public string Curr_2ndName { get; set; }
    }
}
