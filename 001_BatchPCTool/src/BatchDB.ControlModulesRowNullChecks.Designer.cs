#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        public partial class ControlModulesRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path30 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path30Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path30\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path30Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path31 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path31Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path31\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path31Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path32 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path32Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path32\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path32Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path33 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path33Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path33\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path33Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path34 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path34Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path34\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path34Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path35 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path35Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path35\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path35Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path36 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path36Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path36\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path36Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path37 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path37Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path37\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path37Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path38 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path38Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path38\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path38Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path39 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path39Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path39\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path39Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path40 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path40Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path40\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path40Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path41 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path41Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path41\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path41Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Path42 {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.Path42Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path42\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.Path42Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCMDescrNull() {
                return this.IsNull(this.tableControlModules.CMDescrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCMDescrNull() {
                this[this.tableControlModules.CMDescrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNodeNumberNull() {
                return this.IsNull(this.tableControlModules.NodeNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNodeNumberNull() {
                this[this.tableControlModules.NodeNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeviceNumberNull() {
                return this.IsNull(this.tableControlModules.DeviceNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDeviceNumberNull() {
                this[this.tableControlModules.DeviceNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsControlNull() {
                return this.IsNull(this.tableControlModules.ControlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetControlNull() {
                this[this.tableControlModules.ControlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPermissiveNull() {
                return this.IsNull(this.tableControlModules.PermissiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPermissiveNull() {
                this[this.tableControlModules.PermissiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFeedbackNull() {
                return this.IsNull(this.tableControlModules.FeedbackColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFeedbackNull() {
                this[this.tableControlModules.FeedbackColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAlarmNull() {
                return this.IsNull(this.tableControlModules.AlarmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAlarmNull() {
                this[this.tableControlModules.AlarmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsHighLevelNull() {
                return this.IsNull(this.tableControlModules.HighLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetHighLevelNull() {
                this[this.tableControlModules.HighLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLowLevelNull() {
                return this.IsNull(this.tableControlModules.LowLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLowLevelNull() {
                this[this.tableControlModules.LowLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFastControlNull() {
                return this.IsNull(this.tableControlModules.FastControlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFastControlNull() {
                this[this.tableControlModules.FastControlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGPV1Null() {
                return this.IsNull(this.tableControlModules.GPV1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGPV1Null() {
                this[this.tableControlModules.GPV1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFeedTypeNull() {
                return this.IsNull(this.tableControlModules.FeedTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFeedTypeNull() {
                this[this.tableControlModules.FeedTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInOutSelectNull() {
                return this.IsNull(this.tableControlModules.InOutSelectColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetInOutSelectNull() {
                this[this.tableControlModules.InOutSelectColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGPV2Null() {
                return this.IsNull(this.tableControlModules.GPV2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGPV2Null() {
                this[this.tableControlModules.GPV2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGPV2DelayTimeNull() {
                return this.IsNull(this.tableControlModules.GPV2DelayTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGPV2DelayTimeNull() {
                this[this.tableControlModules.GPV2DelayTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGPV2FeedbackSwitchNull() {
                return this.IsNull(this.tableControlModules.GPV2FeedbackSwitchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGPV2FeedbackSwitchNull() {
                this[this.tableControlModules.GPV2FeedbackSwitchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsManualInNull() {
                return this.IsNull(this.tableControlModules.ManualInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetManualInNull() {
                this[this.tableControlModules.ManualInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath1Null() {
                return this.IsNull(this.tableControlModules.Path1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath1Null() {
                this[this.tableControlModules.Path1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath2Null() {
                return this.IsNull(this.tableControlModules.Path2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath2Null() {
                this[this.tableControlModules.Path2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath3Null() {
                return this.IsNull(this.tableControlModules.Path3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath3Null() {
                this[this.tableControlModules.Path3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath4Null() {
                return this.IsNull(this.tableControlModules.Path4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath4Null() {
                this[this.tableControlModules.Path4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath5Null() {
                return this.IsNull(this.tableControlModules.Path5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath5Null() {
                this[this.tableControlModules.Path5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath6Null() {
                return this.IsNull(this.tableControlModules.Path6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath6Null() {
                this[this.tableControlModules.Path6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath7Null() {
                return this.IsNull(this.tableControlModules.Path7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath7Null() {
                this[this.tableControlModules.Path7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath8Null() {
                return this.IsNull(this.tableControlModules.Path8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath8Null() {
                this[this.tableControlModules.Path8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath9Null() {
                return this.IsNull(this.tableControlModules.Path9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath9Null() {
                this[this.tableControlModules.Path9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath10Null() {
                return this.IsNull(this.tableControlModules.Path10Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath10Null() {
                this[this.tableControlModules.Path10Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath11Null() {
                return this.IsNull(this.tableControlModules.Path11Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath11Null() {
                this[this.tableControlModules.Path11Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath12Null() {
                return this.IsNull(this.tableControlModules.Path12Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath12Null() {
                this[this.tableControlModules.Path12Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath13Null() {
                return this.IsNull(this.tableControlModules.Path13Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath13Null() {
                this[this.tableControlModules.Path13Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath14Null() {
                return this.IsNull(this.tableControlModules.Path14Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath14Null() {
                this[this.tableControlModules.Path14Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath15Null() {
                return this.IsNull(this.tableControlModules.Path15Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath15Null() {
                this[this.tableControlModules.Path15Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath16Null() {
                return this.IsNull(this.tableControlModules.Path16Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath16Null() {
                this[this.tableControlModules.Path16Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath17Null() {
                return this.IsNull(this.tableControlModules.Path17Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath17Null() {
                this[this.tableControlModules.Path17Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath18Null() {
                return this.IsNull(this.tableControlModules.Path18Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath18Null() {
                this[this.tableControlModules.Path18Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath19Null() {
                return this.IsNull(this.tableControlModules.Path19Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath19Null() {
                this[this.tableControlModules.Path19Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath20Null() {
                return this.IsNull(this.tableControlModules.Path20Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath20Null() {
                this[this.tableControlModules.Path20Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath21Null() {
                return this.IsNull(this.tableControlModules.Path21Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath21Null() {
                this[this.tableControlModules.Path21Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath22Null() {
                return this.IsNull(this.tableControlModules.Path22Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath22Null() {
                this[this.tableControlModules.Path22Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath23Null() {
                return this.IsNull(this.tableControlModules.Path23Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath23Null() {
                this[this.tableControlModules.Path23Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath24Null() {
                return this.IsNull(this.tableControlModules.Path24Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath24Null() {
                this[this.tableControlModules.Path24Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath25Null() {
                return this.IsNull(this.tableControlModules.Path25Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath25Null() {
                this[this.tableControlModules.Path25Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath26Null() {
                return this.IsNull(this.tableControlModules.Path26Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath26Null() {
                this[this.tableControlModules.Path26Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath27Null() {
                return this.IsNull(this.tableControlModules.Path27Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath27Null() {
                this[this.tableControlModules.Path27Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath28Null() {
                return this.IsNull(this.tableControlModules.Path28Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath28Null() {
                this[this.tableControlModules.Path28Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAlertNull() {
                return this.IsNull(this.tableControlModules.AlertColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAlertNull() {
                this[this.tableControlModules.AlertColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsActionNull() {
                return this.IsNull(this.tableControlModules.ActionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetActionNull() {
                this[this.tableControlModules.ActionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsManJogControlNull() {
                return this.IsNull(this.tableControlModules.ManJogControlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetManJogControlNull() {
                this[this.tableControlModules.ManJogControlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsManJogCompleteNull() {
                return this.IsNull(this.tableControlModules.ManJogCompleteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetManJogCompleteNull() {
                this[this.tableControlModules.ManJogCompleteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOperConsoleNull() {
                return this.IsNull(this.tableControlModules.OperConsoleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOperConsoleNull() {
                this[this.tableControlModules.OperConsoleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTolOffNull() {
                return this.IsNull(this.tableControlModules.TolOffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTolOffNull() {
                this[this.tableControlModules.TolOffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTolUnderNull() {
                return this.IsNull(this.tableControlModules.TolUnderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTolUnderNull() {
                this[this.tableControlModules.TolUnderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTolOverNull() {
                return this.IsNull(this.tableControlModules.TolOverColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTolOverNull() {
                this[this.tableControlModules.TolOverColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsWghInCompleteNull() {
                return this.IsNull(this.tableControlModules.WghInCompleteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetWghInCompleteNull() {
                this[this.tableControlModules.WghInCompleteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsWghOutCompleteNull() {
                return this.IsNull(this.tableControlModules.WghOutCompleteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetWghOutCompleteNull() {
                this[this.tableControlModules.WghOutCompleteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBatchStrtRsmNull() {
                return this.IsNull(this.tableControlModules.BatchStrtRsmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBatchStrtRsmNull() {
                this[this.tableControlModules.BatchStrtRsmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBatchPauseNull() {
                return this.IsNull(this.tableControlModules.BatchPauseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBatchPauseNull() {
                this[this.tableControlModules.BatchPauseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBatchAbortNull() {
                return this.IsNull(this.tableControlModules.BatchAbortColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBatchAbortNull() {
                this[this.tableControlModules.BatchAbortColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSetAutoModeNull() {
                return this.IsNull(this.tableControlModules.SetAutoModeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSetAutoModeNull() {
                this[this.tableControlModules.SetAutoModeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSetSemiAutoNull() {
                return this.IsNull(this.tableControlModules.SetSemiAutoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSetSemiAutoNull() {
                this[this.tableControlModules.SetSemiAutoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSetManualNull() {
                return this.IsNull(this.tableControlModules.SetManualColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSetManualNull() {
                this[this.tableControlModules.SetManualColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAckAlarmNull() {
                return this.IsNull(this.tableControlModules.AckAlarmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAckAlarmNull() {
                this[this.tableControlModules.AckAlarmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBatchRunPermissiveNull() {
                return this.IsNull(this.tableControlModules.BatchRunPermissiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBatchRunPermissiveNull() {
                this[this.tableControlModules.BatchRunPermissiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBatchAlarmNull() {
                return this.IsNull(this.tableControlModules.BatchAlarmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBatchAlarmNull() {
                this[this.tableControlModules.BatchAlarmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBatchRunningNull() {
                return this.IsNull(this.tableControlModules.BatchRunningColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBatchRunningNull() {
                this[this.tableControlModules.BatchRunningColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBatchCompleteNull() {
                return this.IsNull(this.tableControlModules.BatchCompleteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBatchCompleteNull() {
                this[this.tableControlModules.BatchCompleteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBatchReadyNull() {
                return this.IsNull(this.tableControlModules.BatchReadyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBatchReadyNull() {
                this[this.tableControlModules.BatchReadyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBatchPausedNull() {
                return this.IsNull(this.tableControlModules.BatchPausedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBatchPausedNull() {
                this[this.tableControlModules.BatchPausedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBatchAbortingNull() {
                return this.IsNull(this.tableControlModules.BatchAbortingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBatchAbortingNull() {
                this[this.tableControlModules.BatchAbortingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsModeAutoNull() {
                return this.IsNull(this.tableControlModules.ModeAutoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetModeAutoNull() {
                this[this.tableControlModules.ModeAutoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsModeSemiAutoNull() {
                return this.IsNull(this.tableControlModules.ModeSemiAutoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetModeSemiAutoNull() {
                this[this.tableControlModules.ModeSemiAutoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsModeManualNull() {
                return this.IsNull(this.tableControlModules.ModeManualColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetModeManualNull() {
                this[this.tableControlModules.ModeManualColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOperAttentionNull() {
                return this.IsNull(this.tableControlModules.OperAttentionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOperAttentionNull() {
                this[this.tableControlModules.OperAttentionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFeedbackTimerNull() {
                return this.IsNull(this.tableControlModules.FeedbackTimerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFeedbackTimerNull() {
                this[this.tableControlModules.FeedbackTimerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath29Null() {
                return this.IsNull(this.tableControlModules.Path29Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath29Null() {
                this[this.tableControlModules.Path29Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPath30Null() {
                return this.IsNull(this.tableControlModules.Path30Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPath30Null() {
                this[this.tableControlModules.Path30Column] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
