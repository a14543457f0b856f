// Stand-in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.ViewerObjectModel):
// what the stand-in viewer shows for a report - its file, its connection and its parameter values.
using System.Collections.Generic;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.ViewerObjectModel
{
    public static class ReportView
    {
        /// <summary>
        /// Crystal Reports' viewer renders the report; here its view is only these text lines: the
        /// file, each connection and each parameter's current values.
        /// </summary>
        public static string[] Lines(ReportDocument rDoc)
        {
            List<string> a = new List<string>();
            a.Add("Report: " + Path.GetFileName(rDoc.FileName.Replace('\\', '/')));
            a.Add("File: " + rDoc.FileName);
            for (int i = 0; i < rDoc.DataSourceConnections.Count; i++)
            {
                IConnectionInfo c = rDoc.DataSourceConnections[i];
                a.Add("Connection: server=" + c.ServerName + "; database=" + c.DatabaseName +
                      "; integrated security=" + c.IntegratedSecurity);
            }
            for (int i = 0; i < rDoc.ParameterFields.Count; i++)
            {
                ParameterField f = rDoc.ParameterFields[i];
                string s = "";
                for (int j = 0; j < f.CurrentValues.Count; j++)
                    s += (j > 0 ? ", " : "") + f.CurrentValues[j].ToString();
                a.Add(f.Name + " = " + s);
            }
            return a.ToArray();
        }
    }
}
