/*
 * Flat data row for one point-of-sale line, holding product, unit, quantity, price, discount and
 * total, plus customer name and currency ID; it has no logic.
 */
namespace DrataLio.CLS
{
    public class CLS_SALEPOS
    {
        public int LineNum { get; set; }
        public int ProdID { get; set; }
        public string Barcode { get; set; }
        public string ProdName { get; set; }
        public string Unit_Name { get; set; }
        public decimal Qty { get; set; }
        public decimal Price { get; set; }
        public decimal Discount { get; set; }
        public decimal Total { get; set; }
        public string Cust_Name { get; set; }
        public int Curr_ID { get; set; }
    }
}
