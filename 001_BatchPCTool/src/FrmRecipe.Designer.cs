namespace Batch_PC_Tool
{
    partial class FrmRecipe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFrmHdr = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtDescr = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblDescr = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblTgtWt = new System.Windows.Forms.Label();
            this.grpBxRsclFact = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRescaleMax = new SmarTextBox();
            this.lblMax = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRescaleMin = new SmarTextBox();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.txtAuthor = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cbxStatus = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPhases = new System.Windows.Forms.TabPage();
            this.tabVarNames = new System.Windows.Forms.TabPage();
            this.lblBatchVars = new System.Windows.Forms.Label();
            this.txtName30 = new System.Windows.Forms.TextBox();
            this.txtName29 = new System.Windows.Forms.TextBox();
            this.txtName28 = new System.Windows.Forms.TextBox();
            this.txtName27 = new System.Windows.Forms.TextBox();
            this.txtName26 = new System.Windows.Forms.TextBox();
            this.txtName25 = new System.Windows.Forms.TextBox();
            this.txtName24 = new System.Windows.Forms.TextBox();
            this.txtName23 = new System.Windows.Forms.TextBox();
            this.txtName22 = new System.Windows.Forms.TextBox();
            this.txtName21 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtName20 = new System.Windows.Forms.TextBox();
            this.txtName19 = new System.Windows.Forms.TextBox();
            this.txtName18 = new System.Windows.Forms.TextBox();
            this.txtName17 = new System.Windows.Forms.TextBox();
            this.txtName16 = new System.Windows.Forms.TextBox();
            this.txtName15 = new System.Windows.Forms.TextBox();
            this.txtName14 = new System.Windows.Forms.TextBox();
            this.txtName13 = new System.Windows.Forms.TextBox();
            this.txtName12 = new System.Windows.Forms.TextBox();
            this.txtName11 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtName10 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtName9 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtName8 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtName7 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtName6 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtName5 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtName4 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtName3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtName2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtName1 = new System.Windows.Forms.TextBox();
            this.lblName1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOkay = new System.Windows.Forms.Button();
            this.lblDlvFormula = new System.Windows.Forms.Label();
            this.txtDlvFormula = new System.Windows.Forms.TextBox();
            this.btnWtCalc = new System.Windows.Forms.Button();
            this.cbxCampaign = new System.Windows.Forms.ComboBox();
            this.lblCampaign = new System.Windows.Forms.Label();
            this.txtTarget = new SmarTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.grpBxRsclFact.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPhases.SuspendLayout();
            this.tabVarNames.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFrmHdr
            // 
            this.lblFrmHdr.AutoSize = true;
            this.lblFrmHdr.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrmHdr.Location = new System.Drawing.Point(352, 9);
            this.lblFrmHdr.Name = "lblFrmHdr";
            this.lblFrmHdr.Size = new System.Drawing.Size(73, 22);
            this.lblFrmHdr.TabIndex = 5;
            this.lblFrmHdr.Text = "Recipe";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new System.Drawing.Point(0, 3);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(805, 451);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDown);
            this.dataGridView1.CellMouseClick += 
                new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.CellDoubleClick += 
                new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += 
                new System.Windows.Forms.DataGridViewCellFormattingEventHandler
                (this.dataGridView1_CellFormatting);
            this.dataGridView1.RowHeaderMouseDoubleClick += 
                new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseDoubleClick);
            this.dataGridView1.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridView1_Paint);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyUp);
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(163, 37);
            this.txtName.MaxLength = 16;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(126, 26);
            this.txtName.TabIndex = 0;
            // 
            // txtDescr
            // 
            this.txtDescr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescr.Location = new System.Drawing.Point(447, 37);
            this.txtDescr.MaxLength = 40;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Size = new System.Drawing.Size(320, 26);
            this.txtDescr.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(16, 34);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(141, 30);
            this.lblName.TabIndex = 22;
            this.lblName.Text = "Recipe Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescr
            // 
            this.lblDescr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescr.Location = new System.Drawing.Point(297, 34);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(144, 30);
            this.lblDescr.TabIndex = 23;
            this.lblDescr.Text = "Description";
            this.lblDescr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit.Location = new System.Drawing.Point(518, 110);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(20, 18);
            this.lblUnit.TabIndex = 27;
            this.lblUnit.Text = "lb";
            // 
            // lblTgtWt
            // 
            this.lblTgtWt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTgtWt.Location = new System.Drawing.Point(313, 106);
            this.lblTgtWt.Name = "lblTgtWt";
            this.lblTgtWt.Size = new System.Drawing.Size(128, 30);
            this.lblTgtWt.TabIndex = 28;
            this.lblTgtWt.Text = "Target Weight";
            this.lblTgtWt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpBxRsclFact
            // 
            this.grpBxRsclFact.Controls.Add(this.label3);
            this.grpBxRsclFact.Controls.Add(this.txtRescaleMax);
            this.grpBxRsclFact.Controls.Add(this.lblMax);
            this.grpBxRsclFact.Controls.Add(this.label9);
            this.grpBxRsclFact.Controls.Add(this.txtRescaleMin);
            this.grpBxRsclFact.Controls.Add(this.lblMin);
            this.grpBxRsclFact.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBxRsclFact.Location = new System.Drawing.Point(605, 67);
            this.grpBxRsclFact.Name = "grpBxRsclFact";
            this.grpBxRsclFact.Size = new System.Drawing.Size(177, 90);
            this.grpBxRsclFact.TabIndex = 6;
            this.grpBxRsclFact.TabStop = false;
            this.grpBxRsclFact.Text = "Rescaling Factor";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(122, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 18);
            this.label3.TabIndex = 35;
            this.label3.Text = "%";
            // 
            // txtRescaleMax
            // 
            this.txtRescaleMax.FText = "";
            this.txtRescaleMax.Location = new System.Drawing.Point(79, 57);
            this.txtRescaleMax.MaxVal = 0;
            this.txtRescaleMax.MinVal = 0;
            this.txtRescaleMax.Name = "txtRescaleMax";
            this.txtRescaleMax.Size = new System.Drawing.Size(37, 26);
            this.txtRescaleMax.SmBoxType = SmarTextBox.SmTxtType.NUM_INT;
            this.txtRescaleMax.TabIndex = 1;
            // 
            // lblMax
            // 
            this.lblMax.Location = new System.Drawing.Point(11, 54);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(62, 30);
            this.lblMax.TabIndex = 33;
            this.lblMax.Text = "Max";
            this.lblMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(122, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 18);
            this.label9.TabIndex = 32;
            this.label9.Text = "%";
            // 
            // txtRescaleMin
            // 
            this.txtRescaleMin.FText = "";
            this.txtRescaleMin.Location = new System.Drawing.Point(79, 25);
            this.txtRescaleMin.MaxVal = 0;
            this.txtRescaleMin.MinVal = 0;
            this.txtRescaleMin.Name = "txtRescaleMin";
            this.txtRescaleMin.Size = new System.Drawing.Size(37, 26);
            this.txtRescaleMin.SmBoxType = SmarTextBox.SmTxtType.NUM_INT;
            this.txtRescaleMin.TabIndex = 0;
            // 
            // lblMin
            // 
            this.lblMin.Location = new System.Drawing.Point(16, 22);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(57, 30);
            this.lblMin.TabIndex = 30;
            this.lblMin.Text = "Min";
            this.lblMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAuthor
            // 
            this.lblAuthor.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuthor.Location = new System.Drawing.Point(20, 68);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(137, 30);
            this.lblAuthor.TabIndex = 23;
            this.lblAuthor.Text = "Author";
            this.lblAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAuthor
            // 
            this.txtAuthor.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuthor.Location = new System.Drawing.Point(163, 71);
            this.txtAuthor.MaxLength = 40;
            this.txtAuthor.Name = "txtAuthor";
            this.txtAuthor.Size = new System.Drawing.Size(126, 26);
            this.txtAuthor.TabIndex = 2;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(30, 102);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(127, 30);
            this.lblStatus.TabIndex = 23;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxStatus
            // 
            this.cbxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStatus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxStatus.FormattingEnabled = true;
            this.cbxStatus.Items.AddRange(new object[] {
            "Released",
            "Testing",
            "Development"});
            this.cbxStatus.Location = new System.Drawing.Point(163, 105);
            this.cbxStatus.Name = "cbxStatus";
            this.cbxStatus.Size = new System.Drawing.Size(138, 26);
            this.cbxStatus.TabIndex = 4;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPhases);
            this.tabControl1.Controls.Add(this.tabVarNames);
            this.tabControl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 167);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(816, 488);
            this.tabControl1.TabIndex = 8;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyUp);
            this.tabControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmRecipe_MouseDown);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.FrmRecipe_Leave);
            // 
            // tabPhases
            // 
            this.tabPhases.AutoScroll = true;
            this.tabPhases.Controls.Add(this.dataGridView1);
            this.tabPhases.Location = new System.Drawing.Point(4, 27);
            this.tabPhases.Name = "tabPhases";
            this.tabPhases.Padding = new System.Windows.Forms.Padding(3);
            this.tabPhases.Size = new System.Drawing.Size(808, 457);
            this.tabPhases.TabIndex = 0;
            this.tabPhases.Text = "Phases";
            this.tabPhases.UseVisualStyleBackColor = true;
            // 
            // tabVarNames
            // 
            this.tabVarNames.AutoScroll = true;
            this.tabVarNames.Controls.Add(this.lblBatchVars);
            this.tabVarNames.Controls.Add(this.txtName30);
            this.tabVarNames.Controls.Add(this.txtName29);
            this.tabVarNames.Controls.Add(this.txtName28);
            this.tabVarNames.Controls.Add(this.txtName27);
            this.tabVarNames.Controls.Add(this.txtName26);
            this.tabVarNames.Controls.Add(this.txtName25);
            this.tabVarNames.Controls.Add(this.txtName24);
            this.tabVarNames.Controls.Add(this.txtName23);
            this.tabVarNames.Controls.Add(this.txtName22);
            this.tabVarNames.Controls.Add(this.txtName21);
            this.tabVarNames.Controls.Add(this.label38);
            this.tabVarNames.Controls.Add(this.label35);
            this.tabVarNames.Controls.Add(this.label32);
            this.tabVarNames.Controls.Add(this.label29);
            this.tabVarNames.Controls.Add(this.label26);
            this.tabVarNames.Controls.Add(this.label23);
            this.tabVarNames.Controls.Add(this.label20);
            this.tabVarNames.Controls.Add(this.label17);
            this.tabVarNames.Controls.Add(this.label13);
            this.tabVarNames.Controls.Add(this.label10);
            this.tabVarNames.Controls.Add(this.txtName20);
            this.tabVarNames.Controls.Add(this.txtName19);
            this.tabVarNames.Controls.Add(this.txtName18);
            this.tabVarNames.Controls.Add(this.txtName17);
            this.tabVarNames.Controls.Add(this.txtName16);
            this.tabVarNames.Controls.Add(this.txtName15);
            this.tabVarNames.Controls.Add(this.txtName14);
            this.tabVarNames.Controls.Add(this.txtName13);
            this.tabVarNames.Controls.Add(this.txtName12);
            this.tabVarNames.Controls.Add(this.txtName11);
            this.tabVarNames.Controls.Add(this.label37);
            this.tabVarNames.Controls.Add(this.label34);
            this.tabVarNames.Controls.Add(this.label31);
            this.tabVarNames.Controls.Add(this.label28);
            this.tabVarNames.Controls.Add(this.label25);
            this.tabVarNames.Controls.Add(this.label22);
            this.tabVarNames.Controls.Add(this.label19);
            this.tabVarNames.Controls.Add(this.label15);
            this.tabVarNames.Controls.Add(this.label12);
            this.tabVarNames.Controls.Add(this.label8);
            this.tabVarNames.Controls.Add(this.txtName10);
            this.tabVarNames.Controls.Add(this.label36);
            this.tabVarNames.Controls.Add(this.txtName9);
            this.tabVarNames.Controls.Add(this.label33);
            this.tabVarNames.Controls.Add(this.txtName8);
            this.tabVarNames.Controls.Add(this.label30);
            this.tabVarNames.Controls.Add(this.txtName7);
            this.tabVarNames.Controls.Add(this.label27);
            this.tabVarNames.Controls.Add(this.txtName6);
            this.tabVarNames.Controls.Add(this.label24);
            this.tabVarNames.Controls.Add(this.txtName5);
            this.tabVarNames.Controls.Add(this.label21);
            this.tabVarNames.Controls.Add(this.txtName4);
            this.tabVarNames.Controls.Add(this.label18);
            this.tabVarNames.Controls.Add(this.txtName3);
            this.tabVarNames.Controls.Add(this.label14);
            this.tabVarNames.Controls.Add(this.txtName2);
            this.tabVarNames.Controls.Add(this.label11);
            this.tabVarNames.Controls.Add(this.txtName1);
            this.tabVarNames.Controls.Add(this.lblName1);
            this.tabVarNames.Location = new System.Drawing.Point(4, 27);
            this.tabVarNames.Name = "tabVarNames";
            this.tabVarNames.Padding = new System.Windows.Forms.Padding(3);
            this.tabVarNames.Size = new System.Drawing.Size(808, 457);
            this.tabVarNames.TabIndex = 1;
            this.tabVarNames.Text = "Variables";
            this.tabVarNames.UseVisualStyleBackColor = true;
            // 
            // lblBatchVars
            // 
            this.lblBatchVars.AutoSize = true;
            this.lblBatchVars.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchVars.Location = new System.Drawing.Point(298, 15);
            this.lblBatchVars.Name = "lblBatchVars";
            this.lblBatchVars.Size = new System.Drawing.Size(177, 19);
            this.lblBatchVars.TabIndex = 2;
            this.lblBatchVars.Text = "Batch Variable Names";
            // 
            // txtName30
            // 
            this.txtName30.Location = new System.Drawing.Point(551, 345);
            this.txtName30.MaxLength = 12;
            this.txtName30.Name = "txtName30";
            this.txtName30.Size = new System.Drawing.Size(178, 26);
            this.txtName30.TabIndex = 29;
            // 
            // txtName29
            // 
            this.txtName29.Location = new System.Drawing.Point(551, 313);
            this.txtName29.MaxLength = 12;
            this.txtName29.Name = "txtName29";
            this.txtName29.Size = new System.Drawing.Size(178, 26);
            this.txtName29.TabIndex = 28;
            // 
            // txtName28
            // 
            this.txtName28.Location = new System.Drawing.Point(551, 281);
            this.txtName28.MaxLength = 12;
            this.txtName28.Name = "txtName28";
            this.txtName28.Size = new System.Drawing.Size(178, 26);
            this.txtName28.TabIndex = 27;
            // 
            // txtName27
            // 
            this.txtName27.Location = new System.Drawing.Point(551, 249);
            this.txtName27.MaxLength = 12;
            this.txtName27.Name = "txtName27";
            this.txtName27.Size = new System.Drawing.Size(178, 26);
            this.txtName27.TabIndex = 26;
            // 
            // txtName26
            // 
            this.txtName26.Location = new System.Drawing.Point(551, 217);
            this.txtName26.MaxLength = 12;
            this.txtName26.Name = "txtName26";
            this.txtName26.Size = new System.Drawing.Size(178, 26);
            this.txtName26.TabIndex = 25;
            // 
            // txtName25
            // 
            this.txtName25.Location = new System.Drawing.Point(551, 185);
            this.txtName25.MaxLength = 12;
            this.txtName25.Name = "txtName25";
            this.txtName25.Size = new System.Drawing.Size(178, 26);
            this.txtName25.TabIndex = 24;
            // 
            // txtName24
            // 
            this.txtName24.Location = new System.Drawing.Point(551, 153);
            this.txtName24.MaxLength = 12;
            this.txtName24.Name = "txtName24";
            this.txtName24.Size = new System.Drawing.Size(178, 26);
            this.txtName24.TabIndex = 23;
            // 
            // txtName23
            // 
            this.txtName23.Location = new System.Drawing.Point(551, 121);
            this.txtName23.MaxLength = 12;
            this.txtName23.Name = "txtName23";
            this.txtName23.Size = new System.Drawing.Size(178, 26);
            this.txtName23.TabIndex = 22;
            // 
            // txtName22
            // 
            this.txtName22.Location = new System.Drawing.Point(551, 89);
            this.txtName22.MaxLength = 12;
            this.txtName22.Name = "txtName22";
            this.txtName22.Size = new System.Drawing.Size(178, 26);
            this.txtName22.TabIndex = 21;
            // 
            // txtName21
            // 
            this.txtName21.Location = new System.Drawing.Point(551, 57);
            this.txtName21.MaxLength = 12;
            this.txtName21.Name = "txtName21";
            this.txtName21.Size = new System.Drawing.Size(178, 26);
            this.txtName21.TabIndex = 20;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(519, 348);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(26, 18);
            this.label38.TabIndex = 0;
            this.label38.Text = "30";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(519, 316);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(26, 18);
            this.label35.TabIndex = 0;
            this.label35.Text = "29";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(519, 284);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(26, 18);
            this.label32.TabIndex = 0;
            this.label32.Text = "28";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(519, 252);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(26, 18);
            this.label29.TabIndex = 0;
            this.label29.Text = "27";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(519, 220);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(26, 18);
            this.label26.TabIndex = 0;
            this.label26.Text = "26";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(519, 188);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 18);
            this.label23.TabIndex = 0;
            this.label23.Text = "25";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(519, 156);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(26, 18);
            this.label20.TabIndex = 0;
            this.label20.Text = "24";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(519, 124);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(26, 18);
            this.label17.TabIndex = 0;
            this.label17.Text = "23";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(519, 92);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 18);
            this.label13.TabIndex = 0;
            this.label13.Text = "22";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(519, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(26, 18);
            this.label10.TabIndex = 0;
            this.label10.Text = "21";
            // 
            // txtName20
            // 
            this.txtName20.Location = new System.Drawing.Point(301, 345);
            this.txtName20.MaxLength = 12;
            this.txtName20.Name = "txtName20";
            this.txtName20.Size = new System.Drawing.Size(178, 26);
            this.txtName20.TabIndex = 19;
            // 
            // txtName19
            // 
            this.txtName19.Location = new System.Drawing.Point(301, 313);
            this.txtName19.MaxLength = 12;
            this.txtName19.Name = "txtName19";
            this.txtName19.Size = new System.Drawing.Size(178, 26);
            this.txtName19.TabIndex = 18;
            // 
            // txtName18
            // 
            this.txtName18.Location = new System.Drawing.Point(301, 281);
            this.txtName18.MaxLength = 12;
            this.txtName18.Name = "txtName18";
            this.txtName18.Size = new System.Drawing.Size(178, 26);
            this.txtName18.TabIndex = 17;
            // 
            // txtName17
            // 
            this.txtName17.Location = new System.Drawing.Point(301, 249);
            this.txtName17.MaxLength = 12;
            this.txtName17.Name = "txtName17";
            this.txtName17.Size = new System.Drawing.Size(178, 26);
            this.txtName17.TabIndex = 16;
            // 
            // txtName16
            // 
            this.txtName16.Location = new System.Drawing.Point(301, 217);
            this.txtName16.MaxLength = 12;
            this.txtName16.Name = "txtName16";
            this.txtName16.Size = new System.Drawing.Size(178, 26);
            this.txtName16.TabIndex = 15;
            // 
            // txtName15
            // 
            this.txtName15.Location = new System.Drawing.Point(301, 185);
            this.txtName15.MaxLength = 12;
            this.txtName15.Name = "txtName15";
            this.txtName15.Size = new System.Drawing.Size(178, 26);
            this.txtName15.TabIndex = 14;
            // 
            // txtName14
            // 
            this.txtName14.Location = new System.Drawing.Point(301, 153);
            this.txtName14.MaxLength = 12;
            this.txtName14.Name = "txtName14";
            this.txtName14.Size = new System.Drawing.Size(178, 26);
            this.txtName14.TabIndex = 13;
            // 
            // txtName13
            // 
            this.txtName13.Location = new System.Drawing.Point(301, 121);
            this.txtName13.MaxLength = 12;
            this.txtName13.Name = "txtName13";
            this.txtName13.Size = new System.Drawing.Size(178, 26);
            this.txtName13.TabIndex = 12;
            // 
            // txtName12
            // 
            this.txtName12.Location = new System.Drawing.Point(301, 89);
            this.txtName12.MaxLength = 12;
            this.txtName12.Name = "txtName12";
            this.txtName12.Size = new System.Drawing.Size(178, 26);
            this.txtName12.TabIndex = 11;
            // 
            // txtName11
            // 
            this.txtName11.Location = new System.Drawing.Point(301, 57);
            this.txtName11.MaxLength = 12;
            this.txtName11.Name = "txtName11";
            this.txtName11.Size = new System.Drawing.Size(178, 26);
            this.txtName11.TabIndex = 10;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(269, 348);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(26, 18);
            this.label37.TabIndex = 0;
            this.label37.Text = "20";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(269, 316);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(26, 18);
            this.label34.TabIndex = 0;
            this.label34.Text = "19";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(269, 284);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(26, 18);
            this.label31.TabIndex = 0;
            this.label31.Text = "18";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(269, 252);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(26, 18);
            this.label28.TabIndex = 0;
            this.label28.Text = "17";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(269, 220);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(26, 18);
            this.label25.TabIndex = 0;
            this.label25.Text = "16";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(269, 188);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(26, 18);
            this.label22.TabIndex = 0;
            this.label22.Text = "15";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(269, 156);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(26, 18);
            this.label19.TabIndex = 0;
            this.label19.Text = "14";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(269, 124);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(26, 18);
            this.label15.TabIndex = 0;
            this.label15.Text = "13";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(269, 92);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 18);
            this.label12.TabIndex = 0;
            this.label12.Text = "12";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(269, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 18);
            this.label8.TabIndex = 0;
            this.label8.Text = "11";
            // 
            // txtName10
            // 
            this.txtName10.Location = new System.Drawing.Point(51, 345);
            this.txtName10.MaxLength = 12;
            this.txtName10.Name = "txtName10";
            this.txtName10.Size = new System.Drawing.Size(178, 26);
            this.txtName10.TabIndex = 9;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(19, 348);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(26, 18);
            this.label36.TabIndex = 0;
            this.label36.Text = "10";
            // 
            // txtName9
            // 
            this.txtName9.Location = new System.Drawing.Point(51, 313);
            this.txtName9.MaxLength = 12;
            this.txtName9.Name = "txtName9";
            this.txtName9.Size = new System.Drawing.Size(178, 26);
            this.txtName9.TabIndex = 8;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(28, 316);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(17, 18);
            this.label33.TabIndex = 0;
            this.label33.Text = "9";
            // 
            // txtName8
            // 
            this.txtName8.Location = new System.Drawing.Point(51, 281);
            this.txtName8.MaxLength = 12;
            this.txtName8.Name = "txtName8";
            this.txtName8.Size = new System.Drawing.Size(178, 26);
            this.txtName8.TabIndex = 7;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(28, 284);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(17, 18);
            this.label30.TabIndex = 0;
            this.label30.Text = "8";
            // 
            // txtName7
            // 
            this.txtName7.Location = new System.Drawing.Point(51, 249);
            this.txtName7.MaxLength = 12;
            this.txtName7.Name = "txtName7";
            this.txtName7.Size = new System.Drawing.Size(178, 26);
            this.txtName7.TabIndex = 6;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(28, 252);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(17, 18);
            this.label27.TabIndex = 0;
            this.label27.Text = "7";
            // 
            // txtName6
            // 
            this.txtName6.Location = new System.Drawing.Point(51, 217);
            this.txtName6.MaxLength = 12;
            this.txtName6.Name = "txtName6";
            this.txtName6.Size = new System.Drawing.Size(178, 26);
            this.txtName6.TabIndex = 5;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(28, 220);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 18);
            this.label24.TabIndex = 0;
            this.label24.Text = "6";
            // 
            // txtName5
            // 
            this.txtName5.Location = new System.Drawing.Point(51, 185);
            this.txtName5.MaxLength = 12;
            this.txtName5.Name = "txtName5";
            this.txtName5.Size = new System.Drawing.Size(178, 26);
            this.txtName5.TabIndex = 4;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(28, 188);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 18);
            this.label21.TabIndex = 0;
            this.label21.Text = "5";
            // 
            // txtName4
            // 
            this.txtName4.Location = new System.Drawing.Point(51, 153);
            this.txtName4.MaxLength = 12;
            this.txtName4.Name = "txtName4";
            this.txtName4.Size = new System.Drawing.Size(178, 26);
            this.txtName4.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(28, 156);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 18);
            this.label18.TabIndex = 0;
            this.label18.Text = "4";
            // 
            // txtName3
            // 
            this.txtName3.Location = new System.Drawing.Point(51, 121);
            this.txtName3.MaxLength = 12;
            this.txtName3.Name = "txtName3";
            this.txtName3.Size = new System.Drawing.Size(178, 26);
            this.txtName3.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(28, 124);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 18);
            this.label14.TabIndex = 0;
            this.label14.Text = "3";
            // 
            // txtName2
            // 
            this.txtName2.Location = new System.Drawing.Point(51, 89);
            this.txtName2.MaxLength = 12;
            this.txtName2.Name = "txtName2";
            this.txtName2.Size = new System.Drawing.Size(178, 26);
            this.txtName2.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(28, 92);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 18);
            this.label11.TabIndex = 0;
            this.label11.Text = "2";
            // 
            // txtName1
            // 
            this.txtName1.Location = new System.Drawing.Point(51, 57);
            this.txtName1.MaxLength = 12;
            this.txtName1.Name = "txtName1";
            this.txtName1.Size = new System.Drawing.Size(178, 26);
            this.txtName1.TabIndex = 0;
            // 
            // lblName1
            // 
            this.lblName1.AutoSize = true;
            this.lblName1.Location = new System.Drawing.Point(28, 60);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(17, 18);
            this.lblName1.TabIndex = 0;
            this.lblName1.Text = "1";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(683, 659);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 33);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOkay
            // 
            this.btnOkay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOkay.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOkay.Location = new System.Drawing.Point(555, 659);
            this.btnOkay.Margin = new System.Windows.Forms.Padding(4);
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.Size = new System.Drawing.Size(120, 33);
            this.btnOkay.TabIndex = 9;
            this.btnOkay.Text = "OK";
            this.btnOkay.UseVisualStyleBackColor = true;
            this.btnOkay.Click += new System.EventHandler(this.btnOkay_Click);
            // 
            // lblDlvFormula
            // 
            this.lblDlvFormula.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDlvFormula.Location = new System.Drawing.Point(299, 72);
            this.lblDlvFormula.Name = "lblDlvFormula";
            this.lblDlvFormula.Size = new System.Drawing.Size(144, 30);
            this.lblDlvFormula.TabIndex = 23;
            this.lblDlvFormula.Text = "Delv. Wt. formula";
            this.lblDlvFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDlvFormula
            // 
            this.txtDlvFormula.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDlvFormula.Location = new System.Drawing.Point(447, 72);
            this.txtDlvFormula.MaxLength = 40;
            this.txtDlvFormula.Name = "txtDlvFormula";
            this.txtDlvFormula.ReadOnly = true;
            this.txtDlvFormula.Size = new System.Drawing.Size(107, 26);
            this.txtDlvFormula.TabIndex = 4;
            this.txtDlvFormula.TabStop = false;
            // 
            // btnWtCalc
            // 
            this.btnWtCalc.Location = new System.Drawing.Point(560, 73);
            this.btnWtCalc.Name = "btnWtCalc";
            this.btnWtCalc.Size = new System.Drawing.Size(28, 27);
            this.btnWtCalc.TabIndex = 3;
            this.btnWtCalc.Text = "...";
            this.btnWtCalc.UseVisualStyleBackColor = true;
            this.btnWtCalc.Click += new System.EventHandler(this.btnWtCalc_Click);
            // 
            // cbxCampaign
            // 
            this.cbxCampaign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCampaign.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCampaign.FormattingEnabled = true;
            this.cbxCampaign.Items.AddRange(new object[] {
            "Verical",
            "Horizontal"});
            this.cbxCampaign.Location = new System.Drawing.Point(446, 139);
            this.cbxCampaign.Margin = new System.Windows.Forms.Padding(4);
            this.cbxCampaign.Name = "cbxCampaign";
            this.cbxCampaign.Size = new System.Drawing.Size(108, 26);
            this.cbxCampaign.TabIndex = 7;
            // 
            // lblCampaign
            // 
            this.lblCampaign.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCampaign.Location = new System.Drawing.Point(313, 136);
            this.lblCampaign.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCampaign.Name = "lblCampaign";
            this.lblCampaign.Size = new System.Drawing.Size(128, 30);
            this.lblCampaign.TabIndex = 33;
            this.lblCampaign.Text = "Campaign";
            this.lblCampaign.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTarget
            // 
            this.txtTarget.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTarget.FText = "";
            this.txtTarget.Location = new System.Drawing.Point(447, 106);
            this.txtTarget.MaxVal = 0;
            this.txtTarget.MinVal = 0;
            this.txtTarget.Name = "txtTarget";
            this.txtTarget.Size = new System.Drawing.Size(65, 26);
            this.txtTarget.SmBoxType = SmarTextBox.SmTxtType.NUMERIC;
            this.txtTarget.TabIndex = 5;
            // 
            // FrmRecipe
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(816, 705);
            this.Controls.Add(this.cbxCampaign);
            this.Controls.Add(this.lblCampaign);
            this.Controls.Add(this.btnWtCalc);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOkay);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cbxStatus);
            this.Controls.Add(this.grpBxRsclFact);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblTgtWt);
            this.Controls.Add(this.txtTarget);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtAuthor);
            this.Controls.Add(this.txtDlvFormula);
            this.Controls.Add(this.txtDescr);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblAuthor);
            this.Controls.Add(this.lblDlvFormula);
            this.Controls.Add(this.lblDescr);
            this.Controls.Add(this.lblFrmHdr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmRecipe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PhaseList";
            this.Leave += new System.EventHandler(this.FrmRecipe_Leave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmRecipe_MouseDown);
            this.Resize += new System.EventHandler(this.FrmRecipe_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.grpBxRsclFact.ResumeLayout(false);
            this.grpBxRsclFact.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPhases.ResumeLayout(false);
            this.tabVarNames.ResumeLayout(false);
            this.tabVarNames.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFrmHdr;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtDescr;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblDescr;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblTgtWt;
        private SmarTextBox txtTarget;
        private System.Windows.Forms.GroupBox grpBxRsclFact;
        private System.Windows.Forms.Label label3;
        private SmarTextBox txtRescaleMax;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label label9;
        private SmarTextBox txtRescaleMin;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblAuthor;
        private System.Windows.Forms.TextBox txtAuthor;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cbxStatus;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPhases;
        private System.Windows.Forms.TabPage tabVarNames;
        private System.Windows.Forms.TextBox txtName21;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtName11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtName1;
        private System.Windows.Forms.Label lblName1;
        private System.Windows.Forms.TextBox txtName30;
        private System.Windows.Forms.TextBox txtName29;
        private System.Windows.Forms.TextBox txtName28;
        private System.Windows.Forms.TextBox txtName27;
        private System.Windows.Forms.TextBox txtName26;
        private System.Windows.Forms.TextBox txtName25;
        private System.Windows.Forms.TextBox txtName24;
        private System.Windows.Forms.TextBox txtName23;
        private System.Windows.Forms.TextBox txtName22;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtName20;
        private System.Windows.Forms.TextBox txtName19;
        private System.Windows.Forms.TextBox txtName18;
        private System.Windows.Forms.TextBox txtName17;
        private System.Windows.Forms.TextBox txtName16;
        private System.Windows.Forms.TextBox txtName15;
        private System.Windows.Forms.TextBox txtName14;
        private System.Windows.Forms.TextBox txtName13;
        private System.Windows.Forms.TextBox txtName12;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtName10;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtName9;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtName8;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtName7;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtName6;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtName5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtName4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtName3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtName2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblBatchVars;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOkay;
        private System.Windows.Forms.Label lblDlvFormula;
        private System.Windows.Forms.TextBox txtDlvFormula;
        private System.Windows.Forms.Button btnWtCalc;
        private System.Windows.Forms.ComboBox cbxCampaign;
        private System.Windows.Forms.Label lblCampaign;
    }
}
