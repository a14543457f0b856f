/*
 * Handles the supervisor-status control module: ten status tag columns of the ControlModules row,
 * each exposed by a property whose setter logs the change and marks the record modified.
 * ExportString builds one quoted CSV line in a fixed field order. Export appends that line to
 * Standard_A5.csv in the given folder, and Import reads the same positions back and saves. The
 * serializedData property carries the exported line out and hands an incoming array to Import, so
 * both directions need a loaded row, and export also needs a parent.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace Batch_PC_Tool
{
[Serializable()]
public class CM_SupvStatus:CM_Base
{
    /// <summary>
    /// Only slot 0 is filled, with the export line; the other three are always empty strings.
    /// </summary>
    private String[] serializableData = new String[4];

    /// <summary>
    /// Both constructors set RecType before any Load, since ReadRow writes it into a new row.
    /// </summary>
    public CM_SupvStatus() : base(Form1.FormType.TP_SUPV_STATUS, Form1.TreeLocation.CM)
    {
        RecType = Form1.REC_TYPE.RT_CM_SUPV_STATUS;
    }
    
    public CM_SupvStatus(Form1.FormType eFrmType) : base(eFrmType, Form1.TreeLocation.CM)
    {
        RecType = Form1.REC_TYPE.RT_CM_SUPV_STATUS;
    }

    /// <summary>
    /// The getter rebuilds the line on each read. The setter passes the incoming array unchanged to
    /// Import, which saves the record when done.
    /// </summary>
    public String[] serializedData
    {
        get
        {
            serializableData[0] = ExportString();
            serializableData[1] = "";
            serializableData[2] = "";
            serializableData[3] = "";
            return (serializableData);
        }
        set
        {
            Import(value);
        }
    }

    /// <summary>
    /// Only defers to the base load and returns its result.
    /// </summary>
    protected override Int32 Load(Form1 rForm, TreeNode rNode, BatchDB.ControlModulesRow row, String sProjName, String sTermName, String sID)
    {
        Int32 rtn = 1;

        rtn = base.Load(rForm, rNode, row, sProjName, sTermName, sID);

        return (rtn);
    }

    /// <summary>
    /// The line is appended, so repeated exports add rows rather than replace the file.
    /// Encoding.Unicode writes the text as UTF-16. Returns 1, or 0 after showing the error.
    /// </summary>
    override public Int32 Export(String sFileName)
    {
        String sLine;

        // ExportString already ends the row with a quote and CRLF.
        sLine = ExportString();
        try
        {
            System.IO.File.AppendAllText(sFileName + "\\Standard_A5.csv", sLine, System.Text.Encoding.Unicode);
        }

        catch (System.Exception except)
        {
            MessageBox.Show(Language.GetString(4171) + "\r\n" + except.Message, Language.GetString(728));
            return (0);
        }
        return (1);
    }

    /// <summary>
    /// Produces 19 quoted fields: ID, description, record type, parent node number, the ten tags in
    /// property order and five empty fields. Example: ID SS1 with description Tank gives a line
    /// starting "SS1","Tank",. Values are inserted as they are, and MyParent must be set because
    /// its node number is read.
    /// </summary>
    public String ExportString()
    {
        String sLine;

        sLine = "\"" + this.ID;
        sLine += "\",\"" + this.Description;
        sLine += "\",\"" + Form1.RecTypeString(Batch_PC_Tool.Form1.REC_TYPE.RT_CM_SUPV_STATUS);
        sLine += "\",\"" + MyParent.NodeNumber.ToString();
        sLine += "\",\"" + this.BatchAlarm;
        sLine += "\",\"" + this.BatchRunning;
        sLine += "\",\"" + this.BatchComplete;
        sLine += "\",\"" + this.BatchReady;
        sLine += "\",\"" + this.BatchPaused;
        sLine += "\",\"" + this.BatchAborting;
        sLine += "\",\"" + this.ModeAuto;
        sLine += "\",\"" + this.ModeSemiAuto;
        sLine += "\",\"" + this.ModeManual;
        sLine += "\",\"" + this.OperAttention;
        sLine += "\",\"";
        sLine += "\",\"";
        sLine += "\",\"";
        sLine += "\",\"";

        sLine += "\",\"";

        sLine += "\"" + "\r\n";

        return (sLine);
    }

    /// <summary>
    /// Needs at least 14 fields, indexes 0 to 13; index 1 is the description, 0 and 2 to 3 are ignored. Each assignment logs
    /// a field change when the value differs. Always returns 0.
    /// </summary>
    override public Int32 Import(String[] sFields)
    {
        // Positions mirror ExportString, with 4 to 13 holding the tags in the order they are
        // written, so an exported line read back restores the same tag values.
        Description = sFields[1];
        this.BatchAlarm = sFields[4];
        this.BatchRunning = sFields[5];
        this.BatchComplete = sFields[6];
        this.BatchReady = sFields[7];
        this.BatchPaused = sFields[8];
        this.BatchAborting = sFields[9];
        this.ModeAuto = sFields[10];
        this.ModeSemiAuto = sFields[11];
        this.ModeManual = sFields[12];
        this.OperAttention = sFields[13];
        // Save writes only when a setter saw a different value; an import that changes nothing
        // still clears the new flag.
        Save();

        return (0);
    }

    //===========================================================
    //
    //  --------------  Properties  -----------------
    //
    //===========================================================

    public String BatchAlarm
    {
        set
        {
            // Compares against the trimmed stored value, so a difference in trailing spaces alone
            // never counts as a change. The old value goes to the change log before the row is
            // written.
            if (this.BatchAlarm != value)
            {
                PostFieldChange("BatchAlarm", BatchAlarm, value);
                Row.BatchAlarm = value;
                Modified = true;
            }
        }

        get
        {
            // A missing row or an unreadable column reads as an empty string, so an export shows
            // an empty field instead of failing.
            try { return Row.BatchAlarm.Trim(); }
            catch (Exception e) { return ""; }
        }
    }

    public String BatchRunning
    {
        set
        {
            if (this.BatchRunning != value)
            {
                PostFieldChange("BatchRunning", BatchRunning, value);
                Row.BatchRunning = value;
                Modified = true;
            }
        }

        get
        {
            try { return Row.BatchRunning.Trim(); }
            catch (Exception e) { return ""; }
        }
    }

    public String BatchComplete
    {
        set
        {
            if (this.BatchComplete != value)
            {
                PostFieldChange("BatchComplete", BatchComplete, value);
                Row.BatchComplete = value;
                Modified = true;
            }
        }

        get
        {
            try { return Row.BatchComplete.Trim(); }
            catch (Exception e) { return ""; }
        }
    }

    public String BatchReady
    {
        set
        {
            if (this.BatchReady != value)
            {
                PostFieldChange("BatchReady", BatchReady, value);
                Row.BatchReady = value;
                Modified = true;
            }
        }

        get
        {
            try { return Row.BatchReady.Trim(); }
            catch (Exception e) { return ""; }
        }
    }

    public String BatchPaused
    {
        set
        {
            if (this.BatchPaused != value)
            {
                PostFieldChange("BatchPaused", BatchPaused, value);
                Row.BatchPaused = value;
                Modified = true;
            }
        }

        get
        {
            try { return Row.BatchPaused.Trim(); }
            catch (Exception e) { return ""; }
        }
    }
    public String BatchAborting
    {
        set
        {
            if (this.BatchAborting != value)
            {
                PostFieldChange("BatchAborting", BatchAborting, value);
                Row.BatchAborting = value;
                Modified = true;
            }
        }

        get
        {
            try { return Row.BatchAborting.Trim(); }
            catch (Exception e) { return ""; }
        }
    }

    public String ModeAuto
    {
        set
        {
            // ModeAuto, ModeSemiAuto and ModeManual use the same compare, log, write and flag
            // steps as the batch status tags.
            if (this.ModeAuto != value)
            {
                PostFieldChange("ModeAuto", ModeAuto, value);
                Row.ModeAuto = value;
                Modified = true;
            }
        }

        get
        {
            try { return Row.ModeAuto.Trim(); }
            catch (Exception e) { return ""; }
        }
    }
    public String ModeSemiAuto
    {
        set
        {
            if (this.ModeSemiAuto != value)
            {
                PostFieldChange("ModeSemiAuto", ModeSemiAuto, value);
                Row.ModeSemiAuto = value;
                Modified = true;
            }
        }

        get
        {
            try { return Row.ModeSemiAuto.Trim(); }
            catch (Exception e) { return ""; }
        }
    }

    public String ModeManual
    {
        set
        {
            if (this.ModeManual != value)
            {
                PostFieldChange("ModeManual", ModeManual, value);
                Row.ModeManual = value;
                Modified = true;
            }
        }

        get
        {
            try { return Row.ModeManual.Trim(); }
            catch (Exception e) { return ""; }
        }
    }

    public String OperAttention
    {
        set
        {
            // OperAttention is the last tag: field 13 in both the export line and the import
            // array.
            if (this.OperAttention != value)
            {
                PostFieldChange("OperAttention", OperAttention, value);
                Row.OperAttention = value;
                Modified = true;
            }
        }

        get
        {
            try { return Row.OperAttention.Trim(); }
            catch (Exception e) { return ""; }
        }
    }
}
}
