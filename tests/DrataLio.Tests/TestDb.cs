using System;
using System.Collections.Generic;
using System.Data;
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

        internal static string Uniq(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
