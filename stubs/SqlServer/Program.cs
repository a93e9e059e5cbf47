// SQL Server stand-in (stubs/SqlServer), written for this project: the command line.
//   start                         create/start the private PostgreSQL cluster, serve TDS until SIGTERM/Ctrl-C
//   stop                          stop a running `start` and the cluster
//   exec <database> <file.sql>... run GO-separated T-SQL scripts (creating the database if missing), like sqlcmd
//   exists <database>             exit 0 if the database exists, else 1
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

/// <summary>settings.json beside the project (or the program): TDS port, logins, PostgreSQL port and data folder.</summary>
public sealed class Settings
{
    public int Port { get; set; } = 14330;
    public int PgPort { get; set; } = 54330;
    public string DataDir { get; set; } = "data";
    public Dictionary<string, string> Logins { get; set; } = new();
    public string PgBin { get; set; } = "/usr/lib/postgresql/15/bin";
    /// <summary>The cluster's folder (also its socket folder): data/pg, or a folder under /var/tmp when the
    /// `postgres` user cannot reach the data folder or the socket path would be too long.</summary>
    [JsonIgnore] public string PgData { get; private set; } = "";
    /// <summary>Npgsql connection string to the cluster, without Database.</summary>
    public string PgConnectionString => $"Host={PgData};Port={PgPort};Username=postgres";

    public static Settings Load()
    {
        string? file = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_SETTINGS");
        for (var dir = new DirectoryInfo(AppContext.BaseDirectory); file == null && dir != null; dir = dir.Parent)
            if (File.Exists(Path.Combine(dir.FullName, "SqlServer.csproj")) && File.Exists(Path.Combine(dir.FullName, "settings.json")))
                file = Path.Combine(dir.FullName, "settings.json");
        file ??= Path.Combine(AppContext.BaseDirectory, "settings.json");
        var s = JsonSerializer.Deserialize<Settings>(File.ReadAllText(file), new JsonSerializerOptions { PropertyNameCaseInsensitive = true }) ?? new();
        s.DataDir = Path.GetFullPath(s.DataDir, Path.GetDirectoryName(Path.GetFullPath(file))!);
        s.PgData = Path.Combine(s.DataDir, "pg");
        if (s.PgData.Length > 80 || (Cluster.IsRoot && !Cluster.PostgresCanEnter(Path.GetDirectoryName(s.DataDir)!)))
            s.PgData = Path.Combine("/var/tmp", "sqlserver-standin-" + Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(s.DataDir)))[..12], "pg");
        return s;
    }
}

