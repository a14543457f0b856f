namespace Batch_PC_Tool {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class BatchDB : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ControlModulesRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Alarm {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.AlarmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Alarm\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.AlarmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string HighLevel {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.HighLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HighLevel\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.HighLevelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string LowLevel {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.LowLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LowLevel\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.LowLevelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string FastControl {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.FastControlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FastControl\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.FastControlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string GPV1 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.GPV1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GPV1\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.GPV1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string FeedType {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.FeedTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FeedType\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.FeedTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string InOutSelect {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.InOutSelectColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InOutSelect\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.InOutSelectColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string GPV2 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.GPV2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GPV2\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.GPV2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short GPV2DelayTime {
                get {
                    try {
                        return ((short)(this[this.tableControlModules.GPV2DelayTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GPV2DelayTime\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.GPV2DelayTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string GPV2FeedbackSwitch {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.GPV2FeedbackSwitchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GPV2FeedbackSwitch\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.GPV2FeedbackSwitchColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ManualIn {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.ManualInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ManualIn\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.ManualInColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path1 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path1\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path2 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path2\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path3 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path3\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path4 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path4\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path5 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path5\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path6 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path6\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path7 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path7\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path8 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path8\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path8Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path9 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path9\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path9Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path10 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path10\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path11 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path11\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path12 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path12\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path13 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path13\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path13Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path14 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path14\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path14Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path15 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path15\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path15Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path16 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path16\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path16Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path17 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path17\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path17Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path18 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path18\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path18Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path19 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path19\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path19Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path20 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path20\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path20Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path21 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path21Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path21\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path21Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path22 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path22Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path22\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path22Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path23 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path23Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path23\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path23Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path24 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path24Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path24\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path24Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path25 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path25Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path25\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path25Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path26 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path26Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path26\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path26Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path27 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path27Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path27\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path27Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path28 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path28Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path28\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path28Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Alert {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.AlertColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Alert\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.AlertColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Action {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.ActionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Action\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.ActionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ManJogControl {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.ManJogControlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ManJogControl\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.ManJogControlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ManJogComplete {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.ManJogCompleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ManJogComplete\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.ManJogCompleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short OperConsole {
                get {
                    try {
                        return ((short)(this[this.tableControlModules.OperConsoleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OperConsole\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.OperConsoleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TolOff {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.TolOffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TolOff\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.TolOffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TolUnder {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.TolUnderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TolUnder\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.TolUnderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TolOver {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.TolOverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TolOver\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.TolOverColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string WghInComplete {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.WghInCompleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WghInComplete\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.WghInCompleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string WghOutComplete {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.WghOutCompleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WghOutComplete\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.WghOutCompleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BatchStrtRsm {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.BatchStrtRsmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BatchStrtRsm\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.BatchStrtRsmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BatchPause {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.BatchPauseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BatchPause\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.BatchPauseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BatchAbort {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.BatchAbortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BatchAbort\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.BatchAbortColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SetAutoMode {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.SetAutoModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SetAutoMode\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.SetAutoModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SetSemiAuto {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.SetSemiAutoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SetSemiAuto\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.SetSemiAutoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SetManual {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.SetManualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SetManual\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.SetManualColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AckAlarm {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.AckAlarmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AckAlarm\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.AckAlarmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BatchRunPermissive {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.BatchRunPermissiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BatchRunPermissive\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.BatchRunPermissiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BatchAlarm {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.BatchAlarmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BatchAlarm\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.BatchAlarmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BatchRunning {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.BatchRunningColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BatchRunning\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.BatchRunningColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BatchComplete {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.BatchCompleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BatchComplete\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.BatchCompleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BatchReady {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.BatchReadyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BatchReady\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.BatchReadyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BatchPaused {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.BatchPausedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BatchPaused\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.BatchPausedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BatchAborting {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.BatchAbortingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BatchAborting\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.BatchAbortingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ModeAuto {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.ModeAutoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeAuto\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.ModeAutoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ModeSemiAuto {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.ModeSemiAutoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeSemiAuto\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.ModeSemiAutoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ModeManual {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.ModeManualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeManual\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.ModeManualColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OperAttention {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.OperAttentionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OperAttention\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.OperAttentionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FeedbackTimer {
                get {
                    try {
                        return ((int)(this[this.tableControlModules.FeedbackTimerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FeedbackTimer\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.FeedbackTimerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path29 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path29Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path29\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path29Column] = value;
                }
            }
        }
    }
}
