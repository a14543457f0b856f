/*
 * Represents an auxiliary-output control module. Its five settings are the output, permissive,
 * feedback, alarm and feedback timer, and they live in the base class's database row, read and
 * written through properties. ExportString flattens the record and its parent's node and device
 * numbers into one quoted CSV line. Export appends that line to a file, Import reads the same
 * field positions back and saves, and serializedData wraps the line for serialization. Each
 * property setter reports the old and new values through PostFieldChange before changing the row.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

namespace Batch_PC_Tool
{
    [Serializable]
    public class CM_Aux: CM_Base
    {
        /// <summary>
        /// Both constructors place the module under the CM tree location and tag the record as
        /// RT_CM_AUX; this one uses the TP_AUXCM form type.
        /// </summary>
        public CM_Aux() : base(Batch_PC_Tool.Form1.FormType.TP_AUXCM, Form1.TreeLocation.CM)
        {
            this.RecType = Form1.REC_TYPE.RT_CM_AUX;
        }

        /// <summary>
        /// Lets a caller choose the edit-form type while keeping the same tree location and record
        /// type.
        /// </summary>
        public CM_Aux(Batch_PC_Tool.Form1.FormType eFrmType) : base(eFrmType, Form1.TreeLocation.CM)
        {
            this.RecType = Form1.REC_TYPE.RT_CM_AUX;
        }

        /// <summary>
        /// Four-slot buffer returned by serializedData; the same array is refilled and returned on
        /// every read, so a caller keeping it sees the next read's contents.
        /// </summary>
        private string[] serializableData = new string[4];
        protected CSVHelper m_Helper = new CSVHelper();

        public string[] serializedData
        {
            // Only slot 0 carries data, the current ExportString line; slots 1-3 are always blank.
            get { serializableData[0] = ExportString(); serializableData[1] = ""; serializableData[2] = ""; serializableData[3] = ""; return serializableData; }
            // The setter takes slot 0's record already split into its fields, as the equipment
            // module's ImportData and Paste pass it; Import reads fields 1 and 5-9.
            set { this.Import(value); }
        }

        protected override int Load(Batch_PC_Tool.Form1 rForm, System.Windows.Forms.TreeNode rNode, BatchDB.ControlModulesRow row, string sProjName, string sTermName, string sID)
        {
            int nRet = 1;
            // The method returns whatever base.Load returns; nothing after this call changes it.
            nRet = base.Load(rForm, rNode, row, sProjName, sTermName, sID);
            if (1 == nRet)
            {
                if (IsNew)
                {
                }
            }
            return nRet;
        }

        public override int Export(string sFileName)
        {
            string WriteString = ExportString();

            try
            {
                // sFileName is treated as a folder: the line is appended to Standard_A5.csv inside
                // it in UTF-16 (Encoding.Unicode), so each export adds one more line rather than
                // replacing the file.
                System.IO.File.AppendAllText(sFileName + "\\Standard_A5.csv", WriteString, System.Text.Encoding.Unicode);
            }
            catch (Exception e)
            {
                // On any write error the user sees a message and 0 is returned; 1 means the line
                // was written.
                System.Windows.Forms.MessageBox.Show(Language.GetString(4171) + "\r\n" + e.Message, Language.GetString(728));
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Builds 19 quoted, comma-separated fields ending in CRLF: 0 ID, 1 Description, 2
        /// record-type text, 3 parent node number, 4 parent device number, 5-9 the aux settings and
        /// timer, then nine empty fields. Values go between the quotes as they are.
        /// </summary>
        public string ExportString()
        {
            string sOut = "\"" + this.ID;
            sOut += "\",\"" + this.Description;
            sOut += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_CM_AUX);
            sOut += "\",\"" + this.MyParent.NodeNumber.ToString();
            sOut += "\",\"" + this.MyParent.DevNumber.ToString();
            sOut += "\",\"" + AuxOut;
            sOut += "\",\"" + Permissive;
            sOut += "\",\"" + Feedback;
            sOut += "\",\"" + Alarm;
            sOut += "\",\"" + FeedbackTimer.ToString();
            // Each of these nine lines closes the previous field and opens an empty one, padding
            // the record to 19 fields.
            sOut += "\",\"";
            sOut += "\",\"";
            sOut += "\",\"";
            sOut += "\",\"";
            sOut += "\",\"";
            sOut += "\",\"";
            sOut += "\",\"";
            sOut += "\",\"";
            sOut += "\",\"";
            sOut += "\"\r\n";

            return sOut;
        }

        public override int Import(string[] sFields)
        {
            // Positions match ExportString, so an exported line re-imports into the same
            // properties; indices 0 and 2-4 are ignored. The array needs at least ten entries.
            Description = sFields[1];
            AuxOut = sFields[5];
            Permissive = sFields[6];
            Feedback = sFields[7];
            Alarm = sFields[8];
            try
            {
                // A blank or non-numeric timer field falls back to 2000, the same default the
                // FeedbackTimer getter uses.
                FeedbackTimer = Int32.Parse(sFields[9]);
            }
            catch
            {
                FeedbackTimer = 2000; 
            }
            // Saves after every import and always returns 0, whatever Save returns.
            this.Save();
            return 0;
        }

        #region Control Module Properties

        //Aux Out Operation
        public String AuxOut
        {
            // Stored in the row's Control column; the value is trimmed, and any exception while
            // reading gives an empty string instead.
            get
            {
                try
                {
                    return Row.Control.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                // Compares against the trimmed getter value, so assigning the same text is a no-op
                // while adding spaces counts as a change; PostFieldChange receives the old value
                // before the row is updated.
                if (AuxOut != value)
                {
                    PostFieldChange("AuxOut", AuxOut, value);
                    Row.Control = value;
                    Modified = true;
                }
            }
        }

        //Permissive
        public String Permissive
        {
            get
            {
                try
                {
                    return Row.Permissive.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (Permissive != value)
                {
                    PostFieldChange("Permissive", Permissive, value);
                    Row.Permissive = value;
                    Modified = true;
                }
            }
        }

        //Feedback (Ack Aux Cmd)
        public String Feedback
        {
            get
            {
                try
                {
                    return Row.Feedback.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (Feedback != value)
                {
                    PostFieldChange("Feedback", Feedback, value);
                    Row.Feedback = value;
                    Modified = true;
                }
            }
        }

        public Int32 FeedbackTimer
        {
            get
            {
                try
                {
                    // Returned untrimmed from the row; if reading fails the default 2000 is
                    // reported instead.
                    return Row.FeedbackTimer;
                }
                catch
                {
                    return 2000;
                }
            }
            set
            {
                if (FeedbackTimer != value)
                {
                    // Timer values are passed to PostFieldChange as strings, e.g. "2000" to
                    // "3000".
                    PostFieldChange("FeedbackTimer", FeedbackTimer.ToString(), value.ToString());
                    Row.FeedbackTimer = value;
                    Modified = true;
                }
            }
        }

        //Process Alarm
        public String Alarm
        {
            get
            {
                try
                {
                    return Row.Alarm.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (Alarm != value)
                {
                    PostFieldChange("Alarm", Alarm, value);
                    Row.Alarm = value;
                    Modified = true;
                }
            }
        }
        #endregion
    }
}
