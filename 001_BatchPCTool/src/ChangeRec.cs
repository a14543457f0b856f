/*
 * Holds one change-log entry in memory until it is posted: when it happened, who made it, its
 * record type label, the project and terminal it concerns, and the detail text. The time is read
 * from the local clock in the constructor.
 */
using System;

namespace Batch_PC_Tool
{
public class ChangeRec
{
    public ChangeRec()
    {
        // The default constructor starts with empty strings so that no text field is null.
        this.Date_Time = System.DateTime.Now;
        this.UserName = "";
        this.RecType = "";
        this.ProjectName = "";
        this.TerminalName = "";
        this.Detail = "";
    }

    public ChangeRec(System.String sUser, System.String sRecType, System.String sProjName, System.String sTermName, System.String sDetail)
    {
        // DateTime.Now gives local time, taken when the entry is created; ChangeLog later inserts
        // this same value.
        this.Date_Time = System.DateTime.Now;
        this.UserName = sUser;
        this.RecType = sRecType;
        this.ProjectName = sProjName;
        this.TerminalName = sTermName;
        this.Detail = sDetail;
    }

    public System.DateTime Date_Time
    {
        set { m_dtDateTime = value; }
        get { return (m_dtDateTime); }
    }

    public System.String UserName
    {
        set { m_sUserName = value; }
        get { return (m_sUserName); }
    }

    public System.String RecType
    {
        set { m_sRecType = value; }
        get { return (m_sRecType); }
    }

    public System.String ProjectName
    {
        set { m_sProjectName = value; }
        get { return (m_sProjectName); }
    }

    public System.String TerminalName
    {
        set { m_sTerminalName = value; }
        get { return (m_sTerminalName); }
    }

    public System.String Detail
    {
        set { m_sDetail = value; }
        get { return (m_sDetail); }
    }

    //======================================================
    //
    //      Private Members
    //
    //---------------------------------------------
    private System.DateTime m_dtDateTime;
    private System.String m_sUserName;
    private System.String m_sRecType;
    private System.String m_sProjectName;
    private System.String m_sTerminalName;
    private System.String m_sDetail;

}
}
