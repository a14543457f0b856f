namespace Batch_PC_Tool {
    public partial class BatchDB : global::System.Data.DataSet {
        public partial class ControlModulesRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPath31Null() {
                return this.IsNull(this.tableControlModules.Path31Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPath31Null() {
                this[this.tableControlModules.Path31Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPath32Null() {
                return this.IsNull(this.tableControlModules.Path32Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPath32Null() {
                this[this.tableControlModules.Path32Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPath33Null() {
                return this.IsNull(this.tableControlModules.Path33Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPath33Null() {
                this[this.tableControlModules.Path33Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPath34Null() {
                return this.IsNull(this.tableControlModules.Path34Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPath34Null() {
                this[this.tableControlModules.Path34Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPath35Null() {
                return this.IsNull(this.tableControlModules.Path35Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPath35Null() {
                this[this.tableControlModules.Path35Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPath36Null() {
                return this.IsNull(this.tableControlModules.Path36Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPath36Null() {
                this[this.tableControlModules.Path36Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPath37Null() {
                return this.IsNull(this.tableControlModules.Path37Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPath37Null() {
                this[this.tableControlModules.Path37Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPath38Null() {
                return this.IsNull(this.tableControlModules.Path38Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPath38Null() {
                this[this.tableControlModules.Path38Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPath39Null() {
                return this.IsNull(this.tableControlModules.Path39Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPath39Null() {
                this[this.tableControlModules.Path39Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPath40Null() {
                return this.IsNull(this.tableControlModules.Path40Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPath40Null() {
                this[this.tableControlModules.Path40Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPath41Null() {
                return this.IsNull(this.tableControlModules.Path41Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPath41Null() {
                this[this.tableControlModules.Path41Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPath42Null() {
                return this.IsNull(this.tableControlModules.Path42Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPath42Null() {
                this[this.tableControlModules.Path42Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TerminalsRow : global::System.Data.DataRow {
            
            private TerminalsDataTable tableTerminals;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TerminalsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTerminals = ((TerminalsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    return ((string)(this[this.tableTerminals.ProjNameColumn]));
                }
                set {
                    this[this.tableTerminals.ProjNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalName {
                get {
                    return ((string)(this[this.tableTerminals.TerminalNameColumn]));
                }
                set {
                    this[this.tableTerminals.TerminalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IPAddress {
                get {
                    try {
                        return ((string)(this[this.tableTerminals.IPAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPAddress\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.IPAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ftpUserName {
                get {
                    try {
                        return ((string)(this[this.tableTerminals.ftpUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ftpUserName\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.ftpUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ftpUserPassword {
                get {
                    try {
                        return ((string)(this[this.tableTerminals.ftpUserPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ftpUserPassword\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.ftpUserPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SDServerUserName {
                get {
                    try {
                        return ((string)(this[this.tableTerminals.SDServerUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SDServerUserName\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.SDServerUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SDServerUserPassword {
                get {
                    try {
                        return ((string)(this[this.tableTerminals.SDServerUserPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SDServerUserPassword\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.SDServerUserPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Units {
                get {
                    try {
                        return ((string)(this[this.tableTerminals.UnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Units\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.UnitsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MR_Version {
                get {
                    try {
                        return ((int)(this[this.tableTerminals.MR_VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MR_Version\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.MR_VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime MR_DateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTerminals.MR_DateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MR_DateTime\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.MR_DateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MR_Author {
                get {
                    try {
                        return ((string)(this[this.tableTerminals.MR_AuthorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MR_Author\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.MR_AuthorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EM_Version {
                get {
                    try {
                        return ((int)(this[this.tableTerminals.EM_VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EM_Version\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.EM_VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EM_DateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTerminals.EM_DateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EM_DateTime\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.EM_DateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EM_Author {
                get {
                    try {
                        return ((string)(this[this.tableTerminals.EM_AuthorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EM_Author\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.EM_AuthorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MP_Version {
                get {
                    try {
                        return ((int)(this[this.tableTerminals.MP_VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MP_Version\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.MP_VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime MP_DateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTerminals.MP_DateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MP_DateTime\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.MP_DateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MP_Author {
                get {
                    try {
                        return ((string)(this[this.tableTerminals.MP_AuthorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MP_Author\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.MP_AuthorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short NumDecPlaces {
                get {
                    try {
                        return ((short)(this[this.tableTerminals.NumDecPlacesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumDecPlaces\' in table \'Terminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerminals.NumDecPlacesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIPAddressNull() {
                return this.IsNull(this.tableTerminals.IPAddressColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIPAddressNull() {
                this[this.tableTerminals.IPAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsftpUserNameNull() {
                return this.IsNull(this.tableTerminals.ftpUserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetftpUserNameNull() {
                this[this.tableTerminals.ftpUserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsftpUserPasswordNull() {
                return this.IsNull(this.tableTerminals.ftpUserPasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetftpUserPasswordNull() {
                this[this.tableTerminals.ftpUserPasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSDServerUserNameNull() {
                return this.IsNull(this.tableTerminals.SDServerUserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSDServerUserNameNull() {
                this[this.tableTerminals.SDServerUserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSDServerUserPasswordNull() {
                return this.IsNull(this.tableTerminals.SDServerUserPasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSDServerUserPasswordNull() {
                this[this.tableTerminals.SDServerUserPasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitsNull() {
                return this.IsNull(this.tableTerminals.UnitsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitsNull() {
                this[this.tableTerminals.UnitsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMR_VersionNull() {
                return this.IsNull(this.tableTerminals.MR_VersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMR_VersionNull() {
                this[this.tableTerminals.MR_VersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMR_DateTimeNull() {
                return this.IsNull(this.tableTerminals.MR_DateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMR_DateTimeNull() {
                this[this.tableTerminals.MR_DateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMR_AuthorNull() {
                return this.IsNull(this.tableTerminals.MR_AuthorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMR_AuthorNull() {
                this[this.tableTerminals.MR_AuthorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEM_VersionNull() {
                return this.IsNull(this.tableTerminals.EM_VersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEM_VersionNull() {
                this[this.tableTerminals.EM_VersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEM_DateTimeNull() {
                return this.IsNull(this.tableTerminals.EM_DateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEM_DateTimeNull() {
                this[this.tableTerminals.EM_DateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEM_AuthorNull() {
                return this.IsNull(this.tableTerminals.EM_AuthorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEM_AuthorNull() {
                this[this.tableTerminals.EM_AuthorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMP_VersionNull() {
                return this.IsNull(this.tableTerminals.MP_VersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMP_VersionNull() {
                this[this.tableTerminals.MP_VersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMP_DateTimeNull() {
                return this.IsNull(this.tableTerminals.MP_DateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMP_DateTimeNull() {
                this[this.tableTerminals.MP_DateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMP_AuthorNull() {
                return this.IsNull(this.tableTerminals.MP_AuthorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMP_AuthorNull() {
                this[this.tableTerminals.MP_AuthorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumDecPlacesNull() {
                return this.IsNull(this.tableTerminals.NumDecPlacesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumDecPlacesNull() {
                this[this.tableTerminals.NumDecPlacesColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ChangeLogRow : global::System.Data.DataRow {
            
            private ChangeLogDataTable tableChangeLog;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ChangeLogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableChangeLog = ((ChangeLogDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DateTime {
                get {
                    return ((global::System.DateTime)(this[this.tableChangeLog.DateTimeColumn]));
                }
                set {
                    this[this.tableChangeLog.DateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    return ((string)(this[this.tableChangeLog.UserNameColumn]));
                }
                set {
                    this[this.tableChangeLog.UserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecType {
                get {
                    try {
                        return ((string)(this[this.tableChangeLog.RecTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RecType\' in table \'ChangeLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableChangeLog.RecTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectName {
                get {
                    try {
                        return ((string)(this[this.tableChangeLog.ProjectNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjectName\' in table \'ChangeLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableChangeLog.ProjectNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalName {
                get {
                    try {
                        return ((string)(this[this.tableChangeLog.TerminalNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TerminalName\' in table \'ChangeLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableChangeLog.TerminalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Detail {
                get {
                    return ((string)(this[this.tableChangeLog.DetailColumn]));
                }
                set {
                    this[this.tableChangeLog.DetailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid RecID {
                get {
                    return ((global::System.Guid)(this[this.tableChangeLog.RecIDColumn]));
                }
                set {
                    this[this.tableChangeLog.RecIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecTypeNull() {
                return this.IsNull(this.tableChangeLog.RecTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecTypeNull() {
                this[this.tableChangeLog.RecTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProjectNameNull() {
                return this.IsNull(this.tableChangeLog.ProjectNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectNameNull() {
                this[this.tableChangeLog.ProjectNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTerminalNameNull() {
                return this.IsNull(this.tableChangeLog.TerminalNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTerminalNameNull() {
                this[this.tableChangeLog.TerminalNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MaterialPathsRow : global::System.Data.DataRow {
            
            private MaterialPathsDataTable tableMaterialPaths;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MaterialPathsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMaterialPaths = ((MaterialPathsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    return ((string)(this[this.tableMaterialPaths.ProjNameColumn]));
                }
                set {
                    this[this.tableMaterialPaths.ProjNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalName {
                get {
                    return ((string)(this[this.tableMaterialPaths.TerminalNameColumn]));
                }
                set {
                    this[this.tableMaterialPaths.TerminalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MPName {
                get {
                    return ((string)(this[this.tableMaterialPaths.MPNameColumn]));
                }
                set {
                    this[this.tableMaterialPaths.MPNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MPDescr {
                get {
                    try {
                        return ((string)(this[this.tableMaterialPaths.MPDescrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MPDescr\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.MPDescrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecType {
                get {
                    return ((string)(this[this.tableMaterialPaths.RecTypeColumn]));
                }
                set {
                    this[this.tableMaterialPaths.RecTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaterialName {
                get {
                    try {
                        return ((string)(this[this.tableMaterialPaths.MaterialNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaterialName\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.MaterialNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SourceEM {
                get {
                    try {
                        return ((string)(this[this.tableMaterialPaths.SourceEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SourceEM\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.SourceEMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PotencyAdj {
                get {
                    try {
                        return ((int)(this[this.tableMaterialPaths.PotencyAdjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PotencyAdj\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.PotencyAdjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PotencyPercent {
                get {
                    try {
                        return ((double)(this[this.tableMaterialPaths.PotencyPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PotencyPercent\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.PotencyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StoreType {
                get {
                    try {
                        return ((int)(this[this.tableMaterialPaths.StoreTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StoreType\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.StoreTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FeedType {
                get {
                    try {
                        return ((int)(this[this.tableMaterialPaths.FeedTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FeedType\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.FeedTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DestEM {
                get {
                    try {
                        return ((string)(this[this.tableMaterialPaths.DestEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DestEM\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.DestEMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowCtlEM {
                get {
                    try {
                        return ((string)(this[this.tableMaterialPaths.FlowCtlEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowCtlEM\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.FlowCtlEMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RateTimeUnits {
                get {
                    try {
                        return ((string)(this[this.tableMaterialPaths.RateTimeUnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RateTimeUnits\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.RateTimeUnitsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TransHdrPathNum {
                get {
                    try {
                        return ((short)(this[this.tableMaterialPaths.TransHdrPathNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TransHdrPathNum\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.TransHdrPathNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SlowStepTmrFactor {
                get {
                    try {
                        return ((double)(this[this.tableMaterialPaths.SlowStepTmrFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SlowStepTmrFactor\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.SlowStepTmrFactorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short MinOpenTime {
                get {
                    try {
                        return ((short)(this[this.tableMaterialPaths.MinOpenTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinOpenTime\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.MinOpenTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DrainSettleTime {
                get {
                    try {
                        return ((short)(this[this.tableMaterialPaths.DrainSettleTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DrainSettleTime\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.DrainSettleTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AvgFlwLowLimit {
                get {
                    try {
                        return ((double)(this[this.tableMaterialPaths.AvgFlwLowLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgFlwLowLimit\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.AvgFlwLowLimitColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
