/*
 * Lets the user choose which of up to four scale or flowmeter equipment modules of a terminal take
 * part in a delivered weight formula, and whether materials count as fed to or fed from. LoadList
 * must run first: it fills the slot arrays and shows one label and combo per module found. Formula
 * may then be assigned; it parses an existing formula and sets the matching combos to their second
 * entry. Changing the material combo makes RefreshCbxS rebuild that entry in each module combo. OK
 * rebuilds m_sFormula as a sign followed by space-separated module ids, while Cancel leaves it
 * unchanged.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Text;

namespace Batch_PC_Tool
{
    public partial class FrmDelvWtCalcEdit : System.Windows.Forms.Form
    {
        // Array with EM info needed in dialog
        private int[] m_nEMIdx = new int[4];
        /// <summary>
        /// Slot i of these parallel arrays belongs to combo i+1 (slot 0 to cbxEM1), and m_nEMIdx
        /// holds the parsed module id that goes into the formula.
        /// </summary>
        private string[] m_sEMName = new string[4];
        /// <summary>
        /// The type decides the second choice in the slot's combo: scales show the selected
        /// material direction, flowmeters show string 4605.
        /// </summary>
        private Form1.REC_TYPE[] m_eEmType = new Form1.REC_TYPE[4];
        
        // Return string with formula result
        private string m_sFormula;

        // Internal fields
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        /// <summary>
        /// Number of filled slots, 0 to 4; the loops and checks below only touch this many combos.
        /// </summary>
        private int m_nNumEMs = 0;

        // Constructor
        public FrmDelvWtCalcEdit()
        {
            InitializeComponent();
        }

        // Keep the header centered when the form is resized
        private void FrmDelvWtCalcEdit_Resize(object sender, EventArgs e)
        {
            // Integer division centres the label on the outer form width; e.g. a form width of 489
            // and a label width of 275 give a left of 107.
            lblHeader.Left = (this.Width - lblHeader.Width) / 2;
        }

        // Set the title and field labels
        public void LoadText()
        {
            // Skips the rebuild when the language has not changed since the last call; because
            // m_lCurLanguage starts as UNKNOWN, the first call loads the text unless the current
            // language is itself UNKNOWN.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text = Language.GetString(4370);
                lblHeader.Text = this.Text;
                
                lblIncMatlFd.Text = Language.GetString(4371);
                // Clearing the items also drops the selection, so the combos hold no choice until
                // LoadList or Formula selects one.
                cbxlIncMatlFd.Items.Clear();
                cbxlIncMatlFd.Items.Add(Language.GetString(4372));
                cbxlIncMatlFd.Items.Add(Language.GetString(4373));

                grpBxEMs.Text = Language.GetString(4342);
                cbxEM1.Items.Clear();
                // String 0 is index 0 and string 1 is index 1 in every module combo; btnOkay_Click
                // and SetIncluded treat index 1 as included.
                cbxEM1.Items.Add(Language.GetString(0));
                cbxEM1.Items.Add(Language.GetString(1));
                cbxEM2.Items.Clear();
                cbxEM2.Items.Add(Language.GetString(0));
                cbxEM2.Items.Add(Language.GetString(1));
                cbxEM3.Items.Clear();
                cbxEM3.Items.Add(Language.GetString(0));
                cbxEM3.Items.Add(Language.GetString(1));
                cbxEM4.Items.Clear();
                cbxEM4.Items.Add(Language.GetString(0));
                cbxEM4.Items.Add(Language.GetString(1));

                btnOkay.Text = Language.GetString(2572);
                btnCancel.Text = Language.GetString(3777);
                m_lCurLanguage = Language.currentLanguage;
            }
        }

        // Initialize list box and lables
        public void LoadList(Terminal rTerm)
        {
            LoadText();
            ArrayList arlAllEM = rTerm.GetEmList();

            for (int i = 0; i < 4; i++)
            {
                m_nEMIdx[i] = 0;
                m_sEMName[i] = "";
            }
            m_nNumEMs = 0;
            // Only scale and flowmeter modules get a slot, in the order the terminal lists them.
            foreach (EM_Base em in arlAllEM)
            {
                if (em.RecType == Form1.REC_TYPE.RT_EM_SCL || em.RecType == Form1.REC_TYPE.RT_EM_FLWMTR)
                {
                    try
                    {
                        // An id that fails to parse throws before anything is stored, and a fifth
                        // matching module throws on the array write; the empty catch drops either
                        // case, so at most four slots are filled and m_nNumEMs only counts stored
                        // ones.
                        m_nEMIdx[m_nNumEMs] = Int32.Parse(em.ID);
                        m_sEMName[m_nNumEMs] = em.TreeName;
                        m_eEmType[m_nNumEMs] = em.RecType;
                        m_nNumEMs++;
                    }
                    catch { }
                }
            }
            // Hides the trailing rows that have no module; e.g. two modules hide EM3 and EM4.
            if (m_nNumEMs < 4)
            {
                lblEM4.Visible = false;
                cbxEM4.Visible = false;
            }
            if (m_nNumEMs < 3)
            {
                lblEM3.Visible = false;
                cbxEM3.Visible = false;
            }
            if (m_nNumEMs < 2)
            {
                lblEM2.Visible = false;
                cbxEM2.Visible = false;
            }
            if (m_nNumEMs < 1)
            {
                lblEM1.Visible = false;
                cbxEM1.Visible = false;
            }
            else
            {
                for (int i = 0; i < m_nNumEMs; i++)
                {
                    switch (i)
                    {
                        case 0:
                            lblEM1.Visible = true;
                            lblEM1.Text = m_sEMName[0];
                            cbxEM1.Visible = true ;
                            // Every shown combo starts at its first entry, so no module is
                            // included until Formula or the user says so.
                            cbxEM1.SelectedIndex = 0;
                            break;
                        case 1:
                            lblEM2.Visible = true;
                            lblEM2.Text = m_sEMName[1];
                            cbxEM2.Visible = true;
                            cbxEM2.SelectedIndex = 0;
                            break;
                        case 2:
                            lblEM3.Visible = true;
                            lblEM3.Text = m_sEMName[2];
                            cbxEM3.Visible = true;
                            cbxEM3.SelectedIndex = 0;
                            break;
                        case 3:
                            lblEM4.Visible = true;
                            lblEM4.Text = m_sEMName[3];
                            cbxEM4.Visible = true;
                            cbxEM4.SelectedIndex = 0;
                            break;
                    }
                } // For
                // Setting index 0 raises SelectedIndexChanged only if the index changes, which
                // already calls RefreshCbxS; the direct call covers the case where it was already
                // 0. With no modules found, both steps are skipped.
                cbxlIncMatlFd.SelectedIndex = 0;
                RefreshCbxS();
            }
        }

        /// <summary>
        /// Rebuilds each shown module combo so its second entry follows the current material
        /// choice, keeping the earlier selection by index.
        /// </summary>
        private void RefreshCbxS()
        {
            int nIdx = 0;
            
            if (m_nNumEMs >= 1)
            {
                // Clearing resets SelectedIndex, so the index is saved first and restored after
                // the two items are re-added; a saved -1 is restored as no selection.
                nIdx = cbxEM1.SelectedIndex;
                cbxEM1.Items.Clear();
                cbxEM1.Items.Add(Language.GetString(0));
                // Scale modules show the selected material item itself as their included choice,
                // e.g. "Fed From" while that is selected.
                if (m_eEmType[0] == Form1.REC_TYPE.RT_EM_SCL)
                {
                    cbxEM1.Items.Add(cbxlIncMatlFd.SelectedItem);
                }
                else
                {
                    cbxEM1.Items.Add(Language.GetString(4605));
                }
                cbxEM1.SelectedIndex = nIdx;
            }
            if (m_nNumEMs >= 2)
            {
                nIdx = cbxEM2.SelectedIndex;
                cbxEM2.Items.Clear();
                cbxEM2.Items.Add(Language.GetString(0));
                if (m_eEmType[1] == Form1.REC_TYPE.RT_EM_SCL)
                {
                    cbxEM2.Items.Add(cbxlIncMatlFd.SelectedItem);
                }
                else
                {
                    cbxEM2.Items.Add(Language.GetString(4605));
                }
                cbxEM2.SelectedIndex = nIdx;
            }
            if (m_nNumEMs >= 3)
            {
                nIdx = cbxEM3.SelectedIndex;
                cbxEM3.Items.Clear();
                cbxEM3.Items.Add(Language.GetString(0));
                if (m_eEmType[2] == Form1.REC_TYPE.RT_EM_SCL)
                {
                    cbxEM3.Items.Add(cbxlIncMatlFd.SelectedItem);
                }
                else
                {
                    cbxEM3.Items.Add(Language.GetString(4605));
                }
                cbxEM3.SelectedIndex = nIdx;
            }
            if (m_nNumEMs >= 4)
            {
                nIdx = cbxEM4.SelectedIndex;
                cbxEM4.Items.Clear();
                cbxEM4.Items.Add(Language.GetString(0));
                if (m_eEmType[3] == Form1.REC_TYPE.RT_EM_SCL)
                {
                    cbxEM4.Items.Add(cbxlIncMatlFd.SelectedItem);
                }
                else
                {
                    cbxEM4.Items.Add(Language.GetString(4605));
                }
                cbxEM4.SelectedIndex = nIdx;
            }
        }

        // The Formula field passed in
        // Strip the forst character and check for the operand
        // Because the catalog id's are never greater than 4, the rest of the
        // the forumula should contain a series of sums which refer to the catalog ids
        // Each number that is found indicates that it is included in the formula.
        public string Formula
        {
            get
            {
                return m_sFormula;
            }
            set
            {
                // Slot data from LoadList must already be in place, since SetIncluded matches
                // against m_nEMIdx; selecting the material index below may also refresh the module
                // combos through the change event.
                m_sFormula = value;

                // Search for the operand in the formula string
                if (value.Contains("-"))
                    cbxlIncMatlFd.SelectedIndex = 1;
                else
                    cbxlIncMatlFd.SelectedIndex = 0;

                // Cut off the first character, which contairs the sign of the operand
                if (value.Length > 0)
                {
                    // Split the rest of the string into the space separated numbers
                    string sTemp = value.Substring(1);
                    string sFormula = sTemp;
                    // Example: "-2 3 " loses its sign to "2 3 ", splits into "2", "3" and "", and
                    // marks the slots whose ids are 2 and 3; any token other than 1 to 4,
                    // including the empty one from the trailing space, is ignored.
                    string[] sLibValues = sFormula.Split(' ');
                    int nIdx = 1;
                    for (int j = 0; j < sLibValues.Length; j++)
                    {
                        // Only second entries are set here; combos whose id is absent from the
                        // formula keep their current selection.
                        if (sLibValues[j] == "1")
                        {
                            SetIncluded(1, nIdx);
                            nIdx++;
                        }
                        else if (sLibValues[j] == "2")
                        {
                            SetIncluded(2, nIdx);
                            nIdx++;
                        }
                        else if (sLibValues[j] == "3")
                        {
                            SetIncluded(3, nIdx);
                            nIdx++;
                        }
                        else if (sLibValues[j] == "4")
                        {
                            SetIncluded(4, nIdx);
                            nIdx++;
                        }
                    } // for j
                } // if (value.Length > 0)
            } // Set
        }

        /// <summary>
        /// Selects the second entry in the combo of each slot whose module id equals nNum; an id
        /// with no matching slot changes nothing.
        /// </summary>
        private void SetIncluded(int nNum, int nCbxIdx)
        {
            for (int i = 0; i < m_nNumEMs; i++)
            {
                if (nNum == m_nEMIdx[i])
                {
                    // The num vs. the EM idx match, so select "Yes" for the ComboBox
                    switch (i)
                    {
                        case 0:
                            cbxEM1.SelectedIndex = 1;
                            break;
                        case 1:
                            cbxEM2.SelectedIndex = 1;
                            break;
                        case 2:
                            cbxEM3.SelectedIndex = 1;
                            break;
                        case 3:
                            cbxEM4.SelectedIndex = 1;
                            break;
                    } // switch
                }
            } // for i
        }

        // On okay button click
        private void btnOkay_Click(object sender, EventArgs e)
        {
            // The formula is rebuilt from scratch, so it reflects only the current choices; index
            // 0 gives "+", while any other index, including no selection, gives "-".
            if (cbxlIncMatlFd.SelectedIndex == 0)
                m_sFormula = "+";
            else
                m_sFormula = "-";

            // Each included slot appends its id and a space; e.g. slots with ids 1 and 3 set to
            // their second entry under the first material choice give "+1 3 ", which the Formula
            // setter reads back as the same choices.
            if (cbxEM1.SelectedIndex == 1)
                m_sFormula += m_nEMIdx[0].ToString() + " ";
            if (cbxEM2.SelectedIndex == 1)
                m_sFormula += m_nEMIdx[1].ToString() + " ";
            if (cbxEM3.SelectedIndex == 1)
                m_sFormula += m_nEMIdx[2].ToString() + " ";
            if (cbxEM4.SelectedIndex == 1)
                m_sFormula += m_nEMIdx[3].ToString() + " ";

            // Closes without setting DialogResult; the caller reads Formula afterwards.
            Close();
        }

        // Cancel out of the dialog
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // m_sFormula is left untouched, so Formula still returns whatever was assigned before
            // the dialog was shown.
            Close();
        }

        /// <summary>
        /// Switching the material direction relabels the scale combos' second entry while keeping
        /// each combo's selected index.
        /// </summary>
        private void cbxlIncMatlFd_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshCbxS();
        }
    }
}
