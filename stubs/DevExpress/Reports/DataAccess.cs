// Stand-in for DevExpress.DataAccess (.Sql, .ConnectionParameters, .Wizard.Services), written
// from this project's calls: SqlDataSource runs its queries through System.Data.SqlClient.
// Connection: the source's own ConnectionParameters, else the program's IConnectionProviderService
// (found by type in the loaded assemblies).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DevExpress.DataAccess
{
    /// <summary>A criteria expression used as a query parameter value (e.g. "?DateFrom").</summary>
    public class Expression
    {
        public Expression(string expressionString) : this(expressionString, typeof(object)) { }
        public Expression(string expressionString, Type resultType) { ExpressionString = expressionString; ResultType = resultType; }
        public string ExpressionString { get; set; }
        public Type ResultType { get; set; }
        public override string ToString() => ExpressionString;
    }
}

namespace DevExpress.DataAccess.ConnectionParameters
{
    public enum MsSqlAuthorizationType { Windows, SqlServer }

    public abstract class DataConnectionParametersBase { }

    public class MsSqlConnectionParameters : DataConnectionParametersBase
    {
        public MsSqlConnectionParameters() { }
        public MsSqlConnectionParameters(string serverName, string databaseName, string userName, string password, MsSqlAuthorizationType authorizationType)
        { ServerName = serverName; DatabaseName = databaseName; UserName = userName; Password = password; AuthorizationType = authorizationType; }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public MsSqlAuthorizationType AuthorizationType { get; set; }

        /// <summary>SQL login when a user name is given (SQL Server logins are what this program's settings hold), else Windows.</summary>
        internal string ToConnectionString()
        {
            var b = new SqlConnectionStringBuilder { DataSource = ServerName ?? "", InitialCatalog = DatabaseName ?? "" };
            // AuthorizationType is never read here, so the user name alone decides between SQL and
            // Windows login, where DevExpress goes by the stated type.
            if (!string.IsNullOrEmpty(UserName)) { b.UserID = UserName; b.Password = Password ?? ""; }
            else b.IntegratedSecurity = true;
            return b.ConnectionString;
        }
    }
}

namespace DevExpress.DataAccess.Wizard.Services
{
    public interface IConnectionProviderService
    {
        DevExpress.DataAccess.Sql.SqlDataConnection LoadConnection(string connectionName);
    }
}

namespace DevExpress.DataAccess.Native.Sql
{
    // Namespace named in a using line only.
    internal static class NativeSqlNamespace { }
}

namespace DevExpress.DataAccess.Sql
{
    using DevExpress.DataAccess.ConnectionParameters;
    using DevExpress.DataAccess.Wizard.Services;

    public class SqlDataConnection
    {
        public SqlDataConnection() { }
        public SqlDataConnection(string name, DataConnectionParametersBase connectionParameters) { Name = name; ConnectionParameters = connectionParameters; }
        public string Name { get; set; }
        public DataConnectionParametersBase ConnectionParameters { get; set; }
        /// <summary>
        /// Only MsSqlConnectionParameters give a connection string, and any other parameters give
        /// null in this stub, while DevExpress also supports other providers.
        /// </summary>
        public string ConnectionString => (ConnectionParameters as MsSqlConnectionParameters)?.ToConnectionString();
    }

    public class QueryParameter
    {
        public QueryParameter() { }
        public QueryParameter(string name, Type type, object value) { Name = name; Type = type; Value = value; }
        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }

    public class QueryParameterCollection : List<QueryParameter>
    {
        public new void AddRange(IEnumerable<QueryParameter> items) => base.AddRange(items);
        public QueryParameter this[string name] => this.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    public abstract class SqlQuery
    {
        public string Name { get; set; }
        public QueryParameterCollection Parameters { get; } = new QueryParameterCollection();
    }

    public class CustomSqlQuery : SqlQuery
    {
        public CustomSqlQuery() { }
        public CustomSqlQuery(string name, string sql) { Name = name; Sql = sql; }
        public string Sql { get; set; }
    }

    public class StoredProcQuery : SqlQuery
    {
        public StoredProcQuery() { }
        public StoredProcQuery(string name, string storedProcName) { Name = name; StoredProcName = storedProcName; }
        public string StoredProcName { get; set; }
    }