public static class Program
{
    public static async Task<int> Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var settings = Settings.Load();
        var cluster = new Cluster(settings);
        string pidFile = Path.Combine(settings.DataDir, "server.pid");
        switch (args.FirstOrDefault())
        {
            case "start":
            {
                bool started = await cluster.EnsureRunningAsync();   // before the port opens: scripts wait for the port
                var server = new Server(settings);
                try { server.Bind(); }
                catch (System.Net.Sockets.SocketException e)
                {
                    Console.Error.WriteLine($"port {settings.Port}: {e.Message}");
                    if (started) cluster.Stop();
                    return 1;
                }
                using var stop = new CancellationTokenSource();
                using var term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Cancel(); });
                using var intr = PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { c.Cancel = true; stop.Cancel(); });
                File.WriteAllText(pidFile, Environment.ProcessId.ToString());
                try { await server.RunAsync(NewEngine(settings), stop.Token); }
                finally { File.Delete(pidFile); cluster.Stop(); }
                return 0;
            }
            case "stop":
            {
                if (File.Exists(pidFile) && int.TryParse(File.ReadAllText(pidFile), out int pid))
                {
                    try
                    {
                        using var p = System.Diagnostics.Process.GetProcessById(pid);
                        kill(pid, 15);
                        p.WaitForExit(30000);
                    }
                    catch (ArgumentException) { }
                }
                cluster.Stop();
                return 0;
            }
            case "exec" when args.Length >= 2:
            case "exists" when args.Length == 2:
            {
                bool started = await cluster.EnsureRunningAsync();
                try { return args[0] == "exists" ? await ExistsAsync(settings, args[1]) : await ExecAsync(settings, args[1], args[2..]); }
                finally { if (started) cluster.Stop(); }
            }
            default:
                Console.Error.WriteLine("usage: SqlServer start | stop | exec <database> <file.sql>... | exists <database>");
                return 2;
        }
    }

    [DllImport("libc", SetLastError = true)]
    static extern int kill(int pid, int sig);

    static ISqlEngine NewEngine(Settings settings) => new Sql.Engine(settings.PgConnectionString);

    static async Task<int> ExistsAsync(Settings settings, string database)
    {
        var engine = NewEngine(settings);
        var session = new Session();
        try { return await engine.UseDatabaseAsync(session, database, new ConsoleSink(quiet: true), CancellationToken.None) ? 0 : 1; }
        finally { session.Connection?.Dispose(); }
    }

    static async Task<int> ExecAsync(Settings settings, string database, string[] files)
    {
        var engine = NewEngine(settings);
        var session = new Session();
        var sink = new ConsoleSink();
        try
        {
            // Unlike sqlcmd, which fails when the database given does not exist, exec first tries
            // it quietly, then creates it from master and switches to it.
            if (!await engine.UseDatabaseAsync(session, database, new ConsoleSink(quiet: true), CancellationToken.None))
            {
                await engine.UseDatabaseAsync(session, "master", sink, CancellationToken.None);
                await engine.ExecuteBatchAsync(session, $"CREATE DATABASE [{database}]", sink, CancellationToken.None);
                if (sink.Failed || !await engine.UseDatabaseAsync(session, database, sink, CancellationToken.None)) return 1;
            }
            bool failed = false;
            foreach (var file in files)
                foreach (var batch in SplitBatches(File.ReadAllText(file)))
                {
                    sink.Failed = false;
                    await engine.ExecuteBatchAsync(session, batch, sink, CancellationToken.None);
                    if (sink.Failed) { failed = true; Console.Error.WriteLine($"-- in {file}:\n{batch.Trim()}\n"); }
                }
            return failed ? 1 : 0;
        }
        finally { session.Connection?.Dispose(); }
    }

    /// <summary>Splits a script at lines holding only GO (GO n repeats the batch).</summary>
    static IEnumerable<string> SplitBatches(string script)
    {
        var sb = new StringBuilder();
        foreach (var line in script.Split('\n'))
        {
            var m = Regex.Match(line, @"^\s*GO\s*(\d*)\s*(--.*)?$", RegexOptions.IgnoreCase);
            if (!m.Success) { sb.Append(line).Append('\n'); continue; }
            int times = m.Groups[1].Value.Length > 0 ? int.Parse(m.Groups[1].Value) : 1;
            if (sb.ToString().Trim().Length > 0) for (int i = 0; i < times; i++) yield return sb.ToString();
            sb.Clear();
        }
        if (sb.ToString().Trim().Length > 0) yield return sb.ToString();
    }
}

/// <summary>Prints what the engine reports, as sqlcmd would.</summary>
sealed class ConsoleSink(bool quiet = false) : IResultSink
{
    public bool Failed;
    /// <summary>
    /// Column names go out tab-separated, without the line of dashes that sqlcmd prints under the
    /// header, and values are not padded into aligned columns.
    /// </summary>
    public void Columns(IReadOnlyList<ColumnInfo> columns) { if (!quiet) Console.WriteLine(string.Join('\t', columns.Select(c => c.Name))); }
    public void Row(object?[] values) { if (!quiet) Console.WriteLine(string.Join('\t', values.Select(v => v is null ? "NULL" : v is byte[] b ? "0x" + Convert.ToHexString(b) : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))); }
    /// <summary>
    /// sqlcmd prints a rows-affected line after each statement unless NOCOUNT is on; this sink
    /// prints nothing for the count.
    /// </summary>
    public void Done(long? rowCount) { }
    public void Info(string message, int number = 0, byte severity = 0) { if (!quiet) Console.WriteLine(message); }
    public void Error(int number, byte state, byte severity, string message, string procName = "", int line = 1)
    {
        Failed = true;
        if (!quiet) Console.Error.WriteLine($"Msg {number}, Level {severity}, State {state}, {(procName.Length > 0 ? "Procedure " + procName + ", " : "")}Line {line}\n{message}");
    }
    public void ReturnStatus(int value) { }
    public void ReturnValue(string name, ColumnInfo type, object? value) { }
    public void DatabaseChanged(string oldName, string newName) { }
}
