/*
 * Sets the layout, text and event wiring for the simulation save/load panel and the cluster tab.
 */
namespace NormeBex 
{
    public partial class SimMain : System.Windows.Forms.Form
    {
		/// <summary>
		/// Most simulation controls start disabled, and every device checkbox shares one handler,
		/// told apart by its Tag.
		/// </summary>
		private void InitializeComponentPart2()
		{
			labelNode1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			labelNode1.ForeColor = System.Drawing.Color.Gray;
			labelNode1.Location = new System.Drawing.Point(48, 40);
			labelNode1.Name = "labelNode1";
			labelNode1.Size = new System.Drawing.Size(56, 24);
			labelNode1.TabIndex = 0;
			labelNode1.Text = "1";
			labelNode1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			labelVersion.Location = new System.Drawing.Point(296, MEASURING_DEVICES);
			labelVersion.Name = "labelVersion";
			labelVersion.Size = new System.Drawing.Size(224, MEASURING_DEVICES);
			labelVersion.TabIndex = 13;
			labelVersion.Text = "Version 1.0.5";
			labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			//groupBoxSaveGetSystemConfiguration

            groupBoxSaveGetSystemConfiguration.Controls.Add(this.comboBoxSimNodeNumber);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.labelSimNode);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.buttonUseSimulation);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.labelUncheckDevices);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.labelMeasuringDevices);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxFM12);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxFM11);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxFM10);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxFM9);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxFM8);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxFM7);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxFM6);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxFM5);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxFM4);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxFM3);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxFM2);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxFM1);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.labelSimFlowMeters);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxScale4);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxScale3);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxScale2);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.checkBoxScale1);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.labelSimScales);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.labelHome2);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.buttonHome3);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.comboBoxHome1);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.labelHome1);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.buttonHome1);
            groupBoxSaveGetSystemConfiguration.Controls.Add(this.buttonHome2);
            groupBoxSaveGetSystemConfiguration.Location = new System.Drawing.Point(40, 40);
            groupBoxSaveGetSystemConfiguration.Name = "groupBoxSaveGetSystemConfiguration";
            groupBoxSaveGetSystemConfiguration.Size = new System.Drawing.Size(776, 344);
            groupBoxSaveGetSystemConfiguration.TabIndex = FLOW_METERS;
            groupBoxSaveGetSystemConfiguration.TabStop = false;
            groupBoxSaveGetSystemConfiguration.Text = "Save / Get Simulation";
			//
			// comboBoxSimNodeNumber
			//
			comboBoxSimNodeNumber.Enabled = false;
			comboBoxSimNodeNumber.Location = new System.Drawing.Point(168, 168);
			comboBoxSimNodeNumber.Name = "comboBoxSimNodeNumber";
			comboBoxSimNodeNumber.Size = new System.Drawing.Size(56, 24);
			comboBoxSimNodeNumber.TabIndex = 37;
			comboBoxSimNodeNumber.SelectedIndexChanged += new System.EventHandler(this.comboBoxSimNodeNumber_SelectedIndexChanged);
			//
			// labelSimNode
			//
			labelSimNode.Enabled = false;
			labelSimNode.Location = new System.Drawing.Point(24, 168);
			labelSimNode.Name = "labelSimNode";
			labelSimNode.Size = new System.Drawing.Size(128, 24);
			labelSimNode.TabIndex = 36;
			labelSimNode.Text = "Node";
			labelSimNode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// buttonUseSimulation
			//
			buttonUseSimulation.Enabled = false;
			buttonUseSimulation.Location = new System.Drawing.Point(272, 304);
			buttonUseSimulation.Name = "buttonUseSimulation";
			buttonUseSimulation.Size = new System.Drawing.Size(232, 24);
			buttonUseSimulation.TabIndex = 35;
			buttonUseSimulation.Text = "Use Simulation";
			buttonUseSimulation.Click += new System.EventHandler(this.buttonUseSimulation_Click);
			//
			// labelUncheckDevices
			//
			labelUncheckDevices.Enabled = false;
			labelUncheckDevices.Location = new System.Drawing.Point(104, 264);
			labelUncheckDevices.Name = "labelUncheckDevices";
			labelUncheckDevices.Size = new System.Drawing.Size(576, 24);
			labelUncheckDevices.TabIndex = 34;
			labelUncheckDevices.Text = "Uncheck a measuring device to remove it from the simulation before clicking \"Use S" +
				"imulation\".";
			labelUncheckDevices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// labelMeasuringDevices
			//
			labelMeasuringDevices.Enabled = false;
			labelMeasuringDevices.Location = new System.Drawing.Point(208, 136);
			labelMeasuringDevices.Name = "labelMeasuringDevices";
			labelMeasuringDevices.Size = new System.Drawing.Size(360, 24);
			labelMeasuringDevices.TabIndex = 33;
			labelMeasuringDevices.Text = "Measuring Devices Used In Selected Simulation";
			labelMeasuringDevices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// checkBoxFM12
			//
			checkBoxFM12.Enabled = false;
			checkBoxFM12.Location = new System.Drawing.Point(696, 232);
			checkBoxFM12.Name = "checkBoxFM12";
			checkBoxFM12.Size = new System.Drawing.Size(40, 24);
			checkBoxFM12.TabIndex = 32;
			checkBoxFM12.Tag = "FM12";
			checkBoxFM12.Text = "12";
			checkBoxFM12.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// checkBoxFM11
			//
			checkBoxFM11.Enabled = false;
			checkBoxFM11.Location = new System.Drawing.Point(648, 232);
			checkBoxFM11.Name = "checkBoxFM11";
			checkBoxFM11.Size = new System.Drawing.Size(40, 24);
			checkBoxFM11.TabIndex = 31;
			checkBoxFM11.Tag = "FM11";
			checkBoxFM11.Text = "11";
			checkBoxFM11.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// checkBoxFM10
			//
			checkBoxFM10.Enabled = false;
			checkBoxFM10.Location = new System.Drawing.Point(600, 232);
			checkBoxFM10.Name = "checkBoxFM10";
			checkBoxFM10.Size = new System.Drawing.Size(40, 24);
			checkBoxFM10.TabIndex = 30;
			checkBoxFM10.Tag = "FM10";
			checkBoxFM10.Text = "10";
			checkBoxFM10.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// checkBoxFM9
			//
			checkBoxFM9.Enabled = false;
			checkBoxFM9.Location = new System.Drawing.Point(552, 232);
			checkBoxFM9.Name = "checkBoxFM9";
			checkBoxFM9.Size = new System.Drawing.Size(40, 24);
			checkBoxFM9.TabIndex = 29;
			checkBoxFM9.Tag = "FM09";
			checkBoxFM9.Text = "9";
			checkBoxFM9.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// checkBoxFM8
			//
			checkBoxFM8.Enabled = false;
			checkBoxFM8.Location = new System.Drawing.Point(504, 232);
			checkBoxFM8.Name = "checkBoxFM8";
			checkBoxFM8.Size = new System.Drawing.Size(40, 24);
			checkBoxFM8.TabIndex = 28;
			checkBoxFM8.Tag = "FM08";
			checkBoxFM8.Text = "8";
			checkBoxFM8.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// checkBoxFM7
			//
			checkBoxFM7.Enabled = false;
			checkBoxFM7.Location = new System.Drawing.Point(456, 232);
			checkBoxFM7.Name = "checkBoxFM7";
			checkBoxFM7.Size = new System.Drawing.Size(40, 24);
			checkBoxFM7.TabIndex = 27;
			checkBoxFM7.Tag = "FM07";
			checkBoxFM7.Text = "7";
			checkBoxFM7.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// checkBoxFM6
			//
			checkBoxFM6.Enabled = false;
			checkBoxFM6.Location = new System.Drawing.Point(408, 232);
			checkBoxFM6.Name = "checkBoxFM6";
			checkBoxFM6.Size = new System.Drawing.Size(40, 24);
			checkBoxFM6.TabIndex = 26;
			checkBoxFM6.Tag = "FM06";
			checkBoxFM6.Text = "6";
			checkBoxFM6.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// checkBoxFM5
			//
			checkBoxFM5.Enabled = false;
			checkBoxFM5.Location = new System.Drawing.Point(360, 232);
			checkBoxFM5.Name = "checkBoxFM5";
			checkBoxFM5.Size = new System.Drawing.Size(40, 24);
			checkBoxFM5.TabIndex = 25;
			checkBoxFM5.Tag = "FM05";
			checkBoxFM5.Text = "5";
			checkBoxFM5.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// checkBoxFM4
			//
			checkBoxFM4.Enabled = false;
			checkBoxFM4.Location = new System.Drawing.Point(312, 232);
			checkBoxFM4.Name = "checkBoxFM4";
			checkBoxFM4.Size = new System.Drawing.Size(40, 24);
			checkBoxFM4.TabIndex = 24;
			checkBoxFM4.Tag = "FM04";
			checkBoxFM4.Text = "4";
			checkBoxFM4.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// checkBoxFM3
			//
			checkBoxFM3.Enabled = false;
			checkBoxFM3.Location = new System.Drawing.Point(264, 232);
			checkBoxFM3.Name = "checkBoxFM3";
			checkBoxFM3.Size = new System.Drawing.Size(40, 24);
			checkBoxFM3.TabIndex = 23;
			checkBoxFM3.Tag = "FM03";
			checkBoxFM3.Text = "3";
			checkBoxFM3.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// checkBoxFM2
			//
			checkBoxFM2.Enabled = false;
			checkBoxFM2.Location = new System.Drawing.Point(216, 232);
			checkBoxFM2.Name = "checkBoxFM2";
			checkBoxFM2.Size = new System.Drawing.Size(40, 24);
			checkBoxFM2.TabIndex = 22;
			checkBoxFM2.Tag = "FM02";
			checkBoxFM2.Text = "2";
			checkBoxFM2.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// checkBoxFM1
			//
			checkBoxFM1.Enabled = false;
			checkBoxFM1.Location = new System.Drawing.Point(168, 232);
			checkBoxFM1.Name = "checkBoxFM1";
			checkBoxFM1.Size = new System.Drawing.Size(40, 24);
			checkBoxFM1.TabIndex = 21;
			checkBoxFM1.Tag = "FM01";
			checkBoxFM1.Text = "1";
			checkBoxFM1.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// labelSimFlowMeters
			//
			labelSimFlowMeters.Enabled = false;
			labelSimFlowMeters.Location = new System.Drawing.Point(24, 232);
			labelSimFlowMeters.Name = "labelSimFlowMeters";
			labelSimFlowMeters.Size = new System.Drawing.Size(128, 24);
			labelSimFlowMeters.TabIndex = NODES;
			labelSimFlowMeters.Text = "Flow Meters";
			labelSimFlowMeters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// checkBoxScale4
			//
			checkBoxScale4.Enabled = false;
			checkBoxScale4.Location = new System.Drawing.Point(312, 200);
			checkBoxScale4.Name = "checkBoxScale4";
			checkBoxScale4.Size = new System.Drawing.Size(40, 24);
			checkBoxScale4.TabIndex = 19;
			checkBoxScale4.Tag = "SC04";
			checkBoxScale4.Text = "4";
			checkBoxScale4.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// checkBoxScale3
			//
			checkBoxScale3.Enabled = false;
			checkBoxScale3.Location = new System.Drawing.Point(264, 200);
			checkBoxScale3.Name = "checkBoxScale3";
			checkBoxScale3.Size = new System.Drawing.Size(40, 24);
			checkBoxScale3.TabIndex = 18;
			checkBoxScale3.Tag = "SC03";
			checkBoxScale3.Text = "3";
			checkBoxScale3.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// checkBoxScale2
			//
			checkBoxScale2.Enabled = false;
			checkBoxScale2.Location = new System.Drawing.Point(216, 200);
			checkBoxScale2.Name = "checkBoxScale2";
			checkBoxScale2.Size = new System.Drawing.Size(40, 24);
			checkBoxScale2.TabIndex = 17;
			checkBoxScale2.Tag = "SC02";
			checkBoxScale2.Text = "2";
			checkBoxScale2.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// checkBoxScale1
			//
			checkBoxScale1.Enabled = false;
			checkBoxScale1.Location = new System.Drawing.Point(168, 200);
			checkBoxScale1.Name = "checkBoxScale1";
			checkBoxScale1.Size = new System.Drawing.Size(40, 24);
			checkBoxScale1.TabIndex = MEASURING_DEVICES;
			checkBoxScale1.Tag = "SC01";
			checkBoxScale1.Text = "1";
			checkBoxScale1.CheckedChanged += new System.EventHandler(this.checkBoxMeasuringDevice_CheckedChanged);
			//
			// labelSimScales
			//
			labelSimScales.Enabled = false;
			labelSimScales.Location = new System.Drawing.Point(24, 200);
			labelSimScales.Name = "labelSimScales";
			labelSimScales.Size = new System.Drawing.Size(128, 24);
			labelSimScales.TabIndex = 14;
			labelSimScales.Text = "Scales";
			labelSimScales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// labelHome2
			//
			labelHome2.BackColor = System.Drawing.SystemColors.Window;
			labelHome2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			labelHome2.Location = new System.Drawing.Point(528, 40);
			labelHome2.Name = "labelHome2";
			labelHome2.Size = new System.Drawing.Size(232, 24);
			labelHome2.TabIndex = 13;
			labelHome2.Text = "Status";
			labelHome2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// buttonHome3
			//
			buttonHome3.Location = new System.Drawing.Point(528, 80);
			buttonHome3.Name = "buttonHome3";
			buttonHome3.Size = new System.Drawing.Size(232, 24);
			buttonHome3.TabIndex = FLOW_METERS;
			buttonHome3.Text = "Delete Simulation";
			buttonHome3.Click += new System.EventHandler(this.buttonHome3_Click);
			//
			// comboBoxHome1
			//
			comboBoxHome1.Location = new System.Drawing.Point(192, 40);
			comboBoxHome1.MaxLength = 40;
			comboBoxHome1.Name = "comboBoxHome1";
			comboBoxHome1.Size = new System.Drawing.Size(312, 24);
			comboBoxHome1.TabIndex = 11;
			comboBoxHome1.Text = "Make selection or enter new Simulation Name";
			comboBoxHome1.SelectedIndexChanged += new System.EventHandler(this.comboBoxHome1_SelectedIndexChanged);
			comboBoxHome1.Leave += new System.EventHandler(this.comboBoxHome1_Leave);
			//
			// labelHome1
			//
			labelHome1.Location = new System.Drawing.Point(24, 40);
			labelHome1.Name = "labelHome1";
			labelHome1.Size = new System.Drawing.Size(152, 24);
			labelHome1.TabIndex = 7;
			labelHome1.Text = "Simulation Name";
			labelHome1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// buttonHome1
			//
			buttonHome1.Location = new System.Drawing.Point(MEASURING_DEVICES, 80);
			buttonHome1.Name = "buttonHome1";
			buttonHome1.Size = new System.Drawing.Size(232, 24);
			buttonHome1.TabIndex = 9;
			buttonHome1.Text = "Save Simulation to PC";
			buttonHome1.Click += new System.EventHandler(this.buttonHome1_Click);
			//
			// buttonHome2
			//
			buttonHome2.Location = new System.Drawing.Point(272, 80);
			buttonHome2.Name = "buttonHome2";
			buttonHome2.Size = new System.Drawing.Size(232, 24);
			buttonHome2.TabIndex = 10;
			buttonHome2.Text = "Get Simulation from PC";
			buttonHome2.Click += new System.EventHandler(this.buttonHome2_Click);

		// 
		// tabPage4
		// 
		tabPage4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		tabPage4.Controls.Add(this.groupBoxNetworkClusterSharedDataLoading);
		tabPage4.Controls.Add(this.labelNetworkCluster);
		tabPage4.Controls.Add(this.groupBoxNetworkClusterSetup);
		tabPage4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		tabPage4.Location = new System.Drawing.Point(4, 4);
		tabPage4.Name = "tabPage4";
		tabPage4.Size = new System.Drawing.Size(856, 715);
		tabPage4.TabIndex = 4;
		tabPage4.Tag = "Cluster";
		tabPage4.Text = "Cluster";
		// 
		// groupBoxNetworkClusterSharedDataLoading
		// 
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster91);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster90);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster89);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster88);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster87);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster86);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster85);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster84);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster83);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster82);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster47);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster46);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster45);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster44);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster43);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster42);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster41);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster40);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster39);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster38);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster80);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster69);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster79);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster68);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster78);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster67);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster77);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster66);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster76);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster65);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster75);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster64);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster74);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster63);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster73);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster62);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster72);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster61);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster71);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster60);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster36);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster25);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster35);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster24);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster34);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster23);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster33);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster22);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster32);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster21);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster31);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster20);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster30);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster19);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster29);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster18);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster28);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster17);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster27);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster16);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.buttonCluster4);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.buttonCluster3);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.buttonCluster2);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster58);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster57);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster56);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster55);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster54);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster53);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster52);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster51);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster50);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster49);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster81);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster37);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster14);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster13);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster12);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster11);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster10);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster9);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster8);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster7);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster6);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster5);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster70);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster59);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster48);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster26);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster15);
		groupBoxNetworkClusterSharedDataLoading.Controls.Add(this.labelCluster4);
		groupBoxNetworkClusterSharedDataLoading.Enabled = false;
		groupBoxNetworkClusterSharedDataLoading.Location = new System.Drawing.Point(392, 80);
		groupBoxNetworkClusterSharedDataLoading.Name = "groupBoxNetworkClusterSharedDataLoading";
		groupBoxNetworkClusterSharedDataLoading.Size = new System.Drawing.Size(456, 456);
		groupBoxNetworkClusterSharedDataLoading.TabIndex = 0;
		groupBoxNetworkClusterSharedDataLoading.TabStop = false;
		groupBoxNetworkClusterSharedDataLoading.Text = "IND780 Network Cluster Shared Data / CPU Loading";
		// 
		// labelCluster91
		// 
		labelCluster91.BackColor = System.Drawing.SystemColors.Control;
		labelCluster91.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster91.Enabled = false;
		labelCluster91.Location = new System.Drawing.Point(400, 360);
		labelCluster91.Name = "labelCluster91";
		labelCluster91.Size = new System.Drawing.Size(40, 24);
		labelCluster91.TabIndex = 87;
		labelCluster91.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster90
		// 
		labelCluster90.BackColor = System.Drawing.SystemColors.Control;
		labelCluster90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster90.Enabled = false;
		labelCluster90.Location = new System.Drawing.Point(400, 328);
		labelCluster90.Name = "labelCluster90";
		labelCluster90.Size = new System.Drawing.Size(40, 24);
		labelCluster90.TabIndex = 86;
		labelCluster90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster89
		// 
		labelCluster89.BackColor = System.Drawing.SystemColors.Control;
		labelCluster89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster89.Enabled = false;
		labelCluster89.Location = new System.Drawing.Point(400, 296);
		labelCluster89.Name = "labelCluster89";
		labelCluster89.Size = new System.Drawing.Size(40, 24);
		labelCluster89.TabIndex = 85;
		labelCluster89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster88
		// 
		labelCluster88.BackColor = System.Drawing.SystemColors.Control;
		labelCluster88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster88.Enabled = false;
		labelCluster88.Location = new System.Drawing.Point(400, 264);
		labelCluster88.Name = "labelCluster88";
		labelCluster88.Size = new System.Drawing.Size(40, 24);
		labelCluster88.TabIndex = 84;
		labelCluster88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster87
		// 
		labelCluster87.BackColor = System.Drawing.SystemColors.Control;
		labelCluster87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster87.Enabled = false;
		labelCluster87.Location = new System.Drawing.Point(400, 232);
		labelCluster87.Name = "labelCluster87";
		labelCluster87.Size = new System.Drawing.Size(40, 24);
		labelCluster87.TabIndex = 83;
		labelCluster87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster86
		// 
		labelCluster86.BackColor = System.Drawing.SystemColors.Control;
		labelCluster86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster86.Enabled = false;
		labelCluster86.Location = new System.Drawing.Point(400, 200);
		labelCluster86.Name = "labelCluster86";
		labelCluster86.Size = new System.Drawing.Size(40, 24);
		labelCluster86.TabIndex = 82;
		labelCluster86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster85
		// 
		labelCluster85.BackColor = System.Drawing.SystemColors.Control;
		labelCluster85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster85.Enabled = false;
		labelCluster85.Location = new System.Drawing.Point(400, 168);
		labelCluster85.Name = "labelCluster85";
		labelCluster85.Size = new System.Drawing.Size(40, 24);
		labelCluster85.TabIndex = 81;
		labelCluster85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster84
		// 
		labelCluster84.BackColor = System.Drawing.SystemColors.Control;
		labelCluster84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster84.Enabled = false;
		labelCluster84.Location = new System.Drawing.Point(400, 136);
		labelCluster84.Name = "labelCluster84";
		labelCluster84.Size = new System.Drawing.Size(40, 24);
		labelCluster84.TabIndex = 80;
		labelCluster84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster83
		// 
		labelCluster83.BackColor = System.Drawing.SystemColors.Control;
		labelCluster83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster83.Enabled = false;
		labelCluster83.Location = new System.Drawing.Point(400, 104);
		labelCluster83.Name = "labelCluster83";
		labelCluster83.Size = new System.Drawing.Size(40, 24);
		labelCluster83.TabIndex = 79;
		labelCluster83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster82
		// 
		labelCluster82.BackColor = System.Drawing.SystemColors.Control;
		labelCluster82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster82.Enabled = false;
		labelCluster82.Location = new System.Drawing.Point(400, 72);
		labelCluster82.Name = "labelCluster82";
		labelCluster82.Size = new System.Drawing.Size(40, 24);
		labelCluster82.TabIndex = 78;
		labelCluster82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster47
		// 
		labelCluster47.BackColor = System.Drawing.SystemColors.Control;
		labelCluster47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster47.Enabled = false;
		labelCluster47.Location = new System.Drawing.Point(184, 360);
		labelCluster47.Name = "labelCluster47";
		labelCluster47.Size = new System.Drawing.Size(40, 24);
		labelCluster47.TabIndex = 77;
		labelCluster47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster46
		// 
		labelCluster46.BackColor = System.Drawing.SystemColors.Control;
		labelCluster46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster46.Enabled = false;
		labelCluster46.Location = new System.Drawing.Point(184, 328);
		labelCluster46.Name = "labelCluster46";
		labelCluster46.Size = new System.Drawing.Size(40, 24);
		labelCluster46.TabIndex = 76;
		labelCluster46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster45
		// 
		labelCluster45.BackColor = System.Drawing.SystemColors.Control;
		labelCluster45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster45.Enabled = false;
		labelCluster45.Location = new System.Drawing.Point(184, 296);
		labelCluster45.Name = "labelCluster45";
		labelCluster45.Size = new System.Drawing.Size(40, 24);
		labelCluster45.TabIndex = 75;
		labelCluster45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster44
		// 
		labelCluster44.BackColor = System.Drawing.SystemColors.Control;
		labelCluster44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster44.Enabled = false;
		labelCluster44.Location = new System.Drawing.Point(184, 264);
		labelCluster44.Name = "labelCluster44";
		labelCluster44.Size = new System.Drawing.Size(40, 24);
		labelCluster44.TabIndex = 74;
		labelCluster44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster43
		// 
		labelCluster43.BackColor = System.Drawing.SystemColors.Control;
		labelCluster43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster43.Enabled = false;
		labelCluster43.Location = new System.Drawing.Point(184, 232);
		labelCluster43.Name = "labelCluster43";
		labelCluster43.Size = new System.Drawing.Size(40, 24);
		labelCluster43.TabIndex = 73;
		labelCluster43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster42
		// 
		labelCluster42.BackColor = System.Drawing.SystemColors.Control;
		labelCluster42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster42.Enabled = false;
		labelCluster42.Location = new System.Drawing.Point(184, 200);
		labelCluster42.Name = "labelCluster42";
		labelCluster42.Size = new System.Drawing.Size(40, 24);
		labelCluster42.TabIndex = 72;
		labelCluster42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster41
		// 
		labelCluster41.BackColor = System.Drawing.SystemColors.Control;
		labelCluster41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster41.Enabled = false;
		labelCluster41.Location = new System.Drawing.Point(184, 168);
		labelCluster41.Name = "labelCluster41";
		labelCluster41.Size = new System.Drawing.Size(40, 24);
		labelCluster41.TabIndex = 71;
		labelCluster41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster40
		// 
		labelCluster40.BackColor = System.Drawing.SystemColors.Control;
		labelCluster40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster40.Enabled = false;
		labelCluster40.Location = new System.Drawing.Point(184, 136);
		labelCluster40.Name = "labelCluster40";
		labelCluster40.Size = new System.Drawing.Size(40, 24);
		labelCluster40.TabIndex = 70;
		labelCluster40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster39
		// 
		labelCluster39.BackColor = System.Drawing.SystemColors.Control;
		labelCluster39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster39.Enabled = false;
		labelCluster39.Location = new System.Drawing.Point(184, 104);
		labelCluster39.Name = "labelCluster39";
		labelCluster39.Size = new System.Drawing.Size(40, 24);
		labelCluster39.TabIndex = 69;
		labelCluster39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster38
		// 
		labelCluster38.BackColor = System.Drawing.SystemColors.Control;
		labelCluster38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster38.Enabled = false;
		labelCluster38.Location = new System.Drawing.Point(184, 72);
		labelCluster38.Name = "labelCluster38";
		labelCluster38.Size = new System.Drawing.Size(40, 24);
		labelCluster38.TabIndex = 68;
		labelCluster38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster80
		// 
		labelCluster80.BackColor = System.Drawing.SystemColors.Control;
		labelCluster80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster80.Enabled = false;
		labelCluster80.Location = new System.Drawing.Point(344, 360);
		labelCluster80.Name = "labelCluster80";
		labelCluster80.Size = new System.Drawing.Size(48, 24);
		labelCluster80.TabIndex = 67;
		labelCluster80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster69
		// 
		labelCluster69.BackColor = System.Drawing.SystemColors.Control;
		labelCluster69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster69.Enabled = false;
		labelCluster69.Location = new System.Drawing.Point(288, 360);
		labelCluster69.Name = "labelCluster69";
		labelCluster69.Size = new System.Drawing.Size(48, 24);
		labelCluster69.TabIndex = 66;
		labelCluster69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster79
		// 
		labelCluster79.BackColor = System.Drawing.SystemColors.Control;
		labelCluster79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster79.Enabled = false;
		labelCluster79.Location = new System.Drawing.Point(344, 328);
		labelCluster79.Name = "labelCluster79";
		labelCluster79.Size = new System.Drawing.Size(48, 24);
		labelCluster79.TabIndex = 65;
		labelCluster79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster68
		// 
		labelCluster68.BackColor = System.Drawing.SystemColors.Control;
		labelCluster68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster68.Enabled = false;
		labelCluster68.Location = new System.Drawing.Point(288, 328);
		labelCluster68.Name = "labelCluster68";
		labelCluster68.Size = new System.Drawing.Size(48, 24);
		labelCluster68.TabIndex = 64;
		labelCluster68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster78
		// 
		labelCluster78.BackColor = System.Drawing.SystemColors.Control;
		labelCluster78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster78.Enabled = false;
		labelCluster78.Location = new System.Drawing.Point(344, 296);
		labelCluster78.Name = "labelCluster78";
		labelCluster78.Size = new System.Drawing.Size(48, 24);
		labelCluster78.TabIndex = 63;
		labelCluster78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster67
		// 
		labelCluster67.BackColor = System.Drawing.SystemColors.Control;
		labelCluster67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster67.Enabled = false;
		labelCluster67.Location = new System.Drawing.Point(288, 296);
		labelCluster67.Name = "labelCluster67";
		labelCluster67.Size = new System.Drawing.Size(48, 24);
		labelCluster67.TabIndex = 62;
		labelCluster67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster77
		// 
		labelCluster77.BackColor = System.Drawing.SystemColors.Control;
		labelCluster77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster77.Enabled = false;
		labelCluster77.Location = new System.Drawing.Point(344, 264);
		labelCluster77.Name = "labelCluster77";
		labelCluster77.Size = new System.Drawing.Size(48, 24);
		labelCluster77.TabIndex = 61;
		labelCluster77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster66
		// 
		labelCluster66.BackColor = System.Drawing.SystemColors.Control;
		labelCluster66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster66.Enabled = false;
		labelCluster66.Location = new System.Drawing.Point(288, 264);
		labelCluster66.Name = "labelCluster66";
		labelCluster66.Size = new System.Drawing.Size(48, 24);
		labelCluster66.TabIndex = 60;
		labelCluster66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster76
		// 
		labelCluster76.BackColor = System.Drawing.SystemColors.Control;
		labelCluster76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster76.Enabled = false;
		labelCluster76.Location = new System.Drawing.Point(344, 232);
		labelCluster76.Name = "labelCluster76";
		labelCluster76.Size = new System.Drawing.Size(48, 24);
		labelCluster76.TabIndex = 59;
		labelCluster76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster65
		// 
		labelCluster65.BackColor = System.Drawing.SystemColors.Control;
		labelCluster65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster65.Enabled = false;
		labelCluster65.Location = new System.Drawing.Point(288, 232);
		labelCluster65.Name = "labelCluster65";
		labelCluster65.Size = new System.Drawing.Size(48, 24);
		labelCluster65.TabIndex = 58;
		labelCluster65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster75
		// 
		labelCluster75.BackColor = System.Drawing.SystemColors.Control;
		labelCluster75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster75.Enabled = false;
		labelCluster75.Location = new System.Drawing.Point(344, 200);
		labelCluster75.Name = "labelCluster75";
		labelCluster75.Size = new System.Drawing.Size(48, 24);
		labelCluster75.TabIndex = 57;
		labelCluster75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster64
		// 
		labelCluster64.BackColor = System.Drawing.SystemColors.Control;
		labelCluster64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		labelCluster64.Enabled = false;
		labelCluster64.Location = new System.Drawing.Point(288, 200);
		labelCluster64.Name = "labelCluster64";
		labelCluster64.Size = new System.Drawing.Size(48, 24);
		labelCluster64.TabIndex = 56;
		labelCluster64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// labelCluster74
		// 
		labelCluster74.BackColor = System.Drawing.SystemColors.Control;
		labelCluster74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		}
    }
}
