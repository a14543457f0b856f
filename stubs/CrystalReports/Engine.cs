// Stand-in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine): ReportDocument
// reads a plain-text report file instead of a real .rpt. The file format:
//   lines starting with '#' and blank lines are ignored;
//   every other line is one parameter:  name|kind|prompt|default
//   (kind is String or DateTime; prompt defaults to the name; default may be left empty).
// Every report has one data-source connection, empty until SetConnection.
using System;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        private DataSourceConnections m_rConns = new DataSourceConnections();
        private ParameterFields m_rFields = new ParameterFields();

        /// <summary>Path of the loaded report file; "" before Load.</summary>
        public string FileName { get; private set; } = "";

        /// <summary>Reads the report file; a missing or unreadable file throws.</summary>
        public void Load(string filename)
        {
            string[] asLines = File.ReadAllLines(filename);
            ParameterFields rFields = new ParameterFields();
            foreach (string sLine in asLines)
            {
                string s = sLine.Trim();
                if (s.Length == 0 || s.StartsWith("#"))
                    continue;
                string[] a = s.Split('|');
                string sName = a[0].Trim();
                string sKind = a.Length > 1 && a[1].Trim().Length > 0 ? a[1].Trim() : "String";
                string sPrompt = a.Length > 2 && a[2].Trim().Length > 0 ? a[2].Trim() : sName;
                ParameterValueKind eKind = (ParameterValueKind)Enum.Parse(typeof(ParameterValueKind), sKind + "Parameter", true);
                ParameterField rFld = new ParameterField(sName, eKind, sPrompt);
                if (a.Length > 3 && a[3].Trim().Length > 0)
                    rFld.DefaultValues.Add(new ParameterValue(a[3].Trim()));
                rFields.Add(rFld);
            }
            m_rFields = rFields;
            m_rConns = new DataSourceConnections();
            m_rConns.Add(new ConnectionInfo());
            FileName = filename;
        }

        public DataSourceConnections DataSourceConnections { get { return m_rConns; } }

        public ParameterFields ParameterFields { get { return m_rFields; } }

        /// <summary>Makes value the parameter's only current value.</summary>
        public void SetParameterValue(int index, object value)
        {
            SetValue(m_rFields[index], value);
        }

        public void SetParameterValue(string name, object value)
        {
            SetValue(m_rFields[name], value);
        }

        private static void SetValue(ParameterField rFld, object value)
        {
            rFld.CurrentValues.Clear();
            rFld.CurrentValues.Add(new ParameterValue(value));
        }
    }
}
