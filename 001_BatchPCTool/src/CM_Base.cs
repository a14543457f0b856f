/*
 * Wraps one control-module record held in the form's ControlModules data table and keeps its tree
 * node, change log and database in step. Load tags the tree node with this object, then ReadRow
 * either finds the existing row by project, terminal and CM name, or adds a defaulted row and
 * writes it through the adapter at once. Property setters change the row and set the modified
 * flag. Save pushes the table through the adapter, logs the save and renames the node, and
 * DeleteRec removes the row. Load must run first, since the row, adapter and table fields stay
 * null until ReadRow fills them.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Batch_PC_Tool;

namespace Batch_PC_Tool
{
/// <summary>
/// Subclasses supply Export and Import and set RecType before Load, because ReadRow writes it into
/// a new row's record-type column and into the creation log text.
/// </summary>
public abstract class CM_Base : Batch_Base
{
    /// <summary>
    /// Writes the record to a file; CM_SupvStatus treats sFileName as a folder, appends one CSV
    /// line there and returns 1, or 0 on failure.
    /// </summary>
    abstract public Int32 Export(String sFileName);

    /// <summary>
    /// Takes one parsed CSV line as fields by position; CM_SupvStatus copies them into its
    /// properties and then saves.
    /// </summary>
    abstract public Int32 Import(String[] sFields);

    /// <summary>
    /// Uses form type TP_NONE with the CM tree location; RecType keeps its default enum value until
    /// a subclass sets it.
    /// </summary>
    public CM_Base()
    {
        m_eFormType = Form1.FormType.TP_NONE;
        m_eTreeLoc = Form1.TreeLocation.CM;
    }

    public CM_Base(Form1.FormType eFrmType, Form1.TreeLocation eTreeLoc)
    {
        m_eFormType = eFrmType;
        m_eTreeLoc = eTreeLoc;
    }

    /// <summary>
    /// Opens an existing record: the row's own project, terminal and CM name become the lookup key,
    /// and the non-null row marks the record as not new.
    /// </summary>
    public virtual Int32 Load(Form1 rForm, TreeNode rNode, BatchDB.ControlModulesRow row)
    {
        return Load(rForm, rNode, row, row.ProjName, row.TerminalName, row.CMName);
    }

    /// <summary>
    /// Passing a null row makes the record new, so ReadRow adds a row under these three names
    /// rather than looking one up.
    /// </summary>
    public virtual Int32 Load(Form1 rForm, TreeNode rNode, String sProjName, String sTermName, String sID)
    {
        return Load(rForm, rNode, null, sProjName, sTermName, sID);
    }

    /// <summary>
    /// The row argument is only tested for null; the row actually used is found or created again by
    /// ReadRow from the three names. Returns ReadRow's 1 on success or 0 on failure.
    /// </summary>
    protected virtual Int32 Load(Form1 rForm, TreeNode rNode, BatchDB.ControlModulesRow row, String sProjName, String sTermName, String sID)
    {
        Int32 rtn = 1;

        m_rForm = rForm;
        // The node is tagged with this object only when both a form and a node are given;
        // otherwise m_rNode keeps its earlier value, and Save skips renaming while it is null.
        if (rForm != null && rNode != null)
        {
            m_rNode = rNode;
            m_rNode.Tag = new TreeTag(m_eFormType, this, this.m_eTreeLoc);
        }

        if (row == null) m_fNew = true;
        else m_fNew = false;

        rtn = ReadRow(sProjName, sTermName, sID);

        return rtn;
    }

    /// <summary>
    /// Returns 1 when m_CmRow ends up bound to a row, and 0 when no row matches the three names or
    /// any step throws.
    /// </summary>
    protected Int32 ReadRow(String sProjName, String sTermName, String sCmName)
    {
        Int32 e = 1;

        try
        {
            // These assignments sit inside the try, so a null form ends up in the catch. That
            // catch shows no message but sets e to 0, so the caller sees the failure.
            m_CmAdapter = m_rForm.CmAdapter;
            m_CmTable = m_rForm.CmTable;

            if (m_fNew == false)
            {
                // The filter matches all three key columns, and with a duplicate key the first
                // match is used. Example: project P1, terminal T1, name CM5 gives ProjName = 'P1'
                // AND TerminalName = 'T1' AND CMName = 'CM5', with each value first passed through
                // FmtSQLSelTxt.
                DataRow[] rows = m_CmTable.Select("ProjName = '" + FmtSQLSelTxt(sProjName) + "' AND TerminalName = '" + FmtSQLSelTxt(sTermName) + "' AND CMName = '" + FmtSQLSelTxt(sCmName) + "'");
                if (rows.Length > 0)
                {
                    m_CmRow = (BatchDB.ControlModulesRow)rows[0];
                    // A freshly read record starts with no pending changes.
                    m_fModified = false;
                }
                else
                {
                    // No match leaves m_CmRow as it was, and the load is reported as failed.
                    e = 0;
                }
            }
            else
            {
                // The new row's values follow the ControlModules column order of AddControlModulesRow:
                // OperConsole (position 53) is 1 and FeedbackTimer (position 77) is 2000. The
                // trailing comments are older tag names, not the columns they fill.
                m_CmTable.AddControlModulesRow(sProjName,
                                                sTermName,
                                                sCmName,
                                                "",
                                                Form1.RecTypeString(m_eRecType),
                                                0,                  //Mode
                                                0,                  //Mode_Cmd
                                                "",                 //Allow_Reset
                                                "",                 //Supvr_Status_Tag
                                                "",                 //Supvr_Comm_Action
                                                "",                 //Batch_Oper_Intervene_Tag
                                                "",                 //Oper_Comm_Action
                                                "",                 //Flow_Tag
                                                "",                 //Flow_Units_Tag
                                                "",                 //Flow_Display_Format
                                                "",                 //Amount1_Tag
                                                "",                 //Amount2_Tag
                                                "",                 //Amount3_Tag
                                                0,                  //Flow_Dir
                                                "",                 //Amount_Units_Tag
                                                "",                 //Amount_Display_Format
                                                "",                 //Disable_Flow_Amount_Limit
                                                "",                 //Auto_Zero_Flow
                                                "",                 //Auto_Zero_Flow_Error_Tag
                                                "",                 //Totalizer2_Reset
                                                "",                 //Disable_Batch_Size
                                                "",                 //Seq_Restart
                                                "",                 //Seq_Transition
                                                "",                 //Seq_Step
                                                "",                 //Seq_Abort
                                                "",                 //Seq_Toggle
                                                "",                 //Seq_Continue
                                                "",                 //Seq_Reset
                                                "",                 //Seq_Cmd
                                                "",                 //Prod_Recipe_ID
                                                "",                 //Prev_Batch_Size_1
                                                "",                 //Prev_Batch_Size_2
                                                "",                 //Prev_Batch_Size_3
                                                "",                 //Prev_Batch_Flow_Used_Amt
                                                "",                 //Prev_Batch_Num
                                                "",                 //Prev_Batch_Start_Time
                                                "",                 //Prev_Batch_Stop_Time
                                                "",                 //Prev_Batch_Duration
                                                "",                 //Prev_Batch_Operator
                                                "",                 //Prev_Batch_Report_Name
                                                "",                 //Prev_Batch_Status_Tag
                                                "",                 //Batch_Size_1
                                                "",                 //Batch_Size_2
                                                "",                 //Batch_Size_3
                                                "",                 //Batch_Report_Name
                                                "",                 //Batch_Operator_Tag
                                                "",                 //Batch_Num_Prefix
                                                "",                 //Batch_Num_Alarm_Tag
                                                1,                  //OperConsole
                                                "",                 //Batch_Log_Number
                                                "",                 //Batch_Log_Alarm_Tag
                                                "",                 //Batch_Log_Exceeded_Action_Tag
                                                "",                 //Batch_Log_Exceeded_Curr_Batch_Act_Tag
                                                "",                 //Batch_Num_Use_External
                                                "",                 //Run_Timer_Int
                                                "",                 //Hold_Timer
                                                "",                 //Hold_Timer_Exceeded_Action_Tag
                                                "",                 //Recipe_Name
                                                "",                 //Max_Recipe_Name_Length
                                                "",                 //Recipe_Max_Num
                                                "",                 //Batch_Queue_Max_Num
                                                "",                 //Recipe_Store_Delim
                                                "",                 //Add_Timestamp
                                                "",                 //Add_Operator
                                                "",                 //Add_Filling_Time
                                                "",                 //Decrement_Batch_Num
                                                "",                 //If_EStop_Turn_Off_Flow
                                                "",                 //Next_Batch_Num_Storage_Tag
                                                "",                 //Prev_Batch_Flow1_Used_Amt
                                                "",                 //Prev_Batch_Flow2_Used_Amt
                                                "",                 //Prev_Batch_Flow3_Used_Amt
                                                "",                 //Run_Continuous_Timer_Int
                                                2000,               //FeedbackTimer
                                                "",                 //Batch_Oper_Intervene_Accepted_Delay
                                                "",                 //Batch_Oper_Intervene_Not_Accepted_Delay
                                                "",                 //Batch_Oper_Intervene_Act_Step_Out_Accepted_Timer
                                                "",                 //Batch_Oper_Intervene_Act_Step_Out_Not_Acc_Timer
                                                "",                 //Batch_Status_Tag
                                                "", "", "", "", "", "", "", "",
                                                "");                //Path42

                // The new row is fetched back with the same three-name filter so that m_CmRow
                // points at it.
                DataRow[] rows = m_CmTable.Select("ProjName = '" + FmtSQLSelTxt(sProjName) + "' AND TerminalName = '" + FmtSQLSelTxt(sTermName) + "' AND CMName = '" + FmtSQLSelTxt(sCmName) + "'");
                if (rows.Length > 0)
                {
                    m_CmRow = (BatchDB.ControlModulesRow)rows[0];
                    // The new row goes to the database at once, before any Save, so the record
                    // exists even if the user never saves.
                    m_CmAdapter.Update(m_CmTable);
                    System.Windows.Forms.Application.DoEvents();
                    // TreeName is the trimmed description, so the log text ends with whatever
                    // description the new row holds.
                    ChangeLogger.AddProjChange(m_CmRow.ProjName, m_CmRow.TerminalName, "Created new " + Form1.RecTypeText(m_eRecType) + " - " + TreeName, true);
                    // The record stays marked modified after creation, so the next Save still runs
                    // an update, logs a save and renames the node.
                    m_fModified = true;
                }
                else
                {
                    e = 0;
                }
            }
        }
        catch (Exception err)
        {
            // With no form, no message is shown, but e is still set to 0.
            e = 0;
            if (m_rForm != null)
            {
                // The message text differs between a failed create and a failed read.
                if (m_fNew == true)
                {
                    MessageBox.Show(Language.GetString(4170) + "\r\n" + err.Message, Language.GetString(728));
                }
                else
                {
                    MessageBox.Show(Language.GetString(4173) + "\r\n" + err.Message, Language.GetString(728));
                }
            }
        }

        return e;
    }

    /// <summary>
    /// The log call comes before the delete is attempted, so it happens even when the delete fails,
    /// and it reads m_CmRow, so a row must be loaded. Delete marks the typed row deleted and Update
    /// removes it from the database. Afterwards the row's column getters throw, which the property
    /// getters turn into empty strings.
    /// </summary>
    virtual public void DeleteRec()
    {
        ChangeLogger.AddProjChange(m_CmRow.ProjName, m_CmRow.TerminalName, "Deleted " + Form1.RecTypeText(m_eRecType) + " - " + TreeName, true);

        try
        {
            m_CmRow.Delete();
            m_CmAdapter.Update(m_CmTable);
            Application.DoEvents();
        }
        catch (Exception err)
        {
            // Failures are reported only by this message, since the method returns no value.
            MessageBox.Show(Language.GetString(4174) + "\r\n" + err.Message, Language.GetString(728));
        }
    }

    /// <summary>
    /// Returns 0 if Update throws, with the error shown and the modified flag left set, so the
    /// save is retried; otherwise 1.
    /// </summary>
    virtual public Int32 Save()
    {
        // With nothing modified, no database write or log entry happens, but the record still
        // stops being new and 1 is returned.
        if (this.m_fModified == true)
        {
            try
            {                
                m_CmAdapter.Update(m_CmTable);
                System.Windows.Forms.Application.DoEvents();
                ChangeLogger.AddProjChange(m_CmRow.ProjName, m_CmRow.TerminalName, "Saved " + Form1.RecTypeText(m_eRecType) + " - " + TreeName, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(Language.GetString(4175) + "\r\n" + e.Message, Language.GetString(728));
                return 0;
            }

            // The node's text and name follow the description, so an edited description shows in
            // the tree only after a successful save.
            if (m_rNode != null)
            {
                m_rNode.Text = TreeName;
                m_rNode.Name = TreeName;
            }

            this.m_fModified = false;
        }

        this.m_fNew = false;

        return 1;
    }

    /// <summary>
    /// The tree label is the description, not the CM name held in ID.
    /// </summary>
    override public string TreeName
    {
        get
        {
            return Description;
        }
    }

    /// <summary>
    /// Sends a project change entry naming the field with its old and new values, for example
    /// Change Tank Field - BatchAlarm from X To Y. It passes false where the create, save and
    /// delete entries pass true, and it reads m_CmRow, so a row must be loaded.
    /// </summary>
    protected Boolean PostFieldChange(String sField, String sOldVal, String sNewVal)
    {
        return ChangeLogger.AddProjChange(m_CmRow.ProjName, m_CmRow.TerminalName, "Change " + this.TreeName +" Field - " + sField + " from " + sOldVal + " To " + sNewVal, false);
    }

    //=====================================================================
    //
    //   Properties
    //
    //=====================================================================
    public EM_Base MyParent
    {
        set { m_rMyParent = value; }
        get { return m_rMyParent; }
    }
    //---------------------------------
    protected TreeNode Node
    {
        get { return m_rNode; }
    }

    //---------------------------------
    protected BatchDB.ControlModulesRow Row
    {
        get { return m_CmRow; }
    }

    //---------------------------------
    public String ID
    {
        set
        {
            // The comparison uses the trimmed getter, so setting CM1 on a row holding CM1 with
            // trailing spaces counts as no change. Unlike Description, a new name is not passed to
            // PostFieldChange. Since CMName is part of the lookup key, a later Load must use the
            // new name.
            if (this.ID != value)
            {
                m_CmRow.CMName = value;
                m_fModified = true;
            }
        }

        get
        {
            // Returns the trimmed name, or an empty string when the row is missing or the value
            // cannot be read.
            try { return m_CmRow.CMName.Trim(); }
            catch (Exception e) { return ""; }
        }
    }

    public Form1.FormType FormType
    {
        set { m_eFormType = value; }
        get { return m_eFormType; }
    }

    //---------------------------------------------

    public Form1.MODULE_TYPE ModuleType
    {
        set { m_eModType = value; }
        get { return m_eModType; }
    }

    public String Description
    {
        set
        {
            if (this.Description != value)
            {
                // The change is logged before the row is written, using the old trimmed
                // description.
                PostFieldChange("Description", Description, value);
                m_CmRow.CMDescr = value;
                m_fModified = true;
            }
        }

        get
        {
            try { return m_CmRow.CMDescr.Trim(); }
            catch (Exception e) { return ""; }
        }
    }

    /// <summary>
    /// Maps the module type to its localized label; any type not listed gives an empty string.
    /// </summary>
    public String TypeString
    {
        get 
        {
            switch (this.m_eModType)
            {
                case Form1.MODULE_TYPE.CM_AUX1:
                    return Language.GetString(4176);

                case Form1.MODULE_TYPE.CM_AUX2:
                    return Language.GetString(4177);

                case Form1.MODULE_TYPE.CM_AUX3:
                    return Language.GetString(4178);

                case Form1.MODULE_TYPE.CM_AUX4:
                    return Language.GetString(4179);

                case Form1.MODULE_TYPE.CM_MAN_WI:
                    return Language.GetString(4182);

                case Form1.MODULE_TYPE.CM_MAN_WO:
                    return Language.GetString(4184);

                case Form1.MODULE_TYPE.CM_OPR_ACTION:
                    return Language.GetString(4067);

                case Form1.MODULE_TYPE.CM_SCL_WI:
                    return Language.GetString(4180);

                case Form1.MODULE_TYPE.CM_SCL_WO:
                    return Language.GetString(4181);

                case Form1.MODULE_TYPE.CM_SUPV_ACTION:
                    return Language.GetString(4202);

                case Form1.MODULE_TYPE.CM_SUPV_STATUS:
                    return Language.GetString(4203);

                case Form1.MODULE_TYPE.CM_TRANSPORT_WI:
                    return Language.GetString(4183);

                case Form1.MODULE_TYPE.CM_TRANSPORT_WO:
                    return Language.GetString(4185);

                case Form1.MODULE_TYPE.CM_FLOW_METER:
                    return Language.GetString(4598);

                case Form1.MODULE_TYPE.CM_MAN:
                    return Language.GetString(4599);

                case Form1.MODULE_TYPE.CM_TRANSPORT:
                    return Language.GetString(4600);

                default:
                    return "";
            }            
        }
    }

    //------------------------------------------------

    public Boolean Modified
    {
        // Only subclasses can set the flag; their setters do so after changing a column.
        protected set { m_fModified = value; }
        get { return m_fModified; }
    }

    //------------------------------------------------

    public Boolean IsNew
    {
        // True after Load without a row, until the first Save that does not fail.
        get { return m_fNew; }
    }

    //------------------------------------------------
    public Form1.REC_TYPE RecType
    {
        protected set { m_eRecType = value; }
        get { return m_eRecType; }
    }

    //=====================================================================
    //
    //      Private Data
    //
    //=====================================================================
    private TreeNode m_rNode = null;

    /// <summary>
    /// The adapter and table come from the form in ReadRow, so records of one form share one table.
    /// Update on that table writes every pending change in it, including other records' edits.
    /// </summary>
    private Batch_PC_Tool.BatchDBTableAdapters.ControlModulesTableAdapter m_CmAdapter = null;
    private BatchDB.ControlModulesDataTable m_CmTable = null;
    /// <summary>
    /// The record this object edits; null until ReadRow finds or adds it.
    /// </summary>
    private BatchDB.ControlModulesRow m_CmRow = null;


    private Boolean m_fModified;                                 //flag indicating there is a change waiting to be saved to the adapter
    private Boolean m_fNew;                                      //flag indicating this record is new, and NOT already in the dataset

    private Form1.FormType m_eFormType;                          //Non-realtime form type
    /// <summary>
    /// Stored in the TreeTag placed on the node during Load.
    /// </summary>
    private Form1.TreeLocation m_eTreeLoc;
    private Form1.REC_TYPE m_eRecType;
    /// <summary>
    /// Set only through ModuleType; it selects the TypeString label.
    /// </summary>
    private Form1.MODULE_TYPE m_eModType;

    //keep reference to my parent's Batch_Base object: used to determine ALX/CSV file node number
    private EM_Base m_rMyParent = null;

    //---------------------------------------------------
}
}
