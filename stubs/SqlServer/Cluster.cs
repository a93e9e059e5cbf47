// SQL Server stand-in (stubs/SqlServer), written for this project: the private PostgreSQL 15 cluster it
// works in (initdb on first start, pg_ctl start/stop, the master database), run as `postgres` when root.
using System.Diagnostics;
using Npgsql;

namespace SqlServerStandIn;

public sealed class Cluster(Settings settings)
{
    string PgData => settings.PgData;
    public static bool IsRoot => Environment.UserName == "root";

    public static bool PostgresCanEnter(string dir) => Run("runuser", false, "-u", "postgres", "--", "test", "-x", dir) == 0;

    /// <summary>Creates the cluster if missing and starts it if not running; true if this call started it.</summary>
    public async Task<bool> EnsureRunningAsync()
    {
        Directory.CreateDirectory(settings.DataDir);
        if (!File.Exists(Path.Combine(PgData, "PG_VERSION")))
        {
            Directory.CreateDirectory(PgData);
            if (IsRoot) Run("chown", "-R", "postgres:postgres", Path.GetDirectoryName(PgData)!);
            Pg("initdb", "-D", PgData, "-U", "postgres", "--auth=trust", "-E", "UTF8", "--locale=C.UTF-8");
        }
        bool started = false;
        if (!IsPgRunning())
        {
            File.Delete(Path.Combine(PgData, "postmaster.pid"));
            Pg("pg_ctl", "start", "-w", "-t", "60", "-D", PgData, "-l", Path.Combine(PgData, "server.log"),
               "-o", $"-c listen_addresses='' -k '{PgData}' -p {settings.PgPort} -c synchronous_commit=off -c max_connections=200");
            started = true;
        }
        await using var conn = new NpgsqlConnection(settings.PgConnectionString + ";Database=postgres;Pooling=false");
        await conn.OpenAsync();
        await using var cmd = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = 'master'", conn);
        if (await cmd.ExecuteScalarAsync() == null)
        {
            cmd.CommandText = "CREATE DATABASE master";
            await cmd.ExecuteNonQueryAsync();
        }
        return started;
    }

    public bool IsPgRunning() =>
        File.Exists(Path.Combine(PgData, "PG_VERSION")) && Pg("pg_ctl", false, "status", "-D", PgData) == 0;

    public void Stop()
    {
        if (IsPgRunning()) Pg("pg_ctl", "stop", "-w", "-m", "fast", "-D", PgData);
    }

    void Pg(string tool, params string[] args) => Pg(tool, true, args);

    int Pg(string tool, bool check, params string[] args)
    {
        string exe = Path.Combine(settings.PgBin, tool);
        return IsRoot ? Run("runuser", check, ["-u", "postgres", "--", exe, .. args]) : Run(exe, check, args);
    }

    static int Run(string exe, params string[] args) => Run(exe, true, args);

    static int Run(string exe, bool check, params string[] args)
    {
        var psi = new ProcessStartInfo(exe) { RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = "/" };
        foreach (var a in args) psi.ArgumentList.Add(a);
        using var p = Process.Start(psi)!;
        var err = p.StandardError.ReadToEndAsync();
        var outp = p.StandardOutput.ReadToEndAsync();
        p.WaitForExit();
        if (check && p.ExitCode != 0)
            throw new InvalidOperationException($"{Path.GetFileName(exe)} {string.Join(' ', args)} failed ({p.ExitCode}): {err.Result}{outp.Result}");
        return p.ExitCode;
    }
}
