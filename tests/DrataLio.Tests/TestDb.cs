using System;
using System.IO;
using DrataLio.CLS;

namespace DrataLio.Tests
{
    /// <summary>
    /// Points the program's connection settings at the SQL Server stand-in that test.sh started
    /// (DRATALIO_SERVER, DRATALIO_DB, DRATALIO_USER, DRATALIO_PASSWORD), as run.sh does for a run.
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
    }
}
