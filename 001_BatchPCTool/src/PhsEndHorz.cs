/*
 * Exports, imports and loads a phase record of type RT_PHS_END_HORZ. ExportPhaseString builds one
 * row of 19 quoted CSV fields, and Export appends that row to Standard_A3.csv. ImportData reads
 * the description and parent recipe back from parsed fields and then saves. Reading GroupName
 * moves any leftover UnitProcName into GroupName and sets Modified, so the next Save, which skips
 * the base write when nothing is modified, writes the move to the database.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public class PhsEndHorz : PhsBase
    {
        public override int Export(string sFileName)
        {
            string Line1 = ExportPhaseString();
            try
            {
                // sFileName is treated as a folder, and the row is appended in UTF-16. On any
                // write error the message is shown and 0 is returned; 1 means the row was written.
                System.IO.File.AppendAllText(sFileName + "\\Standard_A3.csv", Line1, Encoding.Unicode);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Language.GetString(4171) + "\r\n" + exc.Message,
                                Language.GetString(728));
                return 0;
            } // catch

            return 1;
        }
        public override string ExportPhaseString(bool fCopy)
        {
            // A disabled phase exports the NOOP form unless it is being copied. A copy keeps the
            // full row, with the marker in place of the master recipe name.
            if (!fCopy && DisablePhase)
            {
                return ExportNOOPPhaseString();
            }
            string Line;
            if (fCopy && DisablePhase)
            {
                Line = "\"@@@DISABLED@@@";
            }
            else
            {
                Line = "\"" + MasterRecipe;
            }
            Line += "\",\"" + Description;
            Line += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_END_HORZ);
            Line += "\",\"" + ParentRcpName;
            Line += "\",\"" + StepNumber.ToString();
            Line += "\",\"" + GroupName;
            // Thirteen empty fields pad the row. Import reads positions 0, 1, 3 and 5, so the
            // field order must stay fixed.
            Line += "\",\"";
            Line += "\",\"";
            Line += "\",\"";
            Line += "\",\"";
            Line += "\",\"";
            Line += "\",\"";
            Line += "\",\"";
            Line += "\",\"";
            Line += "\",\"";
            Line += "\",\"";
            Line += "\",\"";
            Line += "\",\"";
            Line += "\",\"";
            Line += "\"\r\n";
            return Line;
        }

        public override int Import(string[] sFields, System.Collections.ArrayList sLines)
        {
            MasterRecipe = sFields[0];
            GroupName = sFields[5];
            return ImportData(sFields, sLines, false);
        }

        public override int ImportData(string[] sFields, System.Collections.ArrayList sLines, bool fSer)
        {
            // Import has already copied this same field into MasterRecipe. The result is 0
            // whatever Save returns.
            if (sFields[0] == DISABLED_TEXT)
            {
                ParentDisable = true;
            }
            Description = sFields[1];
            ParentRcpName = sFields[3];
            Save();
            IsNew = false;
            return 0;
        }


        protected override int ReadRow( string sProjName,
                                         string sTermName, 
                                         string sMaster,
                                         string sParent,
                                         short nStep)
        {

            int nRetVal = 1;

            nRetVal = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);

            // Only a new row that the base class read with result 1 gets the default name and
            // description. FormType and RecType are set in every case.
            if (1 == nRetVal)
            {
                if (IsNew)
                {
                    Row.PhsName = Language.GetString(3291);
                    Row.PhsDescr = Language.GetString(3291);
                }
            } // if row read correctly

            FormType = Form1.FormType.TP_NONE;
            RecType  = Form1.REC_TYPE.RT_PHS_END_HORZ;
            return nRetVal;

        }



        public override void DeleteRec()
        {
            base.DeleteRec();
	    }

        public override int Save()
        {
            int nRetVal = 1; 
            if (Modified)
            {
                nRetVal = base.Save();
            }

            return nRetVal;

        }

        public override string KeyValueField()
        {
            return GroupName;
        }

        public override string GroupName
        {
            get
            {
                try
                {
                    // Any exception, such as when Row is null, yields an empty name.
                    if (Row.UnitProcName != null && "" != Row.UnitProcName.Trim())
                    {
                        Row.GroupName = Row.UnitProcName.Trim();
                        Row.UnitProcName = "";
                        Modified = true;
                    }
                    return base.GroupName;
                }
                catch
                {
                    return "";
                }
            }
        }

        public override bool DisablePhase
        {
            // Assignments are ignored, so the disabled state cannot be changed through this
            // property.
            set
            {
                //Do not set the disable
            }
        }
    }
}
