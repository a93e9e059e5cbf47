namespace DrataLio.CLS
{
    /// <summary>
    /// CLS class for purchase invoice item details in reports
    /// </summary>
    public class CLS_PURINVDREP
    {
        // Line identity
        public int OID { get; set; }              // Order ID
        /// <summary>
        /// OID together with LineNum identifies a line.
        /// </summary>
        public int LineNum { get; set; }          // Line number in invoice

        // Product Information
        public int ProdID { get; set; }           // Product ID
        public string Barcode { get; set; }       // Product barcode
        public string ProdName { get; set; }      // Product name
        public string ProdUnit { get; set; }      // Product unit

        // Quantity & Pricing
        public decimal Qty { get; set; }          // Quantity
        public decimal Price { get; set; }        // Price per unit
        public decimal Discount { get; set; }     // Discount amount
        /// <summary>
        /// Stored as given. Nothing here ties it to Qty, Price and Discount, so the producer must
        /// keep them consistent.
        /// </summary>
        public decimal Total { get; set; }        // Line total

        // Invoice Information
        public string OTIME { get; set; }         // Order time
        public string USR { get; set; }           // User who created the invoice
    }
}
