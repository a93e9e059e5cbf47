/*
 * Builds a SQL Server connection string from the kiosk's saved settings and runs queries on it,
 * with one new connection per call. When no server is saved, ConnectionString gives null, which
 * IsConnectedAsync reports as not connected.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using DrataLio.CLS;

namespace PriceChecker
{
    /// <summary>
    /// The kiosk's data access, on the connection that its own settings name (saved by frmConn).
    /// </summary>
    public class DB
    {
        private static string ConnectionString()
        {
            var s = Properties.Settings.Default;
            // Any Mode but exactly "SQL", including null, passes true as the third argument.
            if (string.IsNullOrWhiteSpace(s.Server)) return null;
            return SecureConfig.BuildConnectionString(s.Server, s.Database, s.Mode != "SQL", s.ServerUserName, s.ServerPassword);
        }

        public static async Task<bool> IsConnectedAsync()
        {
            string connStr = ConnectionString();
            if (connStr == null) return false;
            try
            {
                using (var conn = new SqlConnection(connStr))
                {
                    await conn.OpenAsync();
                    return true;
                }
            }
            catch (SqlException ex)
            {
                Logger.LogException("DB", "IsConnectedAsync", ex);
                return false;
            }
        }

        public async Task<DataTable> ReadDataAsync(string sql, Dictionary<string, object> parameters)
        {
            // With no saved server the connection string is null, and OpenAsync then throws
            // InvalidOperationException.
            using (var conn = new SqlConnection(ConnectionString()))
            using (var cmd = new SqlCommand(sql, conn))
            {
                if (parameters != null)
                    foreach (var p in parameters) cmd.Parameters.AddWithValue(p.Key, p.Value ?? System.DBNull.Value);
                await conn.OpenAsync();
                var dt = new DataTable();
                using (var reader = await cmd.ExecuteReaderAsync()) dt.Load(reader);
                return dt;
            }
        }
    }
}
