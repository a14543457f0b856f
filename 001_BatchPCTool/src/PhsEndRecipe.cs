/*
 * Holds the end-of-recipe phase record. Export appends one 19-field quoted CSV line to
 * Standard_A3.csv in the given folder, and import reads back only the master recipe, description
 * and parent recipe name. ReadRow fills a newly created row with localized name and description
 * and zero values. Save writes through the base only when the record was changed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Text;


namespace Batch_PC_Tool
{
    public class PhsEndRecipe : PhsBase
    {
        //================================================================================
        // Method to write phase info to file
        //================================================================================
        public override int Export(string sFileName)
        {
            // ExportPhaseString builds the whole line, including the trailing CRLF, so each call
            // appends exactly one record.
            string strRec = this.ExportPhaseString();

            try 
            {
                // Appends as UTF-16 (Encoding.Unicode). Every phase exported to the same folder
                // lands in this one shared file, in call order.
                File.AppendAllText(sFileName + "\\Standard_A3.csv", strRec, Encoding.Unicode);
            }
            catch(Exception exp)
            {
                // A failure is reported to the user here and turned into a 0 result rather than
                // rethrown; 1 means the line was written.
                MessageBox.Show(Language.GetString(4171) + "\r\n" + exp.Message, Language.GetString(728));
                return (0);
            }
            return (1);
        }

        public override string ExportPhaseString(bool fCopy)
        {
            // Fields 0 to 4 carry data; the trailing separator opens field 5, which the block
            // below leaves empty along with the fields after it.
            string strRec = "\"" + this.MasterRecipe +
                "\",\"" + this.Description +
                "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_END_RECIPE) +
                "\",\"" + this.ParentRcpName +
                "\",\"" + this.StepNumber.ToString() +
                "\",\"";

            // Remaining 14 fields are empty
            strRec += "\",\"";
            strRec += "\",\"";
            strRec += "\",\"";
            strRec += "\",\"";
            strRec += "\",\"";
            strRec += "\",\"";
            strRec += "\",\"";
            strRec += "\",\"";
            strRec += "\",\"";
            strRec += "\",\"";
            strRec += "\",\"";
            strRec += "\",\"";
            strRec += "\",\"";
            strRec += "\"";

            strRec += "\r\n";
            return (strRec);
        }

        public override int Import(string[] sFields, ArrayList sLines)
        {
            // Only Import sets the master recipe; ImportData reads field 1 (description) and field
            // 3 (parent name) and ignores the rest.
            this.MasterRecipe = sFields[0];
            return (ImportData(sFields, sLines, false));
        }

        public override int ImportData(string[] sFields, ArrayList sLines, bool fSer)
        {
            this.Description = sFields[1];
            this.ParentRcpName = sFields[3];
            // Saves before clearing IsNew, so the imported values are written as a regular record
            // and no longer as a new one.
            Save();
            IsNew = false;
            return (0);
        }


        protected override int ReadRow(string sProjName, string sTermName, string sMaster, string sParent, Int16 nStep)
        {
            int nRetVal = 1;

            nRetVal = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
            if ((1 == nRetVal) && (true == IsNew))
            {
                // Defaults apply only when the base read succeeded (1) and produced a new row.
                // FormType and RecType below are set in either case.
                Row.PhsName = Language.GetString(3291);
                Row.PhsDescr = Language.GetString(3291);
                Row.ParallelSeq = "0";
                Row.AdvRev = "0";
                Row.TargetWeight = "0.0";
            }

            FormType = Form1.FormType.TP_NONE;
            RecType = Form1.REC_TYPE.RT_PHS_END_RECIPE;
            return (nRetVal);
        }

        public override void DeleteRec()
        {
            base.DeleteRec();
        }

        public override int Save()
        {
            int formSaved = 1;

            if (this.Modified == true)
            {
                formSaved = base.Save();
            }
            return (formSaved);
        }

        /// <summary>
        /// The empty setter means assigning DisablePhase has no effect on this phase type.
        /// </summary>
        public override bool DisablePhase
        {
            set
            {
            }
        }

    }
}
