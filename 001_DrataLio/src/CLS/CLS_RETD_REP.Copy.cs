/*
 * Row holder for one line of a return order. It ties the return ID to the source order and
 * product, with quantity, price, discount, line total, bill total, Madfo3, line number and
 * barcode.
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
