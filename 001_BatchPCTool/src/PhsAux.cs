/*
 * Represents one auxiliary-output phase of a recipe and moves it between three forms: a database
 * row reached through Row, a quoted CSV line, and a string array used for serialization.
 * ExportPhaseString builds a 19-field line, which Export appends to a file and serializedData
 * returns for copying. ImportData reads the same field positions back through the property
 * setters, then Save writes the row only if something changed. Most setters compare with the
 * current value, record the change through PostFieldChange, and set Modified. Several properties
 * show stored values in other units: quarter seconds as seconds, fractions as percents, EM IDs as
 * tree names, and step numbers kept tied to phase GUIDs.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Batch_PC_Tool
{
   [Serializable()]
   public class PhsAux : PhsBase {
      /// <summary>
      /// Values are stored as text in Row.TypeReason and read back through PhaseType. SPAN_PHASES
      /// is the only value that other code here treats specially: it forces ParallelSeq to 2 and
      /// turns on the span-step validation.
      /// </summary>
      public enum AUX_TYPE {
         NONE                 = 0,
         TIMED_PULSE_W_DLY    = 1,
         TIMED_PULSE_W_THRSH  = 2,
         PULSE_BTWN_THRSH     = 3,
         SPAN_PHASES          = 4
      }

      // serializing
      private string[] serializableData = new string[4];
      public PhsAux() {
      }

      /// <summary>
      /// The getter overwrites and returns the same array instance each time. Only element 0
      /// carries data: the copy-mode export line, which keeps a disabled marker instead of dropping
      /// the phase. The setter passes the incoming array straight to ImportData with no line list.
      /// </summary>
      public string[] serializedData {
         get {
            serializableData[0] = ExportPhaseString(true);
            serializableData[1] = "";
            serializableData[2] = "";
            serializableData[3] = "";
            return serializableData;
         }
         set {
            ImportData(value, null);
         }
      }

      /// <summary>
      /// sFileName is used as a folder, and the phase line is appended to Standard_A3.csv inside it
      /// in Unicode, so repeated calls build up one file across phases. Returns 1 when a line was
      /// written and 0 when there was nothing to write or the write failed. A failure is reported
      /// to the user in a message box rather than thrown.
      /// </summary>
      public override int Export(string sFileName) {
         string sPhase = ExportPhaseString();
         if (sPhase == "")
            return 0;
         bool      bAppend = true;
         StreamWriter      file;
         try {
            file = new StreamWriter(sFileName + "\\Standard_A3.csv", bAppend, System.Text.Encoding.Unicode);
            file.Write(sPhase);
            file.Close();
         }
         catch (Exception e) {
            MessageBox.Show(Language.GetString(4171) + "\r\n" + e.Message, Language.GetString(728));
            return 0;
         }
         return 1;
      }

      /// <summary>
      /// Stops at the first failing check in each group and shows one error for it, so the user
      /// sees a single message per call. The EM must exist and be a scale, because the aux number
      /// is looked up on EM_Scale. A non-numeric aux number throws in int.Parse and is reported
      /// with the same message as an unsupported one.
      /// </summary>
      private bool ValidateFields() {
         bool bValid = true;
         EM_Base em = MyRecipe.MyTerminal.FindEM(EMName);
         if ((em == null) || (em.RecType != Form1.REC_TYPE.RT_EM_SCL)) {
            ShowFieldError(Language.GetString(4049));
            bValid = false;
         }
         else {
            // aux number must be in range of supported values
            try {
               int  nCtrlNum = int.Parse(AuxControlNum);
               if (((EM_Scale)em).GetAuxCM(nCtrlNum) == null) {
                  ShowFieldError(Language.GetString(4272));
                  bValid = false;
               }
            }
            catch {
                ShowFieldError(Language.GetString(4272));
                bValid = false;
            }

            // checks below are only valid if the above test for movement type passes
            if (bValid) {
               if (!IsValidVarStr(LowThreshWt))
               {
                  ShowFieldError(Language.GetString(4277));
                  bValid = false;
               }
               else if (!IsValidVarStr(HighThreshWt))
               {
                  ShowFieldError(Language.GetString(4278));
                  bValid = false;
               }
            }

            // checks only for span phase types

            if (bValid && (PhaseType == (int)AUX_TYPE.SPAN_PHASES ))
            {
               // validate high phase step
               if (!IsValidStep(StartSpanStep))
               {
                  ShowFieldError(Language.GetString(4275));
                  bValid = false;
               }
               else if (!IsValidStep(StopSpanStep))
               {
                  ShowFieldError(Language.GetString(4276));
                  bValid = false;
               }
            } // end if valid span checks
         }

         return bValid;
      }

      /// <summary>
      /// fCopy selects between a runtime export and a copy. Without fCopy, a disabled phase becomes
      /// a no-op line. With fCopy, the phase keeps all its fields and is flagged only by the marker
      /// in the first field.
      /// </summary>
      public override string ExportPhaseString(bool fCopy) {
         string      sLine;
         if (!fCopy && DisablePhase) {
            return ExportNOOPPhaseString();
         }
         // The field positions written here are the indices ImportData reads: 0 master or marker,
         // 1 description, 5 sequence pair, 6 type, 7 EM, 8 aux number, 9 and 10 times, 11 and 12
         // factors, 13 span steps, 14 message, 16 max time, 17 and 18 thresholds. Fields 2, 4 and
         // 15 are written but not read back.
         sLine = "\"";
         if (fCopy && DisablePhase)
            sLine += "@@@DISABLED@@@";
         else
            sLine += MasterRecipe;
         sLine += "\",\"" + Description + "\",";
         sLine += "\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_AUX) + "\",";
         sLine += "\"" + ParentRcpName + "\",";
         sLine += "\"" + StepNumber.ToString() + "\",";
         // ParallelSeq and AdvRev share one quoted field separated by a space, for example "2 0".
         // ImportData splits this field back into the two values.
         sLine += "\"" + ParallelSeq.ToString() + " " + AdvRev.ToString() + "\",";
         sLine += "\"" + PhaseType.ToString() + "\",";
         sLine += "\"" + EMName + "\",";
         sLine += "\"" + AuxControlNum + "\",";
         // Times are written in their stored quarter-second form, or as a variable reference,
         // through GetVarFltField.
         sLine += "\"" + GetVarFltField(DelayTmBeforePulse) + "\",";
         sLine += "\"" + GetVarFltField(PulseOnTime) + "\",";
         // The rescale factors go out as fractions, not percents. A value entered as 50 % appears
         // as 0.5.
         sLine += "\""+ TgtResclFactPulseStart.ToString() + "\",";
         sLine += "\"" + TgtResclFactPulseStop.ToString() + "\",";
         // Written as the two step numbers separated by a space, for example "3 7", which the
         // StartStopSpanNumbers setter splits back apart.
         sLine += "\"" + StartStopSpanNumbers + "\",";
         sLine += "\"" + OperRuntimeMsg + "\",";
         sLine += "\"\",";                    // export blank Units field
         sLine += "\"" + MaxPhaseTime.ToString() + "\",";
         sLine += "\"" + GetVarWtField(LowThreshWt) + "\",";
         sLine += "\"" + GetVarWtField(HighThreshWt) + "\"";
         sLine += "\r\n";

         return sLine;
      }

      /// <summary>
      /// Only Import sets the master and parent names. A plain ImportData call, such as the
      /// serializedData setter's, leaves them as they are.
      /// </summary>
      public override int Import(string[] sFields, System.Collections.ArrayList sLines) {
         MasterRecipe = sFields[0];
         ParentRcpName = sFields[3];
         return ImportData(sFields, sLines);
      }
      /// <summary>
      /// sFields must hold at least 19 entries, or indexing throws. Unparsable numbers fall back to
      /// defaults rather than failing the import.
      /// </summary>
      public override int ImportData(string[] sFields, System.Collections.ArrayList sLines, bool fSer) {
         // This only ever sets the flag. An enabled line does not clear a flag that is already
         // set.
         if (sFields[0] == DISABLED_TEXT)
            DisablePhase = true;
         Description = sFields[1];
         string[] sSeq = sFields[5].Split(' ');
         try {
            ParallelSeq = short.Parse(sSeq[0]);
         }
         catch {
            ParallelSeq = 0;
         }
         // AdvRev is changed only when the sequence field has a second token. A field of just "2"
         // sets ParallelSeq and leaves AdvRev as it was.
         if (sSeq.Length > 1) {
            try {
               AdvRev = short.Parse(sSeq[1]);
            }
            catch {
               AdvRev = 0;
            }
         }
         try {
            // This runs after ParallelSeq is assigned, so for a span phase the PhaseType setter's
            // forced sequence of 2 replaces whatever the line held.
            PhaseType = short.Parse(sFields[6]);
         }
         catch {
            PhaseType = (int)AUX_TYPE.NONE;
         }
         EMName = sFields[7];
         AuxControlNum = sFields[8];
         // Variable references are registered with AddVar before the field is converted, so the
         // variable exists by the time the phase refers to it.
         if (IsVarString(sFields[9]))
            AddVar(sFields[9]);
         DelayTmBeforePulse = GetVarString(sFields[9]);
         if (IsVarString(sFields[10]))
            AddVar(sFields[10]);
         PulseOnTime = GetVarString(sFields[10]);
         try {
            TgtResclFactPulseStart = double.Parse(sFields[11]);
         }
         catch {
            TgtResclFactPulseStart = 0.0;
         }
         try {
            TgtResclFactPulseStop = double.Parse(sFields[12]);
         }
         catch {
            TgtResclFactPulseStop = 0.0;
         }
         // The steps are set by number, and each setter also looks up the matching phase GUID in
         // the current recipe.
         StartStopSpanNumbers = sFields[13];
         OperRuntimeMsg = sFields[14];
         try {
            MaxPhaseTime = int.Parse(sFields[16]);
         }
         catch {
            MaxPhaseTime = 0;
         }
         if (IsVarString(sFields[17]))
            AddVar(sFields[17]);
         LowThreshWt = GetVarWtString(sFields[17]);
         if (IsVarString(sFields[18]))
            AddVar(sFields[18]);
         HighThreshWt = GetVarWtString(sFields[18]);

         // Save writes only if the setters above marked the phase Modified. IsNew is cleared
         // afterwards, so a later ReadRow does not reapply the new-record defaults.
         Save();

         IsNew = false;

         return 0;
      }

      /// <summary>
      /// For a new record that the base read reports with status 1, blank fields are given
      /// defaults: a timed pulse with delay, both rescale factors at 1.0 (100 %), and both span
      /// steps pointing at this phase's own step. The form and record types are set whatever the
      /// status is.
      /// </summary>
      protected override int ReadRow(string sProjName, string sTermName,
            string sMaster, string sParent, short nStep) {
         int      nStatus;
         nStatus = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
         if ((nStatus == 1) && IsNew) {
            Row.ParallelSeq   = "0";
            Row.AdvRev        = "0";
            Row.TypeReason    = ((int)AUX_TYPE.TIMED_PULSE_W_DLY).ToString();
            Row.EMName        = "";
            Row.AuxCM         = "";
            Row.DelayTmBeforePulse   = "";
            Row.PulseOnTime   = "";
            Row.TgtResclFactPulseStart = 1.0;
            Row.TgtResclFactPulseStop  = 1.0;
            Row.StepNumA      = nStep;
            Row.StepNumB      = nStep;
            Row.OperRuntimeMsg   = "";
            Row.LowThreshWt   = "";
            Row.HighThreshWt   = "";
         }
         
         FormType = Form1.FormType.TP_PHS_AUX;
         RecType = Form1.REC_TYPE.RT_PHS_AUX;
         return nStatus;
      }

      public override void DeleteRec() {
         base.DeleteRec();
      }

      /// <summary>
      /// A phase with no changes skips the base save and reports 1, so callers can call Save freely
      /// after imports and reference adjustments.
      /// </summary>
      public override int Save() {
         int      nStatus = 1;
         if (Modified) {
            nStatus = base.Save();
         }
         return nStatus;
      }

      public override string KeyValueField() { return ""; }

      /// <summary>
      /// An empty EM name, or one that finds no device, falls back to the base Units value.
      /// </summary>
      public string GetUnit(string sEM) {
         if (sEM.Length > 0) {
            EM_MeasDev  em = (EM_MeasDev)MyRecipe.MyTerminal.FindEM(sEM);
            if (em != null)
               return em.UnitName;
         }
         return base.Units;
      }

      /// <summary>
      /// While an EM is named, the getter reports that device's unit and ignores what the setter
      /// stored in the base. The stored value shows only when EMName is empty.
      /// </summary>
      public override string Units {
         get {
            if (EMName.Length > 0)
               return GetUnit(EMName);
            return base.Units;
         }
         set {
            base.Units = value;
         }
      }

      /// <summary>
      /// Stored as text in the row. A blank or non-numeric value reads as 0, and the setter writes
      /// the number back as text.
      /// </summary>
      public short ParallelSeq {
         get {
            short      nRet = 0;
            try {
               nRet = Int16.Parse(Row.ParallelSeq.Trim());
            }
            catch {
               nRet = 0;
            }
            return nRet;
         }
         set {
            if (ParallelSeq != value) {
               PostFieldChange("ParallelSeq", ParallelSeq.ToString(), value.ToString());
               Row.ParallelSeq = value.ToString();
               Modified = true;
            }
         }
      }

      public short AdvRev {
         get {
            short      nRet = 0;
            try {
               nRet = Int16.Parse(Row.AdvRev.Trim());
            }
            catch {
               nRet = 0;
            }
            return nRet;
         }
         set {
            if (AdvRev != value) {
               // No Update Field Change because Always with ParallelSeq
               Row.AdvRev = value.ToString();
               Modified = true;
            }
         }
      }

      /// <summary>
      /// A blank or unparsable stored type reads as TIMED_PULSE_W_DLY, which matches the default
      /// that ReadRow gives new records.
      /// </summary>
      public short PhaseType {
         get {
            short      nRet = (int)AUX_TYPE.TIMED_PULSE_W_DLY;
            try {
               nRet = Int16.Parse(Row.TypeReason.Trim());
            }
            catch {
               nRet = (int)AUX_TYPE.TIMED_PULSE_W_DLY;
            }
            return nRet;
         }
         set {
            if (PhaseType != value) {
               PostFieldChange("PhaseType", PhaseType.ToString(), value.ToString());
               Row.TypeReason = value.ToString();
               // if span phase then must be parallel seq = 2
               if (PhaseType == (int)AUX_TYPE.SPAN_PHASES)
                  ParallelSeq = 2;
               Modified = true;
            }
         }
      }

        /// <summary>
        /// The getter returns an empty string when the row field is null. The setter records no
        /// PostFieldChange entry, unlike the EMTreeName setter, which changes the same field.
        /// </summary>
        public string EMName
        {
            get
            {
                try
                {
                    return Row.EMName.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (EMName != value)
                {
                    Row.EMName = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Maps between the EM ID stored in the row and the tree name shown to the user. Only scale
        /// and flowmeter EMs are searched, and the first match wins. A name that matches nothing
        /// reads as an empty string, and when set it leaves the row unchanged.
        /// </summary>
        public string EMTreeName
        {
            get
            {
                EM_Base em;
                System.Collections.ArrayList emList = MyRecipe.MyTerminal.GetEmList();

                foreach (var emRec in emList)
                {
                    em = (EM_Base)emRec;
                    if ((em.RecType == Form1.REC_TYPE.RT_EM_SCL) || (em.RecType == Form1.REC_TYPE.RT_EM_FLWMTR)) {
                        if (em.ID == EMName) {
                            return em.TreeName;
                        }
                    }
                }

                return "";
            }
            set
            {
                EM_Base em;
                System.Collections.ArrayList emList = MyRecipe.MyTerminal.GetEmList();

                foreach (var emRec in emList)
                {
                    em = (EM_Base)emRec;
                    if ((em.RecType == Form1.REC_TYPE.RT_EM_SCL) || (em.RecType == Form1.REC_TYPE.RT_EM_FLWMTR)) {
                        if (value == em.TreeName) {
                            PostFieldChange("EMName", EMName, em.ID);
                            Row.EMName = em.ID;
                            Modified = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The aux control module number is kept as text, so a value that is not a number is stored
        /// as given. ValidateFields is what rejects it.
        /// </summary>
        public string AuxControlNum
        {
            get
            {
                try
                {
                    return Row.AuxCM.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (AuxControlNum != value)
                {
                    PostFieldChange("AuxControlNum", AuxControlNum, value);
                    Row.AuxCM = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Seconds are converted to quarters by adding 1/8 second and truncating, which rounds to
        /// the nearest quarter: 2.3 becomes 2.425 × 4 = 9.7, stored as 9 (2.25 s). A stored 10
        /// reads back as 2.5. Text that is not a number, such as a variable reference, is stored
        /// and returned unchanged.
        /// </summary>
        public string DelayTmBeforePulseSec {
         // field is stored as 1/4 sec. This function converts to seconds and back.
         get {
            string      sTemp= "";

            try {
               sTemp = Row.DelayTmBeforePulse.Trim();
            }
            catch {
               return "";
            }

            int         nTime;
            float       fSec;

            try {
               nTime = int.Parse(sTemp);
               fSec = nTime / 4f;
               sTemp = fSec.ToString();
            }
            catch {
            }

            return sTemp;
         }
         set {
            // The comparison is against the converted seconds. The change record logs the raw
            // quarter values before and after.
            if (DelayTmBeforePulseSec != value) {
               float   fSec = 0.0F;
               string Quarters = "";
               try {
                  fSec = float.Parse (value);
                  fSec += 0.125F;               // add 1/8 sec to round off
                  Quarters = ((int)(fSec*4)).ToString();
               }
               catch {
                  Quarters = value;
               }


               PostFieldChange("DelayTmBeforePulse", DelayTmBeforePulse, Quarters);
               Row.DelayTmBeforePulse = Quarters;
               Modified = true;
            }
         }
      }

        /// <summary>
        /// Raw stored value in quarter seconds, or a variable reference. This is what
        /// ExportPhaseString writes.
        /// </summary>
        public string DelayTmBeforePulse
        {
            get
            {
                try
                {
                    return Row.DelayTmBeforePulse.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (DelayTmBeforePulse != value)
                {
                    PostFieldChange("DelayTmBeforePulse", DelayTmBeforePulse, value);
                    Row.DelayTmBeforePulse = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Same quarter-second rounding as DelayTmBeforePulseSec: 1 second becomes 1.125 × 4 = 4.5,
        /// stored as 4. Text that does not parse passes through unchanged.
        /// </summary>
        public string PulseOnTimeSec
        {
            // field is stored as 1/4 sec. This function converts to seconds and back.
            get
            {
                string sTemp = "";

                try
                {
                    sTemp = Row.PulseOnTime.Trim();
                }
                catch
                {
                    return "";
                }

                int nTime;
                float fSec;

                try
                {
                    nTime = int.Parse(sTemp);
                    fSec = nTime / 4f;
                    sTemp = fSec.ToString();
                }
                catch
                {
                }

                return sTemp;
            }
            set
            {
                if (PulseOnTimeSec != value)
                {
                    float fSec = 0.0F;
                    string Quarters = "";
                    try
                    {
                        fSec = float.Parse(value);
                        fSec += 0.125F;               // add 1/8 sec to round off
                        Quarters = ((int)(fSec * 4)).ToString();
                    }
                    catch
                    {
                        Quarters = value;
                    }


                    PostFieldChange("PulseOnTime", PulseOnTime, Quarters);
                    Row.PulseOnTime = Quarters;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Raw quarter-second value, or a variable reference, as stored and exported.
        /// </summary>
        public string PulseOnTime
        {
            get
            {
                try
                {
                    return Row.PulseOnTime.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set 
            {
                if (PulseOnTime != value)
                {
                    PostFieldChange("PulseOnTime", PulseOnTime, value);
                    Row.PulseOnTime = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Unlike the other time fields, this is an integer column. Unparsable input stores 0
        /// instead of keeping the text. For example, "10" becomes 10.125 × 4 = 40.5, stored as 40,
        /// and 40 reads back as "10".
        /// </summary>
        public string MaxPhaseTimeSec {
         // field is stored as 1/4 sec. This function converts to seconds and back.
         get {
            int         nTmp=0;
            string      sTemp="0";

            try {
               nTmp = Row.HoldTime;
            }
            catch {
               return "";
            }
            try {
               float fSeconds = nTmp / 4f;
               sTemp = fSeconds.ToString();
            }
            catch {
            }

            return sTemp;
         }
         set {
            if (MaxPhaseTimeSec != value) {
               float   fSec = 0.0F;
               int     nTime = 0;
               try {
                  fSec = float.Parse (value);
                  fSec += 0.125F;               // add 1/8 sec to round off
                  nTime = (int)(fSec*4.0);
               }
               catch {
                  nTime = 0;
               }


               PostFieldChange("MaxPhaseTime", MaxPhaseTime.ToString(), nTime.ToString());
               Row.HoldTime = nTime;
               Modified = true;
            }
         }
      }

      /// <summary>
      /// Raw quarter-second count as exported in field 16.
      /// </summary>
      public int MaxPhaseTime {
         get {
            try {
               return Row.HoldTime;
            }
            catch {
               return 0;
            }
         }
         set {
            if (MaxPhaseTime != value) {
               PostFieldChange("MaxPhaseTime", MaxPhaseTime.ToString(), value.ToString());
               Row.HoldTime = value;
               Modified = true;
            }
         }
      }

       /// <summary>
       /// Stored as a fraction of the target. The UI reaches it through TgtResclFactStartPct.
       /// </summary>
       protected double TgtResclFactPulseStart {
            get
            {
                try
                {
                    return Row.TgtResclFactPulseStart;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                if (TgtResclFactPulseStart != value) {
                    PostFieldChange("TgtResclFactPulseStart", TgtResclFactPulseStart.ToString(), value.ToString());
                    Row.TgtResclFactPulseStart = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Converts between the user's percent and the stored fraction: "50" stores 0.5. Unparsable
        /// text stores 0. The fraction setter skips the write when the value is unchanged.
        /// </summary>
        public string TgtResclFactStartPct {
            get {
                double fTemp = TgtResclFactPulseStart * 100.0;
                return fTemp.ToString();
            }

            set {
                double fTemp = 0.0 ;
                try {
                    fTemp = double.Parse(value);
                    fTemp /= 100.0;
                }
                catch {
                    fTemp = 0.0;
                }
                TgtResclFactPulseStart = fTemp;
            }
        }

        protected double TgtResclFactPulseStop {
   
            get
            {
                try
                {
                    return Row.TgtResclFactPulseStop;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                if (TgtResclFactPulseStop != value) {
                    PostFieldChange("TgtResclFactPulseStop", TgtResclFactPulseStop.ToString(), value.ToString());
                    Row.TgtResclFactPulseStop = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Percent view of the stop factor, with the same rules as the start percent: "125" stores
        /// 1.25, and bad text stores 0.
        /// </summary>
        public string TgtResclFactStopPct {
   
            get {
                double fTemp = TgtResclFactPulseStop * 100.0 ;
                return fTemp.ToString();
            }

            set
            {
                double fTemp = 0.0 ;
                try {
                    fTemp = double.Parse(value);
                    fTemp /= 100.0;
                }
                catch {
                    fTemp = 0.0;
                }
                TgtResclFactPulseStop = fTemp;
            }
        }

        /// <summary>
        /// Joins and splits the two span steps as "start stop". Input that does not split into
        /// exactly two tokens, such as "3" or "", changes neither step.
        /// </summary>
        protected string StartStopSpanNumbers {
            get
            {
                return StartSpanStep + " " + StopSpanStep;
            }
            set {
                string[] steps = value.Split(' ');
                if (steps.Length == 2) {
                    StartSpanStep = steps[0];
                    StopSpanStep = steps[1];
                }
            }
        }

        /// <summary>
        /// The setter stores both the step number and the GUID of the phase at that step, so the
        /// reference can be recovered after steps are renumbered. Non-numeric input stores step 1.
        /// </summary>
        public string StartSpanStep
        {
            get
            {
                string sTemp;
                try
                {
                    sTemp = Row.StepNumA.ToString();
                }
                catch
                {
                    sTemp = "1";
                }
                return sTemp;
            }
            set
            {
                if (StartSpanStep != value)
                {
                    PostFieldChange("StartSpanStep", StartSpanStep, value);
                    try
                    {
                        Row.StepNumA = Int16.Parse(value);
                    }
                    catch
                    {
                        Row.StepNumA = 1;
                    }
                    Row.StepID_A = MyRecipe.GetPhaseGuid(Row.StepNumA);
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Same number and GUID handling as StartSpanStep, for the end of the span.
        /// </summary>
        public string StopSpanStep
        {
            get
            {
                string sTemp;
                try
                {
                    sTemp = Row.StepNumB.ToString();
                }
                catch
                {
                    sTemp = "1";
                }
                return sTemp;
            }
            set
            {
                if (StopSpanStep != value)
                {
                    PostFieldChange("StopSpanStep", StopSpanStep, value);
                    try
                    {
                        Row.StepNumB = Int16.Parse(value);
                    }
                    catch
                    {
                        Row.StepNumB = 1;
                    }
                    Row.StepID_B = MyRecipe.GetPhaseGuid(Row.StepNumB);
                    Modified = true;
                }
            }
        }

      /// <summary>
      /// Rebuilds the step numbers from the stored GUIDs, so the span follows the referenced phases
      /// when they change position. This is the inverse of AdjustRefGuids. The result is saved only
      /// if a setter marked the phase Modified, since these direct row writes do not set it.
      /// </summary>
      public override void AdjustRefSteps() {
         Guid        sGuidA = Row.StepID_A;
         Row.StepNumA = MyRecipe.GetPhaseStep(Row.StepID_A);
         Guid        sGuidB = Row.StepID_B;
         Row.StepNumB = MyRecipe.GetPhaseStep(Row.StepID_B);
         Save();
      }

      /// <summary>
      /// Refreshes the GUIDs from the current step numbers. Steps of 0 or less are skipped and keep
      /// their old GUID.
      /// </summary>
      public override void AdjustRefGuids() {
         if (Row.StepNumA > 0)
            Row.StepID_A = MyRecipe.GetPhaseGuid(Row.StepNumA);
         if (Row.StepNumB > 0)
            Row.StepID_B = MyRecipe.GetPhaseGuid(Row.StepNumB);
         Save();
      }

        public string OperRuntimeMsg
        {
            get
            {
                try
                {
                    return Row.OperRuntimeMsg.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (OperRuntimeMsg != value)
                {
                    PostFieldChange("OperRuntimeMsg", OperRuntimeMsg, value);
                    Row.OperRuntimeMsg = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Threshold weights are stored as text, so they can hold a number or a variable reference.
        /// ValidateFields checks them with IsValidVarStr.
        /// </summary>
        public string LowThreshWt
        {
            get
            {
                try
                {
                    return Row.LowThreshWt.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (LowThreshWt != value)
                {
                    PostFieldChange("LowThreshWt", LowThreshWt, value);
                    Row.LowThreshWt = value;
                    Modified = true;
                }
            }
        }

        public string HighThreshWt
        {
            get
            {
                try
                {
                    return Row.HighThreshWt.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (HighThreshWt != value)
                {
                    PostFieldChange("HighThreshWt", HighThreshWt, value);
                    Row.HighThreshWt = value;
                    Modified = true;
                }
            }
        }
   }
}