    public class SqlQueryCollection : List<SqlQuery>
    {
        public new void AddRange(IEnumerable<SqlQuery> items) => base.AddRange(items);
        public SqlQuery this[string name] => this.FirstOrDefault(q => string.Equals(q.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    public class SqlDataSource : Component
    {
        public SqlDataSource() { }
        public SqlDataSource(IContainer container) { container?.Add(this); }
        public SqlDataSource(string connectionName) { ConnectionName = connectionName; }
        public SqlDataSource(DataConnectionParametersBase connectionParameters) { ConnectionParameters = connectionParameters; }

        public string Name { get; set; }
        public string ConnectionName { get; set; }
        public DataConnectionParametersBase ConnectionParameters { get; set; }
        public SqlQueryCollection Queries { get; } = new SqlQueryCollection();
        public string ResultSchemaSerializable { get; set; }
        /// <summary>The last filled result (one table per query, named as the query).</summary>
        public DataSet Result { get; private set; }

        /// <summary>
        /// Result is a plain DataSet in this stub, whereas in DevExpress it is a ResultSet.
        /// </summary>
        public void Fill() => Result = Run(null);

        internal DataSet FillForReport(DevExpress.XtraReports.Parameters.ParameterCollection reportParameters) => Result = Run(reportParameters);

        DataSet Run(DevExpress.XtraReports.Parameters.ParameterCollection reportParameters)
        {
            var set = new DataSet();
            using (var cn = new SqlConnection(ResolveConnectionString()))
            {
                cn.Open();
                foreach (var q in Queries)
                {
                    using (var cmd = cn.CreateCommand())
                    {
                        if (q is StoredProcQuery sp) { cmd.CommandType = CommandType.StoredProcedure; cmd.CommandText = sp.StoredProcName; }
                        else cmd.CommandText = ((CustomSqlQuery)q).Sql;
                        foreach (var p in q.Parameters)
                        {
                            string pn = p.Name.StartsWith("@") ? p.Name : "@" + p.Name;
                            cmd.Parameters.AddWithValue(pn, ParameterValue(p, reportParameters) ?? DBNull.Value);
                        }
                        var table = new DataTable(q.Name ?? "Query" + set.Tables.Count);
                        using (var da = new SqlDataAdapter(cmd)) da.Fill(table);
                        set.Tables.Add(table);
                    }
                }
            }
            return set;
        }

        static object ParameterValue(QueryParameter p, DevExpress.XtraReports.Parameters.ParameterCollection reportParameters)
        {
            if (!(p.Value is Expression e)) return p.Value;
            var v = DevExpress.XtraReports.UI.ReportExpression.Evaluate(e.ExpressionString, new ParamContext(reportParameters));
            if (v == null || v is DBNull || e.ResultType == null || e.ResultType == typeof(object)) return v;
            try
            {
                if (e.ResultType == typeof(string)) return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                if (v is string s && s.Length == 0 && e.ResultType.IsValueType) return Activator.CreateInstance(e.ResultType);
                return Convert.ChangeType(v, e.ResultType, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException) { return v; }
        }

        sealed class ParamContext : DevExpress.XtraReports.UI.IExprContext
        {
            readonly DevExpress.XtraReports.Parameters.ParameterCollection _ps;
            public ParamContext(DevExpress.XtraReports.Parameters.ParameterCollection ps) { _ps = ps; }
            public object Field(string name) => Param(name.StartsWith("Parameters.") ? name.Substring(11) : name);
            public object Param(string name) => _ps?[name]?.Value;
            public object Aggregate(string func, DevExpress.XtraReports.UI.ExprNode arg) => null;
        }

        string ResolveConnectionString()
        {
            if (ConnectionParameters is MsSqlConnectionParameters mp) return mp.ToConnectionString();
            var provider = FindProvider();
            var cs = provider?.LoadConnection(ConnectionName)?.ConnectionString;
            if (!string.IsNullOrEmpty(cs)) return cs;
            throw new InvalidOperationException("No connection for data source connection '" + ConnectionName + "'.");
        }

        static Type _providerType;
        static bool _searched;

        /// <summary>A new instance of the program's connection provider: the first concrete
        /// IConnectionProviderService in the loaded assemblies (new each time, so it reads the current settings).</summary>
        static IConnectionProviderService FindProvider()
        {
            if (!_searched)
            {
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] types;
                    try { types = asm.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
                    _providerType = types.FirstOrDefault(x => typeof(IConnectionProviderService).IsAssignableFrom(x) && !x.IsAbstract && !x.IsInterface && x.GetConstructor(Type.EmptyTypes) != null);
                    if (_providerType != null) break;
                }
                _searched = _providerType != null;
            }
            return _providerType == null ? null : (IConnectionProviderService)Activator.CreateInstance(_providerType);
        }
    }
}
