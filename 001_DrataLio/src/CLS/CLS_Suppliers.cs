/*
 * Represents a supplier and reaches the supplier table through one shared static Database
 * instance. Reads call a stored procedure first. If that throws, they log the error and rerun an
 * inline query that returns both column naming styles. FromDataTable then turns either result
 * shape into objects, preferring the new column names and falling back to the old ones. Save and
 * delete pass parameters to stored procedures, refuse id 1 up front, and turn the returned integer
 * into a success flag. Each synchronous method has an async twin that follows the same rules.
 */
using DrataLio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace DrataLio.CLS
{
    public class CLS_Suppliers
    {
        /// <summary>
        /// Static, so every call in this class, sync and async alike, shares this one instance.
        /// </summary>
        private static readonly Database _db = new Database();

        public int ID { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string Notes { get; set; }
        public decimal FirstTerm { get; set; }
        public decimal TotalBalance { get; set; }

        #region Compatibility aliases
        /// <summary>
        /// These aliases share storage with the main properties; OpeningBalance is the same value
        /// as FirstTerm.
        /// </summary>
        public int Sup_ID
        {
            get => ID;
            set => ID = value;
        }

        public string Sup_Name
        {
            get => Name;
            set => Name = value;
        }

        public string Sup_Phone
        {
            get => Phone;
            set => Phone = value;
        }

        public string Sup_Address
        {
            get => Address;
            set => Address = value;
        }

        public decimal OpeningBalance
        {
            get => FirstTerm;
            set => FirstTerm = value;
        }
        #endregion

        /// <summary>
        /// A null table gives an empty list. For each row, a field takes the first of its candidate
        /// columns that exists and is not DBNull; otherwise it keeps its default of 0 or null.
        /// Example: a row with ID as DBNull and Sup_ID of 7 yields ID 7. A non-numeric value makes
        /// Convert throw, which aborts the whole conversion.
        /// </summary>
        public static List<CLS_Suppliers> FromDataTable(DataTable table)
        {
            List<CLS_Suppliers> suppliers = new List<CLS_Suppliers>();
            if (table == null) return suppliers;

            foreach (DataRow row in table.Rows)
            {
                CLS_Suppliers supplier = new CLS_Suppliers();
                if (table.Columns.Contains("ID") && row["ID"] != DBNull.Value)
                    supplier.ID = Convert.ToInt32(row["ID"]);
                else if (table.Columns.Contains("Sup_ID") && row["Sup_ID"] != DBNull.Value)
                    supplier.ID = Convert.ToInt32(row["Sup_ID"]);

                if (table.Columns.Contains("Name") && row["Name"] != DBNull.Value)
                    supplier.Name = row["Name"].ToString();
                else if (table.Columns.Contains("Sup_Name") && row["Sup_Name"] != DBNull.Value)
                    supplier.Name = row["Sup_Name"].ToString();

                if (table.Columns.Contains("Phone") && row["Phone"] != DBNull.Value)
                    supplier.Phone = row["Phone"].ToString();
                else if (table.Columns.Contains("Sup_Phone") && row["Sup_Phone"] != DBNull.Value)
                    supplier.Phone = row["Sup_Phone"].ToString();

                if (table.Columns.Contains("Address") && row["Address"] != DBNull.Value)
                    supplier.Address = row["Address"].ToString();
                else if (table.Columns.Contains("Sup_Address") && row["Sup_Address"] != DBNull.Value)
                    supplier.Address = row["Sup_Address"].ToString();

                // Notes and TotalBalance each have a single column name, with no fallback.
                if (table.Columns.Contains("Notes") && row["Notes"] != DBNull.Value)
                    supplier.Notes = row["Notes"].ToString();

                // Three names are tried in order, with Account last, so a table holding both
                // OpeningBalance and Account takes OpeningBalance.
                if (table.Columns.Contains("FirstTerm") && row["FirstTerm"] != DBNull.Value)
                    supplier.FirstTerm = Convert.ToDecimal(row["FirstTerm"]);
                else if (table.Columns.Contains("OpeningBalance") && row["OpeningBalance"] != DBNull.Value)
                    supplier.FirstTerm = Convert.ToDecimal(row["OpeningBalance"]);
                else if (table.Columns.Contains("Account") && row["Account"] != DBNull.Value)
                    supplier.FirstTerm = Convert.ToDecimal(row["Account"]);

                if (table.Columns.Contains("TotalBalance") && row["TotalBalance"] != DBNull.Value)
                    supplier.TotalBalance = Convert.ToDecimal(row["TotalBalance"]);

                suppliers.Add(supplier);
            }
            return suppliers;
        }

        public static DataTable GetAllSuppliers()
        {
            try
            {
                // The procedure name goes with true here, while the fallback below sends SQL text
                // with false.
                return _db.GetData("dbo.sp_Supplier_GetAll", null, true, null);
            }
            catch (Exception ex)
            {
                // Any exception from the procedure triggers the fallback, not only a missing
                // procedure. An exception from the fallback itself is not caught and reaches the
                // caller.
                Logger.LogException(nameof(CLS_Suppliers), nameof(GetAllSuppliers) + ".Fallback", ex);
                // Each column is selected under both the new and the old names, so FromDataTable
                // finds its first choice. FirstTerm, TotalBalance and OpeningBalance all come from
                // Account, with null amounts turned into 0 and null texts into empty strings.
                // NOLOCK means the read can see uncommitted rows.
                string fallbackQuery = @"
                    SELECT S.Sup_ID AS ID,
                           S.Sup_Name AS [Name],
                           ISNULL(S.Sup_Phone, '') AS Phone,
                           ISNULL(S.Sup_Address, '') AS Address,
                           ISNULL(S.Notes, '') AS Notes,
                           ISNULL(S.Account, 0.00) AS FirstTerm,
                           ISNULL(S.Account, 0.00) AS TotalBalance,
                           S.Sup_ID,
                           S.Sup_Name,
                           ISNULL(S.Sup_Phone, '') AS Sup_Phone,
                           ISNULL(S.Sup_Address, '') AS Sup_Address,
                           ISNULL(S.Account, 0.00) AS OpeningBalance
                    FROM dbo.Suppliers S WITH (NOLOCK)
                    ORDER BY S.Sup_ID ASC";
                return _db.GetData(fallbackQuery, null, false, null);
            }
        }

        /// <summary>
        /// Same procedure-then-fallback flow as GetAllSuppliers, but awaited; the two fallback
        /// queries must be changed together.
        /// </summary>
        public static async Task<DataTable> GetAllSuppliersAsync()
        {
            try
            {
                return await _db.GetDataAsync("dbo.sp_Supplier_GetAll", null, true, null);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CLS_Suppliers), nameof(GetAllSuppliersAsync) + ".Fallback", ex);
                string fallbackQuery = @"
                    SELECT S.Sup_ID AS ID,
                           S.Sup_Name AS [Name],
                           ISNULL(S.Sup_Phone, '') AS Phone,
                           ISNULL(S.Sup_Address, '') AS Address,
                           ISNULL(S.Notes, '') AS Notes,
                           ISNULL(S.Account, 0.00) AS FirstTerm,
                           ISNULL(S.Account, 0.00) AS TotalBalance,
                           S.Sup_ID,
                           S.Sup_Name,
                           ISNULL(S.Sup_Phone, '') AS Sup_Phone,
                           ISNULL(S.Sup_Address, '') AS Sup_Address,
                           ISNULL(S.Account, 0.00) AS OpeningBalance
                    FROM dbo.Suppliers S WITH (NOLOCK)
                    ORDER BY S.Sup_ID ASC";
                return await _db.GetDataAsync(fallbackQuery, null, false, null);
            }
        }

        /// <summary>
        /// Returns false at once for id 1, without touching the database.
        /// </summary>
        public static bool SaveSupplier(int id, string name, string phone, string address, string notes, decimal openingBalance)
        {
            if (id == 1) return false;

            // Blank or whitespace phone, address and notes are sent as DBNull, while a null name
            // is sent as an empty string. UserName falls back to "System" when clsFillData.GetUser
            // returns null.
            var parameters = new Dictionary<string, object>
            {
                { "@SupID", id },
                { "@SupName", name?.Trim() ?? string.Empty },
                { "@SupPhone", string.IsNullOrWhiteSpace(phone) ? (object)DBNull.Value : phone.Trim() },
                { "@SupAddress", string.IsNullOrWhiteSpace(address) ? (object)DBNull.Value : address.Trim() },
                { "@Notes", string.IsNullOrWhiteSpace(notes) ? (object)DBNull.Value : notes.Trim() },
                { "@OpeningBalance", openingBalance },
                { "@UserName", clsFillData.GetUser() ?? "System" }
            };

            // Exceptions from ExecuteData are not caught here and reach the caller.
            int result = _db.ExecuteData("dbo.sp_Supplier_Save", parameters, true, null);
            // Any result of -1 or above counts as success, so 0, 1 and -1 give true while -2 gives
            // false.
            return result >= 0 || result == -1;
        }

        /// <summary>
        /// Awaited twin of SaveSupplier, with the same id 1 refusal, parameter rules and success
        /// test.
        /// </summary>
        public static async Task<bool> SaveSupplierAsync(int id, string name, string phone, string address, string notes, decimal openingBalance)
        {
            if (id == 1) return false;

            var parameters = new Dictionary<string, object>
            {
                { "@SupID", id },
                { "@SupName", name?.Trim() ?? string.Empty },
                { "@SupPhone", string.IsNullOrWhiteSpace(phone) ? (object)DBNull.Value : phone.Trim() },
                { "@SupAddress", string.IsNullOrWhiteSpace(address) ? (object)DBNull.Value : address.Trim() },
                { "@Notes", string.IsNullOrWhiteSpace(notes) ? (object)DBNull.Value : notes.Trim() },
                { "@OpeningBalance", openingBalance },
                { "@UserName", clsFillData.GetUser() ?? "System" }
            };

            int result = await _db.ExecuteDataAsync("dbo.sp_Supplier_Save", parameters, true, null);
            return result >= 0 || result == -1;
        }

        /// <summary>
        /// Only the id is sent, and the same -1-or-above rule decides the result.
        /// </summary>
        public static bool DeleteSupplier(int id)
        {
            if (id == 1) return false; // Prevent deleting default supplier

            var parameters = new Dictionary<string, object>
            {
                { "@SupID", id }
            };

            int result = _db.ExecuteData("dbo.sp_Supplier_Delete", parameters, true, null);
            return result >= 0 || result == -1;
        }

        /// <summary>
        /// Awaited twin of DeleteSupplier, with the same rules.
        /// </summary>
        public static async Task<bool> DeleteSupplierAsync(int id)
        {
            if (id == 1) return false; // Prevent deleting default supplier

            var parameters = new Dictionary<string, object>
            {
                { "@SupID", id }
            };

            int result = await _db.ExecuteDataAsync("dbo.sp_Supplier_Delete", parameters, true, null);
            return result >= 0 || result == -1;
        }
    }
}
