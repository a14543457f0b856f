/*
 * No-operation phase: it has no settings of its own beyond description, parallel sequence and an
 * advance value. It exports through the shared NOOP line of PhsBase and imports by writing fields
 * back into its phase row and saving.
 */
using System;

namespace Batch_PC_Tool {

    [Serializable()]
    public class PhsNOOP : PhsBase {

        private string[] serializableData = new string[4];

        /// <summary>
        /// Reading fills slot 0 with the export line and blanks the rest. Writing hands the array
        /// straight to ImportData as its field list, which reads indexes 1 and 5 and then saves.
        /// </summary>
        public string[] serializedData {
            get {
                serializableData[0] = ExportPhaseString();
                serializableData[1] = "";
                serializableData[2] = "";
                serializableData[3] = "";

                return serializableData;
            }
            set {
                ImportData(value, null);
            }
        }

		public PhsNOOP() {
		}

        override public int Export(string sFileName) {
            string sExpPhaseString = ExportPhaseString();

            try {
                // Appends to Standard_A3.csv inside the given folder in UTF-16, and returns 1 on
                // success or 0 after showing the error.
                System.IO.File.AppendAllText(sFileName + "\\Standard_A3.csv", sExpPhaseString, System.Text.Encoding.Unicode);
			} catch (Exception e) {
				System.Windows.Forms.MessageBox.Show(Language.GetString(4171) + "\r\n" + e.Message,
					Language.GetString(728));

				return 0;
			}

			return 1;
		}

		public override string ExportPhaseString(bool fCopy) {
			return ExportNOOPPhaseString();
		}

		/// <summary>
		/// Fields 0 and 3 hold the master and parent recipe names, matching their positions in the
		/// exported line.
		/// </summary>
		public override int Import(string [] sFields, System.Collections.ArrayList sLines) {
			MasterRecipe = sFields[0];
			ParentRcpName = sFields[3];

			return ImportData(sFields, sLines);
		}

		/// <summary>
		/// Field 5 that does not parse as a short sets the parallel sequence to 0. The phase is
		/// saved and marked no longer new, and the method returns 0 in every case.
		/// </summary>
		public override int ImportData(string [] sFields, System.Collections.ArrayList sLines, bool fSer) {
			Description = sFields[1];

			try {
				ParallelSeq = short.Parse(sFields[5]);
			} catch {
				ParallelSeq = 0;
			}

			Save();

			IsNew = false;

			return 0;
		}

		protected override int ReadRow(string sProjName, string sTermName, string sMaster, string sParent, short nStep) {
			int nRet = 1;

			nRet = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);

			// Only a newly inserted row gets its sequence and advance columns set to "0". The form
			// and record types are set whether or not the read succeeded.
			if (1 == nRet && IsNew) {
				Row.ParallelSeq = "0";
				Row.AdvRev = "0";
			}

			FormType = Form1.FormType.TP_PHS_NOOP;
			RecType = Form1.REC_TYPE.RT_PHS_NOOP;

			return nRet;
		}

		public override void DeleteRec() {
			base.DeleteRec();
		}

		/// <summary>
		/// Save the database for this phase if modified
		/// </summary>
		public override int Save() {
			int nRet = 1;

			if (Modified) {
				nRet = base.Save();
			}

			return nRet;
		}

		public override string KeyValueField() {
			return "";
		}

		#region Class variable accessors
		/// <summary>
		/// Stored as text in the row. Blank or unparsable text reads as 0, and setting a value
		/// equal to the current one leaves the modified flag alone.
		/// </summary>
		public short ParallelSeq {
			get { 
				short nRet = 0;

				try {
					nRet = short.Parse(Row.ParallelSeq.Trim());
				}
				catch { nRet = 0; }

				return nRet;
			}
			set {
				if (ParallelSeq != value) {
					Row.ParallelSeq = value.ToString();
					Modified = true;
				}
			}
		}

		/// <summary>
		/// Same text storage as ParallelSeq; unparsable content reads as 0.
		/// </summary>
		public short AdvRev {
			get {
				short nRet = 0;

				try {
					nRet = short.Parse(Row.AdvRev.Trim());
				}
				catch { nRet = 0; }

				return nRet;
			}
			set {
				if (AdvRev != value) {
					Row.AdvRev = value.ToString();
					Modified = true;
				}
			}
		}
		#endregion

	}
}
