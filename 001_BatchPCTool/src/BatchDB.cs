/*
 * Wraps one row of the RecipePhases table so each column can be read and written as a typed
 * property rather than through the untyped DataRow indexer. Every property reaches its cell
 * through the column objects held by tableRecipePhases and casts the boxed cell value to the
 * property's type. Apart from PhsID, each getter turns the InvalidCastException raised by a DBNull
 * cell into a StrongTypingException naming the column. A few columns also get an Is…Null/Set…Null
 * pair. Callers should check that test before reading a nullable column, since the getter throws
 * instead of returning null.
 */
namespace Batch_PC_Tool {
public partial class BatchDB {
    
    
    /// <summary>
    ///表示一個表格 內之強型別資料列。
    ///</summary>
    public partial class RecipePhasesRow : global::System.Data.DataRow {
        
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over these accessors under Just My Code, so
        /// stepping into a PhaseMode read lands at the caller rather than inside this wrapper. The
        /// same attribute and the same get/set pattern repeat for the properties that follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PhaseMode {
            get {
                // A nullable cell holds DBNull.Value, not a CLR null, so a plain cast fails on it.
                // The try block is what turns that failure into a typed exception that names the
                // column.
                try {
                    // The indexer takes the DataColumn object from tableRecipePhases rather than a
                    // name string, which skips a name lookup and fails at compile time if the
                    // column member is renamed. A cell holding "Auto" returns "Auto"; a cell
                    // holding DBNull throws.
                    return ((string)(this[this.tableRecipePhases.PhaseModeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    // The original InvalidCastException is kept as the inner exception. The
                    // message always says DBNull, because that is the only case this catch is
                    // written to report, so a handler can treat StrongTypingException as "column
                    // was empty".
                    throw new global::System.Data.StrongTypingException("The value for column \'PhaseMode\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                // Assigning through the DataRow indexer raises the table's ColumnChanging and
                // ColumnChanged events and moves an Unchanged row to Modified. Inside BeginEdit
                // the value sits in the proposed version until EndEdit, so a later data adapter
                // update sees the change.
                this[this.tableRecipePhases.PhaseModeColumn] = value;
            }
        }
        
        /// <summary>
        /// ParallelSeq is text and is nullable in practice: IsParallelSeqNull and
        /// SetParallelSeqNull below test and clear it. Call the test first, because a DBNull cell
        /// makes this getter throw StrongTypingException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ParallelSeq {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.ParallelSeqColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'ParallelSeq\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.ParallelSeqColumn] = value;
            }
        }

        /// <summary>
        /// AdvRev follows the same nullable-string pattern, with IsAdvRevNull and SetAdvRevNull at
        /// the end of the class. Writing an empty string stores "", which is distinct from DBNull
        /// and makes IsAdvRevNull return false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AdvRev {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.AdvRevColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'AdvRev\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.AdvRevColumn] = value;
            }
        }

        /// <summary>
        /// UnitProcName has no Is…Null helper in this class. To test it without catching
        /// StrongTypingException, call IsNull with tableRecipePhases.UnitProcNameColumn, the same
        /// call the helpers below make for their own columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string UnitProcName {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.UnitProcNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'UnitProcName\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.UnitProcNameColumn] = value;
            }
        }
        
