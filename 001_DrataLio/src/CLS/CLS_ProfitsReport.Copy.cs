/*
 * Row holder for a profits report of orders. Besides the stored totals and user name, it computes
 * Profit on each read instead of storing it.
 */
using System;
using System.Linq;

namespace DrataLio.CLS
{
    public class CLS_ProfitsReport
    {
        public int OrderID { get; set; }
        public string OrderType { get; set; }
        public DateTime OrderDate { get; set; }
        public decimal OrderTotal { get; set; }
        public decimal TotalDiscounted { get; set; }
        public decimal TotalCost { get; set; }
        public string UserName { get; set; }

        public decimal Profit
        {
            get
            {
                // A null OrderType, or one containing مرتجع, yields zero profit. Otherwise, for
                // example, 150 discounted minus 100 cost gives 50.
                if (OrderType == null || OrderType.Contains("مرتجع"))
                    return 0;
                return TotalDiscounted - TotalCost;
            }
        }

        public decimal Madfo3 { get; set; }
    }
}
