/*
 * Represents a flow meter control module held in one ControlModules row and written as a single
 * line of the Standard_A5.csv export. Load sets the record and form types and then leaves the rest
 * of the loading to the base class. The properties read and write columns of that row.
 * ExportString places the fields at fixed CSV positions, and Import reads the same positions back
 * and finishes with Save, so the two must change together.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Batch_PC_Tool
{
    [Serializable()]
    public class CM_FlwMtr : CM_Base
    {
        #region Constructors
        /// <summary>
        /// Returns whatever base.Load returns. A new record gets its default feed type only when
        /// that result is 1.
        /// </summary>
        protected override int Load(Form1 rForm, TreeNode rNode,
            BatchDB.ControlModulesRow row, String sProjName, String sTermName, String sID)
        {
            int e = 1;
            // Both types are assigned before base.Load runs, so the base class already sees this
            // module's types while it loads.
            RecType = Form1.REC_TYPE.RT_CM_FLWMTR;
            FormType = Form1.FormType.TP_FLWMTRCM;

            e = base.Load(rForm, rNode, row, sProjName, sTermName, sID);
            if (e == 1)
            {
                // The default goes through the FeedType setter like any user edit, so a new module
                // whose stored feed type differs from the default also ends up with Modified set.
                if (IsNew)
                {
                    FeedType = Language.GetString(235);	// Default to material feed
                }
            }
            return e;
        }
        #endregion
        #region Persistent
        /// <summary>
        /// Buffer behind serializedData. Every get refills and returns this same array, so a caller
        /// still holding an earlier result sees it overwritten.
        /// </summary>
        private string[] serializableData = new string[4];
        /// <summary>
        /// The getter puts the whole CSV record in slot 0 and empty strings in slots 1 to 3,
        /// because a flow meter has one record. The setter expects that record already split into
        /// fields and passes it to Import, which also saves.
        /// </summary>
        public string[] serializedData
        {
            get
            {
                // Save the variables in here
                serializableData[0] = ExportString();
                serializableData[1] = "";
                serializableData[2] = "";
                serializableData[3] = "";
                return serializableData;
            }
            set
            {
                // Retrieve the variables here
                Import(value);
            }
        }
        #endregion
        #region Interface
        /// <summary>
        /// Appends the one record as UTF-16 text to Standard_A5.csv in the folder named by
        /// sFileName; AppendAllText creates the file if it is missing. Returns 1 on success. Any
        /// write exception shows its message and returns 0.
        /// </summary>
        public override int Export(string sFileName)
        {
            String str = ExportString();
            try
            {
                File.AppendAllText(sFileName + "\\Standard_A5.csv",
                    str, System.Text.Encoding.Unicode);
            }
            catch (Exception e)
            {
                MessageBox.Show(Language.GetString(4171) + "\r\n" + e.Message, Language.GetString(728));
                return 0;                    // Failed
            }
            return 1;                        // OK
        }
        /// <summary>
        /// Builds one CRLF-terminated line of 19 quoted fields, indices 0 to 18. Indices 5, 10, 16,
        /// 17 and 18 are written empty to hold the column layout. Import reads the remaining fields
        /// back by the same indices; for example, FeedType is at 12 and GPV2DelayTime is at 14.
        /// </summary>
        public string ExportString()
        {
            String str;

            str = "\"" + ID;
            str += "\",\"" + Description;
            str += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_CM_FLWMTR);
            // MyParent must be set before export, because its node and device numbers fill fields
            // 3 and 4.
            str += "\",\"" + MyParent.NodeNumber.ToString();
            str += "\",\"" + MyParent.DevNumber.ToString();
            str += "\",\"";
            str += "\",\"" + Feedback;
            str += "\",\"" + Permissive;
            str += "\",\"" + Alarm;
            str += "\",\"" + GPV1;
            str += "\",\"";
            str += "\",\"" + FastFeedControl;
            str += "\",\"" + FeedType;
            str += "\",\"" + GPV2;
            str += "\",\"" + GPV2DelayTime;
            str += "\",\"" + GPV2FeedbackSwitch;
            str += "\",\"";
            str += "\",\"";
            str += "\",\"";
            str += "\"";
            str += "\r\n";
            return str;
        }
        /// <summary>
        /// Reads fields 1, 6 to 9 and 11 to 15, so sFields needs at least 16 entries. Fields 0 and
        /// 2 to 5 (ID, type, node, device) are ignored. Each setter writes only when the value
        /// differs from the stored trimmed value. Saves once after every field is set and always
        /// returns 0.
        /// </summary>
        public override int Import(String[] sFields)
        {
            Description = sFields[1];
            Feedback = sFields[6];
            Permissive = sFields[7];
            Alarm = sFields[8];
            GPV1 = sFields[9];
            FastFeedControl = sFields[11];
            FeedType = sFields[12];
            GPV2 = sFields[13];
            // An empty, non-numeric or out-of-range delay becomes 0. For example, "40000" is above
            // Int16.MaxValue (32767), overflows, and is stored as 0.
            try
            {
                GPV2DelayTime = Int16.Parse(sFields[14]);
            }
            catch
            {
                GPV2DelayTime = 0;
            }
            GPV2FeedbackSwitch = sFields[15];
            Save();
            return 0;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Every string property here uses the same pattern. The getter returns the column trimmed,
        /// or an empty string if reading it throws, as it does when the column holds null. The
        /// setter compares against that trimmed value, so assigning "A" over a stored "A  " writes
        /// nothing, while assigning "A " over "A" is stored untrimmed.
        /// </summary>
        public string FastFeedControl
        {
            get
            {
                string val;
                try
                {
                    val = Row.FastControl.Trim();
                }
                catch
                {
                    val = "";
                }
                return val;
            }
            set
            {
                string chg;
                if (FastFeedControl != value)
                {
                    chg = "FastFeedControl";
                    // PostFieldChange gets the old value before Row is overwritten. If the call
                    // came after the assignment, the getter would return the new value as the old
                    // one.
                    PostFieldChange(chg, FastFeedControl, value);
                    Row.FastControl = value;
                    Modified = true;
                }
            }
        }
        public string FeedType
        {
            get
            {
                string val;
                try
                {
                    val = Row.FeedType.Trim();
                }
                catch
                {
                    val = "";
                }
                return val;
            }
            set
            {
                string chg;
                if (FeedType != value)
                {
                    chg = "FeedType";
                    PostFieldChange(chg, FeedType, value);
                    Row.FeedType = value;
                    Modified = true;
                }
            }
        }

        public string Permissive
        {
            get
            {
                string val;
                try
                {
                    val = Row.Permissive.Trim();
                }
                catch
                {
                    val = "";
                }
                return val;
            }
            set
            {
                string chg;
                if (Permissive != value)
                {
                    chg = "Permissive";
                    PostFieldChange(chg, Permissive, value);
                    Row.Permissive = value;
                    Modified = true;
                }
            }
        }
        public string Feedback
        {
            get
            {
                string val;
                try
                {
                    val = Row.Feedback.Trim();
                }
                catch
                {
                    val = "";
                }
                return val;
            }
            set
            {
                string chg;
                if (Feedback != value)
                {
                    chg = "Feedback";
                    PostFieldChange(chg, Feedback, value);
                    Row.Feedback = value;
                    Modified = true;
                }
            }
        }
        public string Alarm
        {
            get
            {
                string val;
                try
                {
                    val = Row.Alarm.Trim();
                }
                catch
                {
                    val = "";
                }
                return val;
            }
            set
            {
                string chg;
                if (Alarm != value)
                {
                    chg = "Alarm";
                    PostFieldChange(chg, Alarm, value);
                    Row.Alarm = value;
                    Modified = true;
                }
            }
        }
        public string GPV1
        {
            get
            {
                string val;
                try
                {
                    val = Row.GPV1.Trim();
                }
                catch
                {
                    val = "";
                }
                return val;
            }
            set
            {
                string chg;
                if (GPV1 != value)
                {
                    chg = "GPV1";
                    PostFieldChange(chg, GPV1, value);
                    Row.GPV1 = value;
                    Modified = true;
                }
            }
        }
        public string GPV2
        {
            get
            {
                string val;
                try
                {
                    val = Row.GPV2.Trim();
                }
                catch
                {
                    val = "";
                }
                return val;
            }
            set
            {
                string chg;
                if (GPV2 != value)
                {
                    chg = "GPV2";
                    PostFieldChange(chg, GPV2, value);
                    Row.GPV2 = value;
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// Same pattern for a 16-bit number: an unreadable column reads as 0, and PostFieldChange
        /// receives both values converted to strings.
        /// </summary>
        public Int16 GPV2DelayTime
        {
            get
            {
                Int16 val;
                try
                {
                    val = Row.GPV2DelayTime;
                }
                catch
                {
                    val = 0;
                }
                return val;
            }
            set
            {
                string chg;
                if (GPV2DelayTime != value)
                {
                    chg = "GPV2DelayTime";
                    PostFieldChange(chg, GPV2DelayTime.ToString(), value.ToString());
                    Row.GPV2DelayTime = value;
                    Modified = true;
                }
            }
        }
        public string GPV2FeedbackSwitch
        {
            get
            {
                string val;
                try
                {
                    val = Row.GPV2FeedbackSwitch.Trim();
                }
                catch
                {
                    val = "";
                }
                return val;
            }
            set
            {
                string chg;
                if (GPV2FeedbackSwitch != value)
                {
                    chg = "GPV2FeedbackSwitch";
                    PostFieldChange(chg, GPV2FeedbackSwitch, value);
                    Row.GPV2FeedbackSwitch = value;
                    Modified = true;
                }
            }
        }
        #endregion
    }
}