        /// <summary>
        /// EMName is returned exactly as stored, with no trimming or case change. Two rows whose
        /// names differ only in trailing spaces therefore read back as different strings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string EMName {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.EMNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'EMName\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.EMNameColumn] = value;
            }
        }
        
        /// <summary>
        /// UnitProcInstance is stored as a 16-bit short, so the setter accepts only values from
        /// -32768 to 32767. Assigning an int needs an explicit cast by the caller, which fails at
        /// compile time rather than at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short UnitProcInstance {
            get {
                try {
                    // Unboxing requires the boxed value's exact type. A cell holding (short)2
                    // unboxes to 2, while DBNull.Value fails the unbox with InvalidCastException,
                    // which the catch below reports as a null column.
                    return ((short)(this[this.tableRecipePhases.UnitProcInstanceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'UnitProcInstance\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.UnitProcInstanceColumn] = value;
            }
        }
        
        /// <summary>
        /// TypeReason is plain text passed through unchanged in both directions. A DBNull cell is
        /// reported by the StrongTypingException below, not by a null return.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TypeReason {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.TypeReasonColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TypeReason\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.TypeReasonColumn] = value;
            }
        }
        
        /// <summary>
        /// AuxCM is another string column read and written by reference to its DataColumn. The
        /// setter performs no validation of content or length beyond what the column itself
        /// enforces, such as a MaxLength set on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AuxCM {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.AuxCMColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'AuxCM\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.AuxCMColumn] = value;
            }
        }

        /// <summary>
        /// DelayTmBeforePulse is held as a string, not a number or TimeSpan. Any conversion to a
        /// duration happens outside this row class, and this getter does no parsing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DelayTmBeforePulse {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.DelayTmBeforePulseColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DelayTmBeforePulse\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.DelayTmBeforePulseColumn] = value;
            }
        }

        /// <summary>
        /// PulseOnTime, like DelayTmBeforePulse, is stored as text. The getter returns the raw
        /// string, so a value such as "5" stays a string until the caller converts it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PulseOnTime {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.PulseOnTimeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PulseOnTime\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.PulseOnTimeColumn] = value;
            }
        }
        
        /// <summary>
        /// TgtResclFactPulseStart is a double column. Unlike the string columns, an unset cell here
        /// cannot be read back as a default like 0.0: DBNull makes the getter throw instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double TgtResclFactPulseStart {
            get {
                try {
                    // The cast unboxes a boxed double. A cell holding 0.75 returns 0.75 unchanged,
                    // and the property does no rounding or range clamping.
                    return ((double)(this[this.tableRecipePhases.TgtResclFactPulseStartColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TgtResclFactPulseStart\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.TgtResclFactPulseStartColumn] = value;
            }
        }
        
        /// <summary>
        /// TgtResclFactPulseStop mirrors TgtResclFactPulseStart as an independent double. Neither
        /// setter compares the two values, so any pair of values can be stored, including a stop
        /// below the start.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double TgtResclFactPulseStop {
            get {
                try {
                    return ((double)(this[this.tableRecipePhases.TgtResclFactPulseStopColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TgtResclFactPulseStop\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.TgtResclFactPulseStopColumn] = value;
            }
        }
        
        /// <summary>
        /// StepNumA is a short column. StepNumB further down is a separate short, and nothing in
        /// this class ties the two together or checks their order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short StepNumA {
            get {
                try {
                    return ((short)(this[this.tableRecipePhases.StepNumAColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'StepNumA\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.StepNumAColumn] = value;
            }
        }
        
        /// <summary>
        /// LowThreshWt is stored as text, not as a number. The getter performs no parsing, so
        /// "10.5" comes back as the string "10.5".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LowThreshWt {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.LowThreshWtColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'LowThreshWt\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.LowThreshWtColumn] = value;
            }
        }
        
        /// <summary>
        /// HighThreshWt is also text. Because both thresholds are strings, comparing them as
        /// strings would order "9" after "10"; parse them before comparing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HighThreshWt {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.HighThreshWtColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'HighThreshWt\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.HighThreshWtColumn] = value;
            }
        }
        
        /// <summary>
        /// QiOLPFieldType is a string column with the standard DBNull-to-StrongTypingException
        /// behaviour and a setter that writes straight into the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string QiOLPFieldType {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.QiOLPFieldTypeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'QiOLPFieldType\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.QiOLPFieldTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// QiGrpNumber is a short column. Reading it from a row whose cell was never filled throws
        /// StrongTypingException rather than returning 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short QiGrpNumber {
            get {
                try {
                    return ((short)(this[this.tableRecipePhases.QiGrpNumberColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'QiGrpNumber\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.QiGrpNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// QiNumOLPFeeds is a short. The setter accepts negative values, because nothing here
        /// restricts the range beyond the 16-bit type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short QiNumOLPFeeds {
            get {
                try {
                    return ((short)(this[this.tableRecipePhases.QiNumOLPFeedsColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'QiNumOLPFeeds\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.QiNumOLPFeedsColumn] = value;
            }
        }
        
        /// <summary>
        /// MPName is a string column read and written without transformation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MPName {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.MPNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'MPName\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.MPNameColumn] = value;
            }
        }
        
        /// <summary>
        /// ResultVarName holds a string. The getter's result is the stored text, which can be empty
        /// but is never null, since null cells surface as DBNull and throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ResultVarName {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.ResultVarNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'ResultVarName\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.ResultVarNameColumn] = value;
            }
        }
        
        /// <summary>
        /// TgtRescaleFactor is stored as a string even though the pulse-start and pulse-stop
        /// columns above are doubles. Code that mixes them has to convert this one explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TgtRescaleFactor {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.TgtRescaleFactorColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TgtRescaleFactor\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.TgtRescaleFactorColumn] = value;
            }
        }
        
        /// <summary>
        /// PositiveTolerance is held as text. No sign or numeric check happens on assignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PositiveTolerance {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.PositiveToleranceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PositiveTolerance\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.PositiveToleranceColumn] = value;
            }
        }
        
        /// <summary>
        /// NegativeTolerance is held as text, independent of PositiveTolerance. The setter does not
        /// check the two together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NegativeTolerance {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.NegativeToleranceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'NegativeTolerance\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.NegativeToleranceColumn] = value;
            }
        }
        
        /// <summary>
        /// PotencyAdjFactor is a string column. The getter returns it as stored, so "1.00" and "1"
        /// stay different strings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PotencyAdjFactor {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.PotencyAdjFactorColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PotencyAdjFactor\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.PotencyAdjFactorColumn] = value;
            }
        }
        
        /// <summary>
        /// MatlVerifyVarName uses the standard string pattern. A DBNull cell raises
        /// StrongTypingException with this column's name in the message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MatlVerifyVarName {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.MatlVerifyVarNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'MatlVerifyVarName\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.MatlVerifyVarNameColumn] = value;
            }
        }
        
        /// <summary>
        /// LotNumVarName uses the same string pattern and setter as MatlVerifyVarName, against its
        /// own column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LotNumVarName {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.LotNumVarNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'LotNumVarName\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.LotNumVarNameColumn] = value;
            }
        }

        /// <summary>
        /// HoldTime is a 32-bit int column. A cell holding 30 unboxes to 30, and a DBNull cell
        /// throws. No unit conversion happens in this accessor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int HoldTime {
            get {
                try {
                    return ((int)(this[this.tableRecipePhases.HoldTimeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'HoldTime\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.HoldTimeColumn] = value;
            }
        }
        
        /// <summary>
        /// MinLglVal is a double. The getter unboxes the stored value directly, so a cell holding
        /// -5.0 returns -5.0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double MinLglVal {
            get {
                try {
                    return ((double)(this[this.tableRecipePhases.MinLglValColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'MinLglVal\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.MinLglValColumn] = value;
            }
        }
        
        /// <summary>
        /// MaxLglVal is a separate double column. Assigning it does not compare it with MinLglVal,
        /// so the row can hold a max below the min unless the caller checks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double MaxLglVal {
            get {
                try {
                    return ((double)(this[this.tableRecipePhases.MaxLglValColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'MaxLglVal\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.MaxLglValColumn] = value;
            }
        }
        
        /// <summary>
        /// OperEntryFormat is text returned as stored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string OperEntryFormat {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.OperEntryFormatColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'OperEntryFormat\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.OperEntryFormatColumn] = value;
            }
        }
        
        /// <summary>
        /// DefaultVal is stored as a string whatever kind of value it represents. Callers convert
        /// it to the type they need.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DefaultVal {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.DefaultValColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DefaultVal\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.DefaultValColumn] = value;
            }
        }
        
        /// <summary>
        /// ComboSelList is one string column. Any splitting into separate entries is left to the
        /// caller, because the getter returns the whole stored text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ComboSelList {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.ComboSelListColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'ComboSelList\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.ComboSelListColumn] = value;
            }
        }
        
        /// <summary>
        /// FirstCompareVal is text. It is read independently of Condition and SecondCompareVal, so
        /// reading one column does not check that the others are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FirstCompareVal {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.FirstCompareValColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'FirstCompareVal\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.FirstCompareValColumn] = value;
            }
        }
        
        /// <summary>
        /// Condition is a string column read with the standard DBNull check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Condition {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.ConditionColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Condition\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.ConditionColumn] = value;
            }
        }
        
        /// <summary>
        /// SecondCompareVal is a string. Like the other two compare columns, it must be non-null
        /// before it is read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SecondCompareVal {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.SecondCompareValColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'SecondCompareVal\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.SecondCompareValColumn] = value;
            }
        }
        
        /// <summary>
        /// StepNumB is a short column, separate from StepNumA. Reading it from an unset cell throws
        /// instead of yielding 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short StepNumB {
            get {
                try {
                    return ((short)(this[this.tableRecipePhases.StepNumBColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'StepNumB\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.StepNumBColumn] = value;
            }
        }
        
        /// <summary>
        /// StepID_A is a Guid column. An unset cell cannot be read as Guid.Empty, because unboxing
        /// DBNull to Guid fails and is reported as StrongTypingException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Guid StepID_A {
            get {
                try {
                    // The cast unboxes a Guid. Guid.Empty stored in the cell reads back as
                    // Guid.Empty and is distinct from a DBNull cell.
                    return ((global::System.Guid)(this[this.tableRecipePhases.StepID_AColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'StepID_A\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.StepID_AColumn] = value;
            }
        }
        
        /// <summary>
        /// StepID_B is another Guid column with the same unboxing and null handling as StepID_A.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Guid StepID_B {
            get {
                try {
                    return ((global::System.Guid)(this[this.tableRecipePhases.StepID_BColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'StepID_B\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.StepID_BColumn] = value;
            }
        }
        
        /// <summary>
        /// FirstCustPrtNum is a 16-bit short. The setter accepts any short, with no check beyond
        /// the type's range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short FirstCustPrtNum {
            get {
                try {
                    return ((short)(this[this.tableRecipePhases.FirstCustPrtNumColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'FirstCustPrtNum\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.FirstCustPrtNumColumn] = value;
            }
        }
        
        /// <summary>
        /// SecondCustPrtNum is an independent short, read and written the same way as
        /// FirstCustPrtNum.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short SecondCustPrtNum {
            get {
                try {
                    return ((short)(this[this.tableRecipePhases.SecondCustPrtNumColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'SecondCustPrtNum\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.SecondCustPrtNumColumn] = value;
            }
        }
        
        /// <summary>
        /// PrtBatchSumReport is stored as a short, not a bool. The getter returns the raw number,
        /// such as 0 or 1, without mapping it to true or false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short PrtBatchSumReport {
            get {
                try {
                    return ((short)(this[this.tableRecipePhases.PrtBatchSumReportColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PrtBatchSumReport\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.PrtBatchSumReportColumn] = value;
            }
        }
        
        /// <summary>
        /// EmailAddress is a string column. The setter does not check the format of the address; it
        /// writes whatever string it is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string EmailAddress {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.EmailAddressColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'EmailAddress\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.EmailAddressColumn] = value;
            }
        }
        
        /// <summary>
        /// EmailMsgContent holds text returned and stored exactly as given, including line breaks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string EmailMsgContent {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.EmailMsgContentColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'EmailMsgContent\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.EmailMsgContentColumn] = value;
            }
        }
        
        /// <summary>
        /// ImageFileName is a string. The property does not touch the file system, so a name is
        /// accepted whether or not such a file exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ImageFileName {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.ImageFileNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'ImageFileName\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.ImageFileNameColumn] = value;
            }
        }
        
        /// <summary>
        /// OperRuntimeMsg2 is a string column with the usual getter and setter. It has no Is…Null
        /// helper here, unlike OperRuntimeMsg, which has IsOperRuntimeMsgNull and
        /// SetOperRuntimeMsgNull below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string OperRuntimeMsg2 {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.OperRuntimeMsg2Column]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'OperRuntimeMsg2\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.OperRuntimeMsg2Column] = value;
            }
        }
        
        /// <summary>
        /// WtTolResultVarName uses the standard string accessor pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string WtTolResultVarName {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.WtTolResultVarNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'WtTolResultVarName\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.WtTolResultVarNameColumn] = value;
            }
        }
        
        /// <summary>
        /// PhsID is read without the try/catch used elsewhere. If the cell holds DBNull, the raw
        /// InvalidCastException reaches the caller instead of a StrongTypingException, so handlers
        /// for the typed exception will not catch it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Guid PhsID {
            get {
                // The cast unboxes the stored Guid directly, so a populated cell returns its Guid
                // with no extra lookup.
                return ((global::System.Guid)(this[this.tableRecipePhases.PhsIDColumn]));
            }
            set {
                this[this.tableRecipePhases.PhsIDColumn] = value;
            }
        }
        
        /// <summary>
        /// GroupName is a string column using the same DBNull-to-StrongTypingException pattern as
        /// the other text columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string GroupName {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.GroupNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.GroupNameColumn] = value;
            }
        }
        
        /// <summary>
        /// DisablePhase is held as an int, not a bool. The getter returns the stored number
        /// unchanged, such as 0, 1 or any other int.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DisablePhase {
            get {
                try {
                    return ((int)(this[this.tableRecipePhases.DisablePhaseColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DisablePhase\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.DisablePhaseColumn] = value;
            }
        }
        
        /// <summary>
        /// Value1 through Value5 are separate string columns, each read and written through its own
        /// DataColumn. Value5 is declared further down, after the container columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Value1 {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.Value1Column]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Value1\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.Value1Column] = value;
            }
        }
        
        /// <summary>
        /// Value2 uses the same plain string pattern as Value1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Value2 {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.Value2Column]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Value2\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.Value2Column] = value;
            }
        }
        
        /// <summary>
        /// Value3 uses the same plain string pattern as Value1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Value3 {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.Value3Column]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Value3\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.Value3Column] = value;
            }
        }
        
        /// <summary>
        /// Value4 uses the same plain string pattern as Value1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Value4 {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.Value4Column]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Value4\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.Value4Column] = value;
            }
        }
        
        /// <summary>
        /// FileName is a string column and the setter does no path validation. Any text, including
        /// an empty string, is stored as given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FileName {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.FileNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'FileName\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.FileNameColumn] = value;
            }
        }
        
        /// <summary>
        /// AllowTerm is an int column. As with DisablePhase, no conversion to bool takes place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AllowTerm {
            get {
                try {
                    return ((int)(this[this.tableRecipePhases.AllowTermColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'AllowTerm\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.AllowTermColumn] = value;
            }
        }
        
        /// <summary>
        /// VerifyText is text stored and returned unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string VerifyText {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.VerifyTextColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'VerifyText\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.VerifyTextColumn] = value;
            }
        }
        
        /// <summary>
        /// ContainerWeight is held as a string, so it is not summed or compared numerically by this
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ContainerWeight {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.ContainerWeightColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'ContainerWeight\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.ContainerWeightColumn] = value;
            }
        }
        
        /// <summary>
        /// ContainerCapacity is also a string. No relation to ContainerWeight is checked when
        /// either is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ContainerCapacity {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.ContainerCapacityColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'ContainerCapacity\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.ContainerCapacityColumn] = value;
            }
        }
        
        /// <summary>
        /// Value5 completes the Value1–Value5 set of string columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Value5 {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.Value5Column]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Value5\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.Value5Column] = value;
            }
        }
        
        /// <summary>
        /// UseDefTol is an int column. A cell holding 1 reads as 1, and a DBNull cell throws
        /// StrongTypingException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int UseDefTol {
            get {
                try {
                    return ((int)(this[this.tableRecipePhases.UseDefTolColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'UseDefTol\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.UseDefTolColumn] = value;
            }
        }
        
        /// <summary>
        /// ConvertWt is a string column and the last typed property in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ConvertWt {
            get {
                try {
                    return ((string)(this[this.tableRecipePhases.ConvertWtColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'ConvertWt\' in table \'RecipePhases\' is DBNull.", e);
                }
            }
            set {
                this[this.tableRecipePhases.ConvertWtColumn] = value;
            }
        }
        
        /// <summary>
        /// PhsDescr has no typed property in this class, but it can still be tested for DBNull
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsPhsDescrNull() {
            // DataRow.IsNull returns true only for DBNull. A cell holding "" returns false.
            return this.IsNull(this.tableRecipePhases.PhsDescrColumn);
        }
        
        /// <summary>
        /// Clears PhsDescr by storing DBNull. If the column's AllowDBNull is false, ADO.NET rejects
        /// the value with NoNullAllowedException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetPhsDescrNull() {
            // Convert.DBNull is the same object as DBNull.Value, so this write is what
            // IsPhsDescrNull later detects. Like any indexer write, it can mark the row Modified.
            this[this.tableRecipePhases.PhsDescrColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests OperRuntimeMsg for DBNull.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsOperRuntimeMsgNull() {
            return this.IsNull(this.tableRecipePhases.OperRuntimeMsgColumn);
        }
        
        /// <summary>
        /// Writes DBNull into OperRuntimeMsg. The change is tracked like any other assignment, so a
        /// later update sends a null for this column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetOperRuntimeMsgNull() {
            this[this.tableRecipePhases.OperRuntimeMsgColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Call this before reading PhaseMode: when it returns true, the PhaseMode getter would
        /// throw StrongTypingException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsPhaseModeNull() {
            return this.IsNull(this.tableRecipePhases.PhaseModeColumn);
        }
        
        /// <summary>
        /// Sets PhaseMode to DBNull. Assigning null through the PhaseMode setter is a different
        /// path from this explicit DBNull write.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetPhaseModeNull() {
            this[this.tableRecipePhases.PhaseModeColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Guard for the ParallelSeq getter, which throws when this returns true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsParallelSeqNull() {
            return this.IsNull(this.tableRecipePhases.ParallelSeqColumn);
        }
        
        /// <summary>
        /// Empties ParallelSeq. Afterwards IsParallelSeqNull returns true until a string is
        /// assigned through the setter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetParallelSeqNull() {
            this[this.tableRecipePhases.ParallelSeqColumn] = global::System.Convert.DBNull;
        }
        

        /// <summary>
        /// Guard for the AdvRev getter, which throws when this returns true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsAdvRevNull() {
            // Delegates to DataRow.IsNull with the AdvRev column object, so the test does not
            // depend on the column's name string.
            return this.IsNull(this.tableRecipePhases.AdvRevColumn);
        }
        
        /// <summary>
        /// Stores DBNull in AdvRev, making IsAdvRevNull return true and the AdvRev getter throw
        /// until a new value is written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetAdvRevNull() {
            // The write goes into the current or proposed row version, depending on whether
            // BeginEdit is active.
            this[this.tableRecipePhases.AdvRevColumn] = global::System.Convert.DBNull;
        }
    }
}
}
