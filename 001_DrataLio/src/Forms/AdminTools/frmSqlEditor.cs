/*
 * Runs SQL that an admin types against the application database and writes the outcome to
 * recResult as colored log lines. The constructor builds the designer controls first. It then
 * builds a toolbar in code whose five buttons take their icons by position from img_coll, and a
 * Scintilla SQL editor docked inside recEditor. Run reads the Scintilla text and hands it to
 * LoadQueryResultsAsync, which calls ExcuteSqlMig. That method folds result rows, server messages
 * and exceptions into one DataTable, and each row is logged through AppendToResultLog. Failure is
 * signaled in-band, by rows beginning with "❌", rather than by exceptions escaping to the caller.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio.Forms.AdminTools
{
    public partial class frmSqlEditor : XtraForm
    {
        /// <summary>
        /// The SQL editing surface, created in ConfigureScintilla and read by Run, Save and Reset.
        /// </summary>
        private ScintillaNET.Scintilla sqlEditor;
        private ToolStrip toolBar;
        Database db = new Database();
        /// <summary>
        /// Shows the popup notifications for run success and failure; the text log in recResult is
        /// written separately.
        /// </summary>
        Alert alert = new Alert();


        /// <summary>
        /// InitializeComponent must run first, because the toolbar reads img_coll and the editor
        /// setup uses recEditor, both created there.
        /// </summary>
        public frmSqlEditor()
        {
            InitializeComponent();
            InitializeToolbar();
            InitializeSqlEditor();
        }

        /// <summary>
        /// Executes one batch or stored procedure and returns a table whose first column, Message,
        /// carries status and server text; Load adds any reader columns after it, so reader rows
        /// normally leave Message empty. Every exception is caught here, so callers detect failure
        /// only by a row whose first cell starts with "❌". Example: "SELECT 1/0" raises a
        /// severity-16 error, which arrives through InfoMessage and becomes a row beginning "❌ SQL
        /// Error: ".
        /// </summary>
        private async Task<DataTable> ExcuteSqlMig(
     string sqlCommand,
     Dictionary<string, object> parameters = null,
     bool isStoredProcedure = false)
        {
            List<string> infoMessages = new List<string>();
            DataTable resultTable = new DataTable();
            resultTable.Columns.Add("Message", typeof(string));

            // Trimming first makes whitespace-only input count as empty, which returns a single
            // "❌" row without opening a connection.
            sqlCommand = sqlCommand?.Trim();
            if (string.IsNullOrEmpty(sqlCommand))
            {
                resultTable.Rows.Add("❌ No SQL command was provided.");
                return resultTable;
            }

            try
            {
                using (var connection = new SqlConnection(Database.getConnectionString()))
                {
                    // Collects PRINT output and, with the flag below, user errors; severity above
                    // 10 gets the "❌" prefix that the downstream check looks for, while
                    // PRINT-level messages pass through unmarked.
                    connection.InfoMessage += (sender, e) =>
                    {
                        foreach (SqlError err in e.Errors)
                        {
                            infoMessages.Add(err.Class > 10 ? "❌ SQL Error: " + err.Message : err.Message); // 👈 your RAISERROR(...) goes into infoMessages
                        }
                    };

                    // With this set, errors of severity 16 or lower raise InfoMessage instead of
                    // throwing SqlException. The batch keeps running, and those errors (severity
                    // above 10) come back as "❌ SQL Error" message rows after the result rows.
                    connection.FireInfoMessageEventOnUserErrors = true;

                    await connection.OpenAsync();

                    using (var command = new SqlCommand(sqlCommand, connection))
                    {
                        command.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                        // Sixty seconds; a longer query ends in a timeout SqlException, which the
                        // catch below reports.
                        command.CommandTimeout = 60;

                        if (parameters != null)
                        {
                            foreach (var param in parameters)
                            {
                                // Names are normalized to carry one leading "@", so "id" and "@id"
                                // both become "@id"; a null value is sent as DBNull.Value.
                                string key = param.Key.StartsWith("@") ? param.Key : "@" + param.Key;
                                command.Parameters.AddWithValue(key, param.Value ?? DBNull.Value);
                            }
                        }

                        // ✅ Execute first (so info messages show up)
                        using (SqlDataReader reader = await command.ExecuteReaderAsync())
                        {
                            // Only the first result set is checked for rows; when it is empty,
                            // Load is skipped and the table keeps only its Message column.
                            if (reader.HasRows)
                            {
                                resultTable.Load(reader);
                            }
                        }

                        // ✅ Add captured info messages (even if RAISERROR or SELECT included)
                        if (infoMessages.Any())
                        {
                            // Messages are added after the reader is disposed, so they follow the
                            // data rows, in the order the server sent them.
                            foreach (var msg in infoMessages)
                            {
                                resultTable.Rows.Add(msg);
                            }
                        }
                    }
                }

                // ✅ Default success
                if (resultTable.Rows.Count == 0)
                {
                    bool hasError = resultTable.AsEnumerable().Any(row => row[0].ToString().StartsWith("❌"));
                    if (!hasError)
                    {
                        // A batch with no rows and no messages, such as a plain UPDATE, ends up
                        // with exactly this one row.
                        resultTable.Rows.Add("✅ Execution completed successfully.");
                    }
                }
            }
            catch (SqlException sqlEx)
            {
                // Errors severe enough to throw despite FireInfoMessageEventOnUserErrors land
                // here; each error in the collection becomes its own "❌" row, and rows already
                // loaded stay in the table.
                foreach (SqlError error in sqlEx.Errors)
                {
                    resultTable.Rows.Add("❌ SQL Error: " + error.Message);
                }
            }
            catch (Exception ex)
            {
                // Any other exception becomes a single "❌" row carrying its message.
                resultTable.Rows.Add("❌ Execution failed: " + ex.Message);
            }

            return resultTable;
        }


        private void InitializeSqlEditor()
        {
            ConfigureRichEdit();
            ConfigureScintilla();
        }

        private void ConfigureRichEdit()
        {
            // Editor host formatting config
            recEditor.ActiveViewType = RichEditViewType.Simple; recEditor.Options.DocumentCapabilities.ParagraphFormatting = DocumentCapability.Default;
            recEditor.Options.HorizontalScrollbar.Visibility = RichEditScrollbarVisibility.Visible; recEditor.Options.VerticalScrollbar.Visibility = RichEditScrollbarVisibility.Visible;
        }

        /// <summary>
        /// Docks the Scintilla editor to fill recEditor, so the RichEdit control serves only as its
        /// container; the text that runs is sqlEditor.Text, not recEditor's document.
        /// </summary>
        private void ConfigureScintilla()
        {
            // Sql editor config
            sqlEditor = new ScintillaNET.Scintilla
            {
                Dock = DockStyle.Fill,
                Lexer = ScintillaNET.Lexer.Sql,
                WrapMode = ScintillaNET.WrapMode.Word
            };

            // Set default styles
            sqlEditor.Styles[ScintillaNET.Style.Default].Font = "Courier New";
            sqlEditor.Styles[ScintillaNET.Style.Default].Size = 10;
            sqlEditor.Styles[ScintillaNET.Style.Default].ForeColor = System.Drawing.Color.Black;

            // SQL lexer styles (based on ScintillaNET Lexer.Sql)
            sqlEditor.Styles[ScintillaNET.Style.Sql.Comment].ForeColor = System.Drawing.Color.Green;
            sqlEditor.Styles[ScintillaNET.Style.Sql.CommentLine].ForeColor = System.Drawing.Color.Green;
            sqlEditor.Styles[ScintillaNET.Style.Sql.CommentDoc].ForeColor = System.Drawing.Color.Green;

            sqlEditor.Styles[ScintillaNET.Style.Sql.Number].ForeColor = System.Drawing.Color.DarkCyan;
            sqlEditor.Styles[ScintillaNET.Style.Sql.String].ForeColor = System.Drawing.Color.Brown;
            sqlEditor.Styles[ScintillaNET.Style.Sql.Word].ForeColor = System.Drawing.Color.Blue;         // keywords

            // Keyword set 1, filled below with function names, is drawn in the Word2 style; set 0
            // uses Word.
            sqlEditor.Styles[ScintillaNET.Style.Sql.Word2].ForeColor = System.Drawing.Color.DarkOrchid;  // functions
            sqlEditor.Styles[ScintillaNET.Style.Sql.Operator].ForeColor = System.Drawing.Color.Purple;    // operators
            sqlEditor.Styles[ScintillaNET.Style.Sql.Identifier].ForeColor = System.Drawing.Color.Teal;    // identifiers

            // Define keywords
            sqlEditor.SetKeywords(0,
            "SELECT INSERT UPDATE DELETE ALTER PROCEDURE FROM WHERE JOIN ON SET NOCOUNT TRY CATCH THROW " +
            "ORDER BY AS BEGIN END NVARCHAR INT FLOAT DOUBLE CHAR VARCHAR TEXT TABLE VIEW INDEX PRIMARY " +
            "FOREIGN KEY DEFAULT CHECK CONSTRAINT TRIGGER EXEC EXISTS GROUP HAVING DISTINCT UNION INTERSECT " +
            "EXCEPT CASE WHEN THEN ELSE CAST CONVERT IS NULL NOT LIKE IN OUTER INNER LEFT RIGHT FULL CROSS " +
            "APPLY PIVOT UNPIVOT MERGE OUTPUT WITH ROLLUP CUBE COMPUTE OPEN FETCH CLOSE DEALLOCATE CURSOR " +
            "DECLARE PRINT RAISERROR BACKUP RESTORE USE DATABASE");

            // Common built-in functions
            sqlEditor.SetKeywords(1,
            "GETDATE LEN DATEDIFF DATEADD CAST CONVERT ISNULL COALESCE SUBSTRING REPLACE ROUND LOWER UPPER " +
            "ABS FLOOR CEILING SQUARE POWER AVG COUNT MIN MAX SUM");

            // Refresh when text changes
            sqlEditor.TextChanged += (s, e) => sqlEditor.Refresh();

            // Add editor to panel
            recEditor.Controls.Add(sqlEditor);
        }

        /// <summary>
        /// Async void toolbar handler, so every failure must be handled here. LoadQueryResultsAsync
        /// returns false when any "❌" row came back, and the throw sends that case to the same log
        /// line and error popup as a real exception. Example: empty editor text gives "❌ No SQL
        /// command was provided.", then false, then "Query failed: see the messages above".
        /// </summary>
        private async void RunQuery(object sender, EventArgs e)
        {
            string query = sqlEditor.Text.Trim();
            try
            {
                // Each run logs two start lines: this one and the "Executing query..." written by
                // LoadQueryResultsAsync.
                AppendToResultLog("Executing query from toolbar...", Color.DarkBlue, ResultType.Info);
              
                 // Run query and update recResult; a failed query goes to the catch below
                if (!await LoadQueryResultsAsync(query))
                    throw new Exception("see the messages above");

                AppendToResultLog("Query executed successfully.", Color.Green, ResultType.Success);
                alert.goAlert("Query executed successfully.", "Execution Result", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                AppendToResultLog($"Query failed: {ex.Message}", Color.Red, ResultType.Error);
                alert.goAlert($"Error executing SQL: {ex.Message}", "Execution Error", frmAlertNotifications.enmType.error);
            }
        }

        private void CopyResult(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, so copying is skipped when the result
            // log is blank or whitespace.
            if (recResult != null && !string.IsNullOrWhiteSpace(recResult.Document.Text))
            {
                System.Windows.Forms.Clipboard.SetText(recResult.Document.Text);
            }
        }

        private void SaveScript(object sender, EventArgs e)
        {
            using (var sfd = new System.Windows.Forms.SaveFileDialog() { Filter = "SQL Files (*.sql)|*.sql", DefaultExt = "sql" })
            {
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Writes the Scintilla text as-is, replacing the chosen file's contents if it
                    // already exists.
                    File.WriteAllText(sfd.FileName, sqlEditor.Text);
                }
            }
        }

        private void ResetEditor(object sender, EventArgs e)
        {
            // Clears both the script and the result log; nothing is asked before unsaved text is
            // discarded.
            sqlEditor.Text = string.Empty;
            if (recResult != null)
                recResult.Document.Text = string.Empty;
        }

        private void OpenSettings(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Settings panel coming soon 👀");
        }

        /// <summary>
        /// AutoSize is off so the fixed 32×32 size holds; with image-only display, the tooltip is
        /// the button's only text.
        /// </summary>
        private ToolStripButton CreateToolButton(string tooltip, System.Drawing.Image icon, EventHandler onClick)
        {
            var btn = new System.Windows.Forms.ToolStripButton
            {
                DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image,
                Image = icon,
                ToolTipText = tooltip,
                AutoSize = false,
                Width = 32,
                Height = 32
            };
            btn.Click += onClick;
            return btn;
        }

        private void InitializeToolbar()
        {
            toolBar = new System.Windows.Forms.ToolStrip
            {
                Dock = System.Windows.Forms.DockStyle.Top,
                GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden,
                RenderMode = System.Windows.Forms.ToolStripRenderMode.System
            };

            // Toolbar images come from the image collection
            toolBar.ImageScalingSize = new System.Drawing.Size(32, 32);

            // Indices 0–4 follow the key order set in the designer (Run, Copy, Save, Reset,
            // Settings); reordering that collection changes which icon each button shows.
            toolBar.Items.Add(CreateToolButton("Run", img_coll.Images[0], RunQuery));
            toolBar.Items.Add(CreateToolButton("Copy", img_coll.Images[1], CopyResult));
            toolBar.Items.Add(CreateToolButton("Save", img_coll.Images[2], SaveScript));
            toolBar.Items.Add(CreateToolButton("Reset", img_coll.Images[3], ResetEditor));
            toolBar.Items.Add(CreateToolButton("Settings", img_coll.Images[4], OpenSettings));

            this.Controls.Add(toolBar);
        }

        /// <summary>
        /// Appends one line to recResult and colors only that line: the text goes to the end of the
        /// document, then a range of the same length is measured back from the document end and
        /// restyled. Null or whitespace-only messages are ignored. BeginUpdate and EndUpdate batch
        /// the edits, and the finally keeps them paired even if styling throws.
        /// </summary>
        private void AppendToResultLog(string message, Color? color = null, ResultType? resultType = null)
        {
            if (recResult == null || string.IsNullOrWhiteSpace(message))
                return;

            // Prepend emoji if available
            if (resultType != null && resultEmojiMap.TryGetValue(resultType.Value, out var emoji))
            {
                message = $"{emoji} {message}";
            }

            Document doc = recResult.Document;
            doc.BeginUpdate();

            try
            {
                // Check for unstable characters (debugging)
                foreach (char c in message)
                {
                    // Each character that is neither letter, digit nor whitespace goes to the
                    // console with its UTF-16 code, so punctuation and each code unit of an emoji
                    // show up there.
                    if (!char.IsLetterOrDigit(c) && !char.IsWhiteSpace(c))
                    {
                        System.Console.WriteLine($"Char [{c}] = U+{(int)c:X4}");
                    }
                }

                // The newline makes the next call start on a new line, and it is inside the styled
                // range.
                string cleanMessage = message + Environment.NewLine;
                doc.AppendText(cleanMessage);

                int start = doc.Range.End.ToInt() - cleanMessage.Length;
                var messageRange = doc.CreateRange(start, cleanMessage.Length);

                CharacterProperties charProps = doc.BeginUpdateCharacters(messageRange);
                charProps.FontName = "Courier New";
                charProps.FontSize = 10;
                // Without a color the line is black.
                charProps.ForeColor = color ?? Color.Black;
                doc.EndUpdateCharacters(charProps);
            }
            finally
            {
                doc.EndUpdate();
                recResult.ScrollToCaret();
            }
        }

        /// <summary>
        /// Runs the query, writes a header line plus one log line per table row, and returns
        /// whether no "❌" row came back. Message rows count as rows too. Example: a plain UPDATE
        /// yields only the success row from ExcuteSqlMig, logged as "Query returned 1 row(s):"
        /// followed by "🔍 ✅ Execution completed successfully.".
        /// </summary>
        private async Task<bool> LoadQueryResultsAsync(string query, Dictionary<string, object> parameters = null, bool isStoredProcedure = false)
        {
            try
            {
                AppendToResultLog("Executing query...", Color.DarkBlue, ResultType.Info);

                // Run query
                DataTable dt = await ExcuteSqlMig(query, parameters, isStoredProcedure);

                if (dt != null && dt.Rows.Count > 0)
                {
                    AppendToResultLog($"Query returned {dt.Rows.Count} row(s):", Color.Green, ResultType.Success);

                    // Display rows in recResult
                    foreach (DataRow row in dt.Rows)
                    {
                        // Cells are joined with " | ", and null cells become empty text; in reader
                        // rows the first cell is the empty Message column, so those lines begin
                        // with " | ".
                        string rowData = string.Join(" | ", row.ItemArray.Select(item => item?.ToString()));
                        AppendToResultLog(rowData, Color.Black, ResultType.Info);
                    }
                }
                else
                {
                    AppendToResultLog("Query completed successfully with no result rows.", Color.Green, ResultType.Success);
                }

                // False when ExcuteSqlMig turned a failure into a "❌" row.
                return !dt.AsEnumerable().Any(row => row[0].ToString().StartsWith("❌"));
            }
            catch (Exception ex)
            {
                // Reached when logging or ExcuteSqlMig itself throws; SQL failures inside
                // ExcuteSqlMig arrive as rows instead.
                AppendToResultLog($"Query failed: {ex.Message}", Color.Red, ResultType.Error);
                return false;
            }
        }

        /// <summary>
        /// Picks the emoji prefix in AppendToResultLog; the color is passed separately.
        /// </summary>
        private enum ResultType
        {
            Info,
            Success,
            Warning,
            Error
        }

        // emoji map for consistent colors
        private readonly Dictionary<ResultType, string> resultEmojiMap = new Dictionary<ResultType, string>
        {
            { ResultType.Info, "🔍" },
            { ResultType.Success, "✅" },
            { ResultType.Warning, "⚠️" },
            { ResultType.Error, "❌" }
        };

        /// <summary>
        /// The message already starts with 🔍 and Info adds another, so the first log line reads "🔍
        /// 🔍 Emoji diagnostic".
        /// </summary>
        private void frmSqlEditor_Load(object sender, EventArgs e)
        {
            AppendToResultLog($"🔍 Emoji diagnostic", Color.Blue, ResultType.Info);
        }
    }
}
