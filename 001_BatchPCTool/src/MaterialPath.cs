/*
 * Manages one material path record of a terminal as a view over a row in a shared typed DataSet
 * table, which it keeps in step with a tree node and with CSV and standards-table copies. Load
 * attaches the form and tree node, then ReadRow either finds the existing row or adds a row of
 * defaults and writes it to the database at once. Property setters write straight into the row,
 * usually log the old and new values, and set the modified flag. Save pushes the table through the
 * adapter only when that flag is set. Export and Import write and read 19-field quoted lines in
 * Standard_A6.csv. SyncTables exchanges the initial averages with the terminal's standards server.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
	[Serializable()]
	public class MaterialPath : Batch_Base
	{
		/// <summary>
		/// The tree node is excluded from serialization.
		/// </summary>
		[NonSerialized()]
        private TreeNode			m_rNode;
		/// <summary>
		/// The adapter and table come from the form in ReadRow and are shared by every path of that
		/// form; m_rRow is the backing store that every data property reads and writes.
		/// </summary>
		private BatchDBTableAdapters.MaterialPathsTableAdapter m_rAdapter;
		private BatchDB.MaterialPathsDataTable m_rTable;
		private BatchDB.MaterialPathsRow       m_rRow;
		/// <summary>
		/// Set by each setter when a value really changes, and cleared by ReadRow for an existing
		/// row and by Save after a successful Update, so a failed Save leaves it set and the next
		/// Save retries.
		/// </summary>
		private bool		m_fModified;
		/// <summary>
		/// Decides which branch ReadRow takes: add a row of defaults, or look up an existing row.
		/// </summary>
		private bool		m_fNew;
		private Form1.FormType m_eFormType;								// Type of TreeView Form for this Terminal
		private Form1.TreeLocation m_eTreeLoc;							// Where in the tree view this item goes
		private Form1.REC_TYPE	 m_eRecType;							// Type of Standard or User record this
		/// <summary>
		/// Four slots that the serializedData getter refills on each read: the header line, this
		/// path's record line, and two empty strings.
		/// </summary>
		private string[] serializableData = new string[4];
		private CSVHelper m_Helper = new CSVHelper();
        private Terminal		m_rMyParent;					// Terminal this Equipment belongs To
        /// <summary>
        /// Fallback unit name that Units and GetEMUnit return when no measuring device is found for
        /// the requested EM.
        /// </summary>
        private string			m_sUnits;						// React Measurement Units Used String

		/// <summary>
		/// Marker stored in SourceEM or DestEM when the path has no cluster EM at that end;
		/// DestEMName also returns it when no scale matches.
		/// </summary>
		public const string TXT_OUT_OF_CLUSTER = "OUT_OF_CLUSTER";

		/// <summary>
		/// Defaults for a new row. ReadRow passes most of them through XmlDefaults.GetDefault,
		/// keyed by the record type string, so a defaults file can override them.
		/// </summary>
		private const string	DEF_SOURCE_EM		= TXT_OUT_OF_CLUSTER;
		private const int		DEF_POTENCY_ADJ		= 0;
		private const double	DEF_POTENCY_PERCENT	= 100;
		private const int		DEF_STORE_TYPE		= 5;
		private const int		DEF_FEED_TYPE		= (int)FD_ALG_TYPES.SPILL_GIW;
		private const string	DEF_DEST_EM			= TXT_OUT_OF_CLUSTER;
		private const string	DEF_FLOW_CTL_EM		= "";
		private const string	DEF_RATE_UNITS		= "lb/sec";
		private const int		DEF_TRANS_PATH_NUM	= 0;
		private const double	DEF_SLW_STP_TMR_FACT= -1;
		private const int		DEF_MIN_OPEN_TIME	= 0;
		private const int		DEF_DRN_SETTLE_TIME	= 0;
		private const double	DEF_AVG_FLW_LOW		= -100;
		private const double	DEF_AVG_FLW_HIGH	= 100;
		private const double	DEF_AVG_SPILL_LOW	= -100;
		private const double	DEF_AVG_SPILL_HIGH	= 100;
		private const double	DEF_ALG_UPD_PARAM	= 0.5;
		private const int		DEF_FLW_FILT_SMPL_PRD = 1;
		private const double	DEF_MAX_FLW_RT_ALM_VAL = 0;
		private const double	DEF_FAST_FD_CTOF_WT	= 0;
		private const int		DEF_JOG_MODE		= 0;
		private const int		DEF_JOG_ON_TM		= 200;
		private const int		DEF_JOG_OFF_TM		= 200;
		private const double	DEF_INIT_AVG_FLW_RT	= 0;
		private const double	DEF_INIT_AVG_SPILL	= 0;
		/// <summary>
		/// Stored as an int in the FeedType column. The Is* predicates and UpdateEmsOnType branch
		/// on these values, and an int outside 0..10 matches none of their cases. MAX_FD is 11.
		/// </summary>
		public enum FD_ALG_TYPES
		{
			SPILL_GIW			= 0,
			SPILL_LIW			= 1,
			K1_GIW				= 2,
			K1_LIW				= 3,
			K2_GIW				= 4,
			K2_LIW				= 5,
			DUMP_TO_EMPTY		= 6,
			MANUAL_GIW			= 7,
			MANUAL_LIW			= 8,
			MANUAL_DUMP_TO_EMPTY = 9,
			HAND_ADD			= 10,
			MAX_FD				= HAND_ADD + 1
		}
        /// <summary>
        /// Equals 11, one past HAND_ADD, the same value as MAX_FD.
        /// </summary>
        public const int	NUM_FD_ALG_TYPES	= (int)FD_ALG_TYPES.HAND_ADD + 1; 			
        // Stored in AutoJogMode in the order of the jog mode list (FrmMaterialPath)
        public enum JOG_MODES
        {
            DISABLED = 0,
            JOG_INTO_TOL = 1,
            JOG_TO_TARGET = 2
        }
		
		/// <summary>
		/// The row stays null until Load, so until then every data getter falls into its catch
		/// block and returns its fallback value.
		/// </summary>
		public MaterialPath()
		{
			m_eFormType = Form1.FormType.TP_MATL_PATH;
			m_eTreeLoc  = Form1.TreeLocation.MATL_PATH;
		}

        /// <summary>
        /// The row's MaterialName is passed as sID, but the full Load ignores sID when a row is
        /// given and looks the path up by row.MPName.
        /// </summary>
        public int Load(Form1 rForm, TreeNode rNode, BatchDB.MaterialPathsRow row)
        {
            return Load( rForm, rNode, row, row.ProjName, row.TerminalName, row.MaterialName );
        }

        /// <summary>
        /// With no row, Load creates a new record named sID under the given project and terminal.
        /// </summary>
        public int Load(Form1 rForm, TreeNode rNode, string sProjName, string sTermName, string sID)
        {
            return Load(rForm, rNode, null, sProjName, sTermName, sID);
        }

        /// <summary>
        /// The form and node are taken only when both are non-null. The node's Tag then carries
        /// this object, so tree code can get back from the node to the path. The result is
        /// ReadRow's result: 1 on success, 0 when it reported an error.
        /// </summary>
        protected int Load(Form1 rForm, TreeNode rNode, BatchDB.MaterialPathsRow row, string sProjName, string sTermName, string sID)
        {
            int nRes = 1;

            if (rForm != null && rNode != null)
            {
                m_rForm = rForm;
                m_rNode = rNode;
                m_rNode.Tag = new TreeTag(m_eFormType, this, m_eTreeLoc); // Save this object in the tag
            }

            if (row == null)
            {
                m_fNew = true;
                m_eObjStat = OBJECT_STATUS.NEW;
                nRes = ReadRow(sProjName, sTermName, sID);
                ChangeLogger.AddProjChange(sProjName, sTermName, "Created New Material Path", true);
            }
            else
            {
                m_fNew = false;
                nRes = ReadRow(sProjName, sTermName, row.MPName);
            }
            return nRes;
        }

		/// <summary>
		/// Each read rebuilds both lines from the current row and terminal. The setter passes the
		/// array straight to ImportData, which reads indexes 1 through 18 and ends with Save.
		/// </summary>
		public 	string[]	serializedData
		{
			get
			{		
				serializableData[0] = ExportString(MyParent);
				serializableData[1] = ExportString1();
				serializableData[2] = "";
				serializableData[3] = "";
				return serializableData;
			}
			set
			{
				ImportData(value);
			}
		}

		/// <summary>
		/// Appends only the header line. File.AppendAllText creates the file if it is missing and
		/// writes UTF-16 text, which Import reads back with the same encoding. It returns 1 on
		/// success, or 0 after showing the error.
		/// </summary>
		public static int ExportHdr(string sDirectory, Terminal rTerm)
		{
			string sTxt  = ExportString(rTerm);
			try
			{
			   System.IO.File.AppendAllText(sDirectory + "\\" + (string)"Standard_A6.csv",sTxt, System.Text.Encoding.Unicode);
			}
			catch (Exception e)
			{
				MessageBox.Show(Language.GetString(4171) + "\r\n" + e.Message, Language.GetString(728));
				return 0;
			}
			return 1;
		}

		/// <summary>
		/// The argument is used as a directory, and the record is appended to Standard_A6.csv
		/// inside it. No record is written unless ValidateFields passes.
		/// </summary>
		public int Export(string sFileName)
		{
			if (!ValidateFields())
				return 0;
			string sTxt  = ExportString1();
			try
			{
				System.IO.File.AppendAllText(sFileName + "\\" + (string)"Standard_A6.csv", sTxt, System.Text.Encoding.Unicode);
			}
			catch (Exception e)
			{
				MessageBox.Show(Language.GetString(4171) + "\r\n" + e.Message, Language.GetString(728));
				return 0;
			}
			return 1;
		}

        /// <summary>
        /// The flow-control EM must exist on the parent terminal and be a scale or a flow meter.
        /// Otherwise an error naming this path's ID is shown and the export stops.
        /// </summary>
        private bool ValidateFields()
        {
            bool valid = true;
            EM_Base EM = this.MyParent.FindEM(FlowCtlEM);
            if (EM == null || (EM.RecType != Form1.REC_TYPE.RT_EM_SCL && EM.RecType != Form1.REC_TYPE.RT_EM_FLWMTR) )
            {
                ShowFieldError(Language.GetString(4231));
                valid = false;
            }
            return valid;
        }

        private void ShowFieldError(string sField)
        {
            string sMsg = Language.GetString(3385) + " - " + ID;
            sMsg += ((char)13) + Language.GetString(4464) + " - " + sField;
            MessageBox.Show(sMsg, Language.GetString(728));
        }

        /// <summary>
        /// Builds 19 quoted fields, the same count Import asks ParseCsvLine for. Fields 0 and 2
        /// hold MATPATH_HEADER, field 3 is the terminal's MP_Version followed by " 1", fields 17
        /// and 18 are author and time, and the rest are empty. Import keeps only lines whose field
        /// 2 equals the record type string.
        /// </summary>
        public static string ExportString(Terminal rTerm)
		{
			string sTxt;
			
			sTxt =  (char)34 + "MATPATH_HEADER";
			sTxt += (char)34 + "," + (char)34 + "";
			sTxt += (char)34 + "," + (char)34 + "MATPATH_HEADER";
			sTxt += (char)34 + "," + (char)34 + rTerm.MP_Version + " 1";
			sTxt += (char)34 + "," + (char)34 + "";
			sTxt += (char)34 + "," + (char)34 + "";
			sTxt += (char)34 + "," + (char)34 + "";
			sTxt += (char)34 + "," + (char)34 + "";
			sTxt += (char)34 + "," + (char)34 + "";
			sTxt += (char)34 + "," + (char)34 + "";
			sTxt += (char)34 + "," + (char)34 + "";
			sTxt += (char)34 + "," + (char)34 + "";
			sTxt += (char)34 + "," + (char)34 + "";
			sTxt += (char)34 + "," + (char)34 + "";
			sTxt += (char)34 + "," + (char)34 + "";
			sTxt += (char)34 + "," + (char)34 + "";
			sTxt += (char)34 + "," + (char)34 + "";
			sTxt += (char)34 + "," + (char)34 + rTerm.MP_Author;
			sTxt += (char)34 + "," + (char)34 + rTerm.MP_DateTime;
			sTxt += (char)34 + "" + (char)13 + (char)10;

			return sTxt;
		}

		/// <summary>
		/// Field order must match ImportData's indexes 0 through 18. Fields 12, 13 and 17 get the
		/// unit name after a space, field 14 may carry a density suffix, and field 18 packs the
		/// three jog values. Each field opens with a quote, and the next append closes it before
		/// the comma.
		/// </summary>
		private string ExportString1()
		{
			string sTxt;
			sTxt  = (char)34 + ID;
			sTxt += (char)34 + "," + (char)34 + Description;
			sTxt += (char)34 + "," + (char)34 + Form1.RecTypeString(Form1.REC_TYPE.RT_MP_QI_SETUP);
			sTxt += (char)34 + "," + (char)34 + FeedType.ToString();
			sTxt += (char)34 + "," + (char)34 + DestEM;
			sTxt += (char)34 + "," + (char)34 + FlowCtlEM;
			sTxt += (char)34 + "," + (char)34 + TransHdrPathNum.ToString();
			sTxt += (char)34 + "," + (char)34 + SlowStepTmrFactor.ToString();
			sTxt += (char)34 + "," + (char)34 + MinOpenTime.ToString();
			sTxt += (char)34 + "," + (char)34 + DrainSettleTime.ToString();
			sTxt += (char)34 + "," + (char)34 + AvgFlwLowLimit.ToString();
			sTxt += (char)34 + "," + (char)34 + AvgFlwHighLimit.ToString();
			sTxt += (char)34 + "," + (char)34 + AvgSpillLowLimit.ToString();
			// ImportData keeps only the text before the first space, so a value like "-100 lb/sec"
			// comes back as -100.
			sTxt += " " + Units;
			sTxt += (char)34 + "," + (char)34 + AvgSpillHighLimit.ToString();
			sTxt += " " + Units;
			sTxt += (char)34 + "," + (char)34 + AlgUpdParam;
			// Density is written only when it is positive and not 1. For example, AlgUpdParam 0.5
			// with Density 1.2 gives "0.5 DENSITY=1.2". When the marker is absent, ImportData
			// resets Density to 1.
			if (Density > 0 && Density != 1)
			{
				sTxt += " " + "DENSITY=";
				sTxt += Density.ToString();
			}
			sTxt += (char)34 + "," + (char)34 + FlwRateFilterSampPeriod.ToString();
			sTxt += (char)34 + "," + (char)34 + MaxFlwRateAlmVal.ToString();
			sTxt += (char)34 + "," + (char)34 + FastFeedCutoffWt.ToString();
			sTxt += " " + Units;
			// Mode, on time and off time are separated by spaces, for example "1 200 200", which
			// ImportData splits into at most three parts.
			sTxt += (char)34 + "," + (char)34 + AutoJogMode.ToString();
			sTxt += " " + AutoJogOnTime.ToString();
			sTxt += " " + AutoJogOffTime.ToString();

			sTxt += (char)34 + "" + (char)13 + (char)10;
			return sTxt;
		}

       /// <summary>
       /// Uses MyParent, which must be set. It reads the whole file, and each line that parses into
       /// exactly 19 fields with the path record type updates the parent's path of that ID. If no
       /// such path exists, a new one is created with the ID parsed as an int, or 0 when parsing
       /// fails. nCnt counts every line, including headers and skipped lines, and the progress bar
       /// moves by 2 per line. It returns 0 when the file does not exist.
       /// </summary>
       public int Import(string sDirectory)
		{
			int nCnt = 0;
			string sFile = @sDirectory + "\\Standard_A6.csv" ;
			if (System.IO.File.Exists(sFile))
			{
				 string[] sLines = System.IO.File.ReadAllLines(sFile, System.Text.Encoding.Unicode);
				 foreach (string line in sLines)
				 {
					string[] sFields = m_Helper.ParseCsvLine( line, 19 );
					if (sFields.Length == 19 && 
						sFields[2] == Form1.RecTypeString(Form1.REC_TYPE.RT_MP_QI_SETUP))
					{
						MaterialPath rMatPath = MyParent.FindMP(sFields[0]);
						if ( rMatPath == null )
						{
							int nId = 0;
							try {	      nId = int.Parse(sFields[0]);	}
							catch {	      nId = 0; }
							rMatPath = MyParent.NewMaterialPath(false, nId);
						}
						if (rMatPath != null)
							rMatPath.Import(sDirectory, sFields);
					}
					nCnt++;
					MyForm1.ProgBarInc(2);
				 }
			}
			return nCnt;
		}


		/// <summary>
		/// The directory is not used. Setting ID marks the path modified without a change-log
		/// entry, so the Save at the end of ImportData persists it.
		/// </summary>
		public int Import(string sDirectory,  string[] sFields)
		{
			ID = sFields[0];
	  	    ImportData(sFields);
			return 1;
		}

        /// <summary>
        /// Each numeric field that fails to parse falls back to a DEF_ constant or to 0; for
        /// example, SlowStepTmrFactor and the limits fall back to 0, not to their defaults. Every
        /// value goes through its property setter, so only real changes are logged. The method
        /// always returns 0, and it ends with Save.
        /// </summary>
        public int ImportData(string[] sFields)
        {
			Description = sFields[1];

			// A non-numeric feed type falls back to SPILL_GIW.
			try		{	      FeedType = int.Parse(sFields[3]);	}
			catch	{	      FeedType = DEF_FEED_TYPE;			}

			DestEM			 = sFields[4];
			FlowCtlEM		 = sFields[5];
			try		{	      TransHdrPathNum = Int16.Parse(sFields[6]);	}
			catch	{	      TransHdrPathNum = DEF_TRANS_PATH_NUM;			}
			try		{	      SlowStepTmrFactor = double.Parse(sFields[7]);	}
			catch	{	      SlowStepTmrFactor = 0;			}
			try		{	      MinOpenTime = Int16.Parse(sFields[8]);	}
			catch	{	      MinOpenTime = DEF_MIN_OPEN_TIME;			}
			try		{	      DrainSettleTime = Int16.Parse(sFields[9]);	}
			catch	{	      DrainSettleTime = DEF_DRN_SETTLE_TIME;			}
			try		{	      AvgFlwLowLimit = double.Parse(sFields[10]);	}
			catch	{	      AvgFlwLowLimit = 0;			}
			try		{	      AvgFlwHighLimit = double.Parse(sFields[11]);	}
			catch	{	      AvgFlwHighLimit = 0;			}
			// Strips the unit suffix that ExportString1 appended: "-100 lb/sec" splits to "-100".
			string sUnits = sFields[12];
			string[] chars = sUnits.Split(' ');
			sUnits = chars[0];
			try		{	      AvgSpillLowLimit = double.Parse(sUnits);	}
			catch	{	      AvgSpillLowLimit = 0;			}
			sUnits = sFields[13];
			chars = sUnits.Split(' ');
			sUnits = chars[0];
			try		{	      AvgSpillHighLimit = double.Parse(sUnits);	}
			catch	{	      AvgSpillHighLimit = 0;			}
			string sValue = sFields[14];
			// IndexOf returns -1 when the marker is missing and 0 when the field starts with it;
			// both cases reset Density to 1.
			if (sFields[14].IndexOf("DENSITY=") <= 0)
				Density = 1;
			// Trace for "0.5 DENSITY=1.2": n is 4, the text from index 12 is "1.2", so Density
			// becomes 1.2 and "0.5" is left for AlgUpdParam. If the number after the marker does
			// not parse, TryParse yields 0 and Density is set to 0, which NormalizedWt then skips.
			if (sFields[14].Length > 8)
			{
				int n = sFields[14].IndexOf("DENSITY=");
				if (n > 0)
				{
					 sValue = sFields[14].Substring(n+8);
					 Double dVal;
					 Double.TryParse( sValue, out dVal );
                     Density = dVal;
					 sValue = sFields[14].Substring(0,n).Trim();
				}
			}
			try		{	      AlgUpdParam = double.Parse(sValue);	}
			catch	{	      AlgUpdParam = 0;			}
			try		{	      FlwRateFilterSampPeriod = Int16.Parse(sFields[15]);	}
			catch	{	      FlwRateFilterSampPeriod = 0;			}
			try		{	      MaxFlwRateAlmVal = double.Parse(sFields[16]);	}
			catch	{	      MaxFlwRateAlmVal = DEF_MAX_FLW_RT_ALM_VAL;			}
			sUnits = sFields[17];
			chars = sUnits.Split(' ');
			sUnits = chars[0];
			try		{	      FastFeedCutoffWt = double.Parse(sUnits);	}
			catch	{	      FastFeedCutoffWt = DEF_FAST_FD_CTOF_WT;			}
			// A field of one character or less leaves all three jog values unchanged. The split
			// makes at most three pieces, and any missing piece leaves its value unchanged. Extra
			// text stays in the third piece, so "1 200 200 x" makes the off time fail to parse and
			// become 0.
			if (sFields[18].Length > 1)
			{
				string[] sDel = {" "};
				string[] sJgs = sFields[18].Split(sDel, 3, StringSplitOptions.None);
				if (sJgs.Length > 0)
				{
					try		{	      AutoJogMode = Int16.Parse(sJgs[0]);	}
					catch	{	      AutoJogMode = DEF_JOG_MODE;			}
					if (sJgs.Length > 1)
					{
						try		{	      AutoJogOnTime = Int16.Parse(sJgs[1]);	}
						catch	{	      AutoJogOnTime = 0;			}
						if (sJgs.Length > 2)
						{
							try		{	      AutoJogOffTime = Int16.Parse(sJgs[2]);	}
			  				catch	{	      AutoJogOffTime = 0;			}
						}
					}
				}
			}
			// Save also re-derives SourceEM and DestEM from the imported feed type before it
			// writes.
			Save();
			return 0;
		}

		/// <summary>
		/// Names are escaped with FmtSQLSelTxt before they go into the DataTable.Select filter, and
		/// the first matching row is used. When nothing matches, r[0] throws; the catch shows the
		/// load or create error and returns 0.
		/// </summary>
		protected int ReadRow(string sProjName, string sTermName, string sName)
		{
			int nRes = 1;
			try
			{
				m_rAdapter = m_rForm.MPAdapter; 
				m_rTable   = m_rForm.MPTable;

                if (!m_fNew)
                {
                    DataRow[] r = m_rTable.Select("ProjName = '" + FmtSQLSelTxt(sProjName) +
                                                    "' AND TerminalName = '" + FmtSQLSelTxt(sTermName) +
                                                    "' AND MPName = '" + FmtSQLSelTxt(sName) + "'");
                    m_rRow = (BatchDB.MaterialPathsRow)r[0];
                    m_fModified = false;
                }
                else
                {
                    string sType = Form1.RecTypeString( Form1.REC_TYPE.RT_MP_QI_SETUP );
                    XmlDefaults defs = m_rForm.Defaults;
                    // The column values come from XmlDefaults where it has an entry for this
                    // record type, and from the DEF_ constants otherwise. The two values commented
                    // as IncAverages and RstRunVars start at 1, so the first push from SyncTables
                    // deletes any runtime row and inserts the current averages.
                    m_rTable.AddMaterialPathsRow(sProjName, sTermName, sName,
                          Language.GetString(721), sType, Language.GetString(721),
                          DEF_SOURCE_EM, 
                          defs.GetDefault(sType, "PotencyAdj", DEF_POTENCY_ADJ),
                          defs.GetDefault(sType, "PotencyPercent", DEF_POTENCY_PERCENT),
                          defs.GetDefault(sType, "StoreType", DEF_STORE_TYPE),
                          defs.GetDefault(sType, "FeedType", DEF_FEED_TYPE),
                          DEF_DEST_EM,
                          DEF_FLOW_CTL_EM,
                          defs.GetDefault(sType, "RateTimeUnits", DEF_RATE_UNITS),
                          0,
                          defs.GetDefault(sType, "SlowStepTmrFactor", DEF_SLW_STP_TMR_FACT),
                          (Int16)defs.GetDefault(sType, "MinOpenTime", DEF_MIN_OPEN_TIME),
                          (Int16)defs.GetDefault(sType, "DrainSettleTime", DEF_DRN_SETTLE_TIME),
                          defs.GetDefault(sType, "AvgFlwLowLimit", DEF_AVG_FLW_LOW),
                          defs.GetDefault(sType, "AvgFlwHighLimit", DEF_AVG_FLW_HIGH),
                          defs.GetDefault(sType, "AvgSpillLowLimit", DEF_AVG_SPILL_LOW),
                          defs.GetDefault(sType, "AvgSpillHighLimit", DEF_AVG_SPILL_HIGH),
                          defs.GetDefault(sType, "AlgUpdParam", DEF_ALG_UPD_PARAM),
                          (Int16)defs.GetDefault(sType, "FlwRateFilterSampPeriod", DEF_FLW_FILT_SMPL_PRD),
                          defs.GetDefault(sType, "MaxFlwRateAlmVal", DEF_MAX_FLW_RT_ALM_VAL),
                          defs.GetDefault(sType, "FastFeedCutoffWt", DEF_FAST_FD_CTOF_WT),
                          (Int16)defs.GetDefault(sType, "AutoJogMode", DEF_JOG_MODE),
                          (Int16)defs.GetDefault(sType, "AutoJogOnTime", 200),
                          (Int16)defs.GetDefault(sType, "AutoJogOffTime", 200),
                          defs.GetDefault(sType, "InitAvgFlowRateA", DEF_INIT_AVG_FLW_RT),
                          defs.GetDefault(sType, "InitAvgSpillAA", DEF_INIT_AVG_SPILL),
                          1, // IncAverages
                          1, // RstRunVars
                          1.0
                          );
                    // AddMaterialPathsRow only adds the row, so it is selected again by its names
                    // to get the typed row that the properties use.
                    DataRow[] r = m_rTable.Select("ProjName = '" + FmtSQLSelTxt(sProjName) +
                                                    "' AND TerminalName = '" + FmtSQLSelTxt(sTermName) +
                                                    "' AND MPName = '" + FmtSQLSelTxt(sName) + "'");
                    m_rRow = (BatchDB.MaterialPathsRow)r[0];
                    // With the default SPILL_GIW, DestEM is set to FlowCtlEM, which starts empty,
                    // and SourceEM to the out-of-cluster marker. The row is then written at once,
                    // and the flag stays set so the next Save refreshes the tree node and notifies
                    // the terminal.
                    UpdateEmsOnType((FD_ALG_TYPES)FeedType);
                    m_rAdapter.Update(m_rTable);
                    // Lets the UI process pending messages after the database write.
                    Application.DoEvents();
                    m_fModified = true;
                }
			}
			catch(Exception e)
			{
				if (m_rForm != null)
				{
					if (m_fNew)
						MessageBox.Show(Language.GetString(4170) + "\r\n" +
										e.Message, Language.GetString(728));
					else
						MessageBox.Show(Language.GetString(4173) + "\r\n" +
										e.Message, Language.GetString(728));
					nRes = 0;
				}
			}
			return nRes;
		}

		/// <summary>
		/// The change is logged before Delete, because a deleted DataRow's fields can no longer be
		/// read and TreeName reads them. Delete only marks the row, and the adapter's Update then
		/// removes it from the database. The tree node is left in place.
		/// </summary>
		public void DeleteRec()
		{
			ChangeLogger.AddProjChange( m_rRow.ProjName, m_rRow.TerminalName, "Deleted Material Path - " + TreeName, true );
			try
			{
				 m_rRow.Delete();
				 m_rAdapter.Update(m_rTable);
				 Application.DoEvents();
			}
			catch(Exception e)
			{
				MessageBox.Show(Language.GetString(4174) + "\r\n" +
								e.Message, Language.GetString(728));
			}
		}

		/// <summary>
		/// Logs the field name with old and new values. It passes false as the last argument, while
		/// the create, save and delete entries pass true.
		/// </summary>
		private bool PostFieldChange(string sField, string sOldVal, string sNewVal)
		{
			return ChangeLogger.AddProjChange( m_rRow.ProjName, m_rRow.TerminalName, "Change " + TreeName + " Field - " + 
									sField + " from " + sOldVal + " To " + sNewVal, false );
		}

		/// <summary>
		/// UpdateEmsOnType runs first on every call, and its setters can set the flag on their own,
		/// so a feed-type change always reaches the database. With nothing modified, it returns 1
		/// without writing. A failed Update returns 0 and keeps the flag set. On success, the
		/// node's Text and Name become TreeName and the terminal refreshes its other path combo
		/// fields.
		/// </summary>
		public virtual int Save()
		{
			UpdateEmsOnType((FD_ALG_TYPES)FeedType);
			if (m_fModified)
			{
				try
				{
					m_rAdapter.Update(m_rTable);
					Application.DoEvents();
				}
				catch(Exception e)
				{
					MessageBox.Show(Language.GetString(4175) + "\r\n" +
									e.Message, Language.GetString(728));
					return 0;
				}
                if (m_rNode != null)
                {
                    m_rNode.Text = TreeName;
                    m_rNode.Name = TreeName;
                }
                MyParent.MP_TableUpdated(); // Update Other Mat Path Combo Fields
				m_fModified = false;
				ChangeLogger.AddProjChange( m_rRow.ProjName, m_rRow.TerminalName, "Saved Material Path - " + TreeName, true );
			}
			return 1;
		}


		/// <summary>
		/// Push direction: sends any pending reset or averages request to the standards table.
		/// </summary>
		public int SyncTables()
		{
			return SyncTables(false);
		}

		/// <summary>
		/// With fGet true, the QI_RUNTIME averages are pulled from the terminal's standards table
		/// into this path. Otherwise pending RstRunVars and IncAverages requests are pushed there.
		/// Returns 0 only when a push step fails.
		/// </summary>
		public int SyncTables(bool fGet)
		{
			if (fGet)
			{
				if (m_rForm.m_rSdServer.OpenTables())
				{
					// Finds the first runtime row whose shortID is this path's ID. The comparison
					// with the fixed reply string tells a found row apart from the server's no-row
					// reply.
					string sEntry = m_rForm.m_rSdServer.GetFirstStandardRow_(0, "shortID='" + FmtSQLSelTxt(ID) + "' AND Data1 = 'QI_RUNTIME'", "");
				
					if (sEntry != "99R001~~")
					{
						string[] sFields = m_rForm.m_rSdServer.SplitRowIntoFields(sEntry);
						if (sFields != null)
						{
							// Fields 4 and 5 of the runtime row are the same items the push branch
							// writes with EditStandardItem. A value that fails to parse becomes 0.
							try {     InitAvgFlowRateA = double.Parse(sFields[4]);	}
							catch {   InitAvgFlowRateA = 0;							}
							try {     InitAvgSpillAA = double.Parse(sFields[5]);	}
							catch {   InitAvgSpillAA = 0;						}					
							// The setters mark the path modified only if the pulled values differ,
							// so this Save writes only when something changed.
							Save();
						}
						return 1;
					}
				}
			}
			else if ( RstRunVars || IncAverages )
			{
				if (m_rForm.m_rSdServer.OpenTables())
				{
				
					// The reset runs before the averages push. With both flags set, the old
					// runtime row is deleted first, the IncAverages lookup then finds no row, and
					// a fresh row is inserted with the current averages.
					if (RstRunVars)
					{
						string sEntry = m_rForm.m_rSdServer.GetFirstStandardRow_(0, "shortID='" + FmtSQLSelTxt(ID) + "' AND Data1 = 'QI_RUNTIME'", "");

						if ( sEntry != "99R001~~")
						{
							string[] sFields = m_rForm.m_rSdServer.SplitRowIntoFields(sEntry);
							if (sFields != null)
							{
								// Field 0 of the split row is the entry ID that identifies the row
								// to delete.
								m_rForm.m_rSdServer.DeleteStandardRow_EntryID(0, sFields[0]); 
							}
						}
						// The flag is cleared once the row is deleted. With no row there is
						// nothing to delete, so the flag is cleared as well.
						RstRunVars = false;
						Save();
					}

					if (IncAverages)
					{
						string sEntry = m_rForm.m_rSdServer.GetFirstStandardRow_(0, "shortID='" + FmtSQLSelTxt(ID) + "' AND Data1 = 'QI_RUNTIME'", "");

						// A null reply from the lookup counts as a failed push, and IncAverages
						// stays set.
						if ( sEntry != null)
						{
							string[] sFields = (sEntry != "99R001~~") ? m_rForm.m_rSdServer.SplitRowIntoFields(sEntry) : null;
							// When no row is found or it cannot be split, a new row is inserted. Slot 0 carries
							// the QI_RUNTIME tag that the lookups filter on, slots 1 and 2 carry
							// the averages, and the other 14 slots are empty.
							if (sFields == null)
							{
								string[] sData = new string[17];
								for (int nCnt = 0; nCnt < 17; nCnt++)
								{
									switch (nCnt)
									{
										case 0:
											sData[nCnt] = "QI_RUNTIME";
											break;
										case 1:
											sData[nCnt] = InitAvgFlowRateA.ToString();
											break;
										case 2:
											sData[nCnt] = InitAvgSpillAA.ToString();
											break;
										default:
											sData[nCnt] = "";
											break;
									}
								}
								// On success the flag is cleared and saved. On failure it returns
								// 0 with the flag still set, so a later push tries again.
								if (m_rForm.m_rSdServer.InsertStandardRow_(0, ID, Description, sData))
								{
									IncAverages = false;
									Save();
								}
								else
									return 0;
							}
							else
							{
								// Both items must be written before the flag is cleared. If item 4
								// succeeds and item 5 fails, it returns 0 with the flag set, and
								// the next push rewrites both.
								if (m_rForm.m_rSdServer.EditStandardItem(0, sFields[0], 4, InitAvgFlowRateA.ToString()))
								{
									if (m_rForm.m_rSdServer.EditStandardItem(0, sFields[0], 5, InitAvgSpillAA.ToString()))
									{
										IncAverages = false;
										Save();
										return 1;
									}
								}
								return 0;
							}
						}
						else
							return 0;
					}
					return 1;
				}
			}
			return 1;
		}


		/// <summary>
		/// ID and Description joined by a hyphen, for example "12-Sugar". Save uses it as the tree
		/// node's text and name, and the change-log messages use it too.
		/// </summary>
		public override string TreeName
		{	          get { return ID + "-" + Description; } }

        public TreeNode TreeNode
        { get { return m_rNode; } }

		/// <summary>
		/// Returns the trimmed MPName, or an empty string when there is no row. The setter marks
		/// the path modified but writes no change-log entry.
		/// </summary>
		public string ID
		{
			get{
				try{    return m_rRow.MPName.Trim();	}
				catch{	return "";						}
			}
			set{
					if (ID != value)
					{
						m_rRow.MPName = value;
						m_fModified = true;
					}
			}
		}

		public Terminal MyParent
		{
			get { return m_rMyParent; }
			set	{	m_rMyParent = value; }
		}

		/// <summary>
		/// Gets the unit name from the flow-control EM's measuring device, so the exported limits
		/// carry that device's units. Without such a device it falls back to m_sUnits.
		/// </summary>
		public string Units
		{
			get
			{
				EM_MeasDev dev = (EM_MeasDev)MyParent.FindEM( FlowCtlEM ); 
				if (dev != null)
					return dev.UnitName;
				else
					return m_sUnits;
			}
			set { m_sUnits = value; }
		}

		/// <summary>
		/// Like Units, but looks sEM up with FindEMTree instead of using the path's flow-control
		/// EM.
		/// </summary>
		public string GetEMUnit(string sEM)
		{
			EM_MeasDev dev = (EM_MeasDev)MyParent.FindEMTree( sEM ); 
			if (dev != null)
				return dev.UnitName;
			else
				return m_sUnits;
		}


        protected TreeNode Node
        {
            get { return m_rNode; }
        }
		protected Form1.FormType FormType
		{
			get { return m_eFormType; }
			set { m_eFormType = value; }
		}
		protected Form1.TreeLocation TreeLoc
		{
			get { return m_eTreeLoc; }
			set { m_eTreeLoc = value; }
		}
		
		/// <summary>
		/// The change is logged before the write, so the entry holds the old description.
		/// </summary>
		public string Description
		{
			get{
				try{    return m_rRow.MPDescr.Trim();	}
				catch{	return "";						}
			}
			set{
					if (Description != value)
					{
						 PostFieldChange("Description", Description, value);
						 m_rRow.MPDescr = value;
						 m_fModified = true;
					}
			}
		}

		public string MaterialName
		{
			get{
				try{    return m_rRow.MaterialName.Trim();	}
				catch{	return "";						}
			}
			set{
					if (MaterialName != value)
					{
						PostFieldChange("MaterialName", MaterialName, value);
						 m_rRow.MaterialName = value;
						 m_fModified = true;
					}
			}
		}

		/// <summary>
		/// The setter writes no change-log entry. UpdateEmsOnType sets this value whenever the path
		/// is saved.
		/// </summary>
		public string SourceEM
		{
			get{
				try{    return m_rRow.SourceEM.Trim();	}
				catch{	return "";						}
			}
			set{
					if (SourceEM != value)
					{
						 m_rRow.SourceEM = value;
						 m_fModified = true;
					}
			}
		}

		public int PotencyAdj
		{
			get{
				try{    return  m_rRow.PotencyAdj;	}
				catch{	return  0;					}
			}
			set{
					if (PotencyAdj != value)
					{
						 PostFieldChange("PotencyAdj", PotencyAdj.ToString(), value.ToString());
						 m_rRow.PotencyAdj = value;
						 m_fModified = true;
					}
			}
		}

		public double PotencyPercent
		{
			get{
				try{    return  m_rRow.PotencyPercent;	}
				catch{	return  0;						}
			}
			set{
					if (PotencyPercent != value)
					{
						 PostFieldChange("PotencyPercent", PotencyPercent.ToString(), value.ToString());
						 m_rRow.PotencyPercent = value;
						 m_fModified = true;
					}
			}
		}

		public int StoreType
		{
			get{
				try{    return  m_rRow.StoreType;	}
				catch{	return  0;					}
			}
			set{
					if (StoreType != value)
					{
						PostFieldChange("StoreType", StoreType.ToString(), value.ToString());
						m_rRow.StoreType = value;
						m_fModified = true;
					}
			}
		}

		/// <summary>
		/// True for the three manual types and HAND_ADD; false for every other value, including
		/// ints outside the enum.
		/// </summary>
		public bool IsManualMaterial()
		{
			bool	fRes = false;

			switch((FD_ALG_TYPES)FeedType)
			{
				case FD_ALG_TYPES.SPILL_GIW:
				case FD_ALG_TYPES.SPILL_LIW:
				case FD_ALG_TYPES.K1_GIW:
				case FD_ALG_TYPES.K1_LIW:
				case FD_ALG_TYPES.K2_GIW:
				case FD_ALG_TYPES.K2_LIW:
				case FD_ALG_TYPES.DUMP_TO_EMPTY:
					fRes = false;
					break;

				case FD_ALG_TYPES.MANUAL_GIW:
				case FD_ALG_TYPES.MANUAL_LIW:
				case FD_ALG_TYPES.MANUAL_DUMP_TO_EMPTY:
				case FD_ALG_TYPES.HAND_ADD:
					fRes = true;
					break;
			}
			return fRes;
		}

		/// <summary>
		/// HAND_ADD counts as gain-in-weight here. Values outside the enum return false.
		/// </summary>
		public bool IsGIW()
		{
			bool	fRes = false;
		
			switch((FD_ALG_TYPES)FeedType)
			{					  
				case FD_ALG_TYPES.SPILL_GIW:
				case FD_ALG_TYPES.K1_GIW:
				case FD_ALG_TYPES.K2_GIW:
				case FD_ALG_TYPES.MANUAL_GIW:
				case FD_ALG_TYPES.HAND_ADD:
					fRes = true;
					break;

				case FD_ALG_TYPES.SPILL_LIW:
				case FD_ALG_TYPES.K1_LIW:
				case FD_ALG_TYPES.K2_LIW:
				case FD_ALG_TYPES.DUMP_TO_EMPTY:
				case FD_ALG_TYPES.MANUAL_LIW:
				case FD_ALG_TYPES.MANUAL_DUMP_TO_EMPTY:
					fRes = false;
					break;
			}
			return fRes;
		}

		/// <summary>
		/// DUMP_TO_EMPTY and MANUAL_DUMP_TO_EMPTY are neither GIW nor LIW by these two predicates.
		/// </summary>
		public bool IsLIW()
		{
			bool	fRes = false;
		
			switch((FD_ALG_TYPES)FeedType)
			{
				case FD_ALG_TYPES.SPILL_LIW:
				case FD_ALG_TYPES.K1_LIW:
				case FD_ALG_TYPES.K2_LIW:
				case FD_ALG_TYPES.MANUAL_LIW:
					fRes = true;
					break;
				case FD_ALG_TYPES.SPILL_GIW:
				case FD_ALG_TYPES.K1_GIW:
				case FD_ALG_TYPES.K2_GIW:
				case FD_ALG_TYPES.DUMP_TO_EMPTY:
				case FD_ALG_TYPES.MANUAL_GIW:
				case FD_ALG_TYPES.MANUAL_DUMP_TO_EMPTY:
				case FD_ALG_TYPES.HAND_ADD:
					fRes = false;
					break;
			}
			return fRes;
		}

		/// <summary>
		/// False only for the two dump-to-empty types, and for ints outside the enum.
		/// </summary>
		public bool IsNotDTE()
		{
			bool	fRes = false;
		
			switch((FD_ALG_TYPES)FeedType)
			{
				case FD_ALG_TYPES.SPILL_GIW:
				case FD_ALG_TYPES.SPILL_LIW:
				case FD_ALG_TYPES.K1_GIW:
				case FD_ALG_TYPES.K1_LIW:
				case FD_ALG_TYPES.K2_GIW:
				case FD_ALG_TYPES.K2_LIW:
				case FD_ALG_TYPES.MANUAL_GIW:
				case FD_ALG_TYPES.MANUAL_LIW:
				case FD_ALG_TYPES.HAND_ADD:
					fRes = true;
					break;
				case FD_ALG_TYPES.DUMP_TO_EMPTY:
				case FD_ALG_TYPES.MANUAL_DUMP_TO_EMPTY:
					fRes = false;
					break;
			}
			return fRes;
		}

		/// <summary>
		/// The change log records the localized feed type names, not the raw ints.
		/// </summary>
		public int FeedType
		{
			get{
				try{    return  m_rRow.FeedType;	}
				catch{	return  0;					}
			}
			set{
					if (FeedType != value)
					{
						PostFieldChange("FeedType", GetFeedTypeName(FeedType), GetFeedTypeName(value));
						 m_rRow.FeedType = value;
						 m_fModified = true;
					}
			}
		}

		/// <summary>
		/// Gain-in-weight types take material from outside the cluster into the flow-control EM.
		/// The other types draw from the flow-control EM, and DestEM is reset to the out-of-cluster
		/// marker only when it equals the flow-control EM or is empty. Example: flow control and
		/// destination both "S1", switched to SPILL_LIW, gives source "S1" and destination
		/// OUT_OF_CLUSTER. These setters mark the path modified without logging.
		/// </summary>
		private void UpdateEmsOnType(FD_ALG_TYPES eType)
		{
			switch (eType)
				{
					case FD_ALG_TYPES.SPILL_GIW:
					case FD_ALG_TYPES.K1_GIW:
					case FD_ALG_TYPES.K2_GIW:
					case FD_ALG_TYPES.MANUAL_GIW:
					case FD_ALG_TYPES.HAND_ADD:
						SourceEM = TXT_OUT_OF_CLUSTER;
						DestEM = FlowCtlEM;
						break;
					case FD_ALG_TYPES.SPILL_LIW:
					case FD_ALG_TYPES.K1_LIW:
					case FD_ALG_TYPES.K2_LIW:
					case FD_ALG_TYPES.DUMP_TO_EMPTY:
					case FD_ALG_TYPES.MANUAL_LIW:
					case FD_ALG_TYPES.MANUAL_DUMP_TO_EMPTY:
						SourceEM = FlowCtlEM;
						if ((DestEM == FlowCtlEM) || (DestEM == ""))
						   DestEM = TXT_OUT_OF_CLUSTER;
						break;
				}
		}

		/// <summary>
		/// Reads the raw column and uses 0 (SPILL_GIW) when there is no row.
		/// </summary>
		public string FeedTypeName
		{
			get
			{ 
				int nVal;
				try{    nVal =  m_rRow.FeedType;	}
				catch{	nVal =  0;					}
				return GetFeedTypeName(nVal);
			}
		}

		public static string GetFeedTypeName(int nVal)
		{
			return GetFeedTypeName(nVal, false);
		}

		/// <summary>
		/// Flow-meter mode names only the four LIW types. Every other value, and any value outside
		/// the enum, yields an empty string.
		/// </summary>
		public static string GetFeedTypeName(int nVal, bool fIsFlwMtr)
		{
			if (!fIsFlwMtr)
			{
				switch((FD_ALG_TYPES)nVal)
				{
					case FD_ALG_TYPES.SPILL_GIW:
						return Language.GetString(3388);
					case FD_ALG_TYPES.SPILL_LIW:
						return Language.GetString(3389);
					case FD_ALG_TYPES.K1_GIW:
						return Language.GetString(3390);
					case FD_ALG_TYPES.K1_LIW:
						return Language.GetString(3391);
					case FD_ALG_TYPES.K2_GIW:
						return Language.GetString(3392);
					case FD_ALG_TYPES.K2_LIW:
						return Language.GetString(3393);
					case FD_ALG_TYPES.DUMP_TO_EMPTY:
						return Language.GetString(231);
					case FD_ALG_TYPES.MANUAL_GIW:
						return Language.GetString(3480);
					case FD_ALG_TYPES.MANUAL_LIW:
						return Language.GetString(4281);
					case FD_ALG_TYPES.MANUAL_DUMP_TO_EMPTY:
						return Language.GetString(4282);
					case FD_ALG_TYPES.HAND_ADD:
						return Language.GetString(4537);
				}
			}
			else
			{
				switch((FD_ALG_TYPES)nVal)
				{
					case FD_ALG_TYPES.SPILL_LIW:
						return Language.GetString(3854);
					case FD_ALG_TYPES.K1_LIW:
						return Language.GetString(3855);
					case FD_ALG_TYPES.K2_LIW:
						return Language.GetString(3856);
					case FD_ALG_TYPES.MANUAL_LIW:
						return Language.GetString(4281);
				}
			}
			return "";
		}

		public string DestEM
		{
			get{
				try{    return  m_rRow.DestEM.Trim();	}
				catch{	return  "";						}
			}
			set{
					if (DestEM != value)
					{
						m_rRow.DestEM = value;
						m_fModified = true;
					}
			}
		}

		/// <summary>
		/// Only scale EMs match. The getter falls back to the out-of-cluster marker when no scale
		/// has this ID. The setter maps an unknown tree name to that marker, and unlike the DestEM
		/// setter it logs the change.
		/// </summary>
		public string DestEMName
		{
			get{
				ArrayList alEMs = m_rMyParent.GetEmList();
				foreach(EM_Base EM in alEMs)
				{
					if (EM.RecType == Form1.REC_TYPE.RT_EM_SCL &&
						EM.ID == DestEM)
						return EM.TreeName;
				}
				return TXT_OUT_OF_CLUSTER;
			}
			set{
				string sVal = TXT_OUT_OF_CLUSTER;
				ArrayList alEMs = m_rMyParent.GetEmList();
				foreach(EM_Base EM in alEMs)
				{
					if (EM.RecType == Form1.REC_TYPE.RT_EM_SCL &&
						value == EM.TreeName)
					{
						sVal = EM.ID;
						break;
					}
				}
				if (DestEM != sVal)
				{
					PostFieldChange("DestEM", DestEM, sVal);
					m_rRow.DestEM = sVal;
					m_fModified = true;
				}
			}
		}

		public string FlowCtlEM
		{
			get{
				try{    return  m_rRow.FlowCtlEM.Trim();	}
				catch{	return  "";					}
			}
			set{
					if (FlowCtlEM != value)
					{
						m_rRow.FlowCtlEM = value;
						m_fModified = true;
					}
			}
		}

		/// <summary>
		/// Scales and flow meters both match. The getter returns an empty string when none has this
		/// ID. The setter does nothing for an unknown name and stops at the first EM whose tree
		/// name matches.
		/// </summary>
		public string FlowCtlEMName
		{
			get{
				ArrayList alEMs = m_rMyParent.GetEmList();
				foreach(EM_Base EM in alEMs)
				{
					if ((EM.RecType == Form1.REC_TYPE.RT_EM_SCL ||
						 EM.RecType == Form1.REC_TYPE.RT_EM_FLWMTR) &&
						 EM.ID == FlowCtlEM)
						return EM.TreeName;
				}
				return "";
			}
			set{
				ArrayList alEMs = m_rMyParent.GetEmList();
				foreach(EM_Base EM in alEMs)
				{
					if ((EM.RecType == Form1.REC_TYPE.RT_EM_SCL ||
						EM.RecType == Form1.REC_TYPE.RT_EM_FLWMTR) &&
						value == EM.TreeName)
					{
						PostFieldChange("FlowCtlEM", FlowCtlEM, EM.ID);
						m_rRow.FlowCtlEM = EM.ID;
						m_fModified = true;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Only the first EM with that tree name is checked; the result is true only if that EM is
		/// a flow meter.
		/// </summary>
		public bool IsFlowMtrEMName(string sName)
		{
			ArrayList alEMs = m_rMyParent.GetEmList();
			foreach(EM_Base EM in alEMs)
			{
				if (sName == EM.TreeName)
				{
					if (EM.RecType == Form1.REC_TYPE.RT_EM_FLWMTR)
						return true;
					break;
				}
			}
			return false;
		}

		/// <summary>
		/// Same check as IsFlowMtrEMName, but it matches on the EM's ID.
		/// </summary>
		public bool IsFlowMtrEMID(string sID)
		{
			ArrayList alEMs = m_rMyParent.GetEmList();
			foreach(EM_Base EM in alEMs)
			{
				if (sID == EM.ID)
				{
					if (EM.RecType == Form1.REC_TYPE.RT_EM_FLWMTR)
						return true;
					break;
				}
			}
			return false;
		}

		public string RateTimeUnits
		{
			get{
				     try{    return  m_rRow.RateTimeUnits.Trim();	}
				     catch{	  return "";	}
			}
			set{     if (RateTimeUnits != value)
					    {
						PostFieldChange("RateTimeUnits", RateTimeUnits, value);
						m_rRow.RateTimeUnits = value;
						m_fModified = true;
					}
			}
		}

		public Int16 TransHdrPathNum
		{
			get{
   				try{    return  m_rRow.TransHdrPathNum;	}
				catch{	return  0;						}
			}
			set{
					if (TransHdrPathNum != value)
					{
						PostFieldChange("TransHdrPathNum", TransHdrPathNum.ToString(), value.ToString());
						m_rRow.TransHdrPathNum = value;
						m_fModified = true;
					}
			}
		}

		public double SlowStepTmrFactor
		{
			get{
				try{    return  m_rRow.SlowStepTmrFactor;	}
				catch{	return  0;							}
			}
			set{
					if (SlowStepTmrFactor != value)
					{
						PostFieldChange("SlowStepTmrFactor", SlowStepTmrFactor.ToString(), value.ToString());
						m_rRow.SlowStepTmrFactor = value;
						m_fModified = true;
					}
			}
		}

		/// <summary>
		/// Falls back to 1 when there is no row, a neutral factor for NormalizedWt.
		/// </summary>
		public double Density
		{
			get{
				try{    return  m_rRow.Density;	}
				catch{	return  1;				}
			}
			set{
					if (Density != value)
					{
						PostFieldChange("Density", Density.ToString(), value.ToString());
						m_rRow.Density = value;
						m_fModified = true;
					}
			}
		}

		/// <summary>
		/// The flow-control EM, when found, normalizes the weight first, and the result is then
		/// scaled by Density when it is positive. For example, if the device returns 50 and Density
		/// is 1.2, the result is 60; with Density 0 it stays 50.
		/// </summary>
		public virtual double NormalizedWt(double dWt)
		{
			double dNWt = dWt;
			EM_Base EM = this.MyParent.FindEM(FlowCtlEM);
			if ( EM != null )
			{
				dNWt = ((EM_MeasDev)EM).NormalizedWt(dWt);
			}
			if (Density > 0)					//If Density= 0 should have no affect on CalcWt
				dNWt *= Density;

			return dNWt;
		}

		public Int16 MinOpenTime
		{
			get{
				try{    return  m_rRow.MinOpenTime;		}
				catch{	return  0;						}
			}
			set{
					if (MinOpenTime != value)
					{
						PostFieldChange("MinOpenTime", MinOpenTime.ToString(), value.ToString());
						m_rRow.MinOpenTime = value;
						m_fModified = true;
					}
			}
		}

		public Int16 DrainSettleTime
		{
			get{
				try{    return  m_rRow.DrainSettleTime;	}
				catch{	return  0;							}
			}
			set{
					if (DrainSettleTime != value)
					{
						PostFieldChange("DrainSettleTime", DrainSettleTime.ToString(), value.ToString());
						m_rRow.DrainSettleTime = value;
						m_fModified = true;
					}
			}
		}

		public double AvgFlwLowLimit
		{
			get{
				try{    return  m_rRow.AvgFlwLowLimit;	}
				catch{	return  0;							}
			}
			set{
					if (AvgFlwLowLimit != value)
					{
						PostFieldChange("AvgFlwLowLimit", AvgFlwLowLimit.ToString(), value.ToString());
						m_rRow.AvgFlwLowLimit = value;
						m_fModified = true;
					}
			}
		}

		public double AvgFlwHighLimit
		{
			get{
				try{    return  m_rRow.AvgFlwHighLimit;	}
				catch{	return  0;							}
			}
			set{
					if (AvgFlwHighLimit != value)
					{
						PostFieldChange("AvgFlwHighLimit", AvgFlwHighLimit.ToString(), value.ToString());
						m_rRow.AvgFlwHighLimit = value;
						m_fModified = true;
					}
			}
		}

		public double AvgSpillLowLimit
		{
			get{
				try{    return  m_rRow.AvgSpillLowLimit;	}
				catch{	return  0;							}
			}
			set{
					if (AvgSpillLowLimit != value)
					{
						PostFieldChange("AvgSpillLowLimit", AvgSpillLowLimit.ToString(), value.ToString());
						m_rRow.AvgSpillLowLimit = value;
						m_fModified = true;
					}
			}
		}

		public double AvgSpillHighLimit
		{
			get{
				try{    return  m_rRow.AvgSpillHighLimit;	}
				catch{	return  0;							}
			}
			set{
					if ( m_rRow.AvgSpillHighLimit != value)
					{
						PostFieldChange("AvgSpillHighLimit", AvgSpillHighLimit.ToString(), value.ToString());
						m_rRow.AvgSpillHighLimit = value;
						m_fModified = true;
					}
			}
		}

		public double AlgUpdParam
		{
			get{
				try{    return  m_rRow.AlgUpdParam;	}
				catch{	return  0;					}
			}
			set{
					if (AlgUpdParam != value)
					{
						PostFieldChange("AlgUpdParam", AlgUpdParam.ToString(), value.ToString());
						m_rRow.AlgUpdParam = value;
						m_fModified = true;
					}
			}
		}

		public Int16 FlwRateFilterSampPeriod
		{
			get{
				try{    return  m_rRow.FlwRateFilterSampPeriod;	}
				catch{	return  0;								}
			}
			set{
					if (FlwRateFilterSampPeriod != value)
					{
						 PostFieldChange("FlwRateFilterSampPeriod", FlwRateFilterSampPeriod.ToString(), value.ToString());
						m_rRow.FlwRateFilterSampPeriod = value;
						m_fModified = true;
					}
			}
		}

		public double MaxFlwRateAlmVal
		{
			get{
				try{    return  m_rRow.MaxFlwRateAlmVal;		}
				catch{	return  0;							}
			}
			set{
					if (MaxFlwRateAlmVal != value)
					{
						PostFieldChange("MaxFlwRateAlmVal", MaxFlwRateAlmVal.ToString(), value.ToString());
						m_rRow.MaxFlwRateAlmVal = value;
						m_fModified = true;
					}
			}
		}

		public double FastFeedCutoffWt
		{
			get{
				try{    return  m_rRow.FastFeedCutoffWt;		}
				catch{	return  0;							}
			}
			set{
					if (FastFeedCutoffWt != value)
					{
						PostFieldChange("FastFeedCutoffWt", FastFeedCutoffWt.ToString(), value.ToString());
						m_rRow.FastFeedCutoffWt = value;
						m_fModified = true;
					}
			}
		}

		public Int16 AutoJogMode
		{
			get{
				try{    return  m_rRow.AutoJogMode;		}
				catch{	return  0;							}
			}
			set{
					if (AutoJogMode != value)
					{
						PostFieldChange("AutoJogMode", AutoJogMode.ToString(), value.ToString());
						m_rRow.AutoJogMode = value;
						m_fModified = true;
					}
			}
		}

		public Int16 AutoJogOnTime
		{
			get{
				try{    return  m_rRow.AutoJogOnTime;	}
				catch{	return  0;						}
			}
			set{
					if (AutoJogOnTime != value)
					{
						PostFieldChange("AutoJogOnTime", AutoJogOnTime.ToString(), value.ToString());
						m_rRow.AutoJogOnTime = value;
						m_fModified = true;
					}
			}
		}

		public Int16 AutoJogOffTime
		{
			get{
				try{    return  m_rRow.AutoJogOffTime;	}
				catch{	return  0;						}
			}
			set{
					if (AutoJogOffTime != value)
					{
						PostFieldChange("AutoJogOffTime", AutoJogOffTime.ToString(), value.ToString());
						m_rRow.AutoJogOffTime = value;
						m_fModified = true;
					}
			}
		}

		public double InitAvgFlowRateA
		{
			get{
				try{    return  m_rRow.InitAvgFlowRateA;	}
				catch{	return  0;							}
			}
			set{
					if (InitAvgFlowRateA != value)
					{
						PostFieldChange("InitAvgFlowRateA", InitAvgFlowRateA.ToString(), value.ToString());
						m_rRow.InitAvgFlowRateA = value;
						m_fModified = true;
					}
			}
		}

		public double InitAvgSpillAA
		{
			get{
				try{    return  m_rRow.InitAvgSpillAA;	}
				catch{	return  0;						}
			}
			set{
					if (InitAvgSpillAA != value)
					{
						PostFieldChange("InitAvgSpillAA", InitAvgSpillAA.ToString(), value.ToString());
						m_rRow.InitAvgSpillAA = value;
						m_fModified = true;
					}
			}
		}

		/// <summary>
		/// Stored as an int; only 1 reads as true. Set as a request, and cleared by SyncTables once
		/// the averages reach the standards table.
		/// </summary>
		public bool IncAverages
		{
			get{
				try{    return  m_rRow.IncAverages == 1;}
				catch{	return  false;				}
			}
			set{
					if (IncAverages != value)
					{
						Int32 val = 0;
						if (value)
							val = 1;
						PostFieldChange("IncAverages", IncAverages.ToString(), value.ToString());
						m_rRow.IncAverages = val;
						m_fModified = true;
					}
			}
		}

		/// <summary>
		/// Stored as an int; only 1 reads as true. SyncTables clears it after trying to delete the
		/// runtime row, whether or not a row existed.
		/// </summary>
		public bool RstRunVars
		{
			get{
				Int32 val;
				try{    val =  m_rRow.RstRunVars;	}
				catch{	val =  0;	}
				if (val == 1)
					return true;
				return false;
			}
			set{
					if (RstRunVars != value)
					{
						Int32 val = 0;
						if (value)
							val = 1;
						PostFieldChange("RstRunVars", RstRunVars.ToString(), val.ToString());
						m_rRow.RstRunVars = val;
						m_fModified = true;
					}
			}
		}

		/// <summary>
		/// Reflects unsaved changes in the row, as tracked by m_fModified.
		/// </summary>
		public bool Modified
		{
			get { return m_fModified; }
			protected set { m_fModified = value; }
		}

		/// <summary>
		/// Set by Load: true when the record was created by it, false when an existing row was
		/// bound.
		/// </summary>
		public bool IsNew
		{
			get { return m_fNew; }
			set { m_fNew = value; }
		}

		public Form1.REC_TYPE RecType
		{
			get { return m_eRecType; }
			protected set { m_eRecType = value; }
		}
	}
}
