using System;

namespace DrataLio.CLS
{
    public class CLS_SafeTransactions
    {
        public int OrderID { get; set; }
        public int SafeID { get; set; }
        public string SafeName { get; set; }
        public decimal Trans_IN { get; set; }
        public decimal Trans_OUT { get; set; }
        public DateTime Trans_Date { get; set; }
        public string USR { get; set; }

        // حقول إضافية للعرض الشامل
        public string Trans_Type { get; set; }           // نوع العملية
        public string Trans_Description { get; set; }     // وصف العملية
        public string Voucher_ID { get; set; }           // معرف السند
        public string Notes { get; set; }                // ملاحظات

        // حقول محسوبة
        public string TransactionDirection { get; set; }  // اتجاه الحركة (إدخال/إخراج)
        /// <summary>
        /// Trans_Amount and TransactionDirection are settable, not derived from Trans_IN and
        /// Trans_OUT, so the code filling the row must keep them consistent.
        /// </summary>
        public decimal Trans_Amount { get; set; }         // مبلغ الحركة
        public string Trans_Source { get; set; }          // مصدر الحركة
    }
}
