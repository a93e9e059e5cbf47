/*
 * Runs SQL Server queries and commands for the rest of the program and converts images to files or
 * JPEG bytes. Every connection made here is built from getConnectionString, which can fall back to
 * a generated default or a connection dialog. readData, excuteData, excuteDataAsync, insertImage
 * and insert2Image work on this object's conn field, and all but insertImage also use the cmd
 * field. The other methods create their own connection or run on one the caller passes, directly
 * or through a SqlTransaction, and dispose only what they create. Error handling differs by
 * method: some alert or show a message box and return an empty table, false, -1 or null, while
 * others log and rethrow.
 */
using CircularProgressBar;
using Dapper;
using DrataLio.CLS;
using LiveCharts.Wpf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio
{
    /// <summary>
    /// Static members need no instance. Instance methods that use conn and cmd change state shared
    /// by every call on the same object.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// Built by the field initializer, so constructing a Database calls getConnectionString.
        /// That call can open the connection dialog when no connection string is stored.
        /// </summary>
        public SqlConnection conn = new SqlConnection(getConnectionString());
        /// <summary>
        /// Each use overwrites its Connection and CommandText. Of the methods using it, only
        /// insert2Image clears Parameters before adding its own.
        /// </summary>
        public SqlCommand cmd = new SqlCommand();        
        /// <summary>
        /// Static, so every instance and the static methods report failures through this one Alert
        /// object.
        /// </summary>
        private static Alert alert = new Alert();


        /// <summary>
        /// Resolves the string in up to three steps. First it takes the value from
        /// SecureConfig.LoadConnectionString. If that is null or empty, it tries a generated
        /// default, kept only when SecureConfig.TestConnection succeeds. Failing that, it shows the
        /// frmConnection dialog. The result can still be null or empty when the dialog is
        /// cancelled.
        /// </summary>
        public static string getConnectionString()
        {
            try
            {
                // تحميل الاتصال المحفوظ
                string connStr = SecureConfig.LoadConnectionString();

                // تحقق إذا الاتصال فارغ
                if (string.IsNullOrEmpty(connStr))
                {
                    // جرب توليد اتصال افتراضي قبل عرض الشاشة
                    string defaultConn = SecureConfig.GenerateDefaultConnection();
                    // The && short-circuits, so TestConnection is reached only with a non-empty
                    // default.
                    if (!string.IsNullOrEmpty(defaultConn) && SecureConfig.TestConnection(defaultConn, out string errorMsg))
                    {
                        // The default is saved and Settings reloaded before it is returned, so the
                        // stored value and the one used here agree.
                        SecureConfig.SaveConnectionString(defaultConn);
                        Properties.Settings.Default.Reload();
                        connStr = defaultConn;
                    }
                    else
                    {
                        // إذا فشل كل شيء، افتح شاشة اختيار SQL الاتصال
                        using (var frm = new frmConnection())
                        {
                            // Only an OK result re-reads the saved string. On cancel, connStr
                            // keeps its null or empty value, and because nothing is stored, the
                            // next call runs through the same fallback again.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Properties.Settings.Default.Reload();
                                connStr = SecureConfig.LoadConnectionString();
                            }
                        }
                    }
                }

                return connStr;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the dialog, lands here and yields null instead
                // of a throw. A connection built from null has no string, so the failure usually
                // appears later, when Open throws.
                CLS.Logger.LogException("SecureConfig", "getConnectionString", ex);
                alert.goAlert("فشل تحميل الاتصال: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return null;
            }
        }


        /// <summary>
        /// Builds a string from Settings alone, without SecureConfig. ENTRY, and LOCAL with Mode
        /// WIN, both give Windows authentication. LOCAL with Mode SQL adds ServerUserName and
        /// ServerPassword. Any other combination returns an empty string. Example: Server S,
        /// Database D, LOCAL and WIN give Data Source=S;Initial Catalog=D;Integrated Security=True.
        /// </summary>
        public static string getConfigConnectionString()
        {
            string strConn = string.Empty;

            if (Properties.Settings.Default.Connection == "ENTRY")
            {
                strConn = "Data Source=" + Properties.Settings.Default.Server + ";Initial Catalog=" + Properties.Settings.Default.Database + ";Integrated Security=True";
            }
            else if (Properties.Settings.Default.Connection == "LOCAL")
            {
                if (Properties.Settings.Default.Mode == "WIN")
                {
                    strConn = "Data Source=" + Properties.Settings.Default.Server + ";Initial Catalog=" + Properties.Settings.Default.Database + ";Integrated Security=True";
                }
                else if (Properties.Settings.Default.Mode == "SQL")
                {
                    strConn =
                    "Data Source=" + Properties.Settings.Default.Server +
                    ";Initial Catalog=" + Properties.Settings.Default.Database +
                    ";Integrated Security=False;USER ID=" + Properties.Settings.Default.ServerUserName + ";Password=" + Properties.Settings.Default.ServerPassword + string.Empty;
                }
            }

            return strConn;
        }
        /// <summary>
        /// Runs txtCommand as SQL text on the shared conn and cmd and returns its rows. No
        /// parameters are added, so the text must be complete. message is shown only after a
        /// successful read. On failure the exception text goes to a message box and the table is
        /// returned anyway.
        /// </summary>
        public DataTable readData(string txtCommand, string message = "")
        {
            DataTable dt = new DataTable();
            try
            {
                cmd.Connection = conn;
                cmd.CommandText = txtCommand;
                conn.Open();
                dt.Load(cmd.ExecuteReader());
                // conn.Close is repeated in finally so the shared connection is closed even when
                // ExecuteReader throws. Closing an already closed SqlConnection does nothing.
                conn.Close();
                if (message != string.Empty)
                {
                    MessageBox.Show(message, "تأكيد", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); } finally { conn.Close(); }
            return dt;
        }
        /// <summary>
        /// With externalTransaction the command runs on that transaction's connection. The using
        /// block disposes only a connection created here, so the caller's transaction stays usable
        /// afterwards.
        /// </summary>
        public DataTable readDataV2(string txtCommand, Dictionary<string, object> parameters = null, bool isStoredProcedure = false, SqlTransaction externalTransaction = null)
        {
            DataTable dt = new DataTable();

            try
            {
                // A transaction brings the connection it was begun on; without one, a fresh
                // connection comes from getConnectionString.
                SqlConnection conn = externalTransaction?.Connection ?? new SqlConnection(getConnectionString());
                using (externalTransaction == null ? conn : null)
                {
                    // Only a closed connection is opened, so an open caller connection is used as
                    // it stands.
                    if (conn.State != ConnectionState.Open)
                        conn.Open();

                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = txtCommand;
                        cmd.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                        cmd.Transaction = externalTransaction;

                        // A null value is sent as DBNull.Value. A parameter whose Value is null is
                        // not sent at all, and SQL Server would report it as not supplied.
                        if (parameters != null)
                        {
                            foreach (var param in parameters)
                                cmd.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
                        }

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            dt.Load(reader);
                        }
                    }

                    // The explicit close is skipped for an external transaction, and the enclosing
                    // using disposes only a connection created here.
                    if (externalTransaction == null) conn.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and alerted but not rethrown, so the caller gets the table
                // back rather than an exception and cannot tell a failure from an empty result by
                // the return value.
                CLS.Logger.LogException("Database", "readDataV2", ex);
                alert.goAlert("خطأ أثناء تنفيذ الاستعلام: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }

            return dt;
        }


        /// <summary>
        /// Like readDataV2, but also returns the text of informational messages the server raises
        /// while the command runs, such as PRINT output, with a NewLine after each. Example: PRINT
        /// 'a' then PRINT 'b' give Messages "a" + NewLine + "b" + NewLine. A caller's transaction
        /// connection must already be open.
        /// </summary>
        public (DataTable Result, string Messages) readDataV3(string txtCommand,Dictionary<string, object> parameters = null,bool isStoredProcedure = false,SqlTransaction externalTransaction = null)
        {
            DataTable dt = new DataTable();
            string messages = string.Empty;

            try
            {
                SqlConnection conn = externalTransaction?.Connection ?? new SqlConnection(getConnectionString());

                // ✅ التقط الرسائل
                conn.InfoMessage += (sender, e) =>
                {
                    // The handler captures the local messages variable, so text appended here
                    // shows up in the returned tuple.
                    messages += e.Message + Environment.NewLine;
                };
                // With this flag set, errors of low enough severity arrive through InfoMessage
                // instead of throwing, so such errors end up in messages and not in the catch
                // block. A caller's connection gets it back off below, so its later writes throw
                // again.
                conn.FireInfoMessageEventOnUserErrors = true; // لازم تفعيل هذا

                // A closed caller connection is treated as an error rather than opened, because
                // the transaction cannot run on it. The throw is caught below, so the caller
                // receives an empty table and empty messages, not an exception.
                if (conn.State != ConnectionState.Open)
                {
                    if (externalTransaction == null)
                        conn.Open();
                    else
                    {
                        Logger.LogException("Database", "readDataV3", new InvalidOperationException("Cannot execute query: External connection is not open."));
                        throw new InvalidOperationException("Cannot execute query: External connection is not open.");
                    }
                }

                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = txtCommand;
                    cmd.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                    cmd.Transaction = externalTransaction;

                    if (parameters != null)
                    {
                        foreach (var param in parameters)
                            cmd.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
                    }

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        dt.Load(reader);
                    }
                }

                if (externalTransaction == null) conn.Close();
                else conn.FireInfoMessageEventOnUserErrors = false;
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("Database", "readDataV3", ex);
                alert.goAlert("خطأ أثناء تنفيذ الاستعلام: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }

            // After a failure, Result is empty and Messages holds whatever arrived before the
            // exception.
            return (dt, messages);
        }

        /// <summary>
        /// Same connection and transaction rules as readDataV3, without message capture. It reads
        /// through SqlDataAdapter and accepts SqlParameter objects as dictionary values.
        /// </summary>
        public DataTable readDataV4(
    string commandText,
    Dictionary<string, object> parameters = null,
    bool isStoredProcedure = false,
    SqlTransaction externalTransaction = null)
        {
            DataTable dt = new DataTable();

            try
            {
                SqlConnection conn = externalTransaction?.Connection ?? new SqlConnection(getConnectionString());

                if (conn.State != ConnectionState.Open)
                {
                    if (externalTransaction == null)
                        conn.Open();
                    else
                    {
                        Logger.LogException("Database", "readDataV4", new InvalidOperationException("Cannot execute query: External connection is not open."));
                        throw new InvalidOperationException("Cannot execute query: External connection is not open.");
                    }
                }

                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                    cmd.Transaction = externalTransaction;

                    if (parameters != null)
                    {
                        foreach (var param in parameters)
                        {
                            // A SqlParameter value is added as is, with its own ParameterName,
                            // Direction and type; the dictionary key is ignored. A caller can
                            // therefore supply an output parameter and read its Value from the
                            // same object after Fill. ADO.NET lets a SqlParameter belong to only
                            // one collection at a time, so each call needs fresh instances.
                            if (param.Value is SqlParameter sqlParam)
                            {
                                cmd.Parameters.Add(sqlParam);
                            }
                            else
                            {
                                cmd.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
                            }
                        }
                    }

                    // Fill loads the first result set into dt. When the connection is already
                    // open, Fill leaves it open, and the close below applies only to a connection
                    // made here.
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }
                }

                if (externalTransaction == null) conn.Close();
            }
            catch (Exception ex)
            {
                Logger.LogException("Database", "readDataV4", ex);
                alert.goAlert("خطأ أثناء تنفيذ الاستعلام: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }

            return dt;
        }

        /// <summary>
        /// Static variant: always uses its own connection and no transaction. Null values are
        /// sent as DBNull, and any failure shows a message box and returns null
        /// instead of throwing.
        /// </summary>
        public static async Task<DataTable> GetDataAsyncV2(string commandText, Dictionary<string, object> parameters = null, bool isStoredProcedure = false)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(getConnectionString()))
                {
                    // Only OpenAsync is awaited. ConfigureAwait(true) resumes on the caller's
                    // context, so the synchronous Fill and any message box in the catch run there,
                    // for example on the UI thread.
                    await conn.OpenAsync().ConfigureAwait(true);
                    using (SqlCommand command = new SqlCommand(commandText, conn))
                    {
                        command.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;

                        if (parameters != null)
                        {
                            foreach (var param in parameters)
                            {
                                command.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
                            }
                        }

                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            DataTable dt = new DataTable();
                            adapter.Fill(dt);
                            return dt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null; // Indicate failure
            }
        }

        /// <summary>
        /// Runs a non-query through Dapper on a new connection and returns the affected row count,
        /// or -1 after showing the error. SQL Server also reports -1 for statements with no row
        /// count, for example under SET NOCOUNT ON, so -1 alone does not prove a failure.
        /// </summary>
        public async Task<int> ExecuteDataAsyncV2(string commandText, Dictionary<string, object> parameters = null, bool isStoredProcedure = false)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(getConnectionString()))
                {
                    await conn.OpenAsync().ConfigureAwait(true);
                    var dynamicParams = new DynamicParameters();
                    if (parameters != null)
                    {
                        foreach (var param in parameters)
                        {
                            // Values reach Dapper unchanged, nulls included; Dapper sends a null
                            // parameter value as DBNull.
                            dynamicParams.Add(param.Key, param.Value);
                        }
                    }
                    var commandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                    return await conn.ExecuteAsync(commandText, dynamicParams, commandType: commandType);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1; // Indicate failure
            }
        }

        /// <summary>
        /// Async form of excuteData on the shared conn and cmd. It returns true after execution and
        /// shows message only on success, or returns false after showing the error.
        /// ConfigureAwait(true) keeps the continuations, and so the message boxes, on the caller's
        /// context.
        /// </summary>
        public async Task<bool> excuteDataAsync(string txtCommand, string message = "")
        {
            try
            {
                cmd.Connection = conn;
                cmd.CommandText = txtCommand;
                await conn.OpenAsync().ConfigureAwait(true);
                await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                conn.Close();
                if (!string.IsNullOrEmpty(message))
                {
                    MessageBox.Show(message, "تأكيد", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return true;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); return false; } finally { conn.Close(); }
        }
        /// <summary>
        /// Runs a non-query on a new connection that the using disposes on every path, errors
        /// included. It returns true once ExecuteNonQuery completes, whatever the number of rows
        /// changed, and false after logging and alerting.
        /// </summary>
        public bool excuteDataV2(string commandText, Dictionary<string, object> parameters, bool isStoredProcedure = false)
        {
            using (SqlConnection conn = new SqlConnection(getConnectionString()))
            {
                try
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand(commandText, conn))
                    {
                        cmd.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                        // Values, with null turned into DBNull, are wrapped in new SqlParameter
                        // objects named by the keys. Unlike readDataV4, a SqlParameter given as a
                        // value is not added as itself.
                        if (parameters != null && parameters.Count > 0)
                        {
                            foreach (var param in parameters)
                            {
                                var safeParam = new SqlParameter(param.Key, param.Value ?? DBNull.Value);
                                cmd.Parameters.Add(safeParam);
                            }
                        }
                        cmd.ExecuteNonQuery();
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    Logger.Error($"ExcuteDataV2 >> Exception occurred: {ex.Message}");
                    Logger.Error($"StackTrace >> {ex.StackTrace}");
                    alert.goAlert("خطأ أثناء تنفيذ العملية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                    return false;
                }
            }
        }

        /// <summary>
        /// Runs a non-query on a caller's open connection and transaction and reports only success
        /// as a bool. It never commits or rolls back, so after a false result the caller still owns
        /// the transaction and decides its outcome.
        /// </summary>
        public bool excuteDataV3(string commandText, Dictionary<string, object> parameters, SqlConnection conn, SqlTransaction transaction, CommandType commandType = CommandType.Text)
        {
            try
            {
                // A null argument and a closed connection are thrown and caught inside this
                // method. They reach the caller as false, plus a log entry and an alert, not as
                // exceptions.
                if (conn == null || transaction == null)
                {                   
                    Logger.Log("❌ excuteDataV3 >> Missing connection or transaction. Execution aborted.", "");
                    throw new InvalidOperationException("excuteDataV3 requires an active connection and transaction.");
                }

                if (conn.State != ConnectionState.Open)
                {
                    Logger.LogException("Database", "excuteDataV3", new InvalidOperationException("Connection not open at execution."));
                    throw new InvalidOperationException("Cannot execute non-query: Connection is not open.");
                }

                using (SqlCommand cmd = new SqlCommand(commandText, conn, transaction))
                {
                    cmd.CommandType = commandType;
                    if (parameters != null)
                    {
                        foreach (var param in parameters)
                        {
                            cmd.Parameters.Add(new SqlParameter(param.Key, param.Value ?? DBNull.Value));
                        }
                    }

                    cmd.ExecuteNonQuery();
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException("Database", "excuteDataV3", ex);
                alert.goAlert("فشل تنفيذ العملية في ExcuteDataV3: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }
        /// <summary>
        /// Runs a command on the given connection and transaction and returns an object the caller
        /// must test by type. It is a DataTable when the first result set has rows, otherwise a
        /// Dictionary&lt;string, object&gt; from every parameter name to its value after execution,
        /// or null on failure.
        /// </summary>
        public object excuteDataV4(string commandText, Dictionary<string, object> parameters, SqlConnection conn, SqlTransaction transaction, CommandType commandType = CommandType.Text)
        {
            try
            {
                // Nothing here checks or opens the connection. SqlDataAdapter.Fill opens a closed
                // connection for the call and closes it again, and leaves an open one open.
                using (SqlCommand cmd = new SqlCommand(commandText, conn, transaction))
                {
                    cmd.CommandType = commandType;

                    if (parameters != null)
                    {
                        foreach (var param in parameters)
                        {
                            if (param.Value is SqlParameter sqlParam)
                            {
                                cmd.Parameters.Add(sqlParam);
                            }
                            else
                            {
                                cmd.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
                            }
                        }
                    }

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);

                        // Output values are readable after Fill because it has finished reading
                        // the results. Example: a procedure given @Code = 'X' and an output
                        // SqlParameter @NewID, which returns no rows and sets @NewID to 42, yields
                        // {"@Code": "X", "@NewID": 42}. Input parameters appear in the dictionary
                        // too.
                        if (dt.Rows.Count > 0)
                            return dt;

                        // لو مفيش صفوف بس، رجّع الـOutput parameters
                        return cmd.Parameters.Cast<SqlParameter>()
                                             .ToDictionary(p => p.ParameterName, p => p.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("Database", "excuteDataV4", ex);
                alert.goAlert("فشل تنفيذ العملية في ExcuteDataV4: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return null;
            }
        }
        /// <summary>
        /// Reads a result into a DataTable on the given connection, or on a new one when conn is
        /// null, and returns it, or null on failure. A caller's closed connection is opened here
        /// and left open afterwards.
        /// </summary>
        public object excuteDataV5(string commandText, Dictionary<string, object> parameters, SqlConnection conn, SqlTransaction transaction, CommandType commandType = CommandType.Text)
        {
            // Records whether conn was created here, the only case the finally block closes and
            // disposes.
            bool ownedLocalConnection = false;
            try
            {
                Logger.Debug($"excuteDataV5 START: command={commandText}; conn==null? {conn == null}; transaction==null? {transaction == null}");

                // If no connection provided, create one and mark as local
                if (conn == null)
                {
                    conn = new SqlConnection(Database.getConnectionString());
                    ownedLocalConnection = true;
                    Logger.Debug("excuteDataV5: created local connection.");
                }

                // Ensure Connection is OPEN before creating SqlCommand (avoid "not initialized")
                Logger.Debug($"excuteDataV5: connection state before open check = {conn.State}");
                if (conn.State != ConnectionState.Open)
                {
                    Logger.Info($"excuteDataV5 opening connection (State={conn.State}) for command: {commandText}");
                    conn.Open();
                    Logger.Debug($"excuteDataV5: connection state after open = {conn.State}");
                }

                // Now it's safe to create command
                using (SqlCommand cmd = new SqlCommand(commandText, conn, transaction))
                {
                    cmd.CommandType = commandType;
                    if (parameters != null)
                    {
                        foreach (var param in parameters)
                        {
                            // Each value is written to the debug log as it is added, so log output
                            // includes parameter contents.
                            if (param.Value is SqlParameter sp)
                            {
                                cmd.Parameters.Add(sp);
                                Logger.Debug($"excuteDataV5: added SqlParameter {sp.ParameterName} = {sp.Value}");
                            }
                            else
                            {
                                var v = param.Value ?? DBNull.Value;
                                cmd.Parameters.AddWithValue(param.Key, v);
                                Logger.Debug($"excuteDataV5: added param {param.Key} = {(v == DBNull.Value ? "NULL" : v)}");
                            }
                        }
                    }

                    // Log connection/transaction state right before execution
                    Logger.Debug($"excuteDataV5: Connection.State={conn.State}; Transaction is null? {transaction == null}; Transaction.Connection is null? {(transaction?.Connection == null)}");

                    // With a transaction the rows are read through ExecuteReader, without one
                    // through SqlDataAdapter.Fill. Both paths return a new DataTable, so callers
                    // see the same type either way.
                    if (transaction != null)
                    {
                        Logger.Info("excuteDataV5: executing with transaction using ExecuteReader.");
                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            DataTable dtResult = new DataTable();
                            dtResult.Load(rdr);
                            Logger.Debug($"excuteDataV5: reader loaded {dtResult.Rows.Count} rows.");
                            return dtResult;
                        }
                    }
                    else
                    {
                        Logger.Info("excuteDataV5: executing without transaction using SqlDataAdapter.Fill.");
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            DataTable dtResult = new DataTable();
                            da.Fill(dtResult);
                            Logger.Debug($"excuteDataV5: adapter filled {dtResult.Rows.Count} rows.");
                            return dtResult;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("Database", "excuteDataV5", ex);
                alert.goAlert("فشل تنفيذ العملية في ExcuteDataV5: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return null;
            }
            finally
            {
                // Runs after the return value is set. A caller-supplied connection, even one
                // opened above, is left as it is.
                if (ownedLocalConnection && conn != null)
                {
                    try { if (conn.State == ConnectionState.Open) conn.Close(); } catch { }
                    try { conn.Dispose(); } catch { }
                    Logger.Debug("excuteDataV5: disposed local connection.");
                }

                Logger.Debug("excuteDataV5 END: command=" + commandText);
            }
        }




        /// <summary>
        /// Synchronous counterpart of excuteDataAsync on the shared conn and cmd. A message other
        /// than the empty string is shown after a successful execution.
        /// </summary>
        public bool excuteData(string txtCommand, string message)
        {
            try
            {
                cmd.Connection = conn;
                cmd.CommandText = txtCommand;
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
                if (message != string.Empty)
                {
                    MessageBox.Show(message, "تأكيد", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); return false; } finally { conn.Close(); }
            return true;
        }
        /// <summary>
        /// Stores the picture as PNG bytes under imageParameterName, together with
        /// additionalParams, on the caller's connection and transaction. The connection is not
        /// opened, closed or disposed here, so it must be open before the call. With the default
        /// null conn the command fails, and the method shows the error and returns false.
        /// </summary>
        public bool insertImageV2(string txtCommand, string imageParameterName, PictureBox pic, Dictionary<string, object> additionalParams = null, SqlConnection conn = null, SqlTransaction transaction = null)
        {
            try
            {                
                using (MemoryStream ms = new MemoryStream())
                {
                    // With no image the stream stays empty and a zero-length byte array is sent,
                    // not DBNull.
                    if (pic.Image != null)
                    {
                        pic.Image.Save(ms, ImageFormat.Png);
                    }

                    using (SqlCommand cmd = new SqlCommand(txtCommand, conn))
                    {
                        if (transaction != null)
                        {
                            cmd.Transaction = transaction; // 👈 ربط المعاملة
                        }
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue(imageParameterName, ms.ToArray());
                        if (additionalParams != null)
                        {
                            foreach (var param in additionalParams)
                            {
                                cmd.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
                            }
                        }
                        cmd.ExecuteNonQuery();

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطأ أثناء حفظ الصورة: " + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Encodes the image as insertImageV2 does, but runs on the shared conn field, opening it
        /// just before execution and closing it afterwards and again in finally. It builds its own
        /// SqlCommand, so the shared cmd field is untouched.
        /// </summary>
        public bool insertImage(string txtCommand, string imageParameterName, PictureBox pic, Dictionary<string, object> additionalParams = null, string message = "")
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    if (pic.Image != null)
                    {
                        pic.Image.Save(ms, ImageFormat.Png);
                    }

                    using (SqlCommand cmd = new SqlCommand(txtCommand, conn))
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue(imageParameterName, ms.ToArray());
                        if (additionalParams != null)
                        {
                            foreach (var param in additionalParams)
                            {
                                cmd.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
                            }
                        }

                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();

                        if (!string.IsNullOrWhiteSpace(message))
                        {
                            MessageBox.Show(message, "تأكيد", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطأ أثناء إدراج الصورة: " + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (conn.State != ConnectionState.Closed) conn.Close();
            }
        }

        /// <summary>
        /// Saves two pictures as PNG into two parameters of one command on the shared conn and cmd.
        /// Both PictureBoxes need an image: a null Image throws at Save, which is caught and shown,
        /// and false is returned before anything is sent.
        /// </summary>
        public bool insert2Image(string txtCommand, string parameterName1, string parameterName2, PictureBox pic1, PictureBox pic2, string message)
        {
            try
            {
                cmd.Connection = conn;
                cmd.CommandText = txtCommand;
                MemoryStream m1 = new MemoryStream();
                MemoryStream m2 = new MemoryStream();
                pic1.Image.Save(m1, ImageFormat.Png);
                pic2.Image.Save(m2, ImageFormat.Png);
                // Needed because cmd is shared: parameters left from an earlier call on this
                // instance would otherwise be sent again alongside these.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue(parameterName1, m1.ToArray());
                cmd.Parameters.AddWithValue(parameterName2, m2.ToArray());
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
                if (message != string.Empty)
                {
                    MessageBox.Show(message, "تأكيد", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); return false; } finally { conn.Close(); }
            return true;
        }
        /// <summary>
        /// Runs one non-query in its own transaction on its own connection. It commits on success
        /// and rolls back on any exception from preparing or running the command. Results are only
        /// true or false, reported through Console output, not alerts or message boxes. message is
        /// printed only on success.
        /// </summary>
        public async Task<bool> ExecuteDataAsyncV1(string commandText, Dictionary<string, object> parameters, string message = null, bool isStoredProcedure = false)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(getConnectionString()))
                {
                    await connection.OpenAsync();

                    using (SqlTransaction transaction = connection.BeginTransaction())
                    {
                        using (SqlCommand command = new SqlCommand(commandText, connection, transaction))
                        {
                            try
                            {
                                command.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                                command.CommandTimeout = 30; // Set a timeout to avoid long-running queries freezing the app

                                if (parameters != null)
                                {
                                    foreach (var param in parameters)
                                    {
                                        command.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
                                    }
                                }

                                await command.ExecuteNonQueryAsync().ConfigureAwait(true);
                                // Commit comes after the awaited execution, so a failure in either
                                // goes to a rollback branch below.
                                transaction.Commit();

                                if (!string.IsNullOrEmpty(message))
                                {
                                    Console.WriteLine($"INFO: " + message);
                                }

                                return true;
                            }
                            catch (SqlException sqlEx)
                            {
                                transaction.Rollback();
                                Console.WriteLine($"ERROR: SQL Exception - " + sqlEx.Message);
                                return false;
                            }
                            catch (Exception ex)
                            {
                                transaction.Rollback();
                                Console.WriteLine($"ERROR: Exception - " + ex.Message);
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures to build or open the connection or to begin the transaction,
                // and anything a rollback throws, still returning false.
                Console.WriteLine($"ERROR: Connection Exception - " + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Reads into a DataTable on its own connection, inside a transaction it commits after
        /// Fill. Errors are printed to Console and rethrown, so callers must handle exceptions.
        /// </summary>
        public async Task<DataTable> ReadDataAsyncV2(string commandText, Dictionary<string, object> parameters = null, bool isSP = false)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(getConnectionString()))
                {
                    await connection.OpenAsync().ConfigureAwait(true);

                    using (SqlTransaction transaction = connection.BeginTransaction())
                    {
                        using (SqlCommand command = new SqlCommand(commandText, connection, transaction))
                        {
                            command.CommandType = isSP ? CommandType.StoredProcedure : CommandType.Text;
                            command.CommandTimeout = 30; // Set timeout to avoid blocking UI

                            if (parameters != null)
                            {
                                foreach (var param in parameters)
                                {
                                    if (param.Value == null)
                                        command.Parameters.AddWithValue(param.Key, DBNull.Value);
                                    else
                                        command.Parameters.AddWithValue(param.Key, param.Value);
                                }
                            }

                            try
                            {
                                using (SqlDataAdapter dataAdapter = new SqlDataAdapter(command))
                                {
                                    DataTable dataTable = new DataTable();
                                    // Fill runs on a thread-pool thread through Task.Run, so an
                                    // awaiting UI thread is not blocked while the rows load.
                                    await Task.Run(() => dataAdapter.Fill(dataTable));

                                    transaction.Commit();
                                    return dataTable;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Rolls back and rethrows; one of the outer handlers then prints
                                // the error again under its own label and rethrows once more.
                                transaction.Rollback();
                                Console.WriteLine($"ERROR: Data Retrieval Exception - " + ex.Message);
                                throw; // Re-throw to let the calling function handle the error properly
                            }
                        }
                    }
                }
            }
            catch (SqlException sqlEx)
            {
                Console.WriteLine($"ERROR: SQL Exception - " + sqlEx.Message);
                throw; // Re-throw for accurate error handling in the calling function
            }
            catch (Exception ex)
            {
                Console.WriteLine($"ERROR: General Exception - " + ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Reads into a DataTable on externalConnection, or on a new connection when that is null,
        /// optionally inside externalTransaction. Connection and transaction are passed separately.
        /// ADO.NET requires a command's transaction to belong to its connection, so the transaction
        /// must have been begun on the connection actually used.
        /// </summary>
        public async Task<DataTable> ReadDataAsyncV3(string commandText,Dictionary<string, object> parameters = null,bool isStoredProcedure = false,SqlConnection externalConnection = null,SqlTransaction externalTransaction = null)
        {
            SqlConnection connection = externalConnection ?? new SqlConnection(getConnectionString());
            // Only a connection created here is disposed in finally; a caller's connection is
            // opened if closed and stays open.
            bool shouldCloseConnection = externalConnection == null;

            try
            {
                if (connection.State != ConnectionState.Open)
                    await connection.OpenAsync().ConfigureAwait(false);

                using (SqlCommand command = new SqlCommand(commandText, connection))
                {
                    command.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                    command.CommandTimeout = 30;
                    if (externalTransaction != null)
                        command.Transaction = externalTransaction;

                    if (parameters != null)
                    {
                        foreach (var param in parameters)
                        {
                            command.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
                        }
                    }

                    using (SqlDataAdapter dataAdapter = new SqlDataAdapter(command))
                    {
                        DataTable dataTable = new DataTable();
                        // With ConfigureAwait(false) the continuation can run on any thread, so
                        // nothing after these awaits may touch UI controls.
                        await Task.Run(() => dataAdapter.Fill(dataTable)).ConfigureAwait(false);
                        return dataTable;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and rethrown, unlike the read methods above that alert and
                // return a table.
                Logger.LogException("Database", "ReadDataAsyncV3", ex);
                throw;
            }
            finally
            {
                if (shouldCloseConnection)
                {
                    try
                    {
                        connection.Dispose();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Handles connection and transaction like ReadDataAsyncV3, but fills a DataSet. A command
        /// returning several result sets gives one table each, named Table, Table1 and so on by the
        /// adapter.
        /// </summary>
        public async Task<DataSet> ReadDataSetAsync(
    string commandText,
    Dictionary<string, object> parameters = null,
    bool isStoredProcedure = false,
    SqlConnection externalConnection = null,
    SqlTransaction externalTransaction = null)
        {
            SqlConnection connection = externalConnection ?? new SqlConnection(getConnectionString());
            bool shouldCloseConnection = externalConnection == null;

            try
            {
                if (connection.State != ConnectionState.Open)
                    await connection.OpenAsync().ConfigureAwait(false);

                using (SqlCommand command = new SqlCommand(commandText, connection))
                {
                    command.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                    // Allows 60 seconds where the other methods with a set timeout allow 30.
                    command.CommandTimeout = 60;

                    if (externalTransaction != null)
                        command.Transaction = externalTransaction;

                    if (parameters != null)
                    {
                        foreach (var param in parameters)
                        {
                            command.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
                        }
                    }

                    using (SqlDataAdapter dataAdapter = new SqlDataAdapter(command))
                    {
                        DataSet dataSet = new DataSet();
                        await Task.Run(() => dataAdapter.Fill(dataSet)).ConfigureAwait(false);
                        return dataSet;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("Database", "ReadDataSetAsync", ex);
                throw;
            }
            finally
            {
                if (shouldCloseConnection)
                {
                    try
                    {
                        connection.Dispose();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Non-query through Dapper with the same connection ownership rule as ReadDataAsyncV3. It
        /// returns the row count ExecuteAsync reports and rethrows after logging.
        /// </summary>
        public async Task<int> ExecuteDataAsyncV3(string commandText, Dictionary<string, object> parameters = null, bool isStoredProcedure = false, SqlConnection externalConnection = null, SqlTransaction externalTransaction = null)
        {
            SqlConnection connection = externalConnection ?? new SqlConnection(getConnectionString());
            bool shouldCloseConnection = externalConnection == null;

            try
            {
                if (connection.State != ConnectionState.Open)
                    await connection.OpenAsync().ConfigureAwait(false);

                var dynamicParams = new DynamicParameters();
                if (parameters != null)
                {
                    foreach (var param in parameters)
                    {
                        // Nulls are turned into DBNull before reaching Dapper here, while
                        // ExecuteDataAsyncV2 passes them through unchanged.
                        dynamicParams.Add(param.Key, param.Value ?? DBNull.Value);
                    }
                }

                var commandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;

                return await connection.ExecuteAsync(commandText, dynamicParams, transaction: externalTransaction, commandTimeout: 30, commandType: commandType).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Logger.LogException("Database", "ExecuteDataAsyncV3", ex);
                throw;
            }
            finally
            {
                if (shouldCloseConnection)
                {
                    try
                    {
                        connection.Dispose();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Writes the image as JPEG under Images\Products in the startup folder and returns the
        /// path relative to that folder. Example: prodID 12 writes
        /// &lt;startup&gt;\Images\Products\prod_12.jpg and returns Images\Products\prod_12.jpg.
        /// Saving again for the same ID replaces the file.
        /// </summary>
        public static string SaveProductImage(Image image, int prodID)
        {
            string relativePath = Path.Combine("Images", "Products");
            string directoryPath = Path.Combine(Application.StartupPath, relativePath);

            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            string fileName = $"prod_{prodID}.jpg"; // الاسم الجديد
            string imagePath = Path.Combine(directoryPath, fileName);

            // Uses the encoder's default JPEG settings, unlike ConvertImageToBytes, which sets the
            // quality explicitly.
            image.Save(imagePath, ImageFormat.Jpeg);

            return Path.Combine(relativePath, fileName);
        }
        /// <summary>
        /// Scales the image to exactly maxWidth by maxHeight and encodes it as JPEG at the given
        /// quality, from 0 to 100. The aspect ratio is not kept: with the defaults a 1200x800 image
        /// becomes 600x600, and a smaller image is enlarged to 600x600.
        /// </summary>
        public static byte[] ConvertImageToBytes(Image image, int maxWidth = 600, int maxHeight = 600, long quality = 80L)
        {
            using (Bitmap resized = new Bitmap(image, new Size(maxWidth, maxHeight)))
            using (MemoryStream ms = new MemoryStream())
            {
                ImageCodecInfo jpgEncoder = GetEncoder(ImageFormat.Jpeg);
                System.Drawing.Imaging.Encoder qualityEncoder = System.Drawing.Imaging.Encoder.Quality;
                EncoderParameters encoderParams = new EncoderParameters(1);
                // quality is a long because this EncoderParameter overload takes a 64-bit value;
                // 80L asks the JPEG encoder for quality 80.
                encoderParams.Param[0] = new EncoderParameter(qualityEncoder, quality);

                resized.Save(ms, jpgEncoder, encoderParams);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Returns the entry from ImageCodecInfo.GetImageDecoders whose FormatID equals the
        /// format's Guid, or null when none matches.
        /// </summary>
        private static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            return ImageCodecInfo.GetImageDecoders().FirstOrDefault(codec => codec.FormatID == format.Guid);
        }
        /// <summary>
        /// Reads rows on the transaction's connection when a transaction is given, otherwise on a
        /// new connection that finally disposes. Errors are logged and rethrown. isStoredProcedure
        /// defaults to true but applies only to text without whitespace.
        /// </summary>
        public async Task<DataTable> GetDataAsync(string commandText, Dictionary<string, object> parameters = null, bool isStoredProcedure = true, SqlTransaction transaction = null)
        {
            DataTable dt = new DataTable();

            SqlConnection conn = transaction?.Connection ?? new SqlConnection(getConnectionString());
            bool shouldCloseConnection = transaction == null;

            try
            {
                // The awaits use ConfigureAwait(false), so the rest of the method may run on a
                // pool thread.
                if (conn.State != ConnectionState.Open)
                    await conn.OpenAsync().ConfigureAwait(false);

                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    // Trim drops outer spaces before the check. So " dbo.sp_GetItems " runs as a
                    // stored procedure, while "SELECT * FROM Items" or "EXEC dbo.sp_GetItems" run
                    // as text even with isStoredProcedure true.
                    cmd.CommandType = isStoredProcedure && !commandText.Trim().Any(char.IsWhiteSpace) ? CommandType.StoredProcedure : CommandType.Text;
                    cmd.Transaction = transaction;

                    if (parameters != null)
                    {
                        // A SqlParameter value is added itself. Any other value, with null as
                        // DBNull, is wrapped in a new SqlParameter named by its key.
                        foreach (var param in parameters)
                            cmd.Parameters.Add(param.Value as SqlParameter ?? new SqlParameter(param.Key, param.Value ?? DBNull.Value));
                    }

                    using (SqlDataReader reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
                        dt.Load(reader);
                }

            }
            catch (Exception ex)
            {
                Logger.LogException("Database", "GetDataAsync", ex);
                throw;
            }
            finally
            {
                if (shouldCloseConnection)
                {
                    try
                    {
                        conn.Dispose();
                    }
                    catch { }
                }
            }

            return dt;
        }

        // Named isSP/trans form used by ReturnsHelper.
        public DataTable GetData(string commandText, Dictionary<string, object> parameters, SqlTransaction trans, bool isSP) => GetData(commandText, parameters, isSP, trans);
        /// <summary>
        /// Same ownership rule as GetDataAsync; isStoredProcedure (default true) runs a bare name
        /// such as dbo.sp_X as a procedure, while text with whitespace always runs as SQL text.
        /// </summary>
        public DataTable GetData(string commandText, Dictionary<string, object> parameters = null, bool isStoredProcedure = true, SqlTransaction transaction = null)
        {
            DataTable dt = new DataTable();

            // A transaction supplies its own connection. With none, the connection made here is
            // disposed in finally, which also closes it.
            SqlConnection conn = transaction?.Connection ?? new SqlConnection(getConnectionString());
            bool shouldCloseConnection = transaction == null;

            try
            {
                if (conn.State != ConnectionState.Open)
                    conn.Open();

                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.CommandType = isStoredProcedure && !commandText.Trim().Any(char.IsWhiteSpace) ? CommandType.StoredProcedure : CommandType.Text;
                    cmd.Transaction = transaction;

                    if (parameters != null)
                    {
                        foreach (var param in parameters)
                        {
                            if (param.Value is SqlParameter sqlParam)
                            {
                                cmd.Parameters.Add(sqlParam);
                            }
                            else
                            {
                                cmd.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
                            }
                        }
                    }

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        dt.Load(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and rethrown, so unlike readDataV2 a failure never comes back
                // looking like an empty result.
                Logger.LogException("Database", "GetData", ex);
                throw;
            }
            finally
            {
                if (shouldCloseConnection)
                {
                    try
                    {
                        conn.Dispose();
                    }
                    catch { }
                }
            }

            return dt;
        }

        /// <summary>
        /// isStoredProcedure defaults to true here, unlike the V2 methods; as in GetData, only a bare
        /// name without whitespace runs as a procedure.
        /// </summary>
        public int ExecuteData(string commandText, Dictionary<string, object> parameters = null, bool isStoredProcedure = true, SqlTransaction externalTransaction = null)
        {
            int rowsAffected = 0;

            // Same ownership as GetData: the transaction's connection when one is given, otherwise
            // a new one disposed in finally.
            SqlConnection conn = externalTransaction?.Connection ?? new SqlConnection(getConnectionString());
            bool shouldCloseConnection = externalTransaction == null;

            try
            {
                if (conn.State != ConnectionState.Open)
                    conn.Open();

                // Without an outside transaction one is begun here, so all statements in
                // commandText commit or roll back together. With one, the statement joins it and
                // the caller decides the outcome.
                var transaction = externalTransaction ?? conn.BeginTransaction();

                try
                {
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = commandText;
                        cmd.CommandType = isStoredProcedure && !commandText.Trim().Any(char.IsWhiteSpace) ? CommandType.StoredProcedure : CommandType.Text;
                        cmd.Transaction = transaction;

                        if (parameters != null)
                        {
                            foreach (var param in parameters)
                            {
                                if (param.Value is SqlParameter sqlParam)
                                {
                                    cmd.Parameters.Add(sqlParam);
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
                                }
                            }
                        }

                        rowsAffected = cmd.ExecuteNonQuery();
                    }

                    // Commit, Rollback and Dispose act only on the local transaction. A caller's
                    // transaction is left open and uncommitted, even when this command throws.
                    if (externalTransaction == null)
                        transaction.Commit();
                }
                catch
                {
                    if (externalTransaction == null)
                        transaction.Rollback();

                    throw;
                }
                finally
                {
                    if (externalTransaction == null)
                        transaction.Dispose();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("Database", "ExecuteData", ex);
                throw;
            }
            finally
            {
                if (shouldCloseConnection)
                {
                    try
                    {
                        conn.Dispose();
                    }
                    catch { }
                }
            }

            // This is ExecuteNonQuery's result: the rows changed, or -1 when none are counted, for
            // example under SET NOCOUNT ON.
            return rowsAffected;
        }
        /// <summary>
        /// Async form of ExecuteData with the same transaction and ownership rules. Dictionary
        /// values always go through AddWithValue, so a SqlParameter is not passed through as itself
        /// the way ExecuteData passes it.
        /// </summary>
        public async Task<int> ExecuteDataAsync(string commandText, Dictionary<string, object> parameters = null, bool isStoredProcedure = true, SqlTransaction externalTransaction = null)
        {
            int rowsAffected = 0;

            SqlConnection conn = externalTransaction?.Connection ?? new SqlConnection(getConnectionString());
            bool shouldCloseConnection = externalTransaction == null;

            try
            {
                if (conn.State != ConnectionState.Open)
                    await conn.OpenAsync().ConfigureAwait(false);

                // Holds either the caller's transaction or a new one. The externalTransaction ==
                // null checks below decide whether it is committed, rolled back and disposed here.
                SqlTransaction localTransaction = externalTransaction ?? conn.BeginTransaction();

                try
                {
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = commandText;
                        cmd.CommandType = isStoredProcedure && !commandText.Trim().Any(char.IsWhiteSpace) ? CommandType.StoredProcedure : CommandType.Text;
                        cmd.Transaction = localTransaction;

                        if (parameters != null)
                        {
                            foreach (var param in parameters)
                            {
                                cmd.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
                            }
                        }

                        rowsAffected = await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                    }

                    if (externalTransaction == null)
                        localTransaction.Commit();
                }
                catch
                {
                    if (externalTransaction == null)
                        localTransaction.Rollback();

                    throw;
                }
                finally
                {
                    if (externalTransaction == null)
                        localTransaction.Dispose();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("Database", "ExecuteDataAsync", ex);
                throw;
            }
            finally
            {
                if (shouldCloseConnection)
                {
                    try
                    {
                        conn.Dispose();
                    }
                    catch { }
                }
            }

            return rowsAffected;
        }

    }
}
