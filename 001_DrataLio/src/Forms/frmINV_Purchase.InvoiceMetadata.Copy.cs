/*
 * Holds one purchase invoice's header values, such as supplier, store, user, dates and VAT total,
 * as settable properties with no logic of their own.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using QuaroMex.Models;
using ScintillaNET;
using System;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Security.Policy;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmINV_Purchase : DevExpress.XtraEditors.XtraForm
    {
        public class PurchaseInvoiceMetadata
        {
            public int InvID { get; set; }
            public int SupID { get; set; }
            public string SupName { get; set; }
            public DateTime BuyDate { get; set; }
            /// <summary>
            /// Because this is a non-nullable DateTime, an invoice with no reminder set reads as
            /// DateTime.MinValue rather than null.
            /// </summary>
            public DateTime ReminderDate { get; set; }
            /// <summary>
            /// The time is kept as free text apart from BuyDate, so nothing here enforces its
            /// format.
            /// </summary>
            public string BuyTime { get; set; }
            public string UserName { get; set; }
            public int CurrID { get; set; }
            public decimal Factor { get; set; }
            public decimal TotalVAT { get; set; }
            /// <summary>
            /// This is a string rather than a bool, so callers must agree on its text values.
            /// </summary>
            public string IsTaxText { get; set; }
            public int StoreID { get; set; }
            public string StoreName { get; set; }
        }
    }
}
