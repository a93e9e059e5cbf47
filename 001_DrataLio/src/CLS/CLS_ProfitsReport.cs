/*
 * Holds one order's totals for the profits report. Profit is computed, not stored: it is 0 when
 * OrderType is null or contains the return word, and TotalDiscounted minus TotalCost otherwise, so
 * 150 and 100 give 50.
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
                if (OrderType == null || OrderType.Contains("مرتجع"))
                    return 0;
                return TotalDiscounted - TotalCost;
            }
        }
        public decimal Madfo3 { get; set; }
    }
}
