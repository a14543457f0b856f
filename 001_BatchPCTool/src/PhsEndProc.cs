using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Phase line for the end-of-procedure step. It carries only identity fields (master,
    /// description, type, parent, step), and every parameter column after them is written empty.
    /// </summary>
    public class PhsEndProc : PhsBase
    {
        /// <summary>
        /// Appends to Standard_A3.csv inside the given folder, so it relies on the caller to clear
        /// or create the file first. It returns 1 on success and 0 after showing an error box.
        /// </summary>
        public override int Export(string sFileName)
        {
            string sTmpVal = this.ExportPhaseString();

            try { System.IO.File.AppendAllText(sFileName + "\\Standard_A3.csv", sTmpVal, System.Text.Encoding.Unicode); }
            catch (Exception ex)
            {
                MessageBox.Show(Batch_PC_Tool.Language.GetString(4171) + "\r\n" + ex.Message,
                    Batch_PC_Tool.Language.GetString(728));
                return (0);
            }

            return (1);
        }

        /// <summary>
        /// Export the Phase Data File line
        /// </summary>
        /// <param name="fCopy">When true, this is a copy to another master/parent</param>
        /// <returns>Line of text to write</returns>
        ///
        public override string ExportPhaseString(bool fCopy)
        {
            // A disabled phase is written as a no-op line, except when copying to another master.
            // In that case the disabled marker replaces the master name so the copy keeps the
            // disabled state.
            if (!fCopy && DisablePhase)
            {
                return (this.ExportNOOPPhaseString());
            }

            string sTmpVal;
            if (fCopy && DisablePhase)
            {
                sTmpVal = "\"" + "@@@DISABLED@@@";
            }
            else
            {
                sTmpVal = "\"" + this.MasterRecipe;
            }
            sTmpVal += "\",\"" + this.Description;
            sTmpVal += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_END_PROC);
            sTmpVal += "\",\"" + this.ParentRcpName;
            sTmpVal += "\",\"" + this.StepNumber.ToString();
            // The empty columns below keep this line at the same column count as the other phase
            // types. Removing one would shift every later field for the importer.
            sTmpVal += "\",\"";  // Target Wt Or LoopTo Step Num
            sTmpVal += "\",\"";  // Controller List / OCC
            sTmpVal += "\",\"";  // Tolerance %
            sTmpVal += "\",\"";  // Check Target Wt
            sTmpVal += "\",\"";  // Prompt Before Goto (Weight check only)
            sTmpVal += "\",\"";  // Recorded Materials
            sTmpVal += "\",\"";  // Manual Inst
            sTmpVal += "\",\"";  // Mix Matrix Step
            sTmpVal += "\",\"";  // Stir Time If Not Weighing
            sTmpVal += "\",\"";  // Mix Stir Time (All Of Batch)
            sTmpVal += "\",\"";  // MATH_VARIABLE_LIST_STRING;
            sTmpVal += "\",\"";  // MATH_EXPRESSION_STRING;
            sTmpVal += "\",\"";  // MATH_VALUE_TO_STRING;
            sTmpVal += "\",\"";  // Manual Rescale Factor For ScaleCorrectionFlag='Manually verify scale accuracy'
            sTmpVal += "\"\r\n";

            return (sTmpVal);
        }

        /// <summary>
        /// Field 0 is the master recipe name. ImportData also checks the same field for the
        /// disabled marker.
        /// </summary>
        public override int Import(string[] sFields, ArrayList sLines)
        {
            this.MasterRecipe = sFields[0];
            return (this.ImportData(sFields, sLines, false));
        }

        /// <summary>
        /// Only the description (field 1) and the parent (field 3) are taken back. The step number
        /// and the empty parameter columns are ignored. This always returns 0.
        /// </summary>
        public override int ImportData(string[] sFields, ArrayList sLines, bool fSer)
        {
            if (sFields[0] == DISABLED_TEXT)
            {
                this.DisablePhase = true;
            }
            this.Description = sFields[1];
            this.ParentRcpName = sFields[3];
            this.Save();
            this.IsNew = false;
            return (0);
        }

        /// <summary>
        /// New rows get default name, description and numeric fields so that the saved row is never
        /// left blank. FormType and RecType are set even when the read fails.
        /// </summary>
        protected override int ReadRow(string sProjName, string sTermName, string sMaster, string sParent, short nStep)
        {
            int nRet = 1;
            nRet = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
            if (1 == nRet && this.IsNew)
            {
                this.Row.PhsName = Batch_PC_Tool.Language.GetString(3291);
                this.Row.PhsDescr = Batch_PC_Tool.Language.GetString(3291);
                this.Row.ParallelSeq = "0";
                this.Row.AdvRev = "0";
                this.Row.TargetWeight = "0.0";
            }
            this.FormType = Form1.FormType.TP_NONE;
            this.RecType = Form1.REC_TYPE.RT_PHS_END_PROC;
            return (nRet);
        }

        public override void DeleteRec()
        {
            base.DeleteRec();
        }

        public override int Save()
        {
            int nRet = 1;

            if (this.Modified)
            {
                nRet = base.Save();
            }
            return (nRet);
        }

        /// <summary>
        /// The setter ignores the value, so assigning DisablePhase, including from ImportData,
        /// never changes this phase.
        /// </summary>
        public override bool DisablePhase
        {
            set
            {
                //handle End Proc differently.  Disabling is always considered an attribute with flag as FALSE
            }
        }
    }
}
