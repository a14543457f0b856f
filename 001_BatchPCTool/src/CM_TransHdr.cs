/*
 * Represents a transport header control module that keeps 42 path strings in one ControlModules
 * row and exports them as three CSV records of 14 paths each, one record type per record.
 * ExportString, ExportString1 and ExportString2 build the records, and Export appends them in that
 * order. Import, Import1 and Import2 read them back into paths 1 to 14, 15 to 28 and 29 to 42. All
 * path access goes through the two Path overloads, which map a path number to its row column.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Batch_PC_Tool
{
    [Serializable()]
    public class CM_TransHdr : CM_Base
    {
        #region Constructors
        /// <summary>
        /// Sets the record and form types before base.Load so the base class loads with them, then
        /// returns its result unchanged. A new transport module gets no defaults here.
        /// </summary>
        protected override int Load(Form1 rForm, TreeNode rNode,
            BatchDB.ControlModulesRow row, String sProjName, String sTermName, String sID)
        {
            int e = 1;
            // This type labels only the first record; ExportString1 and ExportString2 stamp their
            // own types.
            RecType = Form1.REC_TYPE.RT_CM_TRANSPORT;
            FormType = Form1.FormType.TP_TRANSHDRCM;

            e = base.Load(rForm, rNode, row, sProjName, sTermName, sID);
            return e;
        }
        #endregion
        #region Persistent
        /// <summary>
        /// Buffer shared by both serializedData properties. Each get refills this one array, so the
        /// results of serializedData and serializedData1 are the same object, and a later get
        /// overwrites an earlier one.
        /// </summary>
        private string[] serializableData = new string[4];

        /// <summary>
        /// The getter returns all three records. The setter takes the first one already split into
        /// its fields, as the equipment module's ImportData passes it; Import reads fields 5 to 18
        /// as paths 1 to 14.
        /// </summary>
        public string[] serializedData
        {
            get
            {
                // Save the variables in here
                serializableData[0] = ExportString();
                serializableData[1] = ExportString1();
                serializableData[2] = ExportString2();
                // Slot 3 stays empty because there are only three records.
                serializableData[3] = "";
                return serializableData;
            }
            set
            {
                // Retrieve the variables here
                Import(value);
            }
        }

        /// <summary>
        /// The getter is identical to serializedData and returns all three records. The setter
        /// differs: it sends the split second record to Import1, which fills paths 15 to 28.
        /// </summary>
        public string[] serializedData1
        {
            get
            {
                // Save the variables in here
                serializableData[0] = ExportString();
                serializableData[1] = ExportString1();
                serializableData[2] = ExportString2();
                serializableData[3] = "";
                return serializableData;
            }
            set
            {
                // Retrieve the variables here
                Import1(value);
            }
        }
        #endregion
        #region Interface
        /// <summary>
        /// Appends the three records as UTF-16 text to Standard_A5.csv in the folder sFileName, one
        /// AppendAllText call each. Each failure shows its message and returns 0 straight away, so
        /// a failure on the second or third write leaves the earlier lines already in the file.
        /// Returns 1 only when all three were written.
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
            // Reached only if the first append succeeded.
            str = ExportString1();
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
            // Reached only if the first two appends succeeded.
            str = ExportString2();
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
        /// Builds the first record: ID, description, RT_CM_TRANSPORT type, parent node and device
        /// numbers, then paths 1 to 14 in fields 5 to 18. That makes 19 quoted fields, and the line
        /// ends with CRLF.
        /// </summary>
        public string ExportString()
        {
            String str;

            str = "\"" + ID;
            str += "\",\"" + Description;
            str += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_CM_TRANSPORT);
            // MyParent must be set, because every record takes its node and device numbers for
            // fields 3 and 4.
            str += "\",\"" + MyParent.NodeNumber.ToString();
            str += "\",\"" + MyParent.DevNumber.ToString();
            str += "\",\"" + Path(1);
            str += "\",\"" + Path(2);
            str += "\",\"" + Path(3);
            str += "\",\"" + Path(4);
            str += "\",\"" + Path(5);
            str += "\",\"" + Path(6);
            str += "\",\"" + Path(7);
            str += "\",\"" + Path(8);
            str += "\",\"" + Path(9);
            str += "\",\"" + Path(10);
            str += "\",\"" + Path(11);
            str += "\",\"" + Path(12);
            str += "\",\"" + Path(13);
            str += "\",\"" + Path(14);
            str += "\"";
            str += "\r\n";
            return str;
        }

        /// <summary>
        /// The second record repeats ID, description, node and device with the RT_CM_TRANSPORT1
        /// type and carries paths 15 to 28 in the same fields 5 to 18. One reader layout therefore
        /// serves all three records; for example, field 5 is path 15 here and path 29 in the third
        /// record.
        /// </summary>
        public string ExportString1()
        {
            String str;

            str = "\"" + ID;
            str += "\",\"" + Description;
            str += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_CM_TRANSPORT1);
            str += "\",\"" + MyParent.NodeNumber.ToString();
            str += "\",\"" + MyParent.DevNumber.ToString();
            str += "\",\"" + Path(15);
            str += "\",\"" + Path(16);
            str += "\",\"" + Path(17);
            str += "\",\"" + Path(18);
            str += "\",\"" + Path(19);
            str += "\",\"" + Path(20);
            str += "\",\"" + Path(21);
            str += "\",\"" + Path(22);
            str += "\",\"" + Path(23);
            str += "\",\"" + Path(24);
            str += "\",\"" + Path(25);
            str += "\",\"" + Path(26);
            str += "\",\"" + Path(27);
            str += "\",\"" + Path(28);
            str += "\"";
            str += "\r\n";
            return str;
        }

        /// <summary>
        /// The third record, type RT_CM_TRANSPORT2, carries paths 29 to 42 in fields 5 to 18.
        /// </summary>
        public string ExportString2()
        {
            String str;

            str = "\"" + ID;
            str += "\",\"" + Description;
            str += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_CM_TRANSPORT2);
            str += "\",\"" + MyParent.NodeNumber.ToString();
            str += "\",\"" + MyParent.DevNumber.ToString();
            str += "\",\"" + Path(29);
            str += "\",\"" + Path(30);
            str += "\",\"" + Path(31);
            str += "\",\"" + Path(32);
            str += "\",\"" + Path(33);
            str += "\",\"" + Path(34);
            str += "\",\"" + Path(35);
            str += "\",\"" + Path(36);
            str += "\",\"" + Path(37);
            str += "\",\"" + Path(38);
            str += "\",\"" + Path(39);
            str += "\",\"" + Path(40);
            str += "\",\"" + Path(41);
            str += "\",\"" + Path(42);
            str += "\"";
            str += "\r\n";
            return str;
        }
        /// <summary>
        /// sFields must have at least 19 entries, or indexing throws IndexOutOfRangeException.
        /// Field 1 is the description; fields 0 and 2 to 4 (ID, type, node, device) are skipped. Save is called
        /// after every record, so importing one module saves three times.
        /// </summary>
        public override int Import(String[] sFields)
        {
            Description = sFields[1];
            Path(1,  sFields[5]);
            Path(2,  sFields[6]);
            Path(3,  sFields[7]);
            Path(4,  sFields[8]);
            Path(5,  sFields[9]);
            Path(6,  sFields[10]);
            Path(7,  sFields[11]);
            Path(8,  sFields[12]);
            Path(9,  sFields[13]);
            Path(10, sFields[14]);
            Path(11, sFields[15]);
            Path(12, sFields[16]);
            Path(13, sFields[17]);
            Path(14, sFields[18]);
            Save();
            return 0;
        }
        /// <summary>
        /// Reads the second record, mapping field n to path n + 10, so sFields[5] becomes path 15
        /// and sFields[18] becomes path 28. It needs at least 19 entries. Description and key
        /// fields are not read, so they keep whatever the first record set.
        /// </summary>
        public int Import1(String[] sFields)
        {
            Path(15, sFields[5]);
            Path(16, sFields[6]);
            Path(17, sFields[7]);
            Path(18, sFields[8]);
            Path(19, sFields[9]);
            Path(20, sFields[10]);
            Path(21, sFields[11]);
            Path(22, sFields[12]);
            Path(23, sFields[13]);
            Path(24, sFields[14]);
            Path(25, sFields[15]);
            Path(26, sFields[16]);
            Path(27, sFields[17]);
            Path(28, sFields[18]);
            // Saves again even though Import has already saved, so this record's paths are stored
            // as soon as they are read.
            Save();
            return 0;
        }
        /// <summary>
        /// Reads the third record, mapping field n to path n + 24, so sFields[5] is path 29 and
        /// sFields[18] is path 42. Same 19-entry minimum; it saves and always returns 0.
        /// </summary>
        public int Import2(String[] sFields)
        {
            Path(29, sFields[5]);
            Path(30, sFields[6]);
            Path(31, sFields[7]);
            Path(32, sFields[8]);
            Path(33, sFields[9]);
            Path(34, sFields[10]);
            Path(35, sFields[11]);
            Path(36, sFields[12]);
            Path(37, sFields[13]);
            Path(38, sFields[14]);
            Path(39, sFields[15]);
            Path(40, sFields[16]);
            Path(41, sFields[17]);
            Path(42, sFields[18]);
            Save();
            return 0;
        }
        #endregion
        #region Properties

        /// <summary>
        /// Returns path nNum from its matching column, trimmed. A number outside 1 to 42, such as 0
        /// or 43, falls to the default case and yields an empty string. So does any exception while
        /// reading the column, such as one holding null.
        /// </summary>
        public string Path(int nNum)
        {
            string val;
            try
            {
                // The 42 cases form three blocks of 14, matching the three export records.
                switch (nNum)
                {
                    case 1:
                        val = Row.Path1.Trim();
                        break;
                    case 2:
                        val = Row.Path2.Trim();
                        break;
                    case 3:
                        val = Row.Path3.Trim();
                        break;
                    case 4:
                        val = Row.Path4.Trim();
                        break;
                    case 5:
                        val = Row.Path5.Trim();
                        break;
                    case 6:
                        val = Row.Path6.Trim();
                        break;
                    case 7:
                        val = Row.Path7.Trim();
                        break;
                    case 8:
                        val = Row.Path8.Trim();
                        break;
                    case 9:
                        val = Row.Path9.Trim();
                        break;
                    case 10:
                        val = Row.Path10.Trim();
                        break;
                    case 11:
                        val = Row.Path11.Trim();
                        break;
                    case 12:
                        val = Row.Path12.Trim();
                        break;
                    case 13:
                        val = Row.Path13.Trim();
                        break;
                    case 14:
                        val = Row.Path14.Trim();
                        break;
                    //------------------------------------
                    case 15:
                        val = Row.Path15.Trim();
                        break;
                    case 16:
                        val = Row.Path16.Trim();
                        break;
                    case 17:
                        val = Row.Path17.Trim();
                        break;
                    case 18:
                        val = Row.Path18.Trim();
                        break;
                    case 19:
                        val = Row.Path19.Trim();
                        break;
                    case 20:
                        val = Row.Path20.Trim();
                        break;
                    case 21:
                        val = Row.Path21.Trim();
                        break;
                    case 22:
                        val = Row.Path22.Trim();
                        break;
                    case 23:
                        val = Row.Path23.Trim();
                        break;
                    case 24:
                        val = Row.Path24.Trim();
                        break;
                    case 25:
                        val = Row.Path25.Trim();
                        break;
                    case 26:
                        val = Row.Path26.Trim();
                        break;
                    case 27:
                        val = Row.Path27.Trim();
                        break;
                    case 28:
                        val = Row.Path28.Trim();
                        break;
                    //------------------------------------
                    case 29:
                        val = Row.Path29.Trim();
                        break;
                    case 30:
                        val = Row.Path30.Trim();
                        break;
                    case 31:
                        val = Row.Path31.Trim();
                        break;
                    case 32:
                        val = Row.Path32.Trim();
                        break;
                    case 33:
                        val = Row.Path33.Trim();
                        break;
                    case 34:
                        val = Row.Path34.Trim();
                        break;
                    case 35:
                        val = Row.Path35.Trim();
                        break;
                    case 36:
                        val = Row.Path36.Trim();
                        break;
                    case 37:
                        val = Row.Path37.Trim();
                        break;
                    case 38:
                        val = Row.Path38.Trim();
                        break;
                    case 39:
                        val = Row.Path39.Trim();
                        break;
                    case 40:
                        val = Row.Path40.Trim();
                        break;
                    case 41:
                        val = Row.Path41.Trim();
                        break;
                    case 42:
                        val = Row.Path42.Trim();
                        break;
                    default:
                        val = "";
                        break;
                }
            }
            catch
            {
                val = "";
            }
            return val;
        }
        /// <summary>
        /// Stores value, untrimmed, in column nNum, but only when it differs from the trimmed
        /// current value. For example, writing "P1" over a stored "P1 " does nothing.
        /// </summary>
        public void Path(int nNum, String value)
        {
            // Comparing through the getter means an unreadable column counts as empty, so writing
            // an empty string to it leaves the row untouched and Modified unchanged.
            if (Path(nNum) != value)
            {
                switch (nNum)
                {
                    case 1:
                        Row.Path1 = value;
                        break;
                    case 2:
                        Row.Path2 = value;
                        break;
                    case 3:
                        Row.Path3 = value;
                        break;
                    case 4:
                        Row.Path4 = value;
                        break;
                    case 5:
                        Row.Path5 = value;
                        break;
                    case 6:
                        Row.Path6 = value;
                        break;
                    case 7:
                        Row.Path7 = value;
                        break;
                    case 8:
                        Row.Path8 = value;
                        break;
                    case 9:
                        Row.Path9 = value;
                        break;
                    case 10:
                        Row.Path10 = value;
                        break;
                    case 11:
                        Row.Path11 = value;
                        break;
                    case 12:
                        Row.Path12 = value;
                        break;
                    case 13:
                        Row.Path13 = value;
                        break;
                    case 14:
                        Row.Path14 = value;
                        break;
                    //-------------------------
                    case 15:
                        Row.Path15 = value;
                        break;
                    case 16:
                        Row.Path16 = value;
                        break;
                    case 17:
                        Row.Path17 = value;
                        break;
                    case 18:
                        Row.Path18 = value;
                        break;
                    case 19:
                        Row.Path19 = value;
                        break;
                    case 20:
                        Row.Path20 = value;
                        break;
                    case 21:
                        Row.Path21 = value;
                        break;
                    case 22:
                        Row.Path22 = value;
                        break;
                    case 23:
                        Row.Path23 = value;
                        break;
                    case 24:
                        Row.Path24 = value;
                        break;
                    case 25:
                        Row.Path25 = value;
                        break;
                    case 26:
                        Row.Path26 = value;
                        break;
                    case 27:
                        Row.Path27 = value;
                        break;
                    case 28:
                        Row.Path28 = value;
                        break;
                    //---------------------------
                    case 29:
                        Row.Path29 = value;
                        break;
                    case 30:
                        Row.Path30 = value;
                        break;
                    case 31:
                        Row.Path31 = value;
                        break;
                    case 32:
                        Row.Path32 = value;
                        break;
                    case 33:
                        Row.Path33 = value;
                        break;
                    case 34:
                        Row.Path34 = value;
                        break;
                    case 35:
                        Row.Path35 = value;
                        break;
                    case 36:
                        Row.Path36 = value;
                        break;
                    case 37:
                        Row.Path37 = value;
                        break;
                    case 38:
                        Row.Path38 = value;
                        break;
                    case 39:
                        Row.Path39 = value;
                        break;
                    case 40:
                        Row.Path40 = value;
                        break;
                    case 41:
                        Row.Path41 = value;
                        break;
                    case 42:
                        Row.Path42 = value;
                        break;
                }
                // Set once after the switch, for whichever column was written.
                Modified = true;
            }
        }
        #endregion
    }
}
