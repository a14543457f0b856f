/*
 * Shared base for the tool's data objects. It fixes an en-US date format with yyyy/MM/dd dates and
 * HH:mm:ss times, and parses and prints date strings with it. Parsed dates are kept inside a
 * 1970–2200 window. It also escapes single quotes for DataTable filter text, rounds values away
 * from zero and turns numeric process states into localized text. It holds the owning form
 * reference and exposes that form's change log to subclasses.
 */
using System;
using System.Text;
using System.Windows.Forms;


namespace Batch_PC_Tool
{
	public abstract class Batch_Base
	{
        public enum OBJECT_STATUS
        {
            NORMAL,		// Object stored in database
            NEW,		// New object created by user
            IMPORTED,	// Object updated by imported file
            PASTED		// Object copied from another object
        }

        public const int TRUE = 1;
        public const int FALSE = 0;

        protected Form1 m_rForm;
		protected OBJECT_STATUS m_eObjStat;
        public abstract String TreeName { get; }

        private System.Globalization.DateTimeFormatInfo myDTFI;
        private DateTime MyDefaultDateTime;
        private DateTime m_dtMinDataTime;
        private DateTime m_dtMaxDataTime;

       
        public Batch_Base() 
		{
            // Passing false ignores any user overrides of the en-US culture, so only the patterns
            // set next are in effect.
            myDTFI = new System.Globalization.CultureInfo("en-US", false).DateTimeFormat;
            String[] eDateFormats = { "yyyy/MM/dd", "yyyy/MM/dd" };
            // The 'd' call replaces the short-date patterns and the 'T' call replaces the
            // long-time patterns, so both parsing and printing with myDTFI use yyyy/MM/dd and
            // HH:mm:ss.
            myDTFI.SetAllDateTimePatterns(eDateFormats, 'd');
            String[] eTimeFormats = { "HH:mm:ss", "HH:mm:ss" };
            myDTFI.SetAllDateTimePatterns(eTimeFormats, 'T');
            // Fallback value returned by Convert780DateTime for text that fails to parse or falls
            // outside the min/max window.
            MyDefaultDateTime = new System.DateTime(1996, 1, 1, 1, 1, 1, 0);
            m_dtMinDataTime = new System.DateTime(1970, 1, 1, 1, 1, 1, 0);
            m_dtMaxDataTime = new System.DateTime(2200, 1, 1, 1, 1, 1, 0);
		}

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted literal in a DataTable.Select
        /// filter, e.g. it's becomes it''s; empty input returns "".
        /// </summary>
        public String FmtSQLSelTxt(String sData)
        {
            if (sData.Length > 0)
            {
                return sData.Replace("'", "''");
            }
            return "";
        }

        /// <summary>
        /// AwayFromZero rounds 2.5 with 0 places to 3 and -2.5 to -3, where the default banker's
        /// rounding would give 2 and -2.
        /// </summary>
        public double GetRoundedVal(double dValue, Int32 nNumDps)
        {
            double dTemp = Math.Round(dValue, nNumDps, MidpointRounding.AwayFromZero);
            return dTemp;
        }

        /// <summary>
        /// Uses the default double ToString, so trailing zeros are dropped: 1.50 with 2 places
        /// gives "1.5".
        /// </summary>
        public String FmtWtStr(double dWt, Int32 nDPs)
        {
            String sWt = "";

            sWt = (GetRoundedVal(dWt, nDPs)).ToString();

            return sWt;
        }

        /// <summary>
        /// Any parse failure, or a result strictly before the minimum or strictly after the
        /// maximum, yields the fallback date; the bounds themselves are accepted.
        /// </summary>
        public DateTime Convert780DateTime(String sDateTime)
        {
            DateTime dt;
            try
            {
                dt = DateTime.Parse(sDateTime, myDTFI);
            }
            catch
            {
                dt = MyDefaultDateTime;
            }

            if (dt.CompareTo(m_dtMinDataTime) < 0 || dt.CompareTo(m_dtMaxDataTime) > 0)
            {
                dt = MyDefaultDateTime;
            }
            return dt;
        }

        /// <summary>
        /// Prints with myDTFI, so the date and time parts follow the patterns set in the
        /// constructor.
        /// </summary>
        public String Convert780DateTime(DateTime dtVal)
        {
            return dtVal.ToString(myDTFI);
        }

        public virtual Form1 MyForm1
        {
            get { return m_rForm; }
            set { m_rForm = value; }
        }

        public Form1 MainForm
        {
            get { return m_rForm; }
            set { m_rForm = value; }
        }

        /// <summary>
        /// Returns null when no form is attached, so callers that log changes need a form set
        /// first.
        /// </summary>
        public ChangeLog ChangeLogger
        {
            get
            {
                return (m_rForm != null ? m_rForm.ChangeLogger : null);
            }
        }

        /// <summary>
        /// Looks up the string at LS_13001 offset by the state, so state 3 reads LS_13001 + 3; when
        /// that string is empty, a generic label followed by the number is returned instead.
        /// </summary>
        public String ProcStateText(Int32 nState)
        {
            String sText = "";

            sText = Language.GetString(Language.LANG.LS_13001 + nState);
            if (sText == "")
            {
                sText = Language.GetString(Language.LANG.LS_3685) + " " + nState.ToString();
            }

            return sText;

        }
	}
}
