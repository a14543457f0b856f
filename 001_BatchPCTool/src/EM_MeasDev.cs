/*
 * Models a measuring device (a scale or flow meter) whose settings live in a data row reached
 * through Row. The property setters all follow one pattern: compare the new value with the row,
 * report the old and new text through PostFieldChange, write the row, then set Modified. The unit
 * code maps between UnitIdx values, localized unit names and grams-per-unit factors, and uses them
 * to turn weights into the unit named by the Units text. The export methods build quoted 19-field
 * CSV lines, and FindCM_ID reads lines of that width back by ID and record type.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public class EM_MeasDev : EM_Base
    {
        /// <summary>
        /// Values up to OUNCES have localized names and gram factors. CUSTOM and every value after
        /// it are treated as custom by the comparisons against CUSTOM below. They fall to the
        /// default branches of UnitString and GetGramsPerUnit.
        /// </summary>
        public enum UnitIdx : int
        {
            NONE = 0,
            POUNDS = 1,
            KILOGRAMS = 2,
            GRAMS = 3,
            METRIC_TONS = 4,
            TONS = 5,
            TROY_OUNCES = 6,
            PENNY_WEIGHTS = 7,
            OUNCES = 8,
            CUSTOM = 9,
            GALLON = 10,
            LITER = 11,
            FLUID_OUNCE = 12,
            CUBIC_CENTIMETER = 13,
        }

        /// <summary>
        /// Holds the strings passed to SetAvailableNum, in call order. Duplicates are kept.
        /// </summary>
        private System.Collections.ArrayList m_alAvailableNums = new System.Collections.ArrayList();
        /// <summary>
        /// Unit name text held on the object itself, separate from Row.Units. ConvertToNormWeight
        /// resolves its target unit from it, and UnitString returns it for NONE.
        /// </summary>
        private string m_sUnits;
        protected CM_Aux m_rCMAux1;	// Always defined
        protected CM_Aux m_rCMAux2;	// Always defined
        protected CM_Aux m_rCMAux3;	// Always defined
        protected CM_Aux m_rCMAux4;	// Always defined

        /// <summary>
        /// Reading gives null. Assigning passes the lines straight to ImportData.
        /// </summary>
        public virtual string[] serializedData
        {
            get { return null; }	// Not supported
            set { ImportData(value); }
        }
        /// <summary>
        /// Returns 0 here; subclasses may override it.
        /// </summary>
        public virtual int NewCM(Form1.MODULE_TYPE eType, bool fEdit)
        {
            int nRetVal = 0;
            return nRetVal;
        }

        protected virtual string ExportDataString1()
        {
            string sData = "";
            return sData;
        }

        /// <summary>
        /// Builds 19 quoted fields: ID, description, record type, thirteen values from the time
        /// properties through MinQiFlowRateThresh plus a fixed 0, then four empty fields. The width
        /// matches the 19 that FindCM_ID requires. MinimumAdd carries its unit name, e.g. 5 with
        /// kilograms gives "5 kg" if that is the localized name.
        /// </summary>
        protected virtual string ExportDataString2()
        {
            // CSV line for the CM
            string sData = "\"" + ID;	// Device ID
            sData += "\",\"" + Description;	// Description
            sData += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_EM_DYN_WGHG);	// RecordType
            sData += "\",\"" + StableScaleTime.ToString();
            sData += "\",\"" + FeedOverrideTime.ToString();
            sData += "\",\"" + MinSlowStepTime.ToString();
            sData += "\",\"" + OVLPFeedAloneTime.ToString();
            sData += "\",\"" + OVLPTimeTolerance.ToString();
            sData += "\",\"" + ZeroFlowThreshold.ToString();
            sData += "\",\"" + UnstableDevFlowThresh.ToString();
            sData += "\",\"" + MinimumAdd.ToString() + " " + UnitName;
            sData += "\",\"" + MaxUnitSize.ToString();
            sData += "\",\"" + DumpTripPoint.ToString();
            sData += "\",\"" + MinQiFlowRateThresh.ToString();
            sData += "\",\"0";	// Hopper method is not supported
            sData += "\",\"";
            sData += "\",\"";
            sData += "\",\"";
            sData += "\",\"";
            sData += "\"\r\n";
            return sData;
        }
        /// <summary>
        /// Builds 19 quoted fields: ID, description, record type, NodeNumber, ID again, then
        /// fourteen empty fields. This keeps the same width that FindCM_ID accepts.
        /// </summary>
        protected virtual string ExportDataString3()
        {
            // CSV line for the Place at EM$.SL
            string sData = "\"" + ID;	// Device ID
            sData += "\",\"" + Description;	// Description
            sData += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_EM_PLC_BRDG_SLOT);	// RecordType
            sData += "\",\"" + NodeNumber.ToString();	// The Slot Index
            sData += "\",\"" + ID;	// device ID
            sData += "\",\"";
            sData += "\",\"";
            sData += "\",\"";
            sData += "\",\"";
            sData += "\",\"";
            sData += "\",\"";
            sData += "\",\"";
            sData += "\",\"";
            sData += "\",\"";
            sData += "\",\"";
            sData += "\",\"";
            sData += "\",\"";
            sData += "\",\"";
            sData += "\",\"";
            sData += "\"\r\n";
            return sData;
        }


        public virtual int Import(string sDirectory, string[] sFields)
        {
            int nRetVal = 0;

            return nRetVal;
        }
        /// <summary>
        /// Calls Save and returns 0 without reading sLines, so the serializedData setter only
        /// saves.
        /// </summary>
        protected virtual int ImportData(string[] sLines)
        {
            int nStatus = 0;

            Save();
            return nStatus;
        }

        /// <summary>
        /// Forwards with an empty ID to the three-argument overload, which returns null here.
        /// </summary>
        public virtual object PasteCM(Form1.MODULE_TYPE eType, string[] cmData)
        {
            return PasteCM(eType, cmData, "");
        }

        public virtual object PasteCM(Form1.MODULE_TYPE eType, string[] cmData, string sID)
        {
            return null;
        }

        /// <summary>
        /// Scans lines in order and returns the fields of the first line whose trimmed first field
        /// equals sID and whose third field equals the record-type text. Returns null when nothing
        /// matches.
        /// </summary>
        protected string[] FindCM_ID(string[] asLines, string sID, Form1.REC_TYPE eType)
        {
            foreach (string sLine in asLines)
            {
                string[] asFields = m_Helper.ParseCsvLine(sLine, 19);
                // Lines that do not parse into exactly 19 fields are skipped, not rejected.
                if (asFields.Length == 19)
                {
                    // Only the ID is trimmed. The record-type field must match exactly, so
                    // surrounding spaces there prevent a match.
                    if (asFields[0].Trim() == sID && asFields[2] == Form1.RecTypeString(eType))
                    {
                        string[] asSubFields = asFields;
                        return asSubFields;
                    }
                }
            }
            return null;	// Not found
        }


        // AvailableNums - contains the ARI Numbers that are usable by this device to set the overload value.
        public void SetAvailableNum(string sVal, bool bReset)
        {
            // Calling with bReset true starts a fresh list holding only sVal. With false, sVal is
            // appended to the existing entries.
            if (bReset)
            {
                m_alAvailableNums.Clear();
            }
            m_alAvailableNums.Add(sVal);
        }

        public System.Collections.ArrayList AvailableNums
        {
            // Returns the list object itself, so changes made by a caller show up in this device's
            // list.
            get { return m_alAvailableNums; }
        }

        public override short DevNumber
        {
            get
            {
                // A stored device number of 0 is treated as unset and falls back to the ID.
                short nVal = Row.DeviceNumber;
                if (nVal == 0)
                {
                    // Try to convert the ID to an ARI number representation for the batch controller.
                    try
                    {
                        // An ID of "12" yields 12. A non-numeric ID, a null ID or a value outside
                        // the short range throws, and the getter returns 0.
                        nVal = short.Parse(ID);		// If this succeeds, use it
                    }
                    catch
                    {	// Default value will connect a 0
                    }
                }

                return nVal;
            }
            set
            {
                // The comparison uses the raw row value, but the old value reported on the next
                // line comes from the getter. When the row holds 0 and the ID parses, that
                // reported value is the parsed ID.
                if (Row.DeviceNumber != value)
                {
                    PostFieldChange("DeviceNumber", DevNumber.ToString(), value.ToString());
                    Row.DeviceNumber = value;
                    Modified = true;
                }
            }
        }
        public virtual short StableScaleTime
        {
            get { return Row.StableScaleTime; }
            set
            {
                // Same pattern as the other setters. PostFieldChange must run before the row is
                // written, because it reads the old value through the getter.
                if (Row.StableScaleTime != value)
                {
                    PostFieldChange("StableScaleTime", StableScaleTime.ToString(), value.ToString());
                    Row.StableScaleTime = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Compares sUnit with the localized names from Language.GetString. Any text that matches
        /// none of them, including an empty string or null, returns CUSTOM. This method never
        /// returns NONE.
        /// </summary>
        public EM_MeasDev.UnitIdx UnitsEnum(string sUnit)
        {	// This could be done with exceptions, but it is less clear
            if (sUnit == Language.GetString(49))
            {
                return EM_MeasDev.UnitIdx.KILOGRAMS;
            }
            if (sUnit == Language.GetString(50))
            {
                return EM_MeasDev.UnitIdx.GRAMS;
            }
            if (sUnit == Language.GetString(51))
            {
                return EM_MeasDev.UnitIdx.METRIC_TONS;
            }
            if (sUnit == Language.GetString(52))
            {
                return EM_MeasDev.UnitIdx.TONS;
            }
            if (sUnit == Language.GetString(54))
            {
                return EM_MeasDev.UnitIdx.TROY_OUNCES;
            }
            if (sUnit == Language.GetString(55))
            {
                return EM_MeasDev.UnitIdx.PENNY_WEIGHTS;
            }
            if (sUnit == Language.GetString(56))
            {
                return EM_MeasDev.UnitIdx.OUNCES;
            }
            if (sUnit == Language.GetString(48))
            {
                return EM_MeasDev.UnitIdx.POUNDS;
            }
            
            return EM_MeasDev.UnitIdx.CUSTOM;
        }
        public virtual EM_MeasDev.UnitIdx Unit
        {
            get
            {
                try
                {
                    // If reading Row.Unit throws, the catch below reports NONE.
                    return (EM_MeasDev.UnitIdx)(Row.Unit);
                }
                catch
                {	// Except if something is broke
                    return EM_MeasDev.UnitIdx.NONE;
                }
            }
            set
            {
                // Setting the value it already holds does nothing, including no field-change
                // report.
                if (Unit != value)
                {
                    PostFieldChange("Unit", Unit.ToString(), value.ToString());
                    Row.Unit = (int)value;
                    // For a standard unit, the row's name text is overwritten with the generated
                    // name. For NONE, UnitString gives the Units text. For CUSTOM and above,
                    // Row.Units is left alone so a custom name survives.
                    if (value < EM_MeasDev.UnitIdx.CUSTOM)
                    {
                        Row.Units = UnitString(value);
                    }

                    Modified = true;
                }
            }
        }
        public virtual double ConvFactor
        {
            get
            {
                try
                {
                    return Row.ConvFactor;
                }
                catch
                {	// Exception if something is broke or out of range
                    // A factor of 1.0 leaves custom-unit weights unscaled in ConvertToNormWeight.
                    return 1.0;
                }
            }
            set
            {
                if (ConvFactor != value)
                {
                    PostFieldChange("ConvFactor", ConvFactor.ToString(), value.ToString());
                    Row.ConvFactor = value;
                    Modified = true;
                }
            }
        }
        public string UnitString(EM_MeasDev.UnitIdx eUnit)
        {	// Could be way more clever use of localized strings here... or not
            switch (eUnit)
            {
                case EM_MeasDev.UnitIdx.NONE:
                    // NONE takes the free text held in the Units property, not the row's name.
                    return this.Units;	// Use the text that was entered

                case Batch_PC_Tool.EM_MeasDev.UnitIdx.POUNDS:
                    return Language.GetString(48);
                case EM_MeasDev.UnitIdx.KILOGRAMS:
                    return Language.GetString(49);
                case EM_MeasDev.UnitIdx.GRAMS:
                    return Language.GetString(50);
                case EM_MeasDev.UnitIdx.METRIC_TONS:
                    return Language.GetString(51);
                case EM_MeasDev.UnitIdx.TONS:
                    return Language.GetString(52);
                case EM_MeasDev.UnitIdx.TROY_OUNCES:
                    return Language.GetString(54);
                case EM_MeasDev.UnitIdx.PENNY_WEIGHTS:
                    return Language.GetString(55);
                case EM_MeasDev.UnitIdx.OUNCES:
                    return Language.GetString(56);
                // CUSTOM and the volume units after it return an empty string. This is also what
                // the Unit setter skips for them.
                default:
                    return "";
            }
        }
        public virtual string UnitName
        {
            get
            {
                // Standard units get their generated name. NONE yields the Units text through
                // UnitString.
                if (Unit < EM_MeasDev.UnitIdx.CUSTOM)
                {	// These stand for the standard ones which have standard gen'd names
                    return UnitString(Unit);
                }
                else
                {
                    try	// Return whatever string that the Unit field has
                    {
                        return (Row.Units);
                    }
                    catch
                    {	// Except if out of range
                        return "";
                    }
                }
            }
            set
            {
                // For standard units the assigned value is discarded. The row is reset to the
                // generated name without a field-change report or Modified being set.
                if (EM_MeasDev.UnitIdx.CUSTOM <= Unit)
                {	//  Can only change custom strings, so if set one of the generated ones, ignore
                    if (UnitName != value)
                    {
                        PostFieldChange("UnitName", UnitName, value);
                        Row.Units = value;
                        Modified = true;
                    }
                }
                else
                {	// Reset the default string for the proper one, in case they manged to change it in the text file
                    Row.Units = UnitString(Unit);
                }
            }
        }
        /// <summary>
        /// A NONE unit returns the weight unchanged. Every other unit goes through
        /// ConvertToNormWeight.
        /// </summary>
        public virtual double NormalizedWt(double dWt)
        {
            if (Unit != UnitIdx.NONE)
            {
                return ConvertToNormWeight(dWt, Unit);
            }
            return dWt;
        }
        /// <summary>
        /// Factors are grams per one unit, e.g. 453.59237 for a pound. Any value without a case,
        /// NONE and CUSTOM included, gets 1.0.
        /// </summary>
        public virtual double GetGramsPerUnit(EM_MeasDev.UnitIdx eUnit)
        {
            switch (eUnit)
            {
                case UnitIdx.POUNDS:
                    return (453.59237);
                case EM_MeasDev.UnitIdx.KILOGRAMS:
                    return (1000.0);
                case EM_MeasDev.UnitIdx.GRAMS:
                    return (1.0);		// Base unit
                case EM_MeasDev.UnitIdx.METRIC_TONS:
                    return (1000000.0);
                case EM_MeasDev.UnitIdx.TONS:
                    return (907184.74);
                case EM_MeasDev.UnitIdx.TROY_OUNCES:
                    return (31.1034768);
                case EM_MeasDev.UnitIdx.PENNY_WEIGHTS:
                    return 1.555173843;	// calculated based on 20 pennyweights = 1 troy ounce
                case EM_MeasDev.UnitIdx.OUNCES:
                    return (28.349523125);

                default:
                    return (1.0);	// No conversion
            }
        }
        public double ConvertToNormWeight(double srcValue, EM_MeasDev.UnitIdx srcUnit)
        {
            double dRetVal;

            // A custom unit is scaled by ConvFactor alone. For example, 3 with a factor of 25
            // gives 75.
            if (srcUnit == UnitIdx.CUSTOM)
            {	// has user input conversion factor
                dRetVal = (srcValue * ConvFactor);
            }
            else if (srcUnit <= UnitIdx.NONE)
            {	// no conversion
                dRetVal = srcValue;
            }
            else
            {	// using conversion factors
                // Converts to grams, then divides by the grams per unit of whatever Units names.
                // For example, 2 pounds with Units equal to the kilogram name gives 2 × 453.59237
                // = 907.18474 g, and 907.18474 / 1000 = 0.90718474.
                double dkg = srcValue * GetGramsPerUnit(srcUnit);	// Weight in grams
                // If Units matches no standard name, UnitsEnum gives CUSTOM and the divisor is
                // 1.0, so the result stays in grams. Volume units take this branch with a source
                // factor of 1.0.
                dRetVal = dkg / GetGramsPerUnit(UnitsEnum(Units));	// Convert from grams to user entered unit type
            }
            return dRetVal;
        }
        /// <summary>
        /// Returns true only when sName is a custom unit name that another scale or flow meter
        /// already uses with a different factor. For example, if another scale has "bag" at 25,
        /// passing "bag" with "25" gives false and "20" gives true.
        /// </summary>
        public bool IsInvalidDupUnit(string sName, string sCnvFact)
        {
            // If this is a custom unit
            if (UnitsEnum(sName) >= UnitIdx.CUSTOM)
            {	// Go through all scales
                // Every device from the parent's list is examined. Only the record types checked
                // below are cast, and the cast requires those entries to be EM_MeasDev instances.
                System.Collections.ArrayList alScales = MyParent.GetEmList();
                foreach (EM_Base emDev in alScales)
                {
                    // Properly check self to see if this is its own name
                    if (emDev != this)
                    {
                        // If the used unit name matches and the conv factor does not
                        if (emDev.RecType == Form1.REC_TYPE.RT_EM_SCL 
                            || emDev.RecType == Form1.REC_TYPE.RT_EM_FLWMTR)
                        {
                            if (sName == ((EM_MeasDev)emDev).UnitName)
                            {
                                double dConvFactor = 0.0;
                                // When sCnvFact does not parse, TryParse leaves 0.0. Any existing
                                // factor other than 0 then counts as a conflicting duplicate.
                                double.TryParse(sCnvFact, out dConvFactor);
                                if (dConvFactor != ((EM_MeasDev)emDev).ConvFactor)
                                {
                                    return true;	// It is duplicated
                                }
                            }
                        }
                    }
                }
            }
            return false;	// Not duplicate
        }
        public virtual string Units
        {
            get { return m_sUnits; }
            // Setting this raises no field-change report and does not set Modified.
            set { m_sUnits = value; }	// string, used only for entering specially named units
        }
        public virtual short FeedOverrideTime
        {
            get { return Row.FeedOverrideTime; }
            set
            {
                if (Row.FeedOverrideTime != value)
                {
                    PostFieldChange("FeedOverrideTime", FeedOverrideTime.ToString(), value.ToString());
                    Row.FeedOverrideTime = value;
                    Modified = true;
                }
            }
        }
        public virtual short MinSlowStepTime
        {
            get { return Row.MinSlowStepTime; }
            set
            {
                if (Row.MinSlowStepTime != value)
                {
                    PostFieldChange("MinSlowStepTime", MinSlowStepTime.ToString(), value.ToString());
                    Row.MinSlowStepTime = value;
                    Modified = true;
                }
            }
        }
        public virtual short OVLPFeedAloneTime
        {
            get { return Row.OVLPFeedAloneTime; }
            set
            {
                if (Row.OVLPFeedAloneTime != value)
                {
                    PostFieldChange("OVLPFeedAloneTime", OVLPFeedAloneTime.ToString(), value.ToString());
                    Row.OVLPFeedAloneTime = value;
                    Modified = true;
                }
            }
        }
        public virtual short OVLPTimeTolerance
        {
            get { return Row.OVLPTimeTolerance; }
            set
            {
                if (Row.OVLPTimeTolerance != value)
                {
                    PostFieldChange("OVLPTimeTolerance", OVLPTimeTolerance.ToString(), value.ToString());
                    Row.OVLPTimeTolerance = value;
                    Modified = true;
                }
            }
        }
        public virtual double ZeroFlowThreshold
        {
            get { return Row.ZeroFlowThreshold; }
            set
            {
                if (Row.ZeroFlowThreshold != value)
                {
                    PostFieldChange("ZeroFlowThreshold", ZeroFlowThreshold.ToString(), value.ToString());
                    Row.ZeroFlowThreshold = value;
                    Modified = true;
                }
            }
        }
        public virtual double UnstableDevFlowThresh
        {	// alarm units
            // Stored in alarm units.
            get { return Row.UnstableDevFlowThresh; }
            set
            {
                if (Row.UnstableDevFlowThresh != value)
                {
                    PostFieldChange("UnstableDevFlowThresh", UnstableDevFlowThresh.ToString(), value.ToString());
                    Row.UnstableDevFlowThresh = value;
                    Modified = true;
                }
            }
        }
        public virtual double MinimumAdd
        {	// converted units
            // Stored in converted units, and exported with the unit name appended.
            get { return Row.MinimumAdd; }
            set
            {
                if (Row.MinimumAdd != value)
                {
                    PostFieldChange("MinimumAdd", MinimumAdd.ToString(), value.ToString());
                    Row.MinimumAdd = value;
                    Modified = true;
                }
            }
        }
        public virtual double MaxUnitSize
        {	// converted units
            get { return Row.MaxUnitSize; }
            set
            {
                if (Row.MaxUnitSize != value)
                {
                    PostFieldChange("MaxUnitSize", MaxUnitSize.ToString(), value.ToString());
                    Row.MaxUnitSize = value;
                    Modified = true;
                }
            }
        }
        public virtual double DumpTripPoint
        {	// converted units
            get { return Row.DumpTripPoint; }
            set
            {
                if (Row.DumpTripPoint != value)
                {
                    PostFieldChange("DumpTripPoint", DumpTripPoint.ToString(), value.ToString());
                    Row.DumpTripPoint = value;
                    Modified = true;
                }
            }
        }
        public virtual double MinQiFlowRateThresh
        {
            get { return Row.MinQiFlowRateThresh; }
            set
            {
                if (Row.MinQiFlowRateThresh != value)
                {
                    PostFieldChange("MinQiFlowRateThresh", MinQiFlowRateThresh.ToString(), value.ToString());
                    Row.MinQiFlowRateThresh = value;
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// Only indexes 1 to 4 map to the auxiliary fields. Any other index returns null.
        /// </summary>
        public CM_Aux GetAuxCM(int nIdx)	// 1-4
        {
            switch (nIdx)
            {
                case 1:
                    return m_rCMAux1;
                case 2:
                    return m_rCMAux2;
                case 3:
                    return m_rCMAux3;
                case 4:
                    return m_rCMAux4;
                default:
                    return null;
            }
        }
    }
}
