/*
 * Holds one imported record as raw text, with product and customer fields in one class. Only CUSID
 * is typed, so values such as COST, QTY or OLDBALANCE need parsing before any arithmetic.
 */
namespace DrataLio.CLS
{
    public class CLS_IMPORT
    {
        public string PRODID { get; set; }
        public string PRODNAME { get; set; }
        public string BARCODE { get; set; }
        public string COST { get; set; }
        public string PRICE { get; set; }
        public string GOMLAPRICE { get; set; }
        public string QTY { get; set; }
        public string UNITID { get; set; }
        public string UNITNAME { get; set; }
        public string PTAX { get; set; }
        public string PREF { get; set; }
        public string GROUPID { get; set; }

        public string CUSNAME { get; set; }
        public string OLDBALANCE { get; set; }
        public int CUSID { get; set; }

    }
}
