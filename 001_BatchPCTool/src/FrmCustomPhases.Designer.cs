namespace Batch_PC_Tool
{
    partial class FrmCustomPhases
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
            this.lstPhases = new System.Windows.Forms.ListBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.grpPhase = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblTEFile = new System.Windows.Forms.Label();
            this.txtTEFile = new System.Windows.Forms.TextBox();
            this.chkSlwStep = new System.Windows.Forms.CheckBox();
            this.chkMaxPrescan = new System.Windows.Forms.CheckBox();
            this.grpParams = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colDefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpPhase.SuspendLayout();
            this.grpParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lstPhases
            // 
            this.lstPhases.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lstPhases.DisplayMember = "Name";
            this.lstPhases.FormattingEnabled = true;
            this.lstPhases.IntegralHeight = false;
            this.lstPhases.ItemHeight = 18;
            this.lstPhases.Location = new System.Drawing.Point(12, 12);
            this.lstPhases.Name = "lstPhases";
            this.lstPhases.Size = new System.Drawing.Size(200, 398);
            this.lstPhases.TabIndex = 0;
            this.lstPhases.SelectedIndexChanged += new System.EventHandler(this.lstPhases_SelectedIndexChanged);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNew.Location = new System.Drawing.Point(12, 420);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(96, 33);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(116, 420);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(96, 33);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // grpPhase
            // 
            this.grpPhase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPhase.Controls.Add(this.lblName);
            this.grpPhase.Controls.Add(this.txtName);
            this.grpPhase.Controls.Add(this.lblTEFile);
            this.grpPhase.Controls.Add(this.txtTEFile);
            this.grpPhase.Controls.Add(this.chkSlwStep);
            this.grpPhase.Controls.Add(this.chkMaxPrescan);
            this.grpPhase.Controls.Add(this.grpParams);
            this.grpPhase.Location = new System.Drawing.Point(224, 12);
            this.grpPhase.Name = "grpPhase";
            this.grpPhase.Size = new System.Drawing.Size(760, 398);
            this.grpPhase.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(0, 6);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(170, 24);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(178, 6);
            this.txtName.MaxLength = 16;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 26);
            this.txtName.TabIndex = 1;
            // 
            // lblTEFile
            // 
            this.lblTEFile.Location = new System.Drawing.Point(0, 40);
            this.lblTEFile.Name = "lblTEFile";
            this.lblTEFile.Size = new System.Drawing.Size(170, 24);
            this.lblTEFile.TabIndex = 2;
            this.lblTEFile.Text = "TE File Name:";
            this.lblTEFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTEFile
            // 
            this.txtTEFile.Location = new System.Drawing.Point(178, 40);
            this.txtTEFile.MaxLength = 40;
            this.txtTEFile.Name = "txtTEFile";
            this.txtTEFile.Size = new System.Drawing.Size(220, 26);
            this.txtTEFile.TabIndex = 3;
            // 
            // chkSlwStep
            // 
            this.chkSlwStep.AutoSize = true;
            this.chkSlwStep.Location = new System.Drawing.Point(430, 8);
            this.chkSlwStep.Name = "chkSlwStep";
            this.chkSlwStep.Size = new System.Drawing.Size(170, 22);
            this.chkSlwStep.TabIndex = 4;
            this.chkSlwStep.Text = "Slow Step Timeout:";
            this.chkSlwStep.UseVisualStyleBackColor = true;
            // 
            // chkMaxPrescan
            // 
            this.chkMaxPrescan.AutoSize = true;
            this.chkMaxPrescan.Location = new System.Drawing.Point(430, 42);
            this.chkMaxPrescan.Name = "chkMaxPrescan";
            this.chkMaxPrescan.Size = new System.Drawing.Size(180, 22);
            this.chkMaxPrescan.TabIndex = 5;
            this.chkMaxPrescan.Text = "Max Pre-scan Value:";
            this.chkMaxPrescan.UseVisualStyleBackColor = true;
            // 
            // grpParams
            // 
            this.grpParams.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpParams.Controls.Add(this.dataGridView1);
            this.grpParams.Location = new System.Drawing.Point(0, 78);
            this.grpParams.Name = "grpParams";
            this.grpParams.Size = new System.Drawing.Size(760, 320);
            this.grpParams.TabIndex = 6;
            this.grpParams.TabStop = false;
            this.grpParams.Text = "Phase Parameters";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNum,
            this.colLabel,
            this.colType,
            this.colDefault,
            this.colMaxLen,
            this.colMin,
            this.colMax});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.TabIndex = 0;
            // 
            // colNum
            // 
            this.colNum.FillWeight = 25F;
            this.colNum.HeaderText = "#";
            this.colNum.Name = "colNum";
            this.colNum.ReadOnly = true;
            // 
            // colLabel
            // 
            this.colLabel.HeaderText = "Label";
            this.colLabel.MaxInputLength = 40;
            this.colLabel.Name = "colLabel";
            // 
            // colType
            // 
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            // 
            // colDefault
            // 
            this.colDefault.HeaderText = "Default";
            this.colDefault.MaxInputLength = 40;
            this.colDefault.Name = "colDefault";
            // 
            // colMaxLen
            // 
            this.colMaxLen.FillWeight = 50F;
            this.colMaxLen.HeaderText = "Max Length";
            this.colMaxLen.Name = "colMaxLen";
            // 
            // colMin
            // 
            this.colMin.FillWeight = 50F;
            this.colMin.HeaderText = "Min";
            this.colMin.Name = "colMin";
            // 
            // colMax
            // 
            this.colMax.FillWeight = 50F;
            this.colMax.HeaderText = "Max";
            this.colMax.Name = "colMax";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(706, 420);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(150, 33);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save Changes";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(864, 420);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 33);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "OK";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmCustomPhases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(996, 465);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpPhase);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.lstPhases);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCustomPhases";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Config Custom Phase";
            this.grpPhase.ResumeLayout(false);
            this.grpPhase.PerformLayout();
            this.grpParams.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox lstPhases;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Panel grpPhase;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblTEFile;
        private System.Windows.Forms.TextBox txtTEFile;
        private System.Windows.Forms.CheckBox chkSlwStep;
        private System.Windows.Forms.CheckBox chkMaxPrescan;
        private System.Windows.Forms.GroupBox grpParams;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLabel;
        private System.Windows.Forms.DataGridViewComboBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDefault;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxLen;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMax;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
