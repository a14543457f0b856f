namespace Batch_PC_Tool
{
    partial class FrmOrderSetup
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
            this.components = new System.ComponentModel.Container();
            this.lblPageType = new System.Windows.Forms.Label();
            this.txtDescr = new System.Windows.Forms.TextBox();
            this.lblDescr = new System.Windows.Forms.Label();
            this.txtOrderID = new System.Windows.Forms.TextBox();
            this.lblOrderID = new System.Windows.Forms.Label();
            this.txtMasterRcp = new System.Windows.Forms.TextBox();
            this.lblMasterRcp = new System.Windows.Forms.Label();
            this.btnRcpBrowse = new System.Windows.Forms.Button();
            this.lblBatchSize = new System.Windows.Forms.Label();
            this.txtBatchSize = new System.Windows.Forms.TextBox();
            this.txtNumBatches = new System.Windows.Forms.TextBox();
            this.lblNumBatches = new System.Windows.Forms.Label();
            this.lblLoop = new System.Windows.Forms.Label();
            this.cbxLoop = new System.Windows.Forms.ComboBox();
            this.txtRescaleAmt = new System.Windows.Forms.TextBox();
            this.lblRescaleAmt = new System.Windows.Forms.Label();
            this.lblRescaleUnit = new System.Windows.Forms.Label();
            this.txtTotOrder = new System.Windows.Forms.TextBox();
            this.lblOrderSize = new System.Windows.Forms.Label();
            this.lblCampaign = new System.Windows.Forms.Label();
            this.cbxCampaign = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOkay = new System.Windows.Forms.Button();
            this.lblReCurr = new System.Windows.Forms.Label();
            this.cbxRecur = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblUnit1 = new System.Windows.Forms.Label();
            this.lblUser1 = new System.Windows.Forms.Label();
            this.txtUser1 = new System.Windows.Forms.TextBox();
            this.lblUser2 = new System.Windows.Forms.Label();
            this.txtUser2 = new System.Windows.Forms.TextBox();
            this.lblUser3 = new System.Windows.Forms.Label();
            this.txtUser3 = new System.Windows.Forms.TextBox();
            this.lblPermanent = new System.Windows.Forms.Label();
            this.cbxPermanent = new System.Windows.Forms.ComboBox();
            this.lblMatlID = new System.Windows.Forms.Label();
            this.txtMatlID = new System.Windows.Forms.TextBox();
            this.btnMatlBrowse = new System.Windows.Forms.Button();
            this.lblMatlTgt = new System.Windows.Forms.Label();
            this.txtMatlTgt = new System.Windows.Forms.TextBox();
            this.lblMatlTgtUnit = new System.Windows.Forms.Label();
            this.lblRcpSize = new System.Windows.Forms.Label();
            this.lblRcpSzUnit = new System.Windows.Forms.Label();
            this.btnConvert = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPageType
            // 
            this.lblPageType.AutoSize = true;
            this.lblPageType.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageType.Location = new System.Drawing.Point(394, 12);
            this.lblPageType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPageType.Name = "lblPageType";
            this.lblPageType.Size = new System.Drawing.Size(121, 22);
            this.lblPageType.TabIndex = 2;
            this.lblPageType.Text = "Order Detail";
            // 
            // txtDescr
            // 
            this.txtDescr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescr.Location = new System.Drawing.Point(225, 101);
            this.txtDescr.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescr.MaxLength = 40;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Size = new System.Drawing.Size(320, 26);
            this.txtDescr.TabIndex = 1;
            // 
            // lblDescr
            // 
            this.lblDescr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescr.Location = new System.Drawing.Point(34, 98);
            this.lblDescr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(183, 30);
            this.lblDescr.TabIndex = 20;
            this.lblDescr.Text = "Description";
            this.lblDescr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOrderID
            // 
            this.txtOrderID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderID.Location = new System.Drawing.Point(225, 65);
            this.txtOrderID.Margin = new System.Windows.Forms.Padding(4);
            this.txtOrderID.MaxLength = 16;
            this.txtOrderID.Name = "txtOrderID";
            this.txtOrderID.Size = new System.Drawing.Size(187, 26);
            this.txtOrderID.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtOrderID, "Unique ID for this Order");
            // 
            // lblOrderID
            // 
            this.lblOrderID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderID.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOrderID.Location = new System.Drawing.Point(41, 62);
            this.lblOrderID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOrderID.Name = "lblOrderID";
            this.lblOrderID.Size = new System.Drawing.Size(176, 30);
            this.lblOrderID.TabIndex = 22;
            this.lblOrderID.Text = "Order ID";
            this.lblOrderID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMasterRcp
            // 
            this.txtMasterRcp.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtMasterRcp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMasterRcp.Location = new System.Drawing.Point(225, 137);
            this.txtMasterRcp.Margin = new System.Windows.Forms.Padding(4);
            this.txtMasterRcp.Name = "txtMasterRcp";
            this.txtMasterRcp.ReadOnly = true;
            this.txtMasterRcp.Size = new System.Drawing.Size(187, 26);
            this.txtMasterRcp.TabIndex = 2;
            this.txtMasterRcp.TabStop = false;
            this.toolTip1.SetToolTip(this.txtMasterRcp, "Master Recipe Name");
            // 
            // lblMasterRcp
            // 
            this.lblMasterRcp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMasterRcp.Location = new System.Drawing.Point(13, 136);
            this.lblMasterRcp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMasterRcp.Name = "lblMasterRcp";
            this.lblMasterRcp.Size = new System.Drawing.Size(204, 30);
            this.lblMasterRcp.TabIndex = 24;
            this.lblMasterRcp.Text = "Master Recipe";
            this.lblMasterRcp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRcpBrowse
            // 
            this.btnRcpBrowse.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRcpBrowse.Location = new System.Drawing.Point(420, 137);
            this.btnRcpBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.btnRcpBrowse.Name = "btnRcpBrowse";
            this.btnRcpBrowse.Size = new System.Drawing.Size(34, 26);
            this.btnRcpBrowse.TabIndex = 2;
            this.btnRcpBrowse.Text = "...";
            this.btnRcpBrowse.UseVisualStyleBackColor = true;
            this.btnRcpBrowse.Click += new System.EventHandler(this.btnRcpBrowse_Click);
            // 
            // lblBatchSize
            // 
            this.lblBatchSize.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchSize.Location = new System.Drawing.Point(31, 170);
            this.lblBatchSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBatchSize.Name = "lblBatchSize";
            this.lblBatchSize.Size = new System.Drawing.Size(186, 30);
            this.lblBatchSize.TabIndex = 27;
            this.lblBatchSize.Text = "Batch Size";
            this.lblBatchSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBatchSize
            // 
            this.txtBatchSize.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtBatchSize.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatchSize.Location = new System.Drawing.Point(225, 173);
            this.txtBatchSize.Margin = new System.Windows.Forms.Padding(4);
            this.txtBatchSize.Name = "txtBatchSize";
            this.txtBatchSize.ReadOnly = true;
            this.txtBatchSize.Size = new System.Drawing.Size(108, 26);
            this.txtBatchSize.TabIndex = 12;
            this.txtBatchSize.TabStop = false;
            this.txtBatchSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNumBatches
            // 
            this.txtNumBatches.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumBatches.Location = new System.Drawing.Point(225, 243);
            this.txtNumBatches.Margin = new System.Windows.Forms.Padding(4);
            this.txtNumBatches.Name = "txtNumBatches";
            this.txtNumBatches.Size = new System.Drawing.Size(68, 26);
            this.txtNumBatches.TabIndex = 4;
            this.txtNumBatches.Leave += new System.EventHandler(this.txtNumBatches_Leave);
            // 
            // lblNumBatches
            // 
            this.lblNumBatches.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumBatches.Location = new System.Drawing.Point(7, 240);
            this.lblNumBatches.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNumBatches.Name = "lblNumBatches";
            this.lblNumBatches.Size = new System.Drawing.Size(210, 30);
            this.lblNumBatches.TabIndex = 29;
            this.lblNumBatches.Text = "Number of Batches";
            this.lblNumBatches.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLoop
            // 
            this.lblLoop.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoop.Location = new System.Drawing.Point(145, 274);
            this.lblLoop.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLoop.Name = "lblLoop";
            this.lblLoop.Size = new System.Drawing.Size(72, 30);
            this.lblLoop.TabIndex = 31;
            this.lblLoop.Text = "Loop:";
            this.lblLoop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxLoop
            // 
            this.cbxLoop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLoop.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxLoop.FormattingEnabled = true;
            this.cbxLoop.Items.AddRange(new object[] {
            "No",
            "Endless"});
            this.cbxLoop.Location = new System.Drawing.Point(225, 277);
            this.cbxLoop.Margin = new System.Windows.Forms.Padding(4);
            this.cbxLoop.Name = "cbxLoop";
            this.cbxLoop.Size = new System.Drawing.Size(108, 26);
            this.cbxLoop.TabIndex = 6;
            this.cbxLoop.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // txtRescaleAmt
            // 
            this.txtRescaleAmt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRescaleAmt.Location = new System.Drawing.Point(225, 209);
            this.txtRescaleAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtRescaleAmt.Name = "txtRescaleAmt";
            this.txtRescaleAmt.Size = new System.Drawing.Size(68, 26);
            this.txtRescaleAmt.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtRescaleAmt, "Percentage to scale each recipe batch for this order.");
            this.txtRescaleAmt.Leave += new System.EventHandler(this.txtRescaleAmt_Leave);
            // 
            // lblRescaleAmt
            // 
            this.lblRescaleAmt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRescaleAmt.Location = new System.Drawing.Point(38, 207);
            this.lblRescaleAmt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRescaleAmt.Name = "lblRescaleAmt";
            this.lblRescaleAmt.Size = new System.Drawing.Size(179, 30);
            this.lblRescaleAmt.TabIndex = 33;
            this.lblRescaleAmt.Text = "Rescale Amount";
            this.lblRescaleAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRescaleUnit
            // 
            this.lblRescaleUnit.AutoSize = true;
            this.lblRescaleUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRescaleUnit.Location = new System.Drawing.Point(304, 213);
            this.lblRescaleUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRescaleUnit.Name = "lblRescaleUnit";
            this.lblRescaleUnit.Size = new System.Drawing.Size(22, 18);
            this.lblRescaleUnit.TabIndex = 35;
            this.lblRescaleUnit.Text = "%";
            // 
            // txtTotOrder
            // 
            this.txtTotOrder.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtTotOrder.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotOrder.Location = new System.Drawing.Point(595, 173);
            this.txtTotOrder.Margin = new System.Windows.Forms.Padding(4);
            this.txtTotOrder.Name = "txtTotOrder";
            this.txtTotOrder.ReadOnly = true;
            this.txtTotOrder.Size = new System.Drawing.Size(108, 26);
            this.txtTotOrder.TabIndex = 13;
            this.txtTotOrder.TabStop = false;
            this.txtTotOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOrderSize
            // 
            this.lblOrderSize.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderSize.Location = new System.Drawing.Point(452, 170);
            this.lblOrderSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOrderSize.Name = "lblOrderSize";
            this.lblOrderSize.Size = new System.Drawing.Size(135, 30);
            this.lblOrderSize.TabIndex = 36;
            this.lblOrderSize.Text = "Total Order";
            this.lblOrderSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCampaign
            // 
            this.lblCampaign.AutoSize = true;
            this.lblCampaign.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCampaign.Location = new System.Drawing.Point(462, 142);
            this.lblCampaign.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCampaign.Name = "lblCampaign";
            this.lblCampaign.Size = new System.Drawing.Size(61, 18);
            this.lblCampaign.TabIndex = 31;
            this.lblCampaign.Text = "Vertical";
            this.lblCampaign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxCampaign
            // 
            this.cbxCampaign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCampaign.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCampaign.FormattingEnabled = true;
            this.cbxCampaign.Items.AddRange(new object[] {
            "Verical",
            "Horizontal"});
            this.cbxCampaign.Location = new System.Drawing.Point(34, 535);
            this.cbxCampaign.Margin = new System.Windows.Forms.Padding(4);
            this.cbxCampaign.Name = "cbxCampaign";
            this.cbxCampaign.Size = new System.Drawing.Size(108, 26);
            this.cbxCampaign.TabIndex = 6;
            this.cbxCampaign.Visible = false;
            this.cbxCampaign.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(663, 531);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 33);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOkay
            // 
            this.btnOkay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOkay.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOkay.Location = new System.Drawing.Point(531, 531);
            this.btnOkay.Margin = new System.Windows.Forms.Padding(6);
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.Size = new System.Drawing.Size(120, 33);
            this.btnOkay.TabIndex = 13;
            this.btnOkay.Text = "OK";
            this.btnOkay.UseVisualStyleBackColor = true;
            this.btnOkay.Click += new System.EventHandler(this.btnOkay_Click);
            // 
            // lblReCurr
            // 
            this.lblReCurr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReCurr.Location = new System.Drawing.Point(89, 410);
            this.lblReCurr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReCurr.Name = "lblReCurr";
            this.lblReCurr.Size = new System.Drawing.Size(128, 30);
            this.lblReCurr.TabIndex = 31;
            this.lblReCurr.Text = "Recurring";
            this.lblReCurr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxRecur
            // 
            this.cbxRecur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRecur.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxRecur.FormattingEnabled = true;
            this.cbxRecur.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cbxRecur.Location = new System.Drawing.Point(225, 413);
            this.cbxRecur.Margin = new System.Windows.Forms.Padding(4);
            this.cbxRecur.Name = "cbxRecur";
            this.cbxRecur.Size = new System.Drawing.Size(78, 26);
            this.cbxRecur.TabIndex = 10;
            this.cbxRecur.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit.Location = new System.Drawing.Point(340, 176);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(20, 18);
            this.lblUnit.TabIndex = 37;
            this.lblUnit.Text = "lb";
            // 
            // lblUnit1
            // 
            this.lblUnit1.AutoSize = true;
            this.lblUnit1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit1.Location = new System.Drawing.Point(710, 176);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(20, 18);
            this.lblUnit1.TabIndex = 37;
            this.lblUnit1.Text = "lb";
            // 
            // lblUser1
            // 
            this.lblUser1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser1.Location = new System.Drawing.Point(34, 308);
            this.lblUser1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUser1.Name = "lblUser1";
            this.lblUser1.Size = new System.Drawing.Size(183, 30);
            this.lblUser1.TabIndex = 20;
            this.lblUser1.Text = "User Line 1";
            this.lblUser1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUser1
            // 
            this.txtUser1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUser1.Location = new System.Drawing.Point(225, 311);
            this.txtUser1.Margin = new System.Windows.Forms.Padding(4);
            this.txtUser1.MaxLength = 40;
            this.txtUser1.Name = "txtUser1";
            this.txtUser1.Size = new System.Drawing.Size(320, 26);
            this.txtUser1.TabIndex = 7;
            // 
            // lblUser2
            // 
            this.lblUser2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser2.Location = new System.Drawing.Point(34, 342);
            this.lblUser2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUser2.Name = "lblUser2";
            this.lblUser2.Size = new System.Drawing.Size(183, 30);
            this.lblUser2.TabIndex = 20;
            this.lblUser2.Text = "User Line 2";
            this.lblUser2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUser2
            // 
            this.txtUser2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUser2.Location = new System.Drawing.Point(225, 345);
            this.txtUser2.Margin = new System.Windows.Forms.Padding(4);
            this.txtUser2.MaxLength = 40;
            this.txtUser2.Name = "txtUser2";
            this.txtUser2.Size = new System.Drawing.Size(320, 26);
            this.txtUser2.TabIndex = 8;
            // 
            // lblUser3
            // 
            this.lblUser3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser3.Location = new System.Drawing.Point(34, 376);
            this.lblUser3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUser3.Name = "lblUser3";
            this.lblUser3.Size = new System.Drawing.Size(183, 30);
            this.lblUser3.TabIndex = 20;
            this.lblUser3.Text = "User Line 3";
            this.lblUser3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUser3
            // 
            this.txtUser3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUser3.Location = new System.Drawing.Point(225, 379);
            this.txtUser3.Margin = new System.Windows.Forms.Padding(4);
            this.txtUser3.MaxLength = 40;
            this.txtUser3.Name = "txtUser3";
            this.txtUser3.Size = new System.Drawing.Size(320, 26);
            this.txtUser3.TabIndex = 9;
            // 
            // lblPermanent
            // 
            this.lblPermanent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPermanent.Location = new System.Drawing.Point(89, 444);
            this.lblPermanent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPermanent.Name = "lblPermanent";
            this.lblPermanent.Size = new System.Drawing.Size(128, 30);
            this.lblPermanent.TabIndex = 31;
            this.lblPermanent.Text = "Permanent";
            this.lblPermanent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxPermanent
            // 
            this.cbxPermanent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPermanent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPermanent.FormattingEnabled = true;
            this.cbxPermanent.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cbxPermanent.Location = new System.Drawing.Point(225, 447);
            this.cbxPermanent.Margin = new System.Windows.Forms.Padding(4);
            this.cbxPermanent.Name = "cbxPermanent";
            this.cbxPermanent.Size = new System.Drawing.Size(78, 26);
            this.cbxPermanent.TabIndex = 11;
            this.cbxPermanent.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // lblMatlID
            // 
            this.lblMatlID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMatlID.Location = new System.Drawing.Point(383, 240);
            this.lblMatlID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMatlID.Name = "lblMatlID";
            this.lblMatlID.Size = new System.Drawing.Size(204, 30);
            this.lblMatlID.TabIndex = 24;
            this.lblMatlID.Text = "Material ID";
            this.lblMatlID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMatlID
            // 
            this.txtMatlID.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtMatlID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMatlID.Location = new System.Drawing.Point(595, 241);
            this.txtMatlID.Margin = new System.Windows.Forms.Padding(4);
            this.txtMatlID.Name = "txtMatlID";
            this.txtMatlID.ReadOnly = true;
            this.txtMatlID.Size = new System.Drawing.Size(144, 26);
            this.txtMatlID.TabIndex = 2;
            this.txtMatlID.TabStop = false;
            // 
            // btnMatlBrowse
            // 
            this.btnMatlBrowse.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMatlBrowse.Location = new System.Drawing.Point(747, 240);
            this.btnMatlBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.btnMatlBrowse.Name = "btnMatlBrowse";
            this.btnMatlBrowse.Size = new System.Drawing.Size(34, 26);
            this.btnMatlBrowse.TabIndex = 5;
            this.btnMatlBrowse.Text = "...";
            this.btnMatlBrowse.UseVisualStyleBackColor = true;
            this.btnMatlBrowse.Click += new System.EventHandler(this.btnMatlBrowse_Click);
            // 
            // lblMatlTgt
            // 
            this.lblMatlTgt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMatlTgt.Location = new System.Drawing.Point(452, 272);
            this.lblMatlTgt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMatlTgt.Name = "lblMatlTgt";
            this.lblMatlTgt.Size = new System.Drawing.Size(135, 30);
            this.lblMatlTgt.TabIndex = 36;
            this.lblMatlTgt.Text = "Material Target";
            this.lblMatlTgt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMatlTgt
            // 
            this.txtMatlTgt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtMatlTgt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMatlTgt.Location = new System.Drawing.Point(595, 275);
            this.txtMatlTgt.Margin = new System.Windows.Forms.Padding(4);
            this.txtMatlTgt.Name = "txtMatlTgt";
            this.txtMatlTgt.ReadOnly = true;
            this.txtMatlTgt.Size = new System.Drawing.Size(108, 26);
            this.txtMatlTgt.TabIndex = 13;
            this.txtMatlTgt.TabStop = false;
            // 
            // lblMatlTgtUnit
            // 
            this.lblMatlTgtUnit.AutoSize = true;
            this.lblMatlTgtUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMatlTgtUnit.Location = new System.Drawing.Point(710, 278);
            this.lblMatlTgtUnit.Name = "lblMatlTgtUnit";
            this.lblMatlTgtUnit.Size = new System.Drawing.Size(20, 18);
            this.lblMatlTgtUnit.TabIndex = 37;
            this.lblMatlTgtUnit.Text = "lb";
            // 
            // lblRcpSize
            // 
            this.lblRcpSize.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRcpSize.Location = new System.Drawing.Point(595, 135);
            this.lblRcpSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRcpSize.Name = "lblRcpSize";
            this.lblRcpSize.Size = new System.Drawing.Size(108, 30);
            this.lblRcpSize.TabIndex = 36;
            this.lblRcpSize.Text = "0.0";
            this.lblRcpSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRcpSzUnit
            // 
            this.lblRcpSzUnit.AutoSize = true;
            this.lblRcpSzUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRcpSzUnit.Location = new System.Drawing.Point(710, 141);
            this.lblRcpSzUnit.Name = "lblRcpSzUnit";
            this.lblRcpSzUnit.Size = new System.Drawing.Size(20, 18);
            this.lblRcpSzUnit.TabIndex = 37;
            this.lblRcpSzUnit.Text = "lb";
            // 
            // btnConvert
            // 
            this.btnConvert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConvert.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConvert.Location = new System.Drawing.Point(278, 531);
            this.btnConvert.Margin = new System.Windows.Forms.Padding(6);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(120, 33);
            this.btnConvert.TabIndex = 12;
            this.btnConvert.Text = "Convert";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // FrmOrderSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(798, 579);
            this.Controls.Add(this.lblMatlTgtUnit);
            this.Controls.Add(this.lblRcpSzUnit);
            this.Controls.Add(this.lblUnit1);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.btnOkay);
            this.Controls.Add(this.txtMatlTgt);
            this.Controls.Add(this.lblMatlTgt);
            this.Controls.Add(this.txtTotOrder);
            this.Controls.Add(this.lblRcpSize);
            this.Controls.Add(this.lblOrderSize);
            this.Controls.Add(this.lblRescaleUnit);
            this.Controls.Add(this.txtRescaleAmt);
            this.Controls.Add(this.lblRescaleAmt);
            this.Controls.Add(this.cbxPermanent);
            this.Controls.Add(this.cbxRecur);
            this.Controls.Add(this.cbxCampaign);
            this.Controls.Add(this.lblPermanent);
            this.Controls.Add(this.cbxLoop);
            this.Controls.Add(this.lblReCurr);
            this.Controls.Add(this.lblCampaign);
            this.Controls.Add(this.lblLoop);
            this.Controls.Add(this.txtNumBatches);
            this.Controls.Add(this.lblNumBatches);
            this.Controls.Add(this.txtBatchSize);
            this.Controls.Add(this.lblBatchSize);
            this.Controls.Add(this.btnMatlBrowse);
            this.Controls.Add(this.btnRcpBrowse);
            this.Controls.Add(this.txtMatlID);
            this.Controls.Add(this.lblMatlID);
            this.Controls.Add(this.txtMasterRcp);
            this.Controls.Add(this.lblMasterRcp);
            this.Controls.Add(this.txtOrderID);
            this.Controls.Add(this.lblOrderID);
            this.Controls.Add(this.txtUser3);
            this.Controls.Add(this.txtUser2);
            this.Controls.Add(this.lblUser3);
            this.Controls.Add(this.txtUser1);
            this.Controls.Add(this.lblUser2);
            this.Controls.Add(this.txtDescr);
            this.Controls.Add(this.lblUser1);
            this.Controls.Add(this.lblDescr);
            this.Controls.Add(this.lblPageType);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmOrderSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "OrderSetup";
            this.Leave += new System.EventHandler(this.FrmOrderSetup_Leave);
            this.Resize += new System.EventHandler(this.FrmOrderSetup_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPageType;
        private System.Windows.Forms.TextBox txtDescr;
        private System.Windows.Forms.Label lblDescr;
        private System.Windows.Forms.TextBox txtOrderID;
        private System.Windows.Forms.Label lblOrderID;
        private System.Windows.Forms.TextBox txtMasterRcp;
        private System.Windows.Forms.Label lblMasterRcp;
        private System.Windows.Forms.Button btnRcpBrowse;
        private System.Windows.Forms.Label lblBatchSize;
        private System.Windows.Forms.TextBox txtBatchSize;
        private System.Windows.Forms.TextBox txtNumBatches;
        private System.Windows.Forms.Label lblNumBatches;
        private System.Windows.Forms.Label lblLoop;
        private System.Windows.Forms.ComboBox cbxLoop;
        private System.Windows.Forms.TextBox txtRescaleAmt;
        private System.Windows.Forms.Label lblRescaleAmt;
        private System.Windows.Forms.Label lblRescaleUnit;
        private System.Windows.Forms.TextBox txtTotOrder;
        private System.Windows.Forms.Label lblOrderSize;
        private System.Windows.Forms.Label lblCampaign;
        private System.Windows.Forms.ComboBox cbxCampaign;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOkay;
        private System.Windows.Forms.Label lblReCurr;
        private System.Windows.Forms.ComboBox cbxRecur;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblUnit1;
        private System.Windows.Forms.Label lblUser1;
        private System.Windows.Forms.TextBox txtUser1;
        private System.Windows.Forms.Label lblUser2;
        private System.Windows.Forms.TextBox txtUser2;
        private System.Windows.Forms.Label lblUser3;
        private System.Windows.Forms.TextBox txtUser3;
        private System.Windows.Forms.Label lblPermanent;
        private System.Windows.Forms.ComboBox cbxPermanent;
        private System.Windows.Forms.Label lblMatlID;
        private System.Windows.Forms.TextBox txtMatlID;
        private System.Windows.Forms.Button btnMatlBrowse;
        private System.Windows.Forms.Label lblMatlTgt;
        private System.Windows.Forms.TextBox txtMatlTgt;
        private System.Windows.Forms.Label lblMatlTgtUnit;
        private System.Windows.Forms.Label lblRcpSize;
        private System.Windows.Forms.Label lblRcpSzUnit;
        private System.Windows.Forms.Button btnConvert;
    }
}
