/*
 * Holds one return header for reports; Order_ID is nullable, so a row can lack an original order.
 */
using System;

namespace DrataLio.CLS
{
    public class CLS_RET_REP
    {
        public int RetOrder_ID { get; set; }
        public DateTime Ret_Date { get; set; }
        public int? Order_ID { get; set; }
        public string Ret_Type { get; set; }
        public string CUS { get; set; }
        public string SUP { get; set; }
        public string Curr { get; set; }
        public string User_Name { get; set; }
    }
}
