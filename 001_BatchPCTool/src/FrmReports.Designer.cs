namespace Batch_PC_Tool
{
    partial class FrmReports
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(FrmReports));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.btn_NextReport = new System.Windows.Forms.Button();
            this.btn_ViewRecipeListReport = new System.Windows.Forms.Button();
            this.cb_Terminal = new System.Windows.Forms.ComboBox();
            this.lbl_Terminal = new System.Windows.Forms.Label();
            this.lbl_Recipe = new System.Windows.Forms.Label();
            this.cb_Recipe = new System.Windows.Forms.ComboBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)
                        )));
            this.crystalReportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.crystalReportViewer1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Location = new System.Drawing.Point(183, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowExportButton = false;
            this.crystalReportViewer1.ShowGotoPageButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(833, 734);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // btn_NextReport
            // 
            this.btn_NextReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_NextReport.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NextReport.Location = new System.Drawing.Point(16, 685);
            this.btn_NextReport.Name = "btn_NextReport";
            this.btn_NextReport.Size = new System.Drawing.Size(140, 28);
            this.btn_NextReport.TabIndex = 1;
            this.btn_NextReport.Text = "View Next Report";
            this.btn_NextReport.UseVisualStyleBackColor = true;
            this.btn_NextReport.Visible = false;
            this.btn_NextReport.Click += new System.EventHandler(this.btn_NextReport_Click);
            // 
            // btn_ViewRecipeListReport
            // 
            this.btn_ViewRecipeListReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_ViewRecipeListReport.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ViewRecipeListReport.Location = new System.Drawing.Point(16, 642);
            this.btn_ViewRecipeListReport.Name = "btn_ViewRecipeListReport";
            this.btn_ViewRecipeListReport.Size = new System.Drawing.Size(140, 28);
            this.btn_ViewRecipeListReport.TabIndex = 2;
            this.btn_ViewRecipeListReport.Text = "View Report";
            this.btn_ViewRecipeListReport.UseVisualStyleBackColor = true;
            this.btn_ViewRecipeListReport.Visible = false;
            this.btn_ViewRecipeListReport.Click += new System.EventHandler(this.btn_ViewRecipeListReport_Click);
            // 
            // cb_Terminal
            // 
            this.cb_Terminal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_Terminal.FormattingEnabled = true;
            this.cb_Terminal.Location = new System.Drawing.Point(19, 540);
            this.cb_Terminal.Name = "cb_Terminal";
            this.cb_Terminal.Size = new System.Drawing.Size(140, 26);
            this.cb_Terminal.TabIndex = 3;
            this.cb_Terminal.Visible = false;
            // 
            // lbl_Terminal
            // 
            this.lbl_Terminal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Terminal.Location = new System.Drawing.Point(13, 385);
            this.lbl_Terminal.Name = "lbl_Terminal";
            this.lbl_Terminal.Size = new System.Drawing.Size(140, 28);
            this.lbl_Terminal.TabIndex = 4;
            this.lbl_Terminal.Text = "Select Terminal";
            this.lbl_Terminal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Terminal.Visible = false;
            // 
            // lbl_Recipe
            // 
            this.lbl_Recipe.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Recipe.Location = new System.Drawing.Point(12, 445);
            this.lbl_Recipe.Name = "lbl_Recipe";
            this.lbl_Recipe.Size = new System.Drawing.Size(140, 28);
            this.lbl_Recipe.TabIndex = 5;
            this.lbl_Recipe.Text = "Select Recipe";
            this.lbl_Recipe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Recipe.Visible = false;
            // 
            // cb_Recipe
            // 
            this.cb_Recipe.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_Recipe.FormattingEnabled = true;
            this.cb_Recipe.Location = new System.Drawing.Point(16, 476);
            this.cb_Recipe.Name = "cb_Recipe";
            this.cb_Recipe.Size = new System.Drawing.Size(140, 26);
            this.cb_Recipe.TabIndex = 6;
            this.cb_Recipe.Visible = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker1.Location = new System.Drawing.Point(19, 508);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(140, 26);
            this.dateTimePicker1.TabIndex = 7;
            this.dateTimePicker1.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(16, 416);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(137, 26);
            this.textBox1.TabIndex = 8;
            this.textBox1.Visible = false;
            // 
            // FrmReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.cb_Recipe);
            this.Controls.Add(this.lbl_Recipe);
            this.Controls.Add(this.lbl_Terminal);
            this.Controls.Add(this.cb_Terminal);
            this.Controls.Add(this.btn_ViewRecipeListReport);
            this.Controls.Add(this.btn_NextReport);
            this.Controls.Add(this.crystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reports";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.Button btn_NextReport;
        private System.Windows.Forms.Button btn_ViewRecipeListReport;
        private System.Windows.Forms.ComboBox cb_Terminal;
        private System.Windows.Forms.Label lbl_Terminal;
        private System.Windows.Forms.Label lbl_Recipe;
        private System.Windows.Forms.ComboBox cb_Recipe;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox textBox1;
    }
}
