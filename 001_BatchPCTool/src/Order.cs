/*
 * Wraps one row of the Orders table for a terminal and exposes its columns as properties; each
 * setter logs the edit and marks the order dirty. Load either finds an existing row or adds,
 * writes and logs a new one, using the form's shared table adapter and data table, and tags the
 * tree node with this object. Properties read through the cached row, so Load must succeed before
 * they are used, and MyTerminal must be set before any recipe lookup. Save writes the shared table
 * only when something changed. OrderData and OrderData2 check the order against its master recipe
 * and build the two 17-field records for the batch program.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
	/// <summary>
	/// Holds the current row, the shared adapter and table, and the dirty and new flags. Every
	/// property getter turns a missing row or null column into a default in its catch block instead
	/// of throwing.
	/// </summary>
	public class Order : Batch_Base
    {

        /// <summary>
        /// Scale type given to every newly added order row; GetRescaleValStr checks for this value
        /// when deciding whether to append units.
        /// </summary>
        private const string DEF_SCALING_TYPE = "#";

        // these constants must match recipe constants
        public const string RESCL_NONE			= "N";
        /// <summary>
        /// Material amount is converted to a percent before it is sent, so the batch record carries
        /// only the percent, amount or none codes.
        /// </summary>
        public const string RESCL_PERCENT		= "%";
        public const string RESCL_AMOUNT		= "A";
        public const string RESCL_MATLAMT		= "M";

        /// <summary>
        /// Owning terminal; it supplies recipe lookups through FindMR, so it must be set before any
        /// recipe-related member is read.
        /// </summary>
        private Terminal				m_rTerminal;
        private System.Windows.Forms.TreeNode     m_rNode;
        /// <summary>
        /// Adapter and table come from the form in ReadRow, so all orders share one table, and each
        /// Update writes every pending change in it, not only this order's.
        /// </summary>
        private Batch_PC_Tool.BatchDBTableAdapters.OrdersTableAdapter m_rOrdAdapter;
        private Batch_PC_Tool.BatchDB.OrdersDataTable m_rOrdTable;
        private Batch_PC_Tool.BatchDB.OrdersRow m_rOrdRow;
        private string					m_sUnits;

        /// <summary>
        /// Set by every setter that writes the row when the value really differs, and after a new
        /// order is created; cleared by Save.
        /// </summary>
        private bool					m_fModified;
        private bool					m_fNew;

        // This recipe reference is worthless when accessing the order through an instance of the 
        // order user control because, this may be another recipe control
        private Recipe					m_rRecipe;

        /// <summary>
        /// Copied in ReadRow and used as the project and terminal keys of every change-log entry.
        /// </summary>
        private string ProjectName;
        private string TerminalName;

        /// <summary>
        /// Opens an existing order; the row's own key columns are used to find it again.
        /// </summary>
        public int Load( Form1 rForm, System.Windows.Forms.TreeNode rNode, Batch_PC_Tool.BatchDB.OrdersRow row )                           
		{	
			return Load( rForm, rNode, row, row.ProjName, row.TerminalName, row.OrderName );				
		}// Load

        /// <summary>
        /// Creates a new order with these keys: passing a null row sends the shared Load down the
        /// add path.
        /// </summary>
        public int Load( Form1 rForm, System.Windows.Forms.TreeNode rNode, string sProjName, string sTermName, string sName )
		{
            return Load( rForm, rNode, null, sProjName, sTermName, sName );
		}// Load

        /// <summary>
        /// m_fNew must be set before ReadRow, which branches on it. Returns 1 on success and 0 when
        /// ReadRow reports a failure.
        /// </summary>
        protected int Load(Form1 rForm, System.Windows.Forms.TreeNode rNode, Batch_PC_Tool.BatchDB.OrdersRow row, string sProjName, string sTermName, string sName)
		{
			int e = 1;
		
			m_rForm = rForm;

			if (rForm != null && rNode != null)
			{
					m_rNode = rNode;
					// Tags the node with this order, the order setup form type and the order tree
					// location, so code holding only the node can reach this object.
					m_rNode.Tag = new TreeTag(Form1.FormType.TP_ORDERSETUP, this, Form1.TreeLocation.ORDER);
			}

			if ( row == null )
            {
				m_fNew = true;								
				e = ReadRow(sProjName, sTermName, sName);				
			}
			else
			{
				m_fNew = false;
				// Only the row's name is used here; ReadRow finds the row again by all three keys
				// and caches that instance.
				e = ReadRow(sProjName, sTermName, row.OrderName);				
			}

			return e;
		}// Load

        /// <summary>
        /// Returns 1 when the row was found or added, and 0 when an exception was caught and shown
        /// on the form.
        /// </summary>
        protected int ReadRow(string sProjName, string sTermName, string sName)
        {
            int e = 1;

            ProjectName = sProjName;
            TerminalName = sTermName;

            try
            {
                m_rOrdAdapter = m_rForm.OrdAdapter;
                m_rOrdTable = m_rForm.OrdTable;

                if (m_fNew == false)
                {
                    // Each key goes through FmtSQLSelTxt before it is placed in the filter
                    // expression. If no row matches, ar[0] throws IndexOutOfRangeException, and
                    // the catch reports a refresh failure.
                    DataRow[] ar = m_rOrdTable.Select("ProjName = '" + FmtSQLSelTxt(sProjName) + "' AND TerminalName = '" + FmtSQLSelTxt(sTermName) + "' AND OrderName = '" + FmtSQLSelTxt(sName) + "'");
                    m_rOrdRow = ar[0] as Batch_PC_Tool.BatchDB.OrdersRow;
                    m_fModified = false;
                }
                else
                {
                    // Maps the form's current rescale choice to the stored code; any other choice
                    // keeps N.
                    string sRescaleType = Order.RESCL_NONE;
                    if (m_rForm.RescaleType == Form1.ScalingType.PERCENT)
                        sRescaleType = Order.RESCL_PERCENT;
                    else if (m_rForm.RescaleType == Form1.ScalingType.MATERIAL)
                        sRescaleType = Order.RESCL_MATLAMT;
                    else if (m_rForm.RescaleType == Form1.ScalingType.VALUE)
                        sRescaleType = Order.RESCL_AMOUNT;

                    // The order name is passed twice. The new row starts with the default scaling
                    // type and the mapped rescale type.
                    m_rOrdTable.AddOrdersRow(sProjName, sTermName, sName, sName, "", DEF_SCALING_TYPE, sRescaleType, "V", 100.0, 1, 0, 0, "", "", "", "", 0.0);
                    // The added row is fetched back by key so that m_rOrdRow holds the typed row
                    // now in the table.
                    DataRow[] ar = m_rOrdTable.Select("ProjName = '" + FmtSQLSelTxt(sProjName) + "' AND TerminalName = '" + FmtSQLSelTxt(sTermName) + "' AND OrderName = '" + FmtSQLSelTxt(sName) + "'");
                    m_rOrdRow = ar[0] as Batch_PC_Tool.BatchDB.OrdersRow;

                    // Writes the new row at once, so a created order is in the database even if
                    // Save is never called.
                    m_rOrdAdapter.Update(m_rOrdTable);
                    System.Windows.Forms.Application.DoEvents();

                   // this.Name reads the new row, so this must come after m_rOrdRow is assigned.
                   ChangeLogger.AddProjChange(ProjectName, TerminalName, "Created new order " + this.Name, true);
                    
                    // This is here so that tbResult control can use this correctly
                    m_fModified = true;
                }
            }
            catch (System.Exception ex)
            {
                // The error is shown, and the result set to 0, only when a form is present.
                if (m_rForm != null)
                {
                    if (m_fNew)
                    {
                        MessageBox.Show(Language.GetString("IDS_ADD_ORDER_FAILED" /*"Add Order Failed"*/) + "\r\n" + ex.Message, Language.GetString("IDS_ERROR" /*"Error"*/));
                    }
                    else
                    {
                        MessageBox.Show(Language.GetString("IDS_REFRESH_ORDER_FAIL" /*"Refresh Order Failed"*/) + "\r\n" + ex.Message, Language.GetString("IDS_ERROR" /*"Error"*/));
                    }

                    e = 0;
                }
            }

            return e;
        }// ReadRow

        ///////////////////////////////////////////////////////////////////////////////
        // Properties
        public System.Windows.Forms.TreeNode Node
        {
            set
            {
                m_rNode = value;
            }
            get
            {
                return m_rNode;

            }
        }

        public Terminal MyTerminal
        {
            set
            {
                m_rTerminal = value;
            }
            get
            {
                return m_rTerminal;
            }
        }

        public override string TreeName
        {
            get
            {
                return Name;
            }

        }

        /// <summary>
        /// Units text appended to the rescale value and the total target in OrderData; it is held
        /// here and not stored in the row.
        /// </summary>
        public string Units
        {
            set
            {
                m_sUnits = value;
            }
            get
            {
                return m_sUnits;
            }
        }

        ///////////////////////////////////////////////////////////////////////////////
        // Database methods
        public virtual void DeleteRec()
        {
            // Logged before the delete, while Name can still read the row.
            ChangeLogger.AddProjChange(ProjectName, TerminalName, "Deleted order " + this.Name, true);

            // If converted, delete the recipe that had been created.
            if (this.IsConverted == true && this.MyRecipe != null)
                MyTerminal.DeleteRecipe(this.MyRecipe);

            try
            {
                // Delete only marks the row; the adapter Update then removes it from the database.
                // If Update fails, the row stays marked deleted in the shared table.
                m_rOrdRow.Delete();
                m_rOrdAdapter.Update(m_rOrdTable);
                System.Windows.Forms.Application.DoEvents();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Language.GetString("IDS_DELETE_ORDER_FAIL" /*"Delete Order Failed"*/) + "\r\n" + ex.Message, Language.GetString("IDS_ERROR" /*"Error"*/));
            }
        }

        /// <summary>
        /// Logs one field edit with its old and new text. Each setter that logs calls this before
        /// writing the row, so the old value can still be read.
        /// </summary>
        protected bool PostFieldChange(string sField, string sOldVal, string sNewVal)
        {
            return ChangeLogger.AddProjChange(ProjectName, TerminalName, "Change order " + Name + " Field - " + sField +
                                                   " from " + sOldVal + " To " + sNewVal, false);
        }

        /// <summary>
        /// Does nothing unless a field changed. Always returns 1; a failure is only shown to the
        /// user.
        /// </summary>
        public virtual int Save()
        {
            if (m_fModified == true)
            {
                // Save data
                try
                {
                    m_rOrdAdapter.Update(m_rOrdTable);
                    System.Windows.Forms.Application.DoEvents();
                    ChangeLogger.AddProjChange(ProjectName, TerminalName, "Saved order " + this.Name, true);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(Language.GetString("IDS_UPDATE_ORDER_FAIL" /*"Order update failed"*/) + "\r\n" + ex.Message, Language.GetString("IDS_ERROR" /*"Error"*/));
                }

                // A node name that differs from the saved order name makes the terminal reorder
                // its order tree.
                if (m_rNode != null && m_rNode.Name != this.Name)
                {
                    // Reorder the order tree if there was a name change
                    MyTerminal.ReorderOrderTree();
                }

                // Cleared even when the update threw, so a later Save does nothing unless another
                // field changes first.
                m_fModified = false;		// reset flag after save

            }
            return 1;
        }// Save

        public bool Modified
        {
            get
            {
                return m_fModified;
            }
        }

        public bool IsNew
        {
            set
            {
                m_fNew = value;
            }
            get
            {
                return m_fNew;
            }
        }

        ///////////////////////////////////////////////////////////////////////////////
        // Data access

        private bool ValidateFields()
        {
            // Checks three things in order: the master recipe exists, the rescale factor is within
            // the recipe's range, and the batch count is within the limit. It shows a message for
            // the first failure and returns false.
            bool f = true;

            Recipe rRcp = MyTerminal.FindMR(MasterRcpName);

            // Has just refreshed to a Recipe that has been deleted
            if (rRcp == null)
            {
                ShowFieldError(Language.GetString("IDS_MASTER_RECIPE" /*"Master Recipe"*/));
                f = false;
            }
            else
            {
                // For percent and material-amount types this value is already a percent.
                double dRescaleFactor = GetRescaleVal();

                // If the rescale option selected is by amount, get the rescaling factor
                if ((RcpRescaleType != RESCL_PERCENT) && (RcpRescaleType != RESCL_MATLAMT) && (RcpRescaleType != RESCL_NONE))
                {
                    // Every other type except none, including amount A and an empty value, is
                    // treated as an amount and turned into a percent of the recipe target: 500 on
                    // a 1000 target gives 50.
                    dRescaleFactor = dRescaleFactor / RecipeTarget * 100.0;
                }

                // Both bounds are inclusive: a factor equal to MinRescaleFactor or
                // MaxRescaleFactor passes.
                if ((dRescaleFactor < rRcp.MinRescaleFactor) || (dRescaleFactor > rRcp.MaxRescaleFactor))
                {
                    ShowFieldError(Language.GetString("IDS_RECIPE_SCALING" /*"Recipe Scaling"*/));
                    f = false;
                }
                else
                {
                    int limit = 9999;   // to avoid the 4 digit truncation @ the batch file
                    // Horizontal recipes allow at most 99 batches; a recipe that can't be found
                    // counts as not horizontal.
                    if (IsHorizontal(MasterRcpName))
                        limit = 99;
                    
                    if (NumBatches > limit)
                    {
                        ShowFieldError(Language.GetString("IDS_NUMBER_OF_BATCHES" /*"Number of Batches"*/) + ": " + Language.GetString("IDS_ORDERLIMIT" /*"Limited to 999 for Vert., 99 for Horiz."*/));
                        f = false;
                    }
                }
            }
            return f;
        }

        /// <summary>
        /// Builds the message from the order name and the field label, separated by a carriage
        /// return.
        /// </summary>
        private void ShowFieldError(string sField)
        {
            string sMessage = Language.GetString("IDS_INVALID" /*"Invalid:"*/) + " - " + this.Name + "\r" + Language.GetString("IDS_FIELD_LC300" /*"Field"*/) + " - " + sField;
            MessageBox.Show(sMessage, Language.GetString("IDS_ERROR" /*"Error"*/));
        }


        // Return a string array that can be sent to Batch.exe by application
        public string[] OrderData()
        {
            // Returns null when validation fails, after the user has seen the error.
            if (ValidateFields() == false)
            {
                return null;
            }

            string[] saData = new string[17];
            // Field 0 tags the record type; unused positions are sent as empty strings so the
            // array always has 17 entries.
            saData[0] = "BATCH_ORDER";   // 0
            saData[1] = "";
            saData[2] = this.MasterRcpName;
            saData[3] = "";
            saData[4] = "";
            saData[5] = "";
            // Packs scale type, rescale type and the recipe's campaign into one field, e.g. "#" +
            // "%" + campaign. Material amount is sent as "%" because field 7 then holds a percent.
            saData[6] = this.ScaleType + this.GetRescaleType() + this.Campaign(this.MasterRcpName);
            // Rescale value as text, with units added for weight scaling or for amount rescaling
            // with the default scale type.
            saData[7] = this.GetRescaleValStr();
            saData[8] = this.NumBatches.ToString();
            // Total target over all batches, followed by the units.
            saData[9] = this.Target.ToString() + " " + Units;

            if (this.PermanentOrder)
                saData[10] = "PERM";
            else
                saData[10] = "";

            saData[11] = "";
            saData[12] = "";
            saData[13] = "";
            saData[14] = "";
            saData[15] = "";
            saData[16] = "";

            return saData;
        }// OrderData

        // Return a string array that can be sent to Batch.exe by application - this overcomes 200 char limit (see bug 777)
        // Crash at Batch.exe if too many fields or string is too long for a field
        // NOTE!! : This function must get called directly after the OrderData method is called for 
        // the same order
        public string[] OrderData2()
        {
            // Validation runs again here, so it repeats the recipe lookups and can show the same
            // messages as OrderData.
            if (ValidateFields() == false)
            {
                return null;
            }

            string[] saData = new string[17];
            // This record carries only the three user fields, in positions 12 to 14; all other
            // entries are empty.
            saData[0] = "BATCH_ORDER_2";   // 0
            saData[1] = "";
            saData[2] = "";
            saData[3] = "";
            saData[4] = "";
            saData[5] = "";
            saData[6] = "";
            saData[7] = "";
            saData[8] = "";
            saData[9] = "";
            saData[10] = "";
            saData[11] = "";
            saData[12] = this.UserField1;
            saData[13] = this.UserField2;
            saData[14] = this.UserField3;
            saData[15] = "";
            saData[16] = "";
            return saData;
        }// OrderData

        public string Name
        {
            get
            {
                // Trimmed; any failure, such as no row yet, returns an empty string.
                try
                {
                    return m_rOrdRow.OrderName.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                // The comparison is against the trimmed value, so a new name that differs only by
                // surrounding spaces still counts as a change.
                if (this.Name != value)
                {
                    PostFieldChange("Name", Name, value);
                    m_rOrdRow.OrderName = value;
                    m_fModified = true;
                }
            }
        }

        public string Description
        {
            get
            {
                try
                {
                    return m_rOrdRow.Description.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (Description != value)
                {
                    PostFieldChange("Description", Description, value);
                    m_rOrdRow.Description = value;
                    m_fModified = true;
                }
            }
        }

        public string MasterRcpName
        {
            get
            {
                try
                {
                    // Each read also refreshes the cached recipe, so MyRecipe and IsConverted
                    // reflect the lookup made at the last read or write of this property.
                    this.m_rRecipe = GetRecipeRef(m_rOrdRow.MasterRcpName.Trim());
                    return m_rOrdRow.MasterRcpName.Trim();
                }
                catch
                {
                    // A null row or an unset terminal ends here and clears the cached recipe.
                    this.m_rRecipe = null;
                    return "";
                }
            }
            set
            {
                if (MasterRcpName != value)
                {
                    PostFieldChange("MasterRcpName", MasterRcpName, value);
                    // The recipe is looked up before the row changes; a name the terminal doesn't
                    // know caches null.
                    this.m_rRecipe = GetRecipeRef(value);
                    m_rOrdRow.MasterRcpName = value;
                    m_fModified = true;
                }
            }
        }

        public string ScaleType
        {
            get
            {
                try
                {
                    return m_rOrdRow.ScaleType.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (ScaleType != value)
                {
                    PostFieldChange("ScaleType", ScaleType, value);
                    m_rOrdRow.ScaleType = value;
                    m_fModified = true;
                }
            }
        }

        // these two functions were split to enable different handling for material rescaling
        private string GetRescaleType()
        {
            // Material-amount rescaling is reported as percent, to match the conversion in
            // GetRescaleVal.
            if (RESCL_MATLAMT == RcpRescaleType)
                return RESCL_PERCENT;
            return RcpRescaleType;
        }

        private double GetRescaleVal()
        {
            double rescale = 1.0;

            // Material amount becomes its share of the material target, as a percent: RescaleAmt
            // 50 with MaterialTarget 200 gives 50 / 200 * 100 = 25. A zero amount, a zero target
            // or an empty material ID gives 1.0 * 100 = 100.
            if (RESCL_MATLAMT == RcpRescaleType)
            {
                if (MaterialTarget == 0.0 || RescaleAmt == 0.0 || MaterialID.Length == 0)
                {
                    rescale = 1.0;
                }
                else
                {
                    rescale = RescaleAmt / MaterialTarget;
                }
                rescale *= 100.0;
            }
            else
            {
                // Every other type returns the stored amount unchanged.
                rescale = RescaleAmt;
            }

            return rescale;
        }

        private string GetRescaleValStr()
        {
            string value = "";
            value = GetRescaleVal().ToString();

            // Units are added for scale type W, or for the default scale type with amount
            // rescaling; e.g. 500 with Units "lb" becomes "500 lb".
            if (ScaleType == "W" || (ScaleType == "#" && RcpRescaleType == "A" ))
                value += " " + Units;

            return value;
        }


        public string RcpRescaleType
        {
            get
            {
                try
                {
                    return m_rOrdRow.RcpRescaleType.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (RcpRescaleType != value)
                {
                    PostFieldChange("RcpRescaleType", RcpRescaleType, value);
                    m_rOrdRow.RcpRescaleType = value;
                    m_fModified = true;
                }
            }
        }

        public double RescaleAmt
        {
            get
            {
                try
                {
                    return m_rOrdRow.RescaleAmt;
                }
                catch
                {
                    return 0.0;
                }
            }
            set
            {
                // The doubles are compared exactly, so any difference is logged and marks the
                // order modified.
                if (RescaleAmt != value)
                {
                    PostFieldChange("RescaleAmt", RescaleAmt.ToString(), value.ToString());
                    m_rOrdRow.RescaleAmt = value;
                    m_fModified = true;
                }
            }
        }

        // The target for the recipe specified by this order
        public double RecipeTarget
        {
            get
            {
                // Returns 0 when the terminal has no recipe with that name. Reading MasterRcpName
                // here also refreshes the cached recipe.
                Recipe rRcp = this.GetRecipeRef(MasterRcpName);
                if (rRcp != null)
                {
                    return rRcp.TargetD;
                }

                return 0.0;
            }
        }

        // The target for the recipe specified by this order
        public double GetRecipeTarget(string sRcpName)
        {
            Recipe rRcp = this.GetRecipeRef(sRcpName);
            if (rRcp != null)
            {
                return rRcp.TargetD;
            }

            return 0.0;
        }

        public Recipe MyRecipe
        {
            get
            {
                return m_rRecipe;
            }
        }


        // get the recipe reference from terminal
        public Recipe GetRecipeRef(string sRcpName)
        {
            // Depends on m_rTerminal; a null terminal throws NullReferenceException here.
            return m_rTerminal.FindMR(sRcpName);
        }

        public bool IsConverted
        {
            get
            {
                // False until MasterRcpName has been read or set, because only that property fills
                // the cached recipe.
                return ((MyRecipe != null) && ("" != MyRecipe.ConvertRecipe));
            }
        }

        public bool IsHorizontal(string sRcpName)
        {
            Recipe rRcp = this.GetRecipeRef(sRcpName);

            if (rRcp != null)
            {
                 return rRcp.IsHorizontal();
            }

            return false;
        }

        public string Campaign(string sRcpName)
        {
            string sCampaign = "";
            Recipe rRcp = this.GetRecipeRef(sRcpName);

            if (rRcp != null)
            {
                sCampaign = rRcp.Campaign;
            }

            return sCampaign;
        }

        public double Target
        {
            get
            {
                try
                {
                    // Total target over all batches. For percent and material amount the percent
                    // is applied to the recipe target: 50 percent of 1000 is 500, and 3 batches
                    // give 1500. For other types the rescale amount is the per-batch target.
                    double target = GetRescaleVal();
                    if (RcpRescaleType == RESCL_PERCENT || RcpRescaleType == RESCL_MATLAMT)
                    {
                        target *= RecipeTarget / 100.0;
                    }
                    // A batch count of zero or less leaves the single-batch target.
                    if (NumBatches > 0)
                    {
                        target *= NumBatches;
                    }
                    return target;
                }
                catch
                {
                    return 0.0;
                }
            }
        }

        public int NumBatches
        {
            get
            {
                try
                {
                    return m_rOrdRow.NumBatches;
                }
                catch
                {
                    // If the row can't be read, the order counts as one batch.
                    return 1;
                }
            }
            set
            {
                if (NumBatches != value)
                {
                    PostFieldChange("NumBatches", NumBatches.ToString(), value.ToString());
                    m_rOrdRow.NumBatches = value;
                    m_fModified = true;
                }
            }
        }

        public bool Recurring
        {
            get
            {
                try
                {
                    // Stored as an integer flag; only 1 reads as true.
                    return (m_rOrdRow.Recurring == 1);
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                if (Recurring != value)
                {
                    if (value == true)
                    {
                        PostFieldChange("Recurring", "No", "Yes");
                        m_rOrdRow.Recurring = 1;
                    }
                    else
                    {
                        PostFieldChange("Recurring", "Yes", "No");
                        m_rOrdRow.Recurring = 0;
                    }
                    m_fModified = true;
                }
            }
        }

        public bool PermanentOrder
        {
            get
            {
                try
                {
                    // Only 1 reads as true; this flag sets field 10 of OrderData to PERM.
                    return (m_rOrdRow.PermOrder == 1);
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                if (PermanentOrder != value)
                {
                    if (value == true)
                    {
                        PostFieldChange("PermanentOrder", "No", "Yes");
                        m_rOrdRow.PermOrder = 1;
                    }
                    else
                    {
                        PostFieldChange("PermanentOrder", "Yes", "No");
                        m_rOrdRow.PermOrder = 0;
                    }
                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// Sent in field 12 of OrderData2.
        /// </summary>
        public string UserField1
        {
            get
            {
                try
                {
                    return m_rOrdRow.UserField1.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (UserField1 != value)
                {
                    PostFieldChange("UserField1", UserField1, value);
                    m_rOrdRow.UserField1 = value;
                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// Sent in field 13 of OrderData2.
        /// </summary>
        public string UserField2
        {
            get
            {
                try
                {
                    return m_rOrdRow.UserField2.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (UserField2 != value)
                {
                    PostFieldChange("UserField2", UserField2, value);
                    m_rOrdRow.UserField2 = value;
                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// Sent in field 14 of OrderData2.
        /// </summary>
        public string UserField3
        {
            get
            {
                try
                {
                    return m_rOrdRow.UserField3.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (UserField3 != value)
                {
                    PostFieldChange("UserField3", UserField3, value);
                    m_rOrdRow.UserField3 = value;
                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// An empty ID makes GetRescaleVal ignore the material amount and return 100.
        /// </summary>
        public string MaterialID
        {
            get
            {
                try
                {
                    return m_rOrdRow.MaterialID.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (MaterialID != value)
                {
                    PostFieldChange("MaterialID", MaterialID, value);
                    m_rOrdRow.MaterialID = value;
                    m_fModified = true;
                }
            }
        }

        public double MaterialTarget
        {
            get
            {
                try
                {
                    // Divisor in the material-amount rescale. It returns 0 when the row can't be
                    // read, and 0 also makes GetRescaleVal return 100.
                    double d = m_rOrdRow.MaterialTarget;
                    return d;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                // Unlike the other setters, this one writes the row and marks it modified without
                // posting a change-log entry.
                if (value != MaterialTarget)
                {
                    m_rOrdRow.MaterialTarget = value;
                    m_fModified = true;
                }
            }
        }

        private CSVHelper m_Helper = new CSVHelper();
    }
}
