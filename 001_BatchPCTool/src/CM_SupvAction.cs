/*
 * Holds a CM_SupvAction control-module record whose eight string fields live in a database row and
 * round-trip through a 19-column quoted CSV line. ExportString builds that line, Export appends it
 * to a file, and Import reads the same column positions back and saves; serializedData exposes
 * that pair as a string array. Each getter reads and trims its row column, falling back to an
 * empty string on any exception. Each setter records the change through PostFieldChange and marks
 * the object modified only when the value differs.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Batch_PC_Tool
{
  [Serializable]
  public class CM_SupvAction : CM_Base
  {
    /// <summary>
    /// Reused array behind serializedData; every get overwrites it, so a caller holding an earlier
    /// result sees the new contents.
    /// </summary>
    string[] serializableData = new string[4];

    /// <summary>
    /// The constructor for the CM_SupvAction object
    /// </summary>
    public CM_SupvAction()
      : base(Form1.FormType.TP_SUPV_ACTION, Form1.TreeLocation.CM)
    {
      RecType = Form1.REC_TYPE.RT_CM_SUPV_ACTION;
    }

    /// <summary>
    /// Lets the caller choose the form type while keeping the CM tree location and the same record
    /// type as the default constructor.
    /// </summary>
    public CM_SupvAction(Form1.FormType eFrmType)
      : base(eFrmType, Form1.TreeLocation.CM)
    {
      RecType = Form1.REC_TYPE.RT_CM_SUPV_ACTION;
    }

    /// <summary>
    /// The getter puts the export line in slot 0 and empty strings in slots 1 to 3; the setter
    /// hands the array to Import, which reads indices 1 and 4 to 11 and then saves.
    /// </summary>
    public string[] serializedData
    {
      get
      {
        this.serializableData[0] = ExportString();
        this.serializableData[1] = "";
        this.serializableData[2] = "";
        this.serializableData[3] = "";
        return this.serializableData;
      }
      set
      {
        this.Import(value);
      }
    }

    protected override int Load(Form1 rForm, TreeNode rNode, BatchDB.ControlModulesRow row,
        string sProjName, string sTermName, string sID)
    {
      int iRC = 1;

      //Call the base
      iRC = base.Load(rForm, rNode, row, sProjName, sTermName, sID);
      // Only result 1 from the base load counts as success; the existing-row branch adds nothing
      // here, so the base result is returned unchanged.
      if (iRC == 1)
      {
        //If Get db row else IsNew is true
        if (IsNew != true)
        {
        }
      }
      return (iRC);
    }

    /// <summary>
    /// Appends to Standard_A5.csv inside the folder sFileName, in UTF-16, and returns 1 on success
    /// or 0 after showing the error. ExportString already ends the row with a quote and CRLF.
    /// </summary>
    public override int Export(global::System.String sFileName)
    {
      String s = ExportString();

      try
      {
          // AppendAllText creates the file if it is missing, so repeated exports add one row per
          // record to the same file.
          File.AppendAllText(sFileName + "\\Standard_A5.csv", s, System.Text.Encoding.Unicode);
      }
      catch (Exception e)
      {
        MessageBox.Show(Language.GetString(4171) + "\r\n" + e.Message, Language.GetString(728));
        return (0);
      }
      return (1);
    }

    public string ExportString()
    {
      // Builds 19 quoted, comma-separated columns: 0 ID, 1 Description, 2 record-type text, 3
      // parent node number, 4 to 11 the eight action fields, and 12 to 18 empty. Each segment
      // closes the previous quote and opens the next, so this leading quote and the closing quote
      // on the last line keep every field balanced.
      String s= "\"" + ID;
      s += "\",\"" + Description;
      s += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_CM_SUPV_ACTION);
      // MyParent must be set before export, since its NodeNumber is read without a check.
      s += "\",\"" + MyParent.NodeNumber.ToString();
      s += "\",\"" + BatchStrtRsm;
      s += "\",\"" + BatchPause;
      s += "\",\"" + BatchAbort;
      s += "\",\"" + SetAutoMode;
      s += "\",\"" + SetSemiAuto;
      s += "\",\"" + SetManual;
      s += "\",\"" + AckAlarm;
      s += "\",\"" + BatchRunPermissive;
      //The rest of the arguments are empty is future expansion
      s += "\",\"";
      s += "\",\"";
      s += "\",\"";
      s += "\",\"";
      s += "\",\"";
      s += "\",\"";
      s += "\",\"";
      s += "\"\r\n";

      return(s);
    }

  /// <summary>
  /// Reads columns at the positions ExportString writes; ID, record type and node number at 0, 2
  /// and 3 are ignored, and the array must hold at least 12 entries. Calls Save after assigning and
  /// returns 0, unlike Export, which returns 1 on success.
  /// </summary>
  public override global::System.Int32 Import(global::System.String[] sFields)
  {

      //sID is for an import - It is set before function is called 

      Description = sFields[1];
      this.BatchStrtRsm = sFields[4];
      this.BatchPause = sFields[5];
      this.BatchAbort = sFields[6];
      this.SetAutoMode = sFields[7];
      this.SetSemiAuto = sFields[8];
      this.SetManual = sFields[9];
      this.AckAlarm = sFields[10];
      this.BatchRunPermissive = sFields[11];
      Save();
      return (0);
    }

    public string BatchStrtRsm
    {
     get
    {
      try
      {
          // Any exception while reading or trimming the column, such as a null Row or a null
          // column value, yields an empty string instead.
          return Row.BatchStrtRsm.Trim();
      }
      catch
      {
       return "";
      }
    }

     set
     {
       // Compares against the trimmed getter value: with "A " stored, setting "A" does nothing
       // while setting "A " posts a change. The old value is read before the row is written, so
       // PostFieldChange receives both; the other setters follow the same order.
       if (this.BatchStrtRsm != value)
       {
          PostFieldChange("BatchStrtRsm", this.BatchStrtRsm, value);
          this.Row.BatchStrtRsm = value;
          this.Modified = true;
       }
      }

    }

     public string BatchPause
    {
     get
    {
      try
      {
          return Row.BatchPause.Trim();
      }
      catch
      {
       return "";
      }
    }

     set
     {
      if (this.BatchPause != value)
      {
        PostFieldChange("BatchPause", this.BatchPause, value);
        this.Row.BatchPause = value;
        this.Modified = true;
      }
     }

    }

    public string BatchAbort
    {
     get
    {
      try
      {
       return Row.BatchAbort.Trim();
      }
      catch
      {
       return "";
      }
    }

     set 
     {
      if (this.BatchAbort != value)
      {
          PostFieldChange("BatchAbort", this.BatchAbort, value);
          this.Row.BatchAbort = value;
          this.Modified = true;
      }
     }

    }

    public string SetAutoMode
    {
     get
    {
      try
      {
          return Row.SetAutoMode.Trim();
      }
      catch
      {
       return "";
      }
    }

     set 
     {
       if (this.SetAutoMode != value)
       {
          PostFieldChange("SetAutoMode", this.SetAutoMode, value);
          this.Row.SetAutoMode = value;
          this.Modified = true;
       }
     }

    }

    public string SetSemiAuto
    {
     get
    {
      try
      {
          return Row.SetSemiAuto.Trim();
      }
      catch
      {
       return "";
      }
    }

     set 
     {
      if (this.SetSemiAuto != value )
      {
        PostFieldChange("SetSemiAuto", this.SetSemiAuto, value);
        this.Row.SetSemiAuto = value;
        this.Modified = true;
      }
      }

    }

    public string SetManual
    {
     get
    {
      try
      {
          return Row.SetManual.Trim();
      }
      catch
      {
       return "";
      }
    }

     set 
     {
      if (this.SetManual != value) 
      {
         PostFieldChange("SetManual", this.SetManual, value);
         this.Row.SetManual = value;
         this.Modified = true;
       }
      }

    }

     public string AckAlarm
    {
     get
    {
      try
      {
          return Row.AckAlarm.Trim();
      }
      catch
      {
       return "";
      }
    }

     set 
     {
      if (this.AckAlarm != value)
      {
        PostFieldChange("AckAlarm", this.AckAlarm, value);
        this.Row.AckAlarm = value;
        this.Modified = true;
      }
    }

    }

    public string BatchRunPermissive
    {
     get
    {
      try
      {
          return Row.BatchRunPermissive.Trim();
      }
      catch
      {
       return "";
      }
    }

     set 
     {
      if (this.BatchRunPermissive != value)
      {
        PostFieldChange("BatchRunPermissive", this.BatchRunPermissive, value);
        this.Row.BatchRunPermissive = value;
        this.Modified = true;
      }
     }
    }
  }
}
