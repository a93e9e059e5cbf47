/*
 * Describes one unit of a product, with its quantity in the main unit and its unit and total sale
 * prices.
 */
namespace DrataLio.CLS
{
    public class CLS_ProductUnits
    {
        public int ProdID { get; set; }
        public int UnitID { get; set; }
        public string UnitName { get; set; }
        public decimal QtyInMain { get; set; }
        public decimal UnitSalePrice { get; set; }
        public decimal TotalSalePrice { get; set; }
    }
}
