using System.Xml;
using System.Globalization;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public class XmlDefaults
    {
        /// <summary>
        /// Stays null if Defaults.xml could not be loaded. Every GetDefault then returns the
        /// caller's old value.
        /// </summary>
        private XmlDocument m_rXmlDoc;

        public XmlDefaults()
        {
            // A relative file name is resolved against the process's current directory, not the
            // application folder.
            LoadXmlFile("Defaults.xml");
        }
        #region Private methods
        private bool LoadXmlFile(string sFile)
        {
            if (m_rXmlDoc == null)
            {
                m_rXmlDoc = new XmlDocument();
                // Turns off DTD and external entity resolution while the defaults file is loaded.
                m_rXmlDoc.XmlResolver = null;   // Do not resolve external entities
                try
                {
                    m_rXmlDoc.Load(sFile);
                }
                catch
                {
                    m_rXmlDoc = null;           // There was a problem opening the file
                    return false;
                }
            }
            return true;
        }
        private string GetStrVal(string sRecType, string sField)
        {
            if (m_rXmlDoc != null)
            {
                // Looks for a Default element under the field element under the record type
                // element, at any depth. Example: for "CM" and "Alarm" the query is
                // //CM//Alarm//Default. The names must be valid XPath names, or SelectSingleNode
                // throws.
                string str = "//" + sRecType + "//" + sField + "//Default";
                XmlNode node = m_rXmlDoc.SelectSingleNode(str);
                if (node != null)
                {
                    // Uses InnerXml, so any markup or entity references inside Default come back
                    // as raw text.
                    string tmp = node.InnerXml;
                    return tmp;
                }
            }
            return null;
        }
        /// <summary>
        /// If there is not default specified in the file, then use the old value
        /// </summary>
        /// <param name="sRecType"></param>
        /// <param name="sField"></param>
        /// <param name="sOldVal"></param>
        /// <returns></returns>
        public string GetDefault(string sRecType, string sField, string sOldVal)
        {
            string val = sOldVal;
            string tmp;
            tmp = GetStrVal(sRecType, sField);
            if (tmp != null)
            {
                val = tmp;
            }
            return val;
        }
        public double GetDefault(string sRecType, string sField, double dOldVal)
        {
            double val = dOldVal;
            string tmp;
            tmp = GetStrVal(sRecType, sField);
            if (tmp != null)
            {
                try
                {
                    // Parses with the invariant culture, so the decimal separator is a point
                    // whatever the machine culture. Any parse failure keeps dOldVal.
                    val = double.Parse(tmp, CultureInfo.InvariantCulture);
                }
                catch { }
            }
            return val;
        }
        public int GetDefault(string sRecType, string sField, int nOldVal)
        {
            int val = nOldVal;
            string tmp;
            tmp = GetStrVal(sRecType, sField);
            if (tmp != null)
            {
                try
                {
                    // Text that is not an integer, or that overflows an int, keeps nOldVal.
                    val = int.Parse(tmp);
                }
                catch { }
            }
            return val;
        }
        #endregion
    }
}
