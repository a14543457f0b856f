/*
 * Keeps one operator-action control module record as a row and moves it between that row, a
 * comma-separated text line and a split field array. ExportString builds a 19-field line from the
 * module's ID, its parent's node and device numbers and the row's tag strings. Export appends that
 * line to a file, and the serializedData getter returns it. Import reads fields 1 and 5 to 16 back
 * through the property setters and then calls Save. Each setter records the change with
 * PostFieldChange before it writes the row and sets Modified.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Data;
using System.Security.Permissions;

namespace Batch_PC_Tool
{
    [Serializable()]
    public class CM_OperActn : CM_Base
    {

        /// <summary>
        /// Both constructors set the same RecType; this one fixes the form type, while the other
        /// lets the caller choose it.
        /// </summary>
        public CM_OperActn()
            : base(Form1.FormType.TP_OPERACTNCM, Form1.TreeLocation.CM)
        {
            RecType = Form1.REC_TYPE.RT_CM_OP_ACTN;
        }

        public CM_OperActn(Form1.FormType eFrmType)
            : base(eFrmType, Form1.TreeLocation.CM)
        {
            RecType = Form1.REC_TYPE.RT_CM_OP_ACTN;
        }


        #region serializableData
        /// <summary>
        /// Four slots are kept for serialization, but only slot 0 carries data; the setter takes
        /// that record already split into its fields, as the equipment module passes it to Import.
        /// </summary>
        private string[] serializableData = new string[4];
        public string[] serializedData
        {
            // Slot 0 is rebuilt on every read, so it always reflects the current row values, and
            // slots 1 to 3 are reset to empty.
            get
            {
                serializableData[0] = ExportString();
                serializableData[1] = "";
                serializableData[2] = "";
                serializableData[3] = "";
                return serializableData;
            }
            set
            {
                // Import reads up to index 16, so a value with fewer than 17 entries throws
                // IndexOutOfRangeException.
                Import(value);
            }

        }
        #endregion



        protected override int Load(Form1 rForm, TreeNode rNode, BatchDB.ControlModulesRow row, string sProjName, string sTermName, string sID)
        {
            int nRetVal = 1;

            // Only a base result of 1 counts as success, and that value is returned unchanged.
            nRetVal = base.Load(rForm, rNode, row, sProjName, sTermName, sID);
            if (1 == nRetVal)
            {
                if (IsNew)
                {
                    // This goes through the setter, so a new module gets a logged field change and
                    // Modified is set to true.
                    OperConsoleType = OPER_CONSOLE_TYPE.LOCAL_CUSTOM;
                } // if IsNew

            } // if base.Load Okay

            return nRetVal;
        } // Load()



        /// <summary>
        /// sFileName is used as a folder. AppendAllText creates the file if it is missing, and each
        /// call adds one more line in UTF-16. It returns 1 on success; on any failure it shows a
        /// localized message and returns 0.
        /// </summary>
        public override int Export(String sFileName)
        {
            String sData = ExportString();
            try
            {
                File.AppendAllText(sFileName + "\\Standard_A5.csv", sData, Encoding.Unicode);
            }
            catch (Exception e)
            {
                MessageBox.Show(Language.GetString(4171) + "\r\n" + e.Message, Language.GetString(728));
                return 0;
            }

            return 1;
        }  // Export()

        /// <summary>
        /// Each value is wrapped in quotes and joined with "," so the line is a run of quoted
        /// fields. For example, with ID "A" and Description "B", the line starts "A","B", and then
        /// continues with the type string.
        /// </summary>
        public String ExportString()
        {
            String sData = "\"" + ID;
            sData += "\",\"" + Description;
            sData += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_CM_OP_ACTN);
            // MyParent must be set, because its node and device numbers become fields 3 and 4.
            sData += "\",\"" + MyParent.NodeNumber.ToString();
            sData += "\",\"" + MyParent.DevNumber.ToString();
            sData += "\",\"" + Alert;
            sData += "\",\"" + Action;
            sData += "\",\"" + Feedback;
            sData += "\",\"" + Alarm;
            sData += "\",\"" + ManJogControl;
            sData += "\",\"" + ManJogComplete;
            // The enum is written as its number, so MASTER_CUSTOM becomes "2".
            sData += "\",\"" + ((short)OperConsoleType).ToString();  // Common Template
            sData += "\",\"" + ToleranceOff;
            sData += "\",\"" + ToleranceUnder;
            sData += "\",\"" + ToleranceOver;
            sData += "\",\"" + WghInComplete;
            sData += "\",\"" + WghOutComplete;
            // Fields 17 and 18 are always written empty, and Import never reads them.
            sData += "\",\"";   //  Physical Device
            sData += "\",\"";    //  Optional Override Configuration

            // The closing quote ends field 18, and CRLF ends the record, so appended exports stack
            // one record per line.
            sData += "\"";  // Final string for a data record
            sData += "\r\n";
            return sData;
        } // ExportString()

        /// <summary>
        /// Fields are read by position in the same order ExportString writes them. The method
        /// returns 0 even on success, unlike Export.
        /// </summary>
        public override int Import(string[] sFields)
        {
            // An empty description gets the type's text; fields 0 and 2 to 4 are not read here.
            Description = sFields[1];
            if ("" == Description)
            {
                Description = Form1.RecTypeText(RecType);
            }
            Alert = sFields[5];
            Action = sFields[6];
            Feedback = sFields[7];
            Alarm = sFields[8];
            ManJogControl = sFields[9];
            ManJogComplete = sFields[10];

            short nDisplayType = 0;
            try
            {
                // If parsing fails (empty text, a non-number, or a value outside the short range),
                // the code falls back to 1, which is LOCAL_CUSTOM.
                nDisplayType = short.Parse(sFields[11]);
            }
            catch
            {
                nDisplayType = 1;
            }

            // The cast does not check the range, so an input of "9" yields an enum value with no
            // named member.
            OperConsoleType = (OPER_CONSOLE_TYPE)nDisplayType;

            ToleranceOff = sFields[12];
            ToleranceUnder = sFields[13];
            ToleranceOver = sFields[14];

            WghInComplete = sFields[15];
            WghOutComplete = sFields[16];

            // Save runs once, after every field is assigned.
            Save();
            return 0;
        } // Import()


        #region Fields / Properties

        public string Feedback
        {
            // Any exception while reading the column returns an empty string. Because the getter
            // trims, the setter compares the trimmed stored text with the new value, so adding
            // trailing spaces still counts as a change.
            get { try { return Row.Feedback.Trim(); } catch { return ""; } }
            set
            {
                // An unchanged value is skipped, so nothing is logged and Modified stays as it
                // was. The old value is read before the row is overwritten, so PostFieldChange
                // receives the old and new values in that order.
                if (Feedback != value)
                {
                    PostFieldChange("Feedback", Feedback, value);
                    Row.Feedback = value;
                    Modified = true;
                }
            }
        }

        public string Alarm
        {
            get { try { return Row.Alarm.Trim(); } catch { return ""; } }
            set
            {
                // Same change-only pattern as Feedback, applied to the Alarm column.
                if (Alarm != value)
                {
                    PostFieldChange("Alarm", Alarm, value);
                    Row.Alarm = value;
                    Modified = true;
                }
            }
        }
        #region Operator Console
        #region Master Customizable or Arrow Display
        public string Alert
        {
            get { try { return Row.Alert.Trim(); } catch { return ""; } }
            set
            {
                // Alert is export field 5 and Import field 5.
                if (Alert != value)
                {
                    PostFieldChange("Alert", Alert, value);
                    Row.Alert = value;
                    Modified = true;
                }
            }
        }
        public string Action
        {
            get { try { return Row.Action.Trim(); } catch { return ""; } }
            set
            {
                // Action is field 6 on both export and import.
                if (Action != value)
                {
                    PostFieldChange("Action", Action, value);
                    Row.Action = value;
                    Modified = true;
                }
            }
        }
        #endregion

        #region Common for Customizable
        public string ManJogControl
        {
            get { try { return Row.ManJogControl.Trim(); } catch { return ""; } }
            set
            {
                // ManJogControl is field 9, and ManJogComplete, below, is field 10.
                if (ManJogControl != value)
                {
                    PostFieldChange("ManJogControl", ManJogControl, value);
                    Row.ManJogControl = value;
                    Modified = true;
                }
            }
        }
        public string ManJogComplete
        {
            get { try { return Row.ManJogComplete.Trim(); } catch { return ""; } }
            set
            {
                if (ManJogComplete != value)
                {
                    PostFieldChange("ManJogComplete", ManJogComplete, value);
                    Row.ManJogComplete = value;
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// Values are stored in the row as a short and exported as their number; NONE (0) is a
        /// valid stored value.
        /// </summary>
        public enum OPER_CONSOLE_TYPE : int
        {
            NONE = 0,
            LOCAL_CUSTOM = 1,
            MASTER_CUSTOM = 2,
            LOCAL_SM_BARGRAPH = 3,
            LOCAL_MED_BARGRAPH = 4,
            LOCAL_LG_BARGRAPH = 5,
            LOCAL_SM_CROSSHAIRS = 6,
            LOCAL_MED_CROSSHAIRS = 7,
            LOCAL_LG_CROSSHAIRS = 8,
        };
        public OPER_CONSOLE_TYPE OperConsoleType
        {
            // If the column cannot be read, the getter returns LOCAL_CUSTOM, the same default that
            // Import's parse fallback uses.
            get { try { return (OPER_CONSOLE_TYPE)Row.OperConsole; } catch { return OPER_CONSOLE_TYPE.LOCAL_CUSTOM; } }
            set
            {
                if (OperConsoleType != value)
                {
                    // Unlike the string properties, this logs the enum names rather than the
                    // stored numbers.
                    PostFieldChange("OperConsoleType", OperConsoleType.ToString(), value.ToString());
                    Row.OperConsole = (short)value;
                    Modified = true;
                }
            }
        }
        public string ToleranceOff
        {
            get { try { return Row.TolOff.Trim(); } catch { return ""; } }
            set
            {
                // The three tolerance properties map to TolOff, TolUnder and TolOver, which are
                // fields 12 to 14.
                if (ToleranceOff != value)
                {
                    PostFieldChange("ToleranceOff", ToleranceOff, value);
                    Row.TolOff = value;
                    Modified = true;
                }
            }
        }
        public string ToleranceUnder
        {
            get { try { return Row.TolUnder.Trim(); } catch { return ""; } }
            set
            {
                if (ToleranceUnder != value)
                {
                    PostFieldChange("ToleranceUnder", ToleranceUnder, value);
                    Row.TolUnder = value;
                    Modified = true;
                }
            }
        }
        public string ToleranceOver
        {
            get { try { return Row.TolOver.Trim(); } catch { return ""; } }
            set
            {
                if (ToleranceOver != value)
                {
                    PostFieldChange("ToleranceOver", ToleranceOver, value);
                    Row.TolOver = value;
                    Modified = true;
                }
            }
        }
        public string WghInComplete
        {
            get { try { return Row.WghInComplete.Trim(); } catch { return ""; } }
            set
            {
                // WghInComplete and WghOutComplete are fields 15 and 16, the last ones Import
                // reads.
                if (WghInComplete != value)
                {
                    PostFieldChange("WghInComplete", WghInComplete, value);
                    Row.WghInComplete = value;
                    Modified = true;
                }
            }
        }
        public string WghOutComplete
        {
            get { try { return Row.WghOutComplete.Trim(); } catch { return ""; } }
            set
            {
                if (WghOutComplete != value)
                {
                    PostFieldChange("WghOutComplete", WghOutComplete, value);
                    Row.WghOutComplete = value;
                    Modified = true;
                }
            }
        }
        #endregion
        #endregion
        #endregion

    } // Public Class CM_OperActn

} // namespace Batch_PC_Tool
