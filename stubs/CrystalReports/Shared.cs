// Stand-in for the Crystal Reports runtime (CrystalDecisions.Shared): the connection and parameter
// types FrmReports uses, holding what a report file lists and what the program sets. No rendering.
using System;
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    /// <summary>Kind of a report parameter; the report file names it without "Parameter".</summary>
    public enum ParameterValueKind
    {
        /// <summary>
        /// Only string and date-time kinds exist here; the Crystal Reports enum also has number,
        /// currency, boolean, date and time kinds, so a report file naming one of those fails in
        /// Enum.Parse.
        /// </summary>
        StringParameter,
        DateTimeParameter
    }

    /// <summary>The data-source connection of a report.</summary>
    public interface IConnectionInfo
    {
        void SetConnection(string server, string database, bool integratedSecurity);
        string ServerName { get; }
        string DatabaseName { get; }
        bool IntegratedSecurity { get; }
    }

    internal class ConnectionInfo : IConnectionInfo
    {
        public string ServerName { get; private set; } = "";
        public string DatabaseName { get; private set; } = "";
        public bool IntegratedSecurity { get; private set; }

        public void SetConnection(string server, string database, bool integratedSecurity)
        {
            ServerName = server;
            DatabaseName = database;
            IntegratedSecurity = integratedSecurity;
        }
    }

    public class DataSourceConnections
    {
        private readonly List<IConnectionInfo> m_aConns = new List<IConnectionInfo>();

        internal void Add(IConnectionInfo rConn) { m_aConns.Add(rConn); }

        public int Count { get { return m_aConns.Count; } }

        public IConnectionInfo this[int index] { get { return m_aConns[index]; } }
    }

    /// <summary>One value of a parameter; ToString gives the value's text.</summary>
    public class ParameterValue
    {
        /// <summary>
        /// One class holds any value here, where Crystal Reports splits parameter values into
        /// discrete and range kinds.
        /// </summary>
        public ParameterValue(object value) { Value = value; }

        public object Value { get; private set; }

        public override string ToString() { return Convert.ToString(Value); }
    }

    public class ParameterValues
    {
        private readonly List<ParameterValue> m_aValues = new List<ParameterValue>();

        internal void Add(ParameterValue rVal) { m_aValues.Add(rVal); }

        public int Count { get { return m_aValues.Count; } }

        public ParameterValue this[int index] { get { return m_aValues[index]; } }

        public void Clear() { m_aValues.Clear(); }
    }

    public class ParameterField
    {
        internal ParameterField(string name, ParameterValueKind kind, string prompt)
        {
            Name = name;
            ParameterValueType = kind;
            PromptText = prompt;
        }

        public string Name { get; private set; }
        public string PromptText { get; private set; }
        public ParameterValueKind ParameterValueType { get; private set; }
        public ParameterValues DefaultValues { get; } = new ParameterValues();
        public ParameterValues CurrentValues { get; } = new ParameterValues();
    }

    public class ParameterFields
    {
        private readonly List<ParameterField> m_aFields = new List<ParameterField>();

        internal void Add(ParameterField rFld) { m_aFields.Add(rFld); }

        public int Count { get { return m_aFields.Count; } }

        public ParameterField this[int index] { get { return m_aFields[index]; } }

        /// <summary>The field of that name (case-insensitive); an unknown name throws.</summary>
        public ParameterField this[string name]
        {
            get
            {
                foreach (ParameterField f in m_aFields)
                    if (string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase))
                        return f;
                throw new ArgumentException("Invalid parameter field name: " + name);
            }
        }
    }
}
