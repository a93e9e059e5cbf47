// SQL Server stand-in (stubs/SqlServer): the seam between the TDS front end (Tds/, Server.cs)
// and the T-SQL engine (Sql/) that does the work in PostgreSQL. Written for this project.
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;

namespace SqlServerStandIn;

/// <summary>SQL Server column types as the TDS front end writes them in COLMETADATA.</summary>
public enum SqlType
{
    Int, BigInt, SmallInt, TinyInt, Bit, Decimal, Money, Float, Real,
    DateTime, Date, Time, DateTime2, NVarChar, VarChar, NText, VarBinary, Image, UniqueIdentifier
}

/// <summary>A result column. Length is in characters/bytes, -1 for MAX.</summary>
public sealed record ColumnInfo(string Name, SqlType Type, int Length = -1, byte Precision = 38, byte Scale = 0, bool Nullable = true);

/// <summary>A table-valued parameter's value: the type name and its rows.</summary>
public sealed record TableValue(string TypeName, IReadOnlyList<ColumnInfo> Columns, IReadOnlyList<object?[]> Rows);

/// <summary>An RPC parameter. Value is a CLR value (int, long, short, byte, bool, decimal, double, float,
/// DateTime, TimeSpan, string, byte[], Guid, TableValue) or null for NULL. Name includes the '@'; empty when positional.</summary>
public sealed record SqlParam(string Name, ColumnInfo Type, object? Value, bool IsOutput);

/// <summary>What the engine hands back; the TDS front end turns each call into tokens.
/// Row values are CLR values matching the ColumnInfo types (see SqlParam), or null.</summary>
public interface IResultSink
{
    void Columns(IReadOnlyList<ColumnInfo> columns);
    void Row(object?[] values);
    /// <summary>End of one statement. rowCount is null when no count is reported (SET NOCOUNT ON or not a DML/SELECT).</summary>
    void Done(long? rowCount);
    void Info(string message, int number = 0, byte severity = 0);
    void Error(int number, byte state, byte severity, string message, string procName = "", int line = 1);
    void ReturnStatus(int value);
    /// <summary>An OUTPUT parameter's value after an RPC.</summary>
    void ReturnValue(string name, ColumnInfo type, object? value);
    /// <summary>The session's database changed (USE, login).</summary>
    void DatabaseChanged(string oldName, string newName);
}

/// <summary>One client connection's state, owned by the front end, used by the engine.</summary>
public sealed class Session
{
    public string Database { get; set; } = "master";
    public string Login { get; set; } = "";
    /// <summary>The PostgreSQL connection to the current database (the engine opens/switches it).</summary>
    public NpgsqlConnection? Connection { get; set; }
    public NpgsqlTransaction? Transaction { get; set; }
    public int TranCount { get; set; }
    /// <summary>Free slot for the engine's per-session state (variables of SET options, identity values, temp names…).</summary>
    public object? EngineState { get; set; }
}

/// <summary>The T-SQL engine. Errors are reported through sink.Error (not thrown) unless the connection itself is lost.</summary>
public interface ISqlEngine
{
    /// <summary>Opens the session's connection to its database; false (after sink.Error) when it doesn't exist.</summary>
    Task<bool> UseDatabaseAsync(Session session, string database, IResultSink sink, CancellationToken ct);
    /// <summary>A SQL batch (SQLBatch packet).</summary>
    Task ExecuteBatchAsync(Session session, string sql, IResultSink sink, CancellationToken ct);
    /// <summary>An RPC: sp_executesql, sp_prepexec etc. by name, or a stored procedure by name.</summary>
    Task ExecuteRpcAsync(Session session, string procName, IReadOnlyList<SqlParam> parameters, IResultSink sink, CancellationToken ct);
    /// <summary>Transaction-manager requests (SqlTransaction).</summary>
    Task BeginTransactionAsync(Session session, CancellationToken ct);
    Task CommitTransactionAsync(Session session, CancellationToken ct);
    Task RollbackTransactionAsync(Session session, CancellationToken ct);
    /// <summary>Bulk load (SqlBulkCopy): rows for an existing table, columns as the client sent them.</summary>
    Task BulkInsertAsync(Session session, string table, IReadOnlyList<ColumnInfo> columns, IReadOnlyList<object?[]> rows, IResultSink sink, CancellationToken ct);
    /// <summary>Connection reset from the pool: roll back, drop temp state, return to the login database.</summary>
    Task ResetAsync(Session session, CancellationToken ct);
}
