namespace DrataLio.CLS
{
    /// <summary>
    /// CLS class representing a product's stock valuation data
    /// </summary>
    public class CLS_ProductStockValuation
    {
        public int Prod_ID { get; set; }
        public string Prod_Name { get; set; }
        public string Buy_UnitName { get; set; } // وحدة الشراء
        public string Small_UnitName { get; set; } // الوحدة الصغيرة
        public decimal Prod_Qty { get; set; } // كمية المنتج
        public decimal BuyPricePerSmallUnit { get; set; } // سعر الشراء بالوحدة الصغيرة
        public decimal Sale_PriceByTax { get; set; } // سعر البيع مع الضريبة
        /// <summary>
        /// Stored as given. Nothing here keeps it consistent with Prod_Qty or the prices, so
        /// whoever fills the row sets it.
        /// </summary>
        public decimal TotalValue { get; set; } // إجمالي القيمة
    }
}
