/*
 * Carries a price offer between layers. CLS_SaleOfferHeader holds the offer's dates, customer,
 * totals, currency and conversion state, and owns a Details list of CLS_SaleOffer lines. Each line
 * keeps its own quantity, price, discount, tax and total fields, but nothing here computes them,
 * so callers must keep LineTotal and the header sums consistent. Alias properties map older short
 * names onto the same backing properties, so a write through either name changes one value.
 */
using System;
using System.Collections.Generic;

namespace DrataLio.CLS
{
    /// <summary>
    /// تفاصيل عرض السعر "لكل بند"
    /// </summary>
    public class CLS_SaleOffer
    {
        public int DetailId { get; set; }
        public int OfferId { get; set; }
        public int LineNumber { get; set; }
        public int ProductId { get; set; }
        /// <summary>
        /// String fields start empty rather than null, so display code needs no null checks unless
        /// a caller assigns null.
        /// </summary>
        public string ProductBarcode { get; set; } = string.Empty;
        public string ProductName { get; set; } = string.Empty;
        public string UnitName { get; set; } = string.Empty;
        /// <summary>
        /// Quantity starts at 1, so a line added without setting a quantity counts as one unit.
        /// </summary>
        public decimal Quantity { get; set; } = 1m;
        public decimal UnitPrice { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal TaxPercent { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal UnitPriceWithTax { get; set; }
        public decimal LineTotal { get; set; }
        public string Notes { get; set; } = string.Empty;

        #region Compatibility aliases

        /// <summary>
        /// Each alias below reads and writes its matching property and has no storage of its own,
        /// so setting LineNum to 3 also makes LineNumber 3.
        /// </summary>
        public int LineNum
        {
            get => LineNumber;
            set => LineNumber = value;
        }

        public int ProdID
        {
            get => ProductId;
            set => ProductId = value;
        }

        public string Barcode
        {
            get => ProductBarcode;
            set => ProductBarcode = value;
        }

        public string ProdName
        {
            get => ProductName;
            set => ProductName = value;
        }

        public string Unit_Name
        {
            get => UnitName;
            set => UnitName = value;
        }

        public decimal Qty
        {
            get => Quantity;
            set => Quantity = value;
        }

        public decimal Price
        {
            get => UnitPrice;
            set => UnitPrice = value;
        }

        public decimal Discount
        {
            get => DiscountAmount;
            set => DiscountAmount = value;
        }

        public decimal Total
        {
            get => LineTotal;
            set => LineTotal = value;
        }

        #endregion
    }

    /// <summary>
    /// رأس عرض السعر
    /// وهي الكلاس الذي ينقل بيانات عروض الأسعار
    /// </summary>
    public class CLS_SaleOfferHeader
    {
        public int OfferId { get; set; }
        /// <summary>
        /// These defaults are evaluated for each new instance. OfferDate and OfferTime come from
        /// two separate clock reads, so they can fall on either side of a second boundary.
        /// </summary>
        public DateTime OfferDate { get; set; } = DateTime.Now;
        public string OfferTime { get; set; } = DateTime.Now.ToString("HH:mm:ss");
        /// <summary>
        /// Defaults to 15 days after construction, so an offer built at 10:00 is valid until 10:00
        /// fifteen days later.
        /// </summary>
        public DateTime? ValidityDate { get; set; } = DateTime.Now.AddDays(15);

        public int? CustomerId { get; set; }
        public string CustomerName { get; set; } = string.Empty;

        // Totals
        public decimal SubTotal { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal TotalAmount { get; set; }

        // Currency & Status
        public int CurrencyId { get; set; } = 1;
        public string CurrencyName { get; set; } = string.Empty;
        public decimal CurrencyFactor { get; set; } = 1.0m;

        /// <summary>
        /// Every new header starts with the status text "Active".
        /// </summary>
        public string Status { get; set; } = "Active";

        public string UserName { get; set; } = string.Empty;
        public string Notes { get; set; } = string.Empty;

        /// <summary>
        /// Both stay null until a caller fills them; nothing in this class sets them.
        /// </summary>
        public int? ConvertedSaleInvoiceId { get; set; }
        public DateTime? ConvertedDate { get; set; }

        public DateTime CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }

        /// <summary>
        /// تفاصيل العرض
        /// </summary>
        public List<CLS_SaleOffer> Details { get; set; } = new List<CLS_SaleOffer>();
    }
}
