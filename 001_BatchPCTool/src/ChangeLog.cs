/*
 * Collects change entries in memory and writes them to the change log table through its adapter.
 * The add methods stamp each entry with the form's current user and a record type label, cut the
 * detail to the column width, and either post at once or leave it queued for PostRecords. Export
 * reloads the whole table and writes it to ToolChange.csv in date order, and ClearTable empties
 * the table. The add and post methods read the form, so the three-argument constructor must be
 * used.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Batch_PC_Tool;

namespace Batch_PC_Tool
{
public class ChangeLog:Batch_Base
{
    //Name the strings in this array REC_TYPE.toString
    static String[] REC_TYPE_STRINGS = { "Config", "User", "780 Config" };
    /// <summary>
    /// The enum values index REC_TYPE_STRINGS, so both must stay in the same order: RC_780 is 2 and
    /// selects 780 Config.
    /// </summary>
    public enum REC_TYPE
    {
        RC_CONFIG = 0,
        RC_USER = 1,
        RC_780 = 2
    };
    //-------------------------------------------

    public ChangeLog()
    {
        m_rForm = null;
        m_rAdapter = null;
        m_rTable = null;
    }

    public ChangeLog(Form1 rForm, Batch_PC_Tool.BatchDBTableAdapters.ChangeLogTableAdapter rAdapter, BatchDB.ChangeLogDataTable rTable)
    {
        m_rForm = rForm;
        m_rAdapter = rAdapter;
        m_rTable = rTable;

        m_fLog = true;

    }

    public Boolean AddConfigChg(String sDetail)
    {
        if (m_rForm.ChangeLogEnabled == false) return (false);
        return (AddRecord(m_rForm.CurUserID, REC_TYPE_STRINGS[(int)REC_TYPE.RC_CONFIG], "", "", sDetail, true));
    }

    public Boolean AddUserChg(String sDetail)
    {
        if (m_rForm.ChangeLogEnabled == false) return (false);
        return (AddRecord(m_rForm.CurUserID, REC_TYPE_STRINGS[(int)REC_TYPE.RC_USER], "", "", sDetail, true));
    }

    public Boolean AddProjChange(String sProjName, String sTermName, String sDetail, Boolean fLogNow)
    {
        if (m_rForm.ChangeLogEnabled == false) return (false);
        // LoggingEnabled gates only project changes; config and user entries skip this check.
        if (m_fLog == false) return (false);
        return (AddRecord(m_rForm.CurUserID, REC_TYPE_STRINGS[(int)ChangeLog.REC_TYPE.RC_780], sProjName, sTermName, sDetail, fLogNow));
    }

    private Boolean AddRecord(String sUser, String sRecType, String sProjName, String sTermName, String sDetail, Boolean fLogNow)
    {
        // Example: with MaxLength 100, a 130-character detail keeps its first 100 characters.
        if (sDetail.Length > m_rTable.DetailColumn.MaxLength)
        {
            sDetail = sDetail.Substring(0, m_rTable.DetailColumn.MaxLength);
        }

        ChangeRec rec = new ChangeRec(sUser, sRecType, sProjName, sTermName, sDetail);

        // Entries pile up here until posted or discarded. With fLogNow false, an entry waits for
        // the next PostRecords, including one set off by a later immediate add.
        m_aLogRecs.Add(rec);
        if (fLogNow == true) PostRecords();
        return (true);
    }

    public Int32 PostRecords()
    {
        Int32 recCount = 0;

        // With logging disabled, nothing is inserted and the queue is kept.
        if (m_rForm.ChangeLogEnabled == false) return (0);
        foreach (ChangeRec rec in m_aLogRecs)
        {
            try
            {
                // Each insert gets a new GUID and the time taken when the entry was created, not
                // when it is posted.
                m_rAdapter.Insert(rec.Date_Time,
                                    rec.UserName,
                                    rec.RecType,
                                    rec.ProjectName,
                                    rec.TerminalName,
                                    rec.Detail,
                                    System.Guid.NewGuid());
                recCount++;
                Application.DoEvents();
            }
            catch (Exception e)
            {
                // A failed insert is reported and skipped, and the loop goes on with the rest.
                if (m_rForm != null) 
                { 
                    MessageBox.Show(Language.GetString(4170) + "\r\n" + e.Message, Language.GetString(728)); 
                }
            }
        }
        // The queue is emptied even when inserts failed, so failed entries are not tried again.
        // The return value counts only successful inserts.
        m_aLogRecs.Clear();

        return (recCount);
    }

    public Int32 DelRecords()
    {
        // Discards queued entries without writing them and reports how many were dropped.
        Int32 recCount = m_aLogRecs.Count;

        m_aLogRecs.Clear();

        return (recCount);
    }

    override public String TreeName
    {
        get
        {
            return ("");
        }
    }

    public Int32 Export(String sFileName)
    {
        String sLine;
        Int32 recCount = 0;

        ChangeLogger.AddConfigChg("Exported Tool Change Log Table Content");

        try
        {
            // Deleting first makes each export start a fresh file; File.Delete does not fail when
            // the file is absent.
            System.IO.File.Delete(sFileName + "\\ToolChange.csv");
            
            m_rAdapter.Fill(m_rTable);

            // An empty filter selects every row, sorted oldest first.
            DataRow[] rows = m_rTable.Select("", "DateTime ASC");
            recCount = 0;
            Int32 tickCount = 0;
            sLine = "DateTime,Username,RecType,ProjectName,TerminalName,Detail";
            sLine += "\r\n"; 
            System.IO.File.AppendAllText(sFileName + "\\ToolChange.csv", sLine, System.Text.Encoding.Unicode);

            foreach (DataRow aRow in rows)
            {
                BatchDB.ChangeLogRow changeLogRow;

                changeLogRow = (BatchDB.ChangeLogRow)aRow;

                sLine = "\"" + Convert780DateTime(changeLogRow.DateTime);
                sLine += "\",\"" + changeLogRow.UserName.Trim();
                sLine += "\",\"" + changeLogRow.RecType.Trim();
                sLine += "\",\"" + changeLogRow.ProjectName.Trim();
                sLine += "\",\"" + changeLogRow.TerminalName.Trim();
                sLine += "\",\"" + changeLogRow.Detail.Trim();

                sLine += "\"" + "\r\n";
                System.IO.File.AppendAllText(sFileName + "\\ToolChange.csv", sLine, System.Text.Encoding.Unicode);
                recCount++;
                tickCount++;
                // The progress bar advances by one for every five rows, so 12 rows give two steps.
                if (tickCount > 4)
                {
                    MyForm1.ProgBarInc(1);
                    tickCount = 0;
                }
            }
        }


        catch (System.Exception e)
        {
            System.Windows.Forms.MessageBox.Show(Language.GetString(4171) + "\r\n" + e.Message, Language.GetString(728));
            return (0);
        }

        // Returns the number of data rows written, not counting the header, or 0 after an error.
        return recCount;
    }

    //Clears the change log table, then logs that it was cleared.
    public Int32 ClearTable()
    {
        try
        {
            m_rAdapter.DeleteAll();
            Application.DoEvents();
            ChangeLogger.AddConfigChg("Deleted Tool Change Log Table Content");
        }
        catch (Exception e)
        {
            MessageBox.Show(Language.GetString(4172) + "\r\n" + e.Message, Language.GetString(728));
        }

        // Returns 1 even when the delete failed and only a message was shown.
        return (1);
    }

    /// <summary>
    /// Turning this off stops only AddProjChange entries.
    /// </summary>
    public Boolean LoggingEnabled
    {
        set { m_fLog = value; }
        get { return (m_fLog); }
    }
    //======================================================
    //
    //      Private Members
    //
    //---------------------------------------------
    private Batch_PC_Tool.BatchDBTableAdapters.ChangeLogTableAdapter m_rAdapter;
    private BatchDB.ChangeLogDataTable m_rTable;
    private ArrayList m_aLogRecs = new ArrayList();
    private Boolean m_fLog = true;
}
}
