using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using DrataLio.CLS;
using Xunit;

namespace DrataLio.Tests
{
    /// <summary>
    /// Points the program's connection settings at the SQL Server stand-in that test.sh started
    /// (DRATALIO_SERVER, DRATALIO_DB, DRATALIO_USER, DRATALIO_PASSWORD), as run.sh does for a run,
    /// and holds the queries and seeds that several test classes share.
    /// </summary>
    public static class TestDb
    {
        static TestDb()
        {
            var s = Properties.Settings.Default;
            s.Connection = "LOCAL";
            s.Mode = "SQL";
            s.Server = Environment.GetEnvironmentVariable("DRATALIO_SERVER");
            s.Database = Environment.GetEnvironmentVariable("DRATALIO_DB");
            s.ServerUserName = Environment.GetEnvironmentVariable("DRATALIO_USER");
            s.ServerPassword = Environment.GetEnvironmentVariable("DRATALIO_PASSWORD");
            s.Save();
            // A connection saved by an earlier run would be tried first.
            if (File.Exists(SecureConfig.filePath)) File.Delete(SecureConfig.filePath);
        }

        public static void Use() { }

        internal static Database Db => new Database();

        internal static DataTable Q(string sql, params object[] args)
        {
            var p = new Dictionary<string, object>();
            for (int i = 0; i < args.Length; i++) p["@p" + i] = args[i];
            return Db.GetData(sql, p, false);
        }

        /// <summary>The first value of a query whose parameters come as name, value pairs.</summary>
        internal static object Scalar(string sql, params object[] kv)
        {
            var p = new Dictionary<string, object>();
            for (int i = 0; i + 1 < kv.Length; i += 2) p[(string)kv[i]] = kv[i + 1];
            DataTable dt = Db.GetData(sql, p, false);
            return dt.Rows.Count > 0 ? dt.Rows[0][0] : null;
        }

        internal static int Count(string sql, params object[] kv) => Convert.ToInt32(Scalar(sql, kv));

        internal static decimal Dec(string sql, params object[] args)
        {
            var t = Q(sql, args);
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? 0m : Convert.ToDecimal(t.Rows[0][0]);
        }

        /// <summary>A product as the product card's sp_AddProduct saves it (unit قطعة, store 1).</summary>
        internal static int AddProduct(string name, decimal qty, decimal buy, decimal sale, decimal gomla = 0)
        {
            var t = Db.GetData("sp_AddProduct", new Dictionary<string, object>
            {
                { "@ProdID", 0 }, { "@ProdName", name }, { "@Barcode", name }, { "@Qty", qty },
                { "@BuyPrice", buy }, { "@GomlaPrice", gomla }, { "@SalePrice", sale }, { "@SalePriceByTax", sale },
                { "@MainUnitID", 1 }, { "@MainUnitName", "قطعة" }, { "@StoreID", 1 }
            }, true);
            Assert.Equal(1, Convert.ToInt32(t.Rows[0]["Success"]));
            return Convert.ToInt32(t.Rows[0]["Prod_ID"]);
        }

        /// <summary>A cash sale of qty pieces at price (in the invoice currency) from store 1, saved the way frmInvoiceSale saves it.</summary>
        internal static int Sell(int prodId, decimal qty, decimal price, string date = null, decimal factor = 1m)
        {
            int orderId = Count("SELECT ISNULL(MAX(SaleOrder_ID), 0) + 1 FROM Sale");
            var lines = new DataTable();
            foreach (var c in new[] { "Prod_ID", "Unit_Name", "Qty", "Price", "Discount", "Tax_Value", "PriceWithVat", "Total", "LineNum" })
                lines.Columns.Add(c, c == "Unit_Name" ? typeof(string) : c == "Prod_ID" || c == "LineNum" ? typeof(int) : typeof(decimal));
            lines.Rows.Add(prodId, "قطعة", qty, price, 0m, 0m, price, qty * price, 1);
            var p = new Dictionary<string, object>
            {
                { "@SaleOrder_ID", orderId }, { "@Cust_ID", 1 }, { "@Sale_Date", date ?? DateTime.Today.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) },
                { "@User_Name", "admin" }, { "@Curr_ID", 1 }, { "@Curr_Factor", factor }, { "@Paid", Math.Round(qty * price / factor, 2) }, { "@Due", 0m },
                { "@StoreID", 1 }, { "@Details", new SqlParameter("@Details", SqlDbType.Structured) { TypeName = "dbo.SaleDetailType", Value = lines } }
            };
            DataTable r = Db.GetData("sp_InsertSaleOrder", p, true);
            Assert.Equal(1, Convert.ToInt32(r.Rows[0]["Success"]));
            return orderId;
        }

        internal static string Uniq(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
