/*
 * Holds one returned-item line for return reports, with its return order and order ids, product,
 * unit, quantity, price, discount, line total, BillTotal and Madfo3. No value is derived from
 * another.
 */
namespace DrataLio.CLS
{
    public class CLS_RETD_REP
    {
        public int RetOrder_ID { get; set; }
        public int Order_ID { get; set; }
        public int Prod_ID { get; set; }
        public string Prod_Name { get; set; }
        public string Unit_Name { get; set; }
        public decimal Ret_Qty { get; set; }
        public decimal Ret_Price { get; set; }
        public decimal Discount { get; set; }
        public decimal Total { get; set; }
        public decimal BillTotal { get; set; }
        public decimal Madfo3 { get; set; }
        public int LineNum { get; set; }
        public string Barcode { get; set; }
    }
}
