using System;

namespace DrataLio.CLS
{
    /// <summary>
    /// One stock movement line for a product, showing its quantity both in the chosen unit and in
    /// the main unit.
    /// </summary>
    public class CLS_ProductTransaction
    {
        // رقم الحركة
        public int OrderId { get; set; }

        // نوع الحركة
        public string OrderType { get; set; }

        // رقم المنتج
        public int ProdID { get; set; }

        // الباركود
        public string Barcode { get; set; }

        // الاسم
        public string Item { get; set; }

        // الوحدة
        public string Unit { get; set; }

        // الكمية بالوحدة المختارة
        public decimal Qty { get; set; }

        // الكمية بالوحدة الرئيسية
        public decimal QtyInMain { get; set; }

        // سعر الوحدة
        public decimal Price { get; set; }

        // الإجمالي
        public decimal Total { get; set; }

        // تاريخ الفاتورة
        public DateTime Date { get; set; }
    }
}
