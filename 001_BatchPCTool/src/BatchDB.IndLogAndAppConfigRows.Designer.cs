#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class BatchDB : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UsersRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetRunReportsNull() {
                this[this.tableUsers.RunReportsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsClearBatchHistoryNull() {
                return this.IsNull(this.tableUsers.ClearBatchHistoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetClearBatchHistoryNull() {
                this[this.tableUsers.ClearBatchHistoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsAddOrdersNull() {
                return this.IsNull(this.tableUsers.AddOrdersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetAddOrdersNull() {
                this[this.tableUsers.AddOrdersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsDeleteOrdersNull() {
                return this.IsNull(this.tableUsers.DeleteOrdersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetDeleteOrdersNull() {
                this[this.tableUsers.DeleteOrdersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsImportDataNull() {
                return this.IsNull(this.tableUsers.ImportDataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetImportDataNull() {
                this[this.tableUsers.ImportDataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsExportDataNull() {
                return this.IsNull(this.tableUsers.ExportDataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetExportDataNull() {
                this[this.tableUsers.ExportDataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsReadWrite780Null() {
                return this.IsNull(this.tableUsers.ReadWrite780Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetReadWrite780Null() {
                this[this.tableUsers.ReadWrite780Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsEditEMNull() {
                return this.IsNull(this.tableUsers.EditEMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetEditEMNull() {
                this[this.tableUsers.EditEMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsEditCMNull() {
                return this.IsNull(this.tableUsers.EditCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetEditCMNull() {
                this[this.tableUsers.EditCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsEditMPNull() {
                return this.IsNull(this.tableUsers.EditMPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetEditMPNull() {
                this[this.tableUsers.EditMPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsEditRecipeNull() {
                return this.IsNull(this.tableUsers.EditRecipeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetEditRecipeNull() {
                this[this.tableUsers.EditRecipeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsChecksumNull() {
                return this.IsNull(this.tableUsers.ChecksumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetChecksumNull() {
                this[this.tableUsers.ChecksumColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class IndAuditLogRow : global::System.Data.DataRow {
            
            private IndAuditLogDataTable tableIndAuditLog;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IndAuditLogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIndAuditLog = ((IndAuditLogDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    return ((string)(this[this.tableIndAuditLog.ProjNameColumn]));
                }
                set {
                    this[this.tableIndAuditLog.ProjNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalName {
                get {
                    return ((string)(this[this.tableIndAuditLog.TerminalNameColumn]));
                }
                set {
                    this[this.tableIndAuditLog.TerminalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TimeStamp {
                get {
                    return ((global::System.DateTime)(this[this.tableIndAuditLog.TimeStampColumn]));
                }
                set {
                    this[this.tableIndAuditLog.TimeStampColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tableIndAuditLog.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'IndAuditLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndAuditLog.UsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LogCode {
                get {
                    try {
                        return ((string)(this[this.tableIndAuditLog.LogCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LogCode\' in table \'IndAuditLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndAuditLog.LogCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Message {
                get {
                    try {
                        return ((string)(this[this.tableIndAuditLog.MessageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Message\' in table \'IndAuditLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndAuditLog.MessageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid RecID {
                get {
                    return ((global::System.Guid)(this[this.tableIndAuditLog.RecIDColumn]));
                }
                set {
                    this[this.tableIndAuditLog.RecIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                return this.IsNull(this.tableIndAuditLog.UsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                this[this.tableIndAuditLog.UsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogCodeNull() {
                return this.IsNull(this.tableIndAuditLog.LogCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogCodeNull() {
                this[this.tableIndAuditLog.LogCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMessageNull() {
                return this.IsNull(this.tableIndAuditLog.MessageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMessageNull() {
                this[this.tableIndAuditLog.MessageColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class IndChangeLogRow : global::System.Data.DataRow {
            
            private IndChangeLogDataTable tableIndChangeLog;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IndChangeLogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIndChangeLog = ((IndChangeLogDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    return ((string)(this[this.tableIndChangeLog.ProjNameColumn]));
                }
                set {
                    this[this.tableIndChangeLog.ProjNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalName {
                get {
                    return ((string)(this[this.tableIndChangeLog.TerminalNameColumn]));
                }
                set {
                    this[this.tableIndChangeLog.TerminalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TimeStamp {
                get {
                    return ((global::System.DateTime)(this[this.tableIndChangeLog.TimeStampColumn]));
                }
                set {
                    this[this.tableIndChangeLog.TimeStampColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tableIndChangeLog.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'IndChangeLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndChangeLog.UsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SDName {
                get {
                    try {
                        return ((string)(this[this.tableIndChangeLog.SDNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SDName\' in table \'IndChangeLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndChangeLog.SDNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NewData {
                get {
                    try {
                        return ((string)(this[this.tableIndChangeLog.NewDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NewData\' in table \'IndChangeLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndChangeLog.NewDataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid RecID {
                get {
                    return ((global::System.Guid)(this[this.tableIndChangeLog.RecIDColumn]));
                }
                set {
                    this[this.tableIndChangeLog.RecIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                return this.IsNull(this.tableIndChangeLog.UsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                this[this.tableIndChangeLog.UsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSDNameNull() {
                return this.IsNull(this.tableIndChangeLog.SDNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSDNameNull() {
                this[this.tableIndChangeLog.SDNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNewDataNull() {
                return this.IsNull(this.tableIndChangeLog.NewDataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNewDataNull() {
                this[this.tableIndChangeLog.NewDataColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class IndErrorLogRow : global::System.Data.DataRow {
            
            private IndErrorLogDataTable tableIndErrorLog;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IndErrorLogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIndErrorLog = ((IndErrorLogDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    return ((string)(this[this.tableIndErrorLog.ProjNameColumn]));
                }
                set {
                    this[this.tableIndErrorLog.ProjNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalName {
                get {
                    return ((string)(this[this.tableIndErrorLog.TerminalNameColumn]));
                }
                set {
                    this[this.tableIndErrorLog.TerminalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TimeStamp {
                get {
                    return ((global::System.DateTime)(this[this.tableIndErrorLog.TimeStampColumn]));
                }
                set {
                    this[this.tableIndErrorLog.TimeStampColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Severity {
                get {
                    try {
                        return ((string)(this[this.tableIndErrorLog.SeverityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Severity\' in table \'IndErrorLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndErrorLog.SeverityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Source {
                get {
                    try {
                        return ((string)(this[this.tableIndErrorLog.SourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Source\' in table \'IndErrorLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndErrorLog.SourceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Error {
                get {
                    try {
                        return ((string)(this[this.tableIndErrorLog.ErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Error\' in table \'IndErrorLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndErrorLog.ErrorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Detail {
                get {
                    try {
                        return ((string)(this[this.tableIndErrorLog.DetailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Detail\' in table \'IndErrorLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndErrorLog.DetailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Message {
                get {
                    try {
                        return ((string)(this[this.tableIndErrorLog.MessageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Message\' in table \'IndErrorLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndErrorLog.MessageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid RecID {
                get {
                    return ((global::System.Guid)(this[this.tableIndErrorLog.RecIDColumn]));
                }
                set {
                    this[this.tableIndErrorLog.RecIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSeverityNull() {
                return this.IsNull(this.tableIndErrorLog.SeverityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSeverityNull() {
                this[this.tableIndErrorLog.SeverityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSourceNull() {
                return this.IsNull(this.tableIndErrorLog.SourceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSourceNull() {
                this[this.tableIndErrorLog.SourceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErrorNull() {
                return this.IsNull(this.tableIndErrorLog.ErrorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErrorNull() {
                this[this.tableIndErrorLog.ErrorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDetailNull() {
                return this.IsNull(this.tableIndErrorLog.DetailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDetailNull() {
                this[this.tableIndErrorLog.DetailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMessageNull() {
                return this.IsNull(this.tableIndErrorLog.MessageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMessageNull() {
                this[this.tableIndErrorLog.MessageColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AppConfigRow : global::System.Data.DataRow {
            
            private AppConfigDataTable tableAppConfig;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AppConfigRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAppConfig = ((AppConfigDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid UID {
                get {
                    return ((global::System.Guid)(this[this.tableAppConfig.UIDColumn]));
                }
                set {
                    this[this.tableAppConfig.UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DefUnits {
                get {
                    try {
                        return ((int)(this[this.tableAppConfig.DefUnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefUnits\' in table \'AppConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAppConfig.DefUnitsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Rescaling {
                get {
                    try {
                        return ((int)(this[this.tableAppConfig.RescalingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rescaling\' in table \'AppConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAppConfig.RescalingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AllowEndlessLooping {
                get {
                    try {
                        return ((int)(this[this.tableAppConfig.AllowEndlessLoopingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllowEndlessLooping\' in table \'AppConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAppConfig.AllowEndlessLoopingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AllowHorzCampaign {
                get {
                    try {
                        return ((int)(this[this.tableAppConfig.AllowHorzCampaignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllowHorzCampaign\' in table \'AppConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAppConfig.AllowHorzCampaignColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AllowAdvanced {
                get {
                    try {
                        return ((int)(this[this.tableAppConfig.AllowAdvancedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllowAdvanced\' in table \'AppConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAppConfig.AllowAdvancedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Language {
                get {
                    try {
                        return ((int)(this[this.tableAppConfig.LanguageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Language\' in table \'AppConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAppConfig.LanguageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Param7 {
                get {
                    try {
                        return ((int)(this[this.tableAppConfig.Param7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Param7\' in table \'AppConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAppConfig.Param7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Param8 {
                get {
                    try {
                        return ((int)(this[this.tableAppConfig.Param8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Param8\' in table \'AppConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAppConfig.Param8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Param9 {
                get {
                    try {
                        return ((int)(this[this.tableAppConfig.Param9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Param9\' in table \'AppConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAppConfig.Param9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Param10 {
                get {
                    try {
                        return ((int)(this[this.tableAppConfig.Param10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Param10\' in table \'AppConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAppConfig.Param10Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Param11 {
                get {
                    try {
                        return ((string)(this[this.tableAppConfig.Param11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Param11\' in table \'AppConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAppConfig.Param11Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DefTolLow {
                get {
                    try {
                        return ((double)(this[this.tableAppConfig.DefTolLowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefTolLow\' in table \'AppConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAppConfig.DefTolLowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DefTolHigh {
                get {
                    try {
                        return ((double)(this[this.tableAppConfig.DefTolHighColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefTolHigh\' in table \'AppConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAppConfig.DefTolHighColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefUnitsNull() {
                return this.IsNull(this.tableAppConfig.DefUnitsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefUnitsNull() {
                this[this.tableAppConfig.DefUnitsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRescalingNull() {
                return this.IsNull(this.tableAppConfig.RescalingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRescalingNull() {
                this[this.tableAppConfig.RescalingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllowEndlessLoopingNull() {
                return this.IsNull(this.tableAppConfig.AllowEndlessLoopingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllowEndlessLoopingNull() {
                this[this.tableAppConfig.AllowEndlessLoopingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllowHorzCampaignNull() {
                return this.IsNull(this.tableAppConfig.AllowHorzCampaignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllowHorzCampaignNull() {
                this[this.tableAppConfig.AllowHorzCampaignColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllowAdvancedNull() {
                return this.IsNull(this.tableAppConfig.AllowAdvancedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllowAdvancedNull() {
                this[this.tableAppConfig.AllowAdvancedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLanguageNull() {
                return this.IsNull(this.tableAppConfig.LanguageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLanguageNull() {
                this[this.tableAppConfig.LanguageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParam7Null() {
                return this.IsNull(this.tableAppConfig.Param7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParam7Null() {
                this[this.tableAppConfig.Param7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParam8Null() {
                return this.IsNull(this.tableAppConfig.Param8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParam8Null() {
                this[this.tableAppConfig.Param8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParam9Null() {
                return this.IsNull(this.tableAppConfig.Param9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParam9Null() {
                this[this.tableAppConfig.Param9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParam10Null() {
                return this.IsNull(this.tableAppConfig.Param10Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParam10Null() {
                this[this.tableAppConfig.Param10Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParam11Null() {
                return this.IsNull(this.tableAppConfig.Param11Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParam11Null() {
                this[this.tableAppConfig.Param11Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefTolLowNull() {
                return this.IsNull(this.tableAppConfig.DefTolLowColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefTolLowNull() {
                this[this.tableAppConfig.DefTolLowColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefTolHighNull() {
                return this.IsNull(this.tableAppConfig.DefTolHighColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefTolHighNull() {
                this[this.tableAppConfig.DefTolHighColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BatchStatisticsRow : global::System.Data.DataRow {
            
            private BatchStatisticsDataTable tableBatchStatistics;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BatchStatisticsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBatchStatistics = ((BatchStatisticsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    return ((string)(this[this.tableBatchStatistics.ProjNameColumn]));
                }
                set {
                    this[this.tableBatchStatistics.ProjNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalName {
                get {
                    return ((string)(this[this.tableBatchStatistics.TerminalNameColumn]));
                }
                set {
                    this[this.tableBatchStatistics.TerminalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableBatchStatistics.NameColumn]));
                }
                set {
                    this[this.tableBatchStatistics.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descr {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.DescrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Descr\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.DescrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecType {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.RecTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RecType\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.RecTypeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
