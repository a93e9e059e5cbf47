namespace DrataLio.CLS
{
    /// <summary>
    /// A product row of the duplicates check (sp_GetDuplicatedProducts), grouped by
    /// DuplicateGroupKey, with its stock and movement counts.
    /// </summary>
    public class CLS_CheckProdDuplicates
    {
        public string DuplicateGroupKey { get; set; }
        public int Prod_ID { get; set; }
        public string Prod_Name { get; set; }
        public string Prod_Barcode { get; set; }
        public string Prod_Ref { get; set; }
        public decimal Prod_Qty { get; set; }
        public decimal TotalStoreStock { get; set; }
        public int SalesCount { get; set; }
        public int PurchaseCount { get; set; }
        public decimal Buy_Price { get; set; }
        public decimal SaleGomla_Price { get; set; }
        public decimal Sale_Price { get; set; }
        public decimal Sale_PriceByTax { get; set; }
    }
}
