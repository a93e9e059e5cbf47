using System;

namespace DrataLio.CLS
{
    /// <summary>
    /// One line of a supplier (purchase) order. Calculate() derives tax and totals from
    /// quantity, price, discount and tax percent; lines loaded from the database keep their
    /// saved figures until it is called.
    /// </summary>
    public class CLS_SupplierOrderItem
    {
        public int DetailId { get; set; }
        public int OrderId { get; set; }
        public int LineNumber { get; set; }
        public int ProductId { get; set; }
        public string ProductBarcode { get; set; } = string.Empty;
        public string ProductName { get; set; } = string.Empty;
        public string UnitName { get; set; } = string.Empty;
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal TaxPercent { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal UnitPriceWithTax { get; set; }
        public decimal LineTotal { get; set; }
        public string Notes { get; set; } = string.Empty;

        /// <summary>
        /// Net = Quantity × UnitPrice − DiscountAmount (not below 0); TaxAmount = Net × TaxPercent
        /// / 100; LineTotal = Net + TaxAmount; amounts rounded to 2 places.
        /// </summary>
        public void Calculate()
        {
            decimal rate = TaxPercent / 100m;
            decimal net = Math.Max(0m, Quantity * UnitPrice - DiscountAmount);
            TaxAmount = Math.Round(net * rate, 2);
            LineTotal = Math.Round(net, 2) + TaxAmount;
            UnitPriceWithTax = Math.Round(UnitPrice * (1m + rate), 2);
        }
    }
}
