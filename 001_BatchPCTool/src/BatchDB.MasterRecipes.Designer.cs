#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MasterRecipesDataTable : global::System.Data.TypedTableBase<MasterRecipesRow> {
            
            private global::System.Data.DataColumn columnProjName;
            
            private global::System.Data.DataColumn columnTerminalName;
            
            private global::System.Data.DataColumn columnRecipeName;
            
            private global::System.Data.DataColumn columnRcpDescr;
            
            private global::System.Data.DataColumn columnRecType;
            
            private global::System.Data.DataColumn columnVersion;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnTargetWeight;
            
            private global::System.Data.DataColumn columnMinRescaleFactor;
            
            private global::System.Data.DataColumn columnMaxRescaleFactor;
            
            private global::System.Data.DataColumn columnOperRuntimeMsg;
            
            private global::System.Data.DataColumn columnAuthor;
            
            private global::System.Data.DataColumn columnCreationDate;
            
            private global::System.Data.DataColumn columnCreationTime;
            
            private global::System.Data.DataColumn columnUnits;
            
            private global::System.Data.DataColumn columnDeliveredWtCalc;
            
            private global::System.Data.DataColumn columnVarName01;
            
            private global::System.Data.DataColumn columnVarName02;
            
            private global::System.Data.DataColumn columnVarName03;
            
            private global::System.Data.DataColumn columnVarName04;
            
            private global::System.Data.DataColumn columnVarName05;
            
            private global::System.Data.DataColumn columnVarName06;
            
            private global::System.Data.DataColumn columnVarName07;
            
            private global::System.Data.DataColumn columnVarName08;
            
            private global::System.Data.DataColumn columnVarName09;
            
            private global::System.Data.DataColumn columnVarName10;
            
            private global::System.Data.DataColumn columnVarName11;
            
            private global::System.Data.DataColumn columnVarName12;
            
            private global::System.Data.DataColumn columnVarName13;
            
            private global::System.Data.DataColumn columnVarName14;
            
            private global::System.Data.DataColumn columnVarName15;
            
            private global::System.Data.DataColumn columnVarName16;
            
            private global::System.Data.DataColumn columnVarName17;
            
            private global::System.Data.DataColumn columnVarName18;
            
            private global::System.Data.DataColumn columnVarName19;
            
            private global::System.Data.DataColumn columnVarName20;
            
            private global::System.Data.DataColumn columnVarName21;
            
            private global::System.Data.DataColumn columnVarName22;
            
            private global::System.Data.DataColumn columnVarName23;
            
            private global::System.Data.DataColumn columnVarName24;
            
            private global::System.Data.DataColumn columnVarName25;
            
            private global::System.Data.DataColumn columnVarName26;
            
            private global::System.Data.DataColumn columnVarName27;
            
            private global::System.Data.DataColumn columnVarName28;
            
            private global::System.Data.DataColumn columnVarName29;
            
            private global::System.Data.DataColumn columnVarName30;
            
            private global::System.Data.DataColumn columnCampaign;
            
            private global::System.Data.DataColumn columnTempRecipe;
            
            private global::System.Data.DataColumn columnOrigMasterRecipe;
            
            private global::System.Data.DataColumn columnConvertRecipe;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterRecipesDataTable() {
                this.TableName = "MasterRecipes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MasterRecipesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected MasterRecipesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjNameColumn {
                get {
                    return this.columnProjName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TerminalNameColumn {
                get {
                    return this.columnTerminalName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecipeNameColumn {
                get {
                    return this.columnRecipeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RcpDescrColumn {
                get {
                    return this.columnRcpDescr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecTypeColumn {
                get {
                    return this.columnRecType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetWeightColumn {
                get {
                    return this.columnTargetWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinRescaleFactorColumn {
                get {
                    return this.columnMinRescaleFactor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxRescaleFactorColumn {
                get {
                    return this.columnMaxRescaleFactor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OperRuntimeMsgColumn {
                get {
                    return this.columnOperRuntimeMsg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuthorColumn {
                get {
                    return this.columnAuthor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreationDateColumn {
                get {
                    return this.columnCreationDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreationTimeColumn {
                get {
                    return this.columnCreationTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitsColumn {
                get {
                    return this.columnUnits;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveredWtCalcColumn {
                get {
                    return this.columnDeliveredWtCalc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName01Column {
                get {
                    return this.columnVarName01;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName02Column {
                get {
                    return this.columnVarName02;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName03Column {
                get {
                    return this.columnVarName03;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName04Column {
                get {
                    return this.columnVarName04;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName05Column {
                get {
                    return this.columnVarName05;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName06Column {
                get {
                    return this.columnVarName06;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName07Column {
                get {
                    return this.columnVarName07;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName08Column {
                get {
                    return this.columnVarName08;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName09Column {
                get {
                    return this.columnVarName09;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName10Column {
                get {
                    return this.columnVarName10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName11Column {
                get {
                    return this.columnVarName11;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName12Column {
                get {
                    return this.columnVarName12;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName13Column {
                get {
                    return this.columnVarName13;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName14Column {
                get {
                    return this.columnVarName14;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName15Column {
                get {
                    return this.columnVarName15;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName16Column {
                get {
                    return this.columnVarName16;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName17Column {
                get {
                    return this.columnVarName17;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName18Column {
                get {
                    return this.columnVarName18;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName19Column {
                get {
                    return this.columnVarName19;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName20Column {
                get {
                    return this.columnVarName20;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName21Column {
                get {
                    return this.columnVarName21;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName22Column {
                get {
                    return this.columnVarName22;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName23Column {
                get {
                    return this.columnVarName23;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName24Column {
                get {
                    return this.columnVarName24;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName25Column {
                get {
                    return this.columnVarName25;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName26Column {
                get {
                    return this.columnVarName26;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName27Column {
                get {
                    return this.columnVarName27;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName28Column {
                get {
                    return this.columnVarName28;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName29Column {
                get {
                    return this.columnVarName29;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarName30Column {
                get {
                    return this.columnVarName30;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CampaignColumn {
                get {
                    return this.columnCampaign;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TempRecipeColumn {
                get {
                    return this.columnTempRecipe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrigMasterRecipeColumn {
                get {
                    return this.columnOrigMasterRecipe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConvertRecipeColumn {
                get {
                    return this.columnConvertRecipe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterRecipesRow this[int index] {
                get {
                    return ((MasterRecipesRow)(this.Rows[index]));
                }
            }
            
            public event MasterRecipesRowChangeEventHandler MasterRecipesRowChanging;
            
            public event MasterRecipesRowChangeEventHandler MasterRecipesRowChanged;
            
            public event MasterRecipesRowChangeEventHandler MasterRecipesRowDeleting;
            
            public event MasterRecipesRowChangeEventHandler MasterRecipesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMasterRecipesRow(MasterRecipesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterRecipesRow AddMasterRecipesRow(string ProjName, string TerminalName, string RecipeName, string RcpDescr, string RecType, string Version, string Status, double TargetWeight, double MinRescaleFactor, double MaxRescaleFactor, string OperRuntimeMsg, string Author, string CreationDate, string CreationTime, string Units, string DeliveredWtCalc, string VarName01, string VarName02, string VarName03, string VarName04, string VarName05, string VarName06, string VarName07, string VarName08, string VarName09, string VarName10, string VarName11, string VarName12, string VarName13, string VarName14, string VarName15, string VarName16, string VarName17, string VarName18, string VarName19, string VarName20, string VarName21, string VarName22, string VarName23, string VarName24, string VarName25, string VarName26, string VarName27, string VarName28, string VarName29, string VarName30, string Campaign, int TempRecipe, string OrigMasterRecipe, string ConvertRecipe) {
                MasterRecipesRow rowMasterRecipesRow = ((MasterRecipesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProjName,
                        TerminalName,
                        RecipeName,
                        RcpDescr,
                        RecType,
                        Version,
                        Status,
                        TargetWeight,
                        MinRescaleFactor,
                        MaxRescaleFactor,
                        OperRuntimeMsg,
                        Author,
                        CreationDate,
                        CreationTime,
                        Units,
                        DeliveredWtCalc,
                        VarName01,
                        VarName02,
                        VarName03,
                        VarName04,
                        VarName05,
                        VarName06,
                        VarName07,
                        VarName08,
                        VarName09,
                        VarName10,
                        VarName11,
                        VarName12,
                        VarName13,
                        VarName14,
                        VarName15,
                        VarName16,
                        VarName17,
                        VarName18,
                        VarName19,
                        VarName20,
                        VarName21,
                        VarName22,
                        VarName23,
                        VarName24,
                        VarName25,
                        VarName26,
                        VarName27,
                        VarName28,
                        VarName29,
                        VarName30,
                        Campaign,
                        TempRecipe,
                        OrigMasterRecipe,
                        ConvertRecipe};
                rowMasterRecipesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMasterRecipesRow);
                return rowMasterRecipesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterRecipesRow FindByProjNameTerminalNameRecipeName(string ProjName, string TerminalName, string RecipeName) {
                return ((MasterRecipesRow)(this.Rows.Find(new object[] {
                            ProjName,
                            TerminalName,
                            RecipeName})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MasterRecipesDataTable cln = ((MasterRecipesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MasterRecipesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProjName = base.Columns["ProjName"];
                this.columnTerminalName = base.Columns["TerminalName"];
                this.columnRecipeName = base.Columns["RecipeName"];
                this.columnRcpDescr = base.Columns["RcpDescr"];
                this.columnRecType = base.Columns["RecType"];
                this.columnVersion = base.Columns["Version"];
                this.columnStatus = base.Columns["Status"];
                this.columnTargetWeight = base.Columns["TargetWeight"];
                this.columnMinRescaleFactor = base.Columns["MinRescaleFactor"];
                this.columnMaxRescaleFactor = base.Columns["MaxRescaleFactor"];
                this.columnOperRuntimeMsg = base.Columns["OperRuntimeMsg"];
                this.columnAuthor = base.Columns["Author"];
                this.columnCreationDate = base.Columns["CreationDate"];
                this.columnCreationTime = base.Columns["CreationTime"];
                this.columnUnits = base.Columns["Units"];
                this.columnDeliveredWtCalc = base.Columns["DeliveredWtCalc"];
                this.columnVarName01 = base.Columns["VarName01"];
                this.columnVarName02 = base.Columns["VarName02"];
                this.columnVarName03 = base.Columns["VarName03"];
                this.columnVarName04 = base.Columns["VarName04"];
                this.columnVarName05 = base.Columns["VarName05"];
                this.columnVarName06 = base.Columns["VarName06"];
                this.columnVarName07 = base.Columns["VarName07"];
                this.columnVarName08 = base.Columns["VarName08"];
                this.columnVarName09 = base.Columns["VarName09"];
                this.columnVarName10 = base.Columns["VarName10"];
                this.columnVarName11 = base.Columns["VarName11"];
                this.columnVarName12 = base.Columns["VarName12"];
                this.columnVarName13 = base.Columns["VarName13"];
                this.columnVarName14 = base.Columns["VarName14"];
                this.columnVarName15 = base.Columns["VarName15"];
                this.columnVarName16 = base.Columns["VarName16"];
                this.columnVarName17 = base.Columns["VarName17"];
                this.columnVarName18 = base.Columns["VarName18"];
                this.columnVarName19 = base.Columns["VarName19"];
                this.columnVarName20 = base.Columns["VarName20"];
                this.columnVarName21 = base.Columns["VarName21"];
                this.columnVarName22 = base.Columns["VarName22"];
                this.columnVarName23 = base.Columns["VarName23"];
                this.columnVarName24 = base.Columns["VarName24"];
                this.columnVarName25 = base.Columns["VarName25"];
                this.columnVarName26 = base.Columns["VarName26"];
                this.columnVarName27 = base.Columns["VarName27"];
                this.columnVarName28 = base.Columns["VarName28"];
                this.columnVarName29 = base.Columns["VarName29"];
                this.columnVarName30 = base.Columns["VarName30"];
                this.columnCampaign = base.Columns["Campaign"];
                this.columnTempRecipe = base.Columns["TempRecipe"];
                this.columnOrigMasterRecipe = base.Columns["OrigMasterRecipe"];
                this.columnConvertRecipe = base.Columns["ConvertRecipe"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProjName = new global::System.Data.DataColumn("ProjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjName);
                this.columnTerminalName = new global::System.Data.DataColumn("TerminalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalName);
                this.columnRecipeName = new global::System.Data.DataColumn("RecipeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecipeName);
                this.columnRcpDescr = new global::System.Data.DataColumn("RcpDescr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRcpDescr);
                this.columnRecType = new global::System.Data.DataColumn("RecType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecType);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnTargetWeight = new global::System.Data.DataColumn("TargetWeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetWeight);
                this.columnMinRescaleFactor = new global::System.Data.DataColumn("MinRescaleFactor", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinRescaleFactor);
                this.columnMaxRescaleFactor = new global::System.Data.DataColumn("MaxRescaleFactor", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxRescaleFactor);
                this.columnOperRuntimeMsg = new global::System.Data.DataColumn("OperRuntimeMsg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperRuntimeMsg);
                this.columnAuthor = new global::System.Data.DataColumn("Author", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthor);
                this.columnCreationDate = new global::System.Data.DataColumn("CreationDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreationDate);
                this.columnCreationTime = new global::System.Data.DataColumn("CreationTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreationTime);
                this.columnUnits = new global::System.Data.DataColumn("Units", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnits);
                this.columnDeliveredWtCalc = new global::System.Data.DataColumn("DeliveredWtCalc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveredWtCalc);
                this.columnVarName01 = new global::System.Data.DataColumn("VarName01", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName01);
                this.columnVarName02 = new global::System.Data.DataColumn("VarName02", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName02);
                this.columnVarName03 = new global::System.Data.DataColumn("VarName03", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName03);
                this.columnVarName04 = new global::System.Data.DataColumn("VarName04", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName04);
                this.columnVarName05 = new global::System.Data.DataColumn("VarName05", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName05);
                this.columnVarName06 = new global::System.Data.DataColumn("VarName06", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName06);
                this.columnVarName07 = new global::System.Data.DataColumn("VarName07", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName07);
                this.columnVarName08 = new global::System.Data.DataColumn("VarName08", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName08);
                this.columnVarName09 = new global::System.Data.DataColumn("VarName09", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName09);
                this.columnVarName10 = new global::System.Data.DataColumn("VarName10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName10);
                this.columnVarName11 = new global::System.Data.DataColumn("VarName11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName11);
                this.columnVarName12 = new global::System.Data.DataColumn("VarName12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName12);
                this.columnVarName13 = new global::System.Data.DataColumn("VarName13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName13);
                this.columnVarName14 = new global::System.Data.DataColumn("VarName14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName14);
                this.columnVarName15 = new global::System.Data.DataColumn("VarName15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName15);
                this.columnVarName16 = new global::System.Data.DataColumn("VarName16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName16);
                this.columnVarName17 = new global::System.Data.DataColumn("VarName17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName17);
                this.columnVarName18 = new global::System.Data.DataColumn("VarName18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName18);
                this.columnVarName19 = new global::System.Data.DataColumn("VarName19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName19);
                this.columnVarName20 = new global::System.Data.DataColumn("VarName20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName20);
                this.columnVarName21 = new global::System.Data.DataColumn("VarName21", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName21);
                this.columnVarName22 = new global::System.Data.DataColumn("VarName22", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName22);
                this.columnVarName23 = new global::System.Data.DataColumn("VarName23", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName23);
                this.columnVarName24 = new global::System.Data.DataColumn("VarName24", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName24);
                this.columnVarName25 = new global::System.Data.DataColumn("VarName25", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName25);
                this.columnVarName26 = new global::System.Data.DataColumn("VarName26", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName26);
                this.columnVarName27 = new global::System.Data.DataColumn("VarName27", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName27);
                this.columnVarName28 = new global::System.Data.DataColumn("VarName28", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName28);
                this.columnVarName29 = new global::System.Data.DataColumn("VarName29", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName29);
                this.columnVarName30 = new global::System.Data.DataColumn("VarName30", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarName30);
                this.columnCampaign = new global::System.Data.DataColumn("Campaign", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCampaign);
                this.columnTempRecipe = new global::System.Data.DataColumn("TempRecipe", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTempRecipe);
                this.columnOrigMasterRecipe = new global::System.Data.DataColumn("OrigMasterRecipe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrigMasterRecipe);
                this.columnConvertRecipe = new global::System.Data.DataColumn("ConvertRecipe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConvertRecipe);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProjName,
                                this.columnTerminalName,
                                this.columnRecipeName}, true));
                this.columnProjName.AllowDBNull = false;
                this.columnProjName.MaxLength = 50;
                this.columnTerminalName.AllowDBNull = false;
                this.columnTerminalName.MaxLength = 50;
                this.columnRecipeName.AllowDBNull = false;
                this.columnRecipeName.MaxLength = 50;
                this.columnRcpDescr.MaxLength = 41;
                this.columnRecType.AllowDBNull = false;
                this.columnRecType.MaxLength = 50;
                this.columnVersion.MaxLength = 10;
                this.columnStatus.MaxLength = 10;
                this.columnOperRuntimeMsg.MaxLength = 41;
                this.columnAuthor.MaxLength = 41;
                this.columnCreationDate.MaxLength = 17;
                this.columnCreationTime.MaxLength = 17;
                this.columnUnits.MaxLength = 10;
                this.columnDeliveredWtCalc.MaxLength = 41;
                this.columnVarName01.MaxLength = 17;
                this.columnVarName02.MaxLength = 17;
                this.columnVarName03.MaxLength = 17;
                this.columnVarName04.MaxLength = 17;
                this.columnVarName05.MaxLength = 17;
                this.columnVarName06.MaxLength = 17;
                this.columnVarName07.MaxLength = 17;
                this.columnVarName08.MaxLength = 17;
                this.columnVarName09.MaxLength = 17;
                this.columnVarName10.MaxLength = 17;
                this.columnVarName11.MaxLength = 17;
                this.columnVarName12.MaxLength = 17;
                this.columnVarName13.MaxLength = 17;
                this.columnVarName14.MaxLength = 17;
                this.columnVarName15.MaxLength = 17;
                this.columnVarName16.MaxLength = 17;
                this.columnVarName17.MaxLength = 17;
                this.columnVarName18.MaxLength = 17;
                this.columnVarName19.MaxLength = 17;
                this.columnVarName20.MaxLength = 17;
                this.columnVarName21.MaxLength = 17;
                this.columnVarName22.MaxLength = 17;
                this.columnVarName23.MaxLength = 17;
                this.columnVarName24.MaxLength = 17;
                this.columnVarName25.MaxLength = 17;
                this.columnVarName26.MaxLength = 17;
                this.columnVarName27.MaxLength = 17;
                this.columnVarName28.MaxLength = 17;
                this.columnVarName29.MaxLength = 17;
                this.columnVarName30.MaxLength = 17;
                this.columnCampaign.MaxLength = 10;
                this.columnOrigMasterRecipe.MaxLength = 50;
                this.columnConvertRecipe.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterRecipesRow NewMasterRecipesRow() {
                return ((MasterRecipesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MasterRecipesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MasterRecipesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MasterRecipesRowChanged != null)) {
                    this.MasterRecipesRowChanged(this, new MasterRecipesRowChangeEvent(((MasterRecipesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MasterRecipesRowChanging != null)) {
                    this.MasterRecipesRowChanging(this, new MasterRecipesRowChangeEvent(((MasterRecipesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MasterRecipesRowDeleted != null)) {
                    this.MasterRecipesRowDeleted(this, new MasterRecipesRowChangeEvent(((MasterRecipesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MasterRecipesRowDeleting != null)) {
                    this.MasterRecipesRowDeleting(this, new MasterRecipesRowChangeEvent(((MasterRecipesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMasterRecipesRow(MasterRecipesRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                BatchDB ds = new BatchDB();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "MasterRecipesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                xs.Add(ds.GetSchemaSerializable());
                return type;
            }
        }
        
        public partial class MasterRecipesRow : global::System.Data.DataRow {
            
            private MasterRecipesDataTable tableMasterRecipes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MasterRecipesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterRecipes = ((MasterRecipesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    return ((string)(this[this.tableMasterRecipes.ProjNameColumn]));
                }
                set {
                    this[this.tableMasterRecipes.ProjNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalName {
                get {
                    return ((string)(this[this.tableMasterRecipes.TerminalNameColumn]));
                }
                set {
                    this[this.tableMasterRecipes.TerminalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecipeName {
                get {
                    return ((string)(this[this.tableMasterRecipes.RecipeNameColumn]));
                }
                set {
                    this[this.tableMasterRecipes.RecipeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RcpDescr {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.RcpDescrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RcpDescr\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.RcpDescrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecType {
                get {
                    return ((string)(this[this.tableMasterRecipes.RecTypeColumn]));
                }
                set {
                    this[this.tableMasterRecipes.RecTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TargetWeight {
                get {
                    try {
                        return ((double)(this[this.tableMasterRecipes.TargetWeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetWeight\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.TargetWeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MinRescaleFactor {
                get {
                    try {
                        return ((double)(this[this.tableMasterRecipes.MinRescaleFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinRescaleFactor\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.MinRescaleFactorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MaxRescaleFactor {
                get {
                    try {
                        return ((double)(this[this.tableMasterRecipes.MaxRescaleFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxRescaleFactor\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.MaxRescaleFactorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OperRuntimeMsg {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.OperRuntimeMsgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OperRuntimeMsg\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.OperRuntimeMsgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Author {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.AuthorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Author\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.AuthorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreationDate {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.CreationDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreationDate\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.CreationDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreationTime {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.CreationTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreationTime\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.CreationTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Units {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.UnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Units\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.UnitsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeliveredWtCalc {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.DeliveredWtCalcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeliveredWtCalc\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.DeliveredWtCalcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName01 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName01\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName01Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName02 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName02\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName02Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName03 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName03\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName03Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName04 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName04\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName04Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName05 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName05\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName05Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName06 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName06\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName06Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName07 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName07\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName07Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName08 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName08\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName08Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName09 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName09\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName09Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName10 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName10\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName10Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName11 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName11\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName11Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName12 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName12\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName12Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName13 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName13\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName13Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName14 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName14\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName14Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName15 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName15\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName15Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName16 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName16\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName16Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName17 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName17\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName17Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName18 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName18\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName18Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName19 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName19\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName19Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName20 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName20\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName20Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName21 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName21Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName21\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName21Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName22 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName22Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName22\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName22Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName23 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName23Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName23\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName23Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName24 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName24Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName24\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName24Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName25 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName25Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName25\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName25Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName26 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName26Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName26\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName26Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName27 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName27Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName27\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName27Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName28 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName28Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName28\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName28Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName29 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName29Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName29\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName29Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarName30 {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.VarName30Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarName30\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.VarName30Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Campaign {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.CampaignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Campaign\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.CampaignColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TempRecipe {
                get {
                    try {
                        return ((int)(this[this.tableMasterRecipes.TempRecipeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TempRecipe\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.TempRecipeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrigMasterRecipe {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.OrigMasterRecipeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrigMasterRecipe\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.OrigMasterRecipeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConvertRecipe {
                get {
                    try {
                        return ((string)(this[this.tableMasterRecipes.ConvertRecipeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConvertRecipe\' in table \'MasterRecipes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterRecipes.ConvertRecipeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
