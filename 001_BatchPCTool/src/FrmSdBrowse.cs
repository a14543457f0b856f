/*
 * Shows a dialog for picking a data variable name. The name is either a batch variable of the
 * recipe or a class attribute taken from a dictionary read from SdDic.xml. InitForm must be called
 * before the form is shown. It caches the recipe, builds the per-form working tables, loads the
 * four shared dictionary tables through InitDataSets and fills the storage-type combo. Picking a
 * storage type lists its classes, and picking a class fills the instance combo and the attribute
 * grid, whose rows each carry a generated name. OK copies the highlighted attribute's hidden name
 * column into SelectedVar; Cancel leaves it empty.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Batch_PC_Tool.IECClass;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Callers read SelectedVar after the dialog closes. It is empty unless OK was pressed with an
    /// attribute row current.
    /// </summary>
    public class FrmSdBrowse : Form
    {
        /********************************************************************************
         ** Public Declarations
         ********************************************************************************/
        public struct DATA_TYPE
        {
            /// <summary>
            /// Key matched against the attribute tblDataType value in GetTypeText.
            /// </summary>
            public int nType;
            /// <summary>
            /// Long type text shown in the attribute Type column.
            /// </summary>
            public string sText;
            /// <summary>
            /// Loaded from the dictionary, but no lookup in this form reads it.
            /// </summary>
            public string sShortText;
        }

        /********************************************************************************
         ** Constants
         ********************************************************************************/
        private const string S_BATCH_VARIABLES = "Batch Variables";

        /********************************************************************************
         ** Private Members
         ********************************************************************************/
        private Form1 m_rFrm1;
        /// <summary>
        /// Recipe whose VarName(1..30) entries supply the batch variable rows.
        /// </summary>
        private Recipe m_rMyRcp;

        /// <summary>
        /// Holds dtClasses, which is rebuilt each time a storage type is chosen.
        /// </summary>
        private DataSet m_rDataSet = new DataSet();
        /// <summary>
        /// Projected copy of dtClasses bound to dgvClasses. Column order is Desc, Code, NumInst,
        /// NumClass, and the event handlers read cells by these positions.
        /// </summary>
        private DataTable m_rDataTable;
        /// <summary>
        /// Holds dtAttribs, which is cleared and refilled for both batch variables and class
        /// attributes.
        /// </summary>
        private DataSet m_rAttribSet = new DataSet();
        /// <summary>
        /// Projected copy bound to dgvAttribs. Column order is Desc, Type, SDName, so cell 2 is the
        /// name returned by OK.
        /// </summary>
        private DataTable m_rAttribTable;

        /// <summary>
        /// Result of the dialog. It stays empty on Cancel or when no attribute row can be read.
        /// </summary>
        private string m_sSelectedVar = "";

        /// <summary>
        /// The four dictionary tables are static, so they are shared by every instance of the form.
        /// They are created together, and the null test on this one decides whether all four still
        /// need loading.
        /// </summary>
        private static DataTable s_rDataTypes;
        private static DataTable s_rStorageTypes;
        private static DataTable s_rClasses;
        private static DataTable s_rAttributes;

        /// <summary>
        /// Per-form copy of s_rDataTypes as structs. GetTypeText searches it linearly.
        /// </summary>
        private ArrayList m_aDataTypes = new ArrayList();

        /********************************************************************************
         ** Controls
         ********************************************************************************/
        private IContainer components;
        private Label lblClassName;
        private ComboBox cbxClasses;
        private Label lblInstance;
        private ComboBox cbxInstance;
        private DataGridView dgvClasses;
        private DataGridView dgvAttribs;
        private Button btnCancel;
        private Button btnOkay;

        /********************************************************************************
         ** Construction
         ********************************************************************************/
        public FrmSdBrowse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the four static dictionary tables and fills them from the XML file, but only when
        /// s_rDataTypes is still null. Once created, the tables are kept even if loading failed, so
        /// later forms reuse whatever was loaded, or empty tables, without reading the file again.
        /// </summary>
        private void InitDataSets()
        {
            if (s_rDataTypes == null)
            {
                s_rDataTypes = new DataTable("DataTypes");
                s_rDataTypes.Columns.Add("tblDataType", Type.GetType("System.Int16"));
                s_rDataTypes.Columns.Add("Text", Type.GetType("System.String"));
                s_rDataTypes.Columns.Add("ShortText", Type.GetType("System.String"));

                s_rStorageTypes = new DataTable("StorageTypes");
                s_rStorageTypes.Columns.Add("tblSDStorageTypes", Type.GetType("System.Int16"));
                s_rStorageTypes.Columns.Add("Text", Type.GetType("System.String"));

                s_rClasses = new DataTable("Classes");
                s_rClasses.Columns.Add("tblClasses", Type.GetType("System.Int16"));
                s_rClasses.Columns.Add("tblSDStorageTypes", Type.GetType("System.Int16"));
                s_rClasses.Columns.Add("TitleText", Type.GetType("System.String"));
                s_rClasses.Columns.Add("ClassCode", Type.GetType("System.String"));
                s_rClasses.Columns.Add("Instances", Type.GetType("System.Int16"));

                s_rAttributes = new DataTable("Attributes");
                s_rAttributes.Columns.Add("tblDataType", Type.GetType("System.Int16"));
                s_rAttributes.Columns.Add("tblClasses", Type.GetType("System.Int16"));
                s_rAttributes.Columns.Add("FieldText", Type.GetType("System.String"));
                s_rAttributes.Columns.Add("Length", Type.GetType("System.Int16"));
                s_rAttributes.Columns.Add("Index", Type.GetType("System.Int16"));
                s_rAttributes.Columns.Add("ToIndex", Type.GetType("System.Int16"));

                // The relative path is resolved against the process's current working directory.
                XmlDocument pDoc = new XmlDocument();
                try
                {
                    /* initialise the data source */
                    pDoc.Load(".\\SdDic.xml");
                }
                catch (Exception ex)
                {
                    // A missing or malformed file is reported to the user and leaves all four
                    // dictionary tables empty.
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A null document skips all parsing below, so the tables stay created but
                    // empty.
                    pDoc = null;
                }
                if (pDoc != null)
                {
                    /* data types */
                    s_rDataTypes.Clear();
                    // Only the first DataTypes element is used. Each of its child nodes is one
                    // record.
                    XmlNodeList nl = pDoc.GetElementsByTagName("DataTypes");
                    if (nl.Count > 0)
                    {
                        int n = 0;
                        int nNum = 0;
                        XmlNodeList xl = nl[0].ChildNodes;
                        foreach (XmlNode record in xl)
                        {
                            DataRow row0;
                            row0 = s_rDataTypes.NewRow();
                            // Only the first three child elements of each record are examined.
                            // Each is matched by name, so their order among those three doesn't
                            // matter.
                            for (n = 0; n < 3; n++)
                            {
                                if (record.ChildNodes[n].Name == "Text")
                                {
                                    row0["Text"] = record.ChildNodes[n].InnerText;
                                }
                                else if (record.ChildNodes[n].Name == "ShortText")
                                {
                                    row0["ShortText"] = record.ChildNodes[n].InnerText;
                                }
                                else if (record.ChildNodes[n].Name == "tblDataType")
                                {
                                    // A value that doesn't parse leaves nNum at 0, which is then
                                    // stored. The int is converted to the Int16 column type on
                                    // assignment.
                                    int.TryParse(record.ChildNodes[n].InnerText, out nNum);
                                    row0["tblDataType"] = nNum;
                                }
                            }
                            s_rDataTypes.Rows.Add(row0);
                        }
                    }

                    /* storate types */
                    s_rStorageTypes.Clear();
                    // Storage types follow the same pattern, reading the first two child elements
                    // of each record.
                    nl = pDoc.GetElementsByTagName("StorageTypes");
                    if (nl.Count > 0)
                    {
                        int n = 0;
                        int nNum = 0;
                        XmlNodeList xl = nl[0].ChildNodes;
                        foreach (XmlNode record in xl)
                        {
                            DataRow row0;
                            row0 = s_rStorageTypes.NewRow();
                            // The record's first two children are matched by name to Text and
                            // tblSDStorageTypes.
                            for (n = 0; n < 2; n++)
                            {
                                if (record.ChildNodes[n].Name == "Text")
                                {
                                    row0["Text"] = record.ChildNodes[n].InnerText;
                                }
                                else if (record.ChildNodes[n].Name == "tblSDStorageTypes")
                                {
                                    int.TryParse(record.ChildNodes[n].InnerText, out nNum);
                                    row0["tblSDStorageTypes"] = nNum;
                                }
                            }
                            s_rStorageTypes.Rows.Add(row0);
                        }
                    }

                    /* classes */
                    s_rClasses.Clear();
                    // Classes read the first five child elements per record. tblSDStorageTypes
                    // links each class to a storage type, and tblClasses is the key that
                    // attributes refer to.
                    nl = pDoc.GetElementsByTagName("Classes");
                    if (nl.Count > 0)
                    {
                        int n = 0;
                        int nNum = 0;
                        XmlNodeList xl = nl[0].ChildNodes;
                        foreach (XmlNode record in xl)
                        {
                            DataRow row0;
                            row0 = s_rClasses.NewRow();
                            for (n = 0; n < 5; n++)
                            {
                                if (record.ChildNodes[n].Name == "TitleText")
                                {
                                    row0["TitleText"] = record.ChildNodes[n].InnerText;
                                }
                                else if (record.ChildNodes[n].Name == "ClassCode")
                                {
                                    row0["ClassCode"] = record.ChildNodes[n].InnerText;
                                }
                                else if (record.ChildNodes[n].Name == "Instances")
                                {
                                    // Instances becomes the number of entries offered in the
                                    // instance combo for the class.
                                    int.TryParse(record.ChildNodes[n].InnerText, out nNum);
                                    row0["Instances"] = nNum;
                                }
                                else if (record.ChildNodes[n].Name == "tblClasses")
                                {
                                    int.TryParse(record.ChildNodes[n].InnerText, out nNum);
                                    row0["tblClasses"] = nNum;
                                }
                                else if (record.ChildNodes[n].Name == "tblSDStorageTypes")
                                {
                                    int.TryParse(record.ChildNodes[n].InnerText, out nNum);
                                    row0["tblSDStorageTypes"] = nNum;
                                }
                            }
                            s_rClasses.Rows.Add(row0);
                        }
                    }

                    /* attributes */
                    s_rAttributes.Clear();
                    // Attributes come from the ClassAttributes element and read the first six
                    // children per record. tblClasses ties an attribute to its class.
                    nl = pDoc.GetElementsByTagName("ClassAttributes");
                    if (nl.Count > 0)
                    {
                        int n = 0;
                        int nNum = 0;
                        XmlNodeList xl = nl[0].ChildNodes;
                        foreach (XmlNode record in xl)
                        {
                            DataRow row0;
                            row0 = s_rAttributes.NewRow();
                            for (n = 0; n < 6; n++)
                            {
                                if (record.ChildNodes[n].Name == "FieldText")
                                {
                                    row0["FieldText"] = record.ChildNodes[n].InnerText;
                                }
                                else if (record.ChildNodes[n].Name == "Length")
                                {
                                    int.TryParse(record.ChildNodes[n].InnerText, out nNum);
                                    row0["Length"] = nNum;
                                }
                                else if (record.ChildNodes[n].Name == "Index")
                                {
                                    int.TryParse(record.ChildNodes[n].InnerText, out nNum);
                                    row0["Index"] = nNum;
                                }
                                else if (record.ChildNodes[n].Name == "ToIndex")
                                {
                                    // Index and ToIndex later define the inclusive range of
                                    // numbered variables generated for this attribute.
                                    int.TryParse(record.ChildNodes[n].InnerText, out nNum);
                                    row0["ToIndex"] = nNum;
                                }
                                else if (record.ChildNodes[n].Name == "tblClasses")
                                {
                                    int.TryParse(record.ChildNodes[n].InnerText, out nNum);
                                    row0["tblClasses"] = nNum;
                                }
                                else if (record.ChildNodes[n].Name == "tblDataType")
                                {
                                    int.TryParse(record.ChildNodes[n].InnerText, out nNum);
                                    row0["tblDataType"] = nNum;
                                }
                            }
                            s_rAttributes.Rows.Add(row0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Entry point that must run before the form is shown. It stores the owner form and recipe,
        /// creates the working tables, loads the dictionary, and selects the first entry in the
        /// class combo, which drives the first refresh.
        /// </summary>
        public void InitForm(Form1 rFrm1, Recipe rRecipe)
        {
            /********************************************************************************
             ** Cache Member Fields
             ********************************************************************************/
            m_rFrm1 = rFrm1;
            m_rMyRcp = rRecipe;

            /********************************************************************************
             ** Create Data Source Tables
             ********************************************************************************/
            m_rDataSet.Tables.Clear();
            // dtClasses is recreated on every call because the dataset's tables were just cleared.
            DataTable dtClasses = m_rDataSet.Tables.Add("dtClasses");
            dtClasses.Columns.Add("Desc", Type.GetType("System.String"));
            dtClasses.Columns.Add("Code", Type.GetType("System.String"));
            dtClasses.Columns.Add("NumInst", Type.GetType("System.Int16"));
            dtClasses.Columns.Add("NumClass", Type.GetType("System.Int16"));
            // dtAttribs has a TypeText column that is never filled. It is left out when the grid
            // copy is made.
            DataTable dtAttribs = m_rAttribSet.Tables.Add("dtAttribs");
            dtAttribs.Columns.Add("Desc", Type.GetType("System.String"));
            dtAttribs.Columns.Add("TypeText", Type.GetType("System.String"));
            dtAttribs.Columns.Add("Type", Type.GetType("System.String"));
            dtAttribs.Columns.Add("SDName", Type.GetType("System.String"));

            /********************************************************************************
             ** Initialise data
             ********************************************************************************/
            m_aDataTypes.Clear();
            // Dictionary tables must exist before the loop below reads s_rDataTypes.
            InitDataSets();
            foreach (DataRow row in s_rDataTypes.Rows)
            {
                DATA_TYPE t = new DATA_TYPE();
                // Each row is cast directly from its columns into a DATA_TYPE entry.
                t.nType = (Int16)row["tblDataType"];
                t.sText = (string)row["Text"];
                t.sShortText = (string)row["ShortText"];
                m_aDataTypes.Add(t);
            }

            /********************************************************************************
             ** refresh class combo box
             ********************************************************************************/
            cbxClasses.Items.Clear();
            bool bExists = false;
            // The loop stops at the first of recipe variables 1 to 30 with a non-empty name. Only
            // then is the batch variable entry offered.
            for (int i = 1; i <= 30; i++)
            {
                if (m_rMyRcp.VarName(i).Length > 0)
                {
                    bExists = true;
                    break;
                }
            }
            // When present, the batch entry is item 0, ahead of all storage type texts.
            if (bExists) cbxClasses.Items.Add(S_BATCH_VARIABLES);
            foreach (DataRow row in s_rStorageTypes.Rows)
            {
                cbxClasses.Items.Add((string)row["Text"]);
            }
            // Changing the selection raises cbxClasses_SelectedIndexChanged, which runs
            // RefreshClasses. The next line also runs it.
            cbxClasses.SelectedIndex = 0;
            RefreshClasses();
        }

        /// <summary>
        /// Returns the long text of the first data type whose key equals nType, or an empty string
        /// when none matches.
        /// </summary>
        private string GetTypeText(int nType)
        {
            string sType = "";

            foreach (DATA_TYPE t in m_aDataTypes)
            {
                if (t.nType == nType)
                {
                    sType = t.sText;
                    break;
                }
            }

            return sType;
        }

        /// <summary>
        /// Reads the instance count from hidden cell 2 (NumInst) of the current class row. With no
        /// current row it passes an empty string, which results in one instance.
        /// </summary>
        private void RefreshInstances()
        {
            string sNumInst = "";

            if (dgvClasses.CurrentRow != null)
            {
                sNumInst = dgvClasses.CurrentRow.Cells[2].Value.ToString();
            }
            RefreshInstances(sNumInst);
        }

        /// <summary>
        /// Refills the instance combo with "1" to the parsed count. For example, "4" gives 1, 2, 3,
        /// 4, and text that doesn't parse counts as 1. Selecting index 0 raises
        /// cbxInstance_SelectedIndexChanged, which rebuilds the attributes for instance 1.
        /// </summary>
        private void RefreshInstances(string sNumInst)
        {
            int numInst = 1;

            try
            {
                numInst = int.Parse(sNumInst);
            }
            catch
            {
                numInst = 1;
            }
            cbxInstance.Items.Clear();
            for (int i = 1; i <= numInst; i++)
            {
                cbxInstance.Items.Add(i.ToString());
            }
            cbxInstance.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds both grids for the item chosen in cbxClasses. The batch entry lists the
        /// recipe's variables directly. A storage type lists its classes and then the attributes of
        /// the first class. If the text matches no storage type, nClass stays 0 and neither grid is
        /// touched.
        /// </summary>
        private void RefreshClasses()
        {
            int nClass = 0;

            if (S_BATCH_VARIABLES == (string)cbxClasses.SelectedItem)
            {
                lblInstance.Visible = false;
                cbxInstance.Visible = false;
                // Unbinding clears the class grid. The SelectionChanged handler then finds no
                // current row and does nothing.
                dgvClasses.DataSource = null;

                /* refresh attribs */
                DataTable dtAttribs = m_rAttribSet.Tables["dtAttribs"];
                dtAttribs.Clear();
                for (int i = 1; i <= 30; i++)
                {
                    if (m_rMyRcp.VarName(i).Length > 0)
                    {
                        DataRow r = dtAttribs.NewRow();
                        r["Desc"] = m_rMyRcp.VarName(i);
                        // Each batch variable gets the fixed type text "String 40" and a "%"
                        // prefix on its name. The prefix is how it differs from class attributes,
                        // which use "@".
                        r["Type"] = "String 40";
                        r["SDName"] = "%" + m_rMyRcp.VarName(i);
                        dtAttribs.Rows.Add(r);
                    }
                }
                DataView dvAttribs = new DataView(m_rAttribSet.Tables["dtAttribs"]);
                string[] aHide = { "Desc", "Type", "SDName" };
                // ToTable keeps only the listed columns in this order, copying the rows; TypeText
                // is dropped. The name aHide holds the columns kept, not hidden ones.
                m_rAttribTable = dvAttribs.ToTable(false, aHide);
                dgvAttribs.RowHeadersVisible = false;
                dgvAttribs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvAttribs.AllowUserToResizeRows = false;
                dgvAttribs.DataSource = m_rAttribTable;
                // SDName stays bound so OK can read it, but it is not shown.
                dgvAttribs.Columns[2].Visible = false;
                dgvAttribs.Rows[0].Selected = true;
            }
            else
            {
                lblInstance.Visible = true;
                cbxInstance.Visible = true;

                foreach (DataRow row in s_rStorageTypes.Rows)
                {
                    // The storage type id is found by matching the combo's display text against
                    // the Text column.
                    if ((string)row["Text"] == (string)cbxClasses.SelectedItem)
                    {
                        nClass = (Int16)row["tblSDStorageTypes"];
                        break;
                    }
                }
                if (nClass > 0)
                {
                    // The Int16 column is compared with a quoted number, which the DataTable
                    // expression converts. For example, nClass 3 gives the filter
                    // "tblSDStorageTypes = '3'".
                    DataRow[] rows = s_rClasses.Select("tblSDStorageTypes = '" + nClass + "'");

                    DataTable dtClasses = m_rDataSet.Tables["dtClasses"];
                    dtClasses.Clear();
                    foreach (DataRow row in rows)
                    {
                        try
                        {
                            // Any failure while copying a class row drops only that row.
                            DataRow drClass = dtClasses.NewRow();
                            // The visible label combines title and code, for example "Pump (PU)"
                            // for title "Pump" and code "PU".
                            drClass["Desc"] = row["TitleText"] + " (" + row["ClassCode"] + ")";
                            drClass["Code"] = row["ClassCode"];
                            drClass["NumInst"] = row["Instances"].ToString();
                            drClass["NumClass"] = row["tblClasses"].ToString();
                            dtClasses.Rows.Add(drClass);
                        }
                        catch
                        {
                            //nothing
                        }
                    }

                    DataView dvClasses = new DataView(m_rDataSet.Tables["dtClasses"]);
                    // Classes are ordered by code as text, not in dictionary order.
                    dvClasses.Sort = "Code ASC";
                    string[] aHide = { "Desc", "Code", "NumInst", "NumClass" };
                    m_rDataTable = dvClasses.ToTable(false, aHide);
                    dgvClasses.RowHeadersVisible = false;
                    dgvClasses.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    dgvClasses.AllowUserToResizeRows = false;
                    // Binding can raise SelectionChanged. The explicit row 0 refreshes below make
                    // sure instances and attributes match the first class.
                    dgvClasses.DataSource = m_rDataTable;
                    // Only Desc is shown; Code, NumInst and NumClass are kept for the handlers to
                    // read by position.
                    dgvClasses.Columns[1].Visible = false;
                    dgvClasses.Columns[2].Visible = false;
                    dgvClasses.Columns[3].Visible = false;
                    dgvClasses.Rows[0].Selected = true;
                    // Instance list first, because RefreshAttribs reads the selected instance from
                    // cbxInstance.
                    RefreshInstances(dgvClasses.Rows[0].Cells[2].Value.ToString());
                    RefreshAttribs(dgvClasses.Rows[0].Cells[1].Value.ToString(),dgvClasses.Rows[0].Cells[3].Value.ToString());
                }
            }
        }

        private void RefreshAttribs(string sClassCode,string sClassNum)
        {
            string sVariable = "";
            string sInstance = "";

            // sClassNum comes from the hidden NumClass cell, so this filter finds the class's
            // attributes by key.
            DataRow[] rows = s_rAttributes.Select("tblClasses = '" + sClassNum + "'");

            DataTable dtAttribs = m_rAttribSet.Tables["dtAttribs"];
            dtAttribs.Clear();
            string sType = "";
            bool bIsArray = false;
            foreach (DataRow row in rows)
            {
                try
                {
                    sType = GetTypeText((Int16)row["tblDataType"]);
                    // Data types 8 to 11 get the attribute's Length appended to their type text,
                    // for example "<type text> 20".
                    if (((Int16)row["tblDataType"] >= 8) && ((Int16)row["tblDataType"] <= 11))
                    {
                        bIsArray = true;
                    }
                    else
                    {
                        bIsArray = false;
                    }
                    // A ToIndex above 1 expands into one row per index from Index to ToIndex
                    // inclusive. For example, Index 1 and ToIndex 4 give four rows ending in 01 to
                    // 04.
                    if ((Int16)row["ToIndex"] > 1)
                    {
                        for (int m = (Int16)row["Index"]; m <= (Int16)row["ToIndex"]; m++)
                        {
                            DataRow r = dtAttribs.NewRow();
                            sVariable = sClassCode;
                            sInstance = (string)cbxInstance.SelectedItem;
                            // Only a one-character instance is padded, so "3" becomes "03" and
                            // "12" stays "12".
                            if (sInstance.Length == 1)
                            {
                                sVariable += "0";
                            }
                            sVariable += sInstance;
                            // The "00" format pads to at least two digits. An index of 100 or more
                            // yields three.
                            sVariable += m.ToString("00");
                            r["Desc"] = row["FieldText"] + " (" + sVariable + ")";
                            if (bIsArray)
                            {
                                r["Type"] = sType + " " + row["Length"].ToString();
                            }
                            else
                            {
                                r["Type"] = sType;
                            }
                            r["SDName"] = "@" + sVariable;
                            dtAttribs.Rows.Add(r);
                        }
                    }
                    else if (12 != (Int16)row["tblDataType"])
                    {
                        DataRow r = dtAttribs.NewRow();
                        sVariable = sClassCode;
                        sInstance = (string)cbxInstance.SelectedItem;
                        if (sInstance.Length == 1)
                        {
                            sVariable += "0";
                        }
                        sVariable += sInstance;
                        sVariable += ((Int16)row["Index"]).ToString("00");
                        r["Desc"] = row["FieldText"] + " (" + sVariable + ")";
                        if (bIsArray)
                        {
                            r["Type"] = sType + " " + ((Int16)row["Length"]).ToString();
                        }
                        else
                        {
                            r["Type"] = sType;
                        }
                        r["SDName"] = "@" + sVariable;
                        dtAttribs.Rows.Add(r);
                    }
                }
                catch
                {
                    //nothing
                }
            }

            DataView dvAttribs = new DataView(m_rAttribSet.Tables["dtAttribs"]);
            // Sorting by name as text follows numeric index order because indexes are zero-padded
            // to two digits.
            dvAttribs.Sort = "SDName ASC";
            string[] aHide = { "Desc", "Type", "SDName" };
            m_rAttribTable = dvAttribs.ToTable(false, aHide);
            dgvAttribs.RowHeadersVisible = false;
            dgvAttribs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvAttribs.AllowUserToResizeRows = false;
            dgvAttribs.DataSource = m_rAttribTable;
            dgvAttribs.Columns[2].Visible = false;
            // An empty attribute list has no row 0; the resulting exception is ignored.
            try
            {
                dgvAttribs.Rows[0].Selected = true;
            }
            catch
            {
                //nothing
            }

        }

        private void cbxClasses_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshClasses();
        }

        /// <summary>
        /// A new instance rebuilds the attribute names for the current class.
        /// </summary>
        private void cbxInstance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvClasses.CurrentRow != null)
            {
                // Cell 1 is the class code used in names; cell 3 is the class key used to select
                // attributes.
                RefreshAttribs(dgvClasses.CurrentRow.Cells[1].Value.ToString(), dgvClasses.CurrentRow.Cells[3].Value.ToString());
            }
        }

        /// <summary>
        /// A new class first resets the instance list to its own count, and selecting instance 1
        /// also rebuilds the attributes. Then the attributes are built here for the current row.
        /// </summary>
        private void dgvClasses_SelectionChanged(object sender, EventArgs e)
        {
            // Null while the grid is unbound, which happens when batch variables are shown.
            if (dgvClasses.CurrentRow != null)
            {
                RefreshInstances();
                RefreshAttribs(dgvClasses.CurrentRow.Cells[1].Value.ToString(), dgvClasses.CurrentRow.Cells[3].Value.ToString());
            }
        }

        public string SelectedVar
        {
            get { return m_sSelectedVar; }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_sSelectedVar = "";
            this.Close();
        }

        /// <summary>
        /// Takes the hidden SDName of the current attribute row, which starts with "@" for class
        /// attributes or "%" for batch variables. With no current row the exception leaves the
        /// result empty.
        /// </summary>
        private void btnOkay_Click(object sender, EventArgs e)
        {
            try
            {
                m_sSelectedVar = dgvAttribs.CurrentRow.Cells[2].Value.ToString();
            }
            catch
            {
                m_sSelectedVar = "";
            }
            this.Close();
        }

        /********************************************************************************
         ** Designer
         ********************************************************************************/
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires the four event handlers. ControlBox is false and the
        /// border is a fixed dialog, so the user closes the form with OK or Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblClassName = new Label();
            this.cbxClasses = new ComboBox();
            this.lblInstance = new Label();
            this.cbxInstance = new ComboBox();
            this.dgvClasses = new DataGridView();
            this.dgvAttribs = new DataGridView();
            this.btnCancel = new Button();
            this.btnOkay = new Button();
            ((ISupportInitialize)(this.dgvClasses)).BeginInit();
            ((ISupportInitialize)(this.dgvAttribs)).BeginInit();
            this.SuspendLayout();
            //
            // lblClassName
            //
            this.lblClassName.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblClassName.Location = new Point(11, 19);
            this.lblClassName.Margin = new Padding(4, 0, 4, 0);
            this.lblClassName.Name = "lblClassName";
            this.lblClassName.Size = new Size(198, 25);
            this.lblClassName.TabIndex = 0;
            this.lblClassName.Text = "Class Name";
            this.lblClassName.TextAlign = ContentAlignment.MiddleRight;
            //
            // cbxClasses
            //
            this.cbxClasses.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxClasses.FormattingEnabled = true;
            this.cbxClasses.Location = new Point(217, 19);
            this.cbxClasses.Margin = new Padding(4);
            this.cbxClasses.Name = "cbxClasses";
            this.cbxClasses.Size = new Size(398, 26);
            this.cbxClasses.TabIndex = 1;
            this.cbxClasses.SelectedIndexChanged += new EventHandler(this.cbxClasses_SelectedIndexChanged);
            //
            // lblInstance
            //
            this.lblInstance.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblInstance.Location = new Point(11, 53);
            this.lblInstance.Margin = new Padding(4, 0, 4, 0);
            this.lblInstance.Name = "lblInstance";
            this.lblInstance.Size = new Size(198, 25);
            this.lblInstance.TabIndex = 0;
            this.lblInstance.Text = "Instance";
            this.lblInstance.TextAlign = ContentAlignment.MiddleRight;
            //
            // cbxInstance
            //
            this.cbxInstance.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxInstance.FormattingEnabled = true;
            this.cbxInstance.Location = new Point(217, 53);
            this.cbxInstance.Margin = new Padding(4);
            this.cbxInstance.Name = "cbxInstance";
            this.cbxInstance.Size = new Size(91, 26);
            this.cbxInstance.TabIndex = 1;
            this.cbxInstance.SelectedIndexChanged += new EventHandler(this.cbxInstance_SelectedIndexChanged);
            //
            // dgvClasses
            //
            this.dgvClasses.AllowUserToAddRows = false;
            this.dgvClasses.AllowUserToDeleteRows = false;
            this.dgvClasses.BackgroundColor = SystemColors.Window;
            this.dgvClasses.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvClasses.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvClasses.ColumnHeadersVisible = false;
            this.dgvClasses.Location = new Point(3, 87);
            this.dgvClasses.Margin = new Padding(4);
            this.dgvClasses.Name = "dgvClasses";
            this.dgvClasses.ReadOnly = true;
            this.dgvClasses.Size = new Size(395, 503);
            this.dgvClasses.TabIndex = 2;
            this.dgvClasses.SelectionChanged += new EventHandler(this.dgvClasses_SelectionChanged);
            //
            // dgvAttribs
            //
            this.dgvAttribs.AllowUserToAddRows = false;
            this.dgvAttribs.AllowUserToDeleteRows = false;
            this.dgvAttribs.BackgroundColor = SystemColors.Window;
            this.dgvAttribs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAttribs.Location = new Point(396, 87);
            this.dgvAttribs.Margin = new Padding(4);
            this.dgvAttribs.Name = "dgvAttribs";
            this.dgvAttribs.ReadOnly = true;
            this.dgvAttribs.Size = new Size(511, 503);
            this.dgvAttribs.TabIndex = 3;
            //
            // btnCancel
            //
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnCancel.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new Point(781, 15);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(120, 33);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // btnOkay
            //
            this.btnOkay.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnOkay.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOkay.Location = new Point(655, 15);
            this.btnOkay.Margin = new Padding(4);
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.Size = new Size(120, 33);
            this.btnOkay.TabIndex = 7;
            this.btnOkay.Text = "OK";
            this.btnOkay.UseVisualStyleBackColor = true;
            this.btnOkay.Click += new EventHandler(this.btnOkay_Click);
            //
            // FrmSdBrowse
            //
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(911, 594);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOkay);
            this.Controls.Add(this.dgvAttribs);
            this.Controls.Add(this.dgvClasses);
            this.Controls.Add(this.cbxInstance);
            this.Controls.Add(this.cbxClasses);
            this.Controls.Add(this.lblInstance);
            this.Controls.Add(this.lblClassName);
            this.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.Name = "FrmSdBrowse";
            this.Text = "Data Variables";
            ((ISupportInitialize)(this.dgvClasses)).EndInit();
            ((ISupportInitialize)(this.dgvAttribs)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
