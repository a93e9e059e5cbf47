// Stand-in for CrystalDecisions.CrystalReports.Engine (ReportDocument, ReportClass) and
// CrystalDecisions.Shared (DataSourceConnections, IConnectionInfo), written from this project's
// calls. A report is plain data: its data table, its parameter values and its connection settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public interface IConnectionInfo
    {
        bool IntegratedSecurity { get; set; }
        void SetConnection(string server, string database, bool value);
        void SetConnection(string server, string database, string user, string password);
    }

    public class DataSourceConnections
    {
        private readonly List<IConnectionInfo> items = new List<IConnectionInfo>();

        /// <summary>A report's connections; one is made on first use of an index.</summary>
        public IConnectionInfo this[int index]
        {
            get
            {
                while (items.Count <= index) items.Add(new ConnectionInfo());
                return items[index];
            }
        }

        private class ConnectionInfo : IConnectionInfo
        {
            public bool IntegratedSecurity { get; set; }
            public string Server { get; private set; }
            public string Database { get; private set; }
            public string User { get; private set; }

            public void SetConnection(string server, string database, bool value)
            {
                Server = server; Database = database; IntegratedSecurity = value;
            }

            public void SetConnection(string server, string database, string user, string password)
            {
                Server = server; Database = database; User = user; IntegratedSecurity = false;
            }
        }
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public DataSourceConnections DataSourceConnections { get; } = new DataSourceConnections();

        /// <summary>The rows the report shows.</summary>
        internal DataTable DataSource { get; private set; }

        /// <summary>Parameter values by name, in the order they were set.</summary>
        internal IReadOnlyDictionary<string, object> ParameterValues => parameters;

        /// <summary>Raised when the data or a parameter changes, so a viewer can redraw.</summary>
        internal event EventHandler Changed;

        public void SetDataSource(DataTable dataTable)
        {
            DataSource = dataTable;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void SetParameterValue(string name, object val)
        {
            parameters[name] = val;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Base of the project's report classes.</summary>
    public class ReportClass : ReportDocument { }
}
