/*
 * Builds the simulator form's controls: creates them all, suspends layout, sets up the tab strip
 * and Home page node labels, then continues in InitializeComponentPart2 through Part6.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;

namespace NormeBex
{
	public partial class SimMain : System.Windows.Forms.Form
	{

		
		/// <summary>
		/// All controls are created and their layouts suspended first, so the property settings
		/// that follow don't trigger a relayout on each change.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage0 = new System.Windows.Forms.TabPage();
			this.groupBoxClusterStatus = new System.Windows.Forms.GroupBox();
			this.labelIPaddress20 = new System.Windows.Forms.Label();
			this.labelIPaddress19 = new System.Windows.Forms.Label();
			this.labelIPaddress18 = new System.Windows.Forms.Label();
			this.labelIPaddress17 = new System.Windows.Forms.Label();
			this.labelIPaddress16 = new System.Windows.Forms.Label();
			this.labelIPaddress15 = new System.Windows.Forms.Label();
			this.labelIPaddress14 = new System.Windows.Forms.Label();
			this.labelIPaddress13 = new System.Windows.Forms.Label();
			this.labelIPaddress12 = new System.Windows.Forms.Label();
			this.labelIPaddress11 = new System.Windows.Forms.Label();
			this.labelIPaddress10 = new System.Windows.Forms.Label();
			this.labelIPaddress9 = new System.Windows.Forms.Label();
			this.labelIPaddress8 = new System.Windows.Forms.Label();
			this.labelIPaddress7 = new System.Windows.Forms.Label();
			this.labelIPaddress6 = new System.Windows.Forms.Label();
			this.labelIPaddress5 = new System.Windows.Forms.Label();
			this.labelIPaddress4 = new System.Windows.Forms.Label();
			this.labelIPaddress3 = new System.Windows.Forms.Label();
			this.labelIPaddress2 = new System.Windows.Forms.Label();
			this.labelIPaddress1 = new System.Windows.Forms.Label();
			this.labelNode20 = new System.Windows.Forms.Label();
			this.labelNode19 = new System.Windows.Forms.Label();
			this.labelNode18 = new System.Windows.Forms.Label();
			this.labelNode17 = new System.Windows.Forms.Label();
			this.labelNode16 = new System.Windows.Forms.Label();
			this.labelNode15 = new System.Windows.Forms.Label();
			this.labelNode14 = new System.Windows.Forms.Label();
			this.labelNode13 = new System.Windows.Forms.Label();
			this.labelNode12 = new System.Windows.Forms.Label();
			this.labelNode11 = new System.Windows.Forms.Label();
			this.labelNode10 = new System.Windows.Forms.Label();
			this.labelNode9 = new System.Windows.Forms.Label();
			this.labelNode8 = new System.Windows.Forms.Label();
			this.labelNode7 = new System.Windows.Forms.Label();
			this.labelNode6 = new System.Windows.Forms.Label();
			this.labelNode5 = new System.Windows.Forms.Label();
			this.labelNode4 = new System.Windows.Forms.Label();
			this.labelNode3 = new System.Windows.Forms.Label();
			this.labelNode2 = new System.Windows.Forms.Label();
			this.labelNode1 = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.groupBoxSaveGetSystemConfiguration = new System.Windows.Forms.GroupBox();
			this.comboBoxSimNodeNumber = new System.Windows.Forms.ComboBox();
			this.labelSimNode = new System.Windows.Forms.Label();
			this.buttonUseSimulation = new System.Windows.Forms.Button();
			this.labelUncheckDevices = new System.Windows.Forms.Label();
			this.labelMeasuringDevices = new System.Windows.Forms.Label();
			this.checkBoxFM12 = new System.Windows.Forms.CheckBox();
			this.checkBoxFM11 = new System.Windows.Forms.CheckBox();
			this.checkBoxFM10 = new System.Windows.Forms.CheckBox();
			this.checkBoxFM9 = new System.Windows.Forms.CheckBox();
			this.checkBoxFM8 = new System.Windows.Forms.CheckBox();
			this.checkBoxFM7 = new System.Windows.Forms.CheckBox();
			this.checkBoxFM6 = new System.Windows.Forms.CheckBox();
			this.checkBoxFM5 = new System.Windows.Forms.CheckBox();
			this.checkBoxFM4 = new System.Windows.Forms.CheckBox();
			this.checkBoxFM3 = new System.Windows.Forms.CheckBox();
			this.checkBoxFM2 = new System.Windows.Forms.CheckBox();
			this.checkBoxFM1 = new System.Windows.Forms.CheckBox();
			this.labelSimFlowMeters = new System.Windows.Forms.Label();
			this.checkBoxScale4 = new System.Windows.Forms.CheckBox();
			this.checkBoxScale3 = new System.Windows.Forms.CheckBox();
			this.checkBoxScale2 = new System.Windows.Forms.CheckBox();
			this.checkBoxScale1 = new System.Windows.Forms.CheckBox();
			this.labelSimScales = new System.Windows.Forms.Label();
			this.labelHome2 = new System.Windows.Forms.Label();
			this.buttonHome3 = new System.Windows.Forms.Button();
			this.comboBoxHome1 = new System.Windows.Forms.ComboBox();
			this.labelHome1 = new System.Windows.Forms.Label();
			this.buttonHome1 = new System.Windows.Forms.Button();
			this.buttonHome2 = new System.Windows.Forms.Button();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.groupBoxNetworkClusterSharedDataLoading = new System.Windows.Forms.GroupBox();
			this.labelCluster91 = new System.Windows.Forms.Label();
			this.labelCluster90 = new System.Windows.Forms.Label();
			this.labelCluster89 = new System.Windows.Forms.Label();
			this.labelCluster88 = new System.Windows.Forms.Label();
			this.labelCluster87 = new System.Windows.Forms.Label();
			this.labelCluster86 = new System.Windows.Forms.Label();
			this.labelCluster85 = new System.Windows.Forms.Label();
			this.labelCluster84 = new System.Windows.Forms.Label();
			this.labelCluster83 = new System.Windows.Forms.Label();
			this.labelCluster82 = new System.Windows.Forms.Label();
			this.labelCluster47 = new System.Windows.Forms.Label();
			this.labelCluster46 = new System.Windows.Forms.Label();
			this.labelCluster45 = new System.Windows.Forms.Label();
			this.labelCluster44 = new System.Windows.Forms.Label();
			this.labelCluster43 = new System.Windows.Forms.Label();
			this.labelCluster42 = new System.Windows.Forms.Label();
			this.labelCluster41 = new System.Windows.Forms.Label();
			this.labelCluster40 = new System.Windows.Forms.Label();
			this.labelCluster39 = new System.Windows.Forms.Label();
			this.labelCluster38 = new System.Windows.Forms.Label();
			this.labelCluster80 = new System.Windows.Forms.Label();
			this.labelCluster69 = new System.Windows.Forms.Label();
			this.labelCluster79 = new System.Windows.Forms.Label();
			this.labelCluster68 = new System.Windows.Forms.Label();
			this.labelCluster78 = new System.Windows.Forms.Label();
			this.labelCluster67 = new System.Windows.Forms.Label();
			this.labelCluster77 = new System.Windows.Forms.Label();
			this.labelCluster66 = new System.Windows.Forms.Label();
			this.labelCluster76 = new System.Windows.Forms.Label();
			this.labelCluster65 = new System.Windows.Forms.Label();
			this.labelCluster75 = new System.Windows.Forms.Label();
			this.labelCluster64 = new System.Windows.Forms.Label();
			this.labelCluster74 = new System.Windows.Forms.Label();
			this.labelCluster63 = new System.Windows.Forms.Label();
			this.labelCluster73 = new System.Windows.Forms.Label();
			this.labelCluster62 = new System.Windows.Forms.Label();
			this.labelCluster72 = new System.Windows.Forms.Label();
			this.labelCluster61 = new System.Windows.Forms.Label();
			this.labelCluster71 = new System.Windows.Forms.Label();
			this.labelCluster60 = new System.Windows.Forms.Label();
			this.labelCluster36 = new System.Windows.Forms.Label();
			this.labelCluster25 = new System.Windows.Forms.Label();
			this.labelCluster35 = new System.Windows.Forms.Label();
			this.labelCluster24 = new System.Windows.Forms.Label();
			this.labelCluster34 = new System.Windows.Forms.Label();
			this.labelCluster23 = new System.Windows.Forms.Label();
			this.labelCluster33 = new System.Windows.Forms.Label();
			this.labelCluster22 = new System.Windows.Forms.Label();
			this.labelCluster32 = new System.Windows.Forms.Label();
			this.labelCluster21 = new System.Windows.Forms.Label();
			this.labelCluster31 = new System.Windows.Forms.Label();
			this.labelCluster20 = new System.Windows.Forms.Label();
			this.labelCluster30 = new System.Windows.Forms.Label();
			this.labelCluster19 = new System.Windows.Forms.Label();
			this.labelCluster29 = new System.Windows.Forms.Label();
			this.labelCluster18 = new System.Windows.Forms.Label();
			this.labelCluster28 = new System.Windows.Forms.Label();
			this.labelCluster17 = new System.Windows.Forms.Label();
			this.labelCluster27 = new System.Windows.Forms.Label();
			this.labelCluster16 = new System.Windows.Forms.Label();
			this.buttonCluster4 = new System.Windows.Forms.Button();
			this.buttonCluster3 = new System.Windows.Forms.Button();
			this.buttonCluster2 = new System.Windows.Forms.Button();
			this.labelCluster58 = new System.Windows.Forms.Label();
			this.labelCluster57 = new System.Windows.Forms.Label();
			this.labelCluster56 = new System.Windows.Forms.Label();
			this.labelCluster55 = new System.Windows.Forms.Label();
			this.labelCluster54 = new System.Windows.Forms.Label();
			this.labelCluster53 = new System.Windows.Forms.Label();
			this.labelCluster52 = new System.Windows.Forms.Label();
			this.labelCluster51 = new System.Windows.Forms.Label();
			this.labelCluster50 = new System.Windows.Forms.Label();
			this.labelCluster49 = new System.Windows.Forms.Label();
			this.labelCluster81 = new System.Windows.Forms.Label();
			this.labelCluster37 = new System.Windows.Forms.Label();
			this.labelCluster14 = new System.Windows.Forms.Label();
			this.labelCluster13 = new System.Windows.Forms.Label();
			this.labelCluster12 = new System.Windows.Forms.Label();
			this.labelCluster11 = new System.Windows.Forms.Label();
			this.labelCluster10 = new System.Windows.Forms.Label();
			this.labelCluster9 = new System.Windows.Forms.Label();
			this.labelCluster8 = new System.Windows.Forms.Label();
			this.labelCluster7 = new System.Windows.Forms.Label();
			this.labelCluster6 = new System.Windows.Forms.Label();
			this.labelCluster5 = new System.Windows.Forms.Label();
			this.labelCluster70 = new System.Windows.Forms.Label();
			this.labelCluster59 = new System.Windows.Forms.Label();
			this.labelCluster48 = new System.Windows.Forms.Label();
			this.labelCluster26 = new System.Windows.Forms.Label();
			this.labelCluster15 = new System.Windows.Forms.Label();
			this.labelCluster4 = new System.Windows.Forms.Label();
			this.labelNetworkCluster = new System.Windows.Forms.Label();
			this.groupBoxNetworkClusterSetup = new System.Windows.Forms.GroupBox();
			this.labelNodeNumberData = new System.Windows.Forms.Label();
			this.comboBoxCluster2 = new System.Windows.Forms.ComboBox();
			this.labelCluster93 = new System.Windows.Forms.Label();
			this.labelCluster92 = new System.Windows.Forms.Label();
			this.labelCluster3 = new System.Windows.Forms.Label();
			this.labelNodeNumberText = new System.Windows.Forms.Label();
			this.labelSelectIP = new System.Windows.Forms.Label();
			this.comboBoxSelectIP = new System.Windows.Forms.ComboBox();
			this.buttonConnect = new System.Windows.Forms.Button();
			this.buttonDisconnect = new System.Windows.Forms.Button();
			this.buttonDeleteIP = new System.Windows.Forms.Button();
			this.labelTerminalNameText = new System.Windows.Forms.Label();
			this.labelTerminalNameData = new System.Windows.Forms.Label();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBoxScaleSetupAndTesting = new System.Windows.Forms.GroupBox();
			this.labelSclResync = new System.Windows.Forms.Label();
			this.buttonSclResync = new System.Windows.Forms.Button();
			this.groupBoxNodeScaleUpdateRate = new System.Windows.Forms.GroupBox();
			this.labelScale13 = new System.Windows.Forms.Label();
			this.comboBoxScale11 = new System.Windows.Forms.ComboBox();
			this.comboBoxScale10 = new System.Windows.Forms.ComboBox();
			this.buttonScale3 = new System.Windows.Forms.Button();
			this.groupBoxScaleTest = new System.Windows.Forms.GroupBox();
			this.labelScale39 = new System.Windows.Forms.Label();
			this.labelScale35 = new System.Windows.Forms.Label();
			this.labelScale38 = new System.Windows.Forms.Label();
			this.labelScale37 = new System.Windows.Forms.Label();
			this.labelScale36 = new System.Windows.Forms.Label();
			this.labelScale33 = new System.Windows.Forms.Label();
			this.labelScale32 = new System.Windows.Forms.Label();
			this.labelScale31 = new System.Windows.Forms.Label();
			this.labelScale30 = new System.Windows.Forms.Label();
			this.labelScale29 = new System.Windows.Forms.Label();
			this.trackBarScale1 = new System.Windows.Forms.TrackBar();
			this.labelScale24 = new System.Windows.Forms.Label();
			this.labelScale23 = new System.Windows.Forms.Label();
			this.buttonScale6 = new System.Windows.Forms.Button();
			this.buttonScale5 = new System.Windows.Forms.Button();
			this.buttonScale4 = new System.Windows.Forms.Button();
			this.textBoxScale8 = new NormeBex.SmartTextBox();
			this.labelScale17 = new System.Windows.Forms.Label();
			this.labelScale15 = new System.Windows.Forms.Label();
			this.comboBoxScale12 = new System.Windows.Forms.ComboBox();
			this.comboBoxScale13 = new System.Windows.Forms.ComboBox();
			this.labelScale16 = new System.Windows.Forms.Label();
			this.textBoxScale7 = new NormeBex.SmartTextBox();
			this.buttonScale2 = new System.Windows.Forms.Button();
			this.groupBoxScaleSetup = new System.Windows.Forms.GroupBox();
			this.comboBoxPrimaryFeed = new System.Windows.Forms.ComboBox();
			this.labelPrimaryFeed = new System.Windows.Forms.Label();
			this.labelScale34 = new System.Windows.Forms.Label();
			this.buttonScale8 = new System.Windows.Forms.Button();
			this.buttonScale7 = new System.Windows.Forms.Button();
			this.labelScale27 = new System.Windows.Forms.Label();
			this.labelScale26 = new System.Windows.Forms.Label();
			this.textBoxScale10 = new NormeBex.SmartTextBox();
			this.labelScale19 = new System.Windows.Forms.Label();
			this.comboBoxScale4 = new System.Windows.Forms.ComboBox();
			this.labelScale3 = new System.Windows.Forms.Label();
			this.comboBoxScale3 = new System.Windows.Forms.ComboBox();
			this.labelScaleX = new System.Windows.Forms.Label();
			this.textBoxScale1 = new NormeBex.SmartTextBox();
			this.labelScale2 = new System.Windows.Forms.Label();
			this.buttonScale1 = new System.Windows.Forms.Button();
			this.comboBoxScale2 = new System.Windows.Forms.ComboBox();
			this.comboBoxScale1 = new System.Windows.Forms.ComboBox();
			this.comboBoxScale9 = new System.Windows.Forms.ComboBox();
			this.comboBoxScale8 = new System.Windows.Forms.ComboBox();
			this.labelScale12 = new System.Windows.Forms.Label();
			this.textBoxScale5 = new NormeBex.SmartTextBox();
			this.labelScale10 = new System.Windows.Forms.Label();
			this.comboBoxScale7 = new System.Windows.Forms.ComboBox();
			this.labelScale9 = new System.Windows.Forms.Label();
			this.comboBoxScale6 = new System.Windows.Forms.ComboBox();
			this.labelScale7 = new System.Windows.Forms.Label();
			this.comboBoxScale5 = new System.Windows.Forms.ComboBox();
			this.labelScale4 = new System.Windows.Forms.Label();
			this.labelScale1 = new System.Windows.Forms.Label();
			this.labelScale11 = new System.Windows.Forms.Label();
			this.comboBoxScale14 = new System.Windows.Forms.ComboBox();
			this.labelScales = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBoxFlowMeterSetupAndTesting = new System.Windows.Forms.GroupBox();
			this.labelFMResync = new System.Windows.Forms.Label();
			this.buttonFMResync = new System.Windows.Forms.Button();
			this.labelFlowMeter29 = new System.Windows.Forms.Label();
			this.groupBoxFlowMeterTest = new System.Windows.Forms.GroupBox();
			this.labelFlowMeter20 = new System.Windows.Forms.Label();
			this.labelFlowMeter19 = new System.Windows.Forms.Label();
			this.labelFlowMeter23 = new System.Windows.Forms.Label();
			this.labelFlowMeter22 = new System.Windows.Forms.Label();
			this.labelFlowMeter21 = new System.Windows.Forms.Label();
			this.labelFlowMeter16 = new System.Windows.Forms.Label();
			this.labelFlowMeter14 = new System.Windows.Forms.Label();
			this.labelFlowMeter15 = new System.Windows.Forms.Label();
			this.trackBarFlowMeter1 = new System.Windows.Forms.TrackBar();
			this.labelFlowMeter13 = new System.Windows.Forms.Label();
			this.labelFlowMeter12 = new System.Windows.Forms.Label();
			this.labelFlowMeter11 = new System.Windows.Forms.Label();
			this.labelFlowMeter10 = new System.Windows.Forms.Label();
			this.labelFlowMeter18 = new System.Windows.Forms.Label();
			this.comboBoxFlowMeter11 = new System.Windows.Forms.ComboBox();
			this.buttonFlowMeter5 = new System.Windows.Forms.Button();
			this.buttonFlowMeter4 = new System.Windows.Forms.Button();
			this.buttonFlowMeter3 = new System.Windows.Forms.Button();
			this.labelFlowMeter9 = new System.Windows.Forms.Label();
			this.comboBoxFlowMeter10 = new System.Windows.Forms.ComboBox();
			this.labelFlowMeter17 = new System.Windows.Forms.Label();
			this.textBoxFlowMeter3 = new NormeBex.SmartTextBox();
			this.buttonFlowMeter6 = new System.Windows.Forms.Button();
			this.groupBoxFlowMeterSetup = new System.Windows.Forms.GroupBox();
			this.comboBoxControlSource = new System.Windows.Forms.ComboBox();
			this.labelControlSource = new System.Windows.Forms.Label();
			this.comboBoxFlowMeter12 = new System.Windows.Forms.ComboBox();
			this.textBoxFlowMeter6 = new NormeBex.SmartTextBox();
			this.labelFlowMeter28 = new System.Windows.Forms.Label();
			this.labelFlowMeter27 = new System.Windows.Forms.Label();
			this.labelFlowMeter26 = new System.Windows.Forms.Label();
			this.buttonFlowMeter7 = new System.Windows.Forms.Button();
			this.labelFlowMeter25 = new System.Windows.Forms.Label();
			this.textBoxFlowMeter5 = new NormeBex.SmartTextBox();
			this.labelFlowMeter24 = new System.Windows.Forms.Label();
			this.buttonFlowMeter1 = new System.Windows.Forms.Button();
			this.comboBoxFlowMeter7 = new System.Windows.Forms.ComboBox();
			this.comboBoxFlowMeter6 = new System.Windows.Forms.ComboBox();
			this.labelFlowMeter7 = new System.Windows.Forms.Label();
			this.textBoxFlowMeter2 = new NormeBex.SmartTextBox();
			this.labelFlowMeter6 = new System.Windows.Forms.Label();
			this.comboBoxFlowMeter5 = new System.Windows.Forms.ComboBox();
			this.labelFlowMeter5 = new System.Windows.Forms.Label();
			this.comboBoxFlowMeter2 = new System.Windows.Forms.ComboBox();
			this.comboBoxFlowMeter1 = new System.Windows.Forms.ComboBox();
			this.labelFlowMeter1 = new System.Windows.Forms.Label();
			this.labelFlowMeters = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.groupBoxAlgorithmSetup = new System.Windows.Forms.GroupBox();
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed = new System.Windows.Forms.GroupBox();
			this.buttonAlgorithm8 = new System.Windows.Forms.Button();
			this.buttonAlgorithm4 = new System.Windows.Forms.Button();
			this.labelAlgorithm9 = new System.Windows.Forms.Label();
			this.textBoxAlgorithm4 = new NormeBex.SmartTextBox();
			this.textBoxAlgorithm3 = new NormeBex.SmartTextBox();
			this.labelAlgorithm11 = new System.Windows.Forms.Label();
			this.labelAlgorithm10 = new System.Windows.Forms.Label();
			this.textBoxAlgorithm5 = new NormeBex.SmartTextBox();
			this.labelAlgorithm12 = new System.Windows.Forms.Label();
			this.labelAlgorithm8 = new System.Windows.Forms.Label();
			this.comboBoxAlgorithm4 = new System.Windows.Forms.ComboBox();
			this.labelAlgorithm7 = new System.Windows.Forms.Label();
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed = new System.Windows.Forms.GroupBox();
			this.buttonAlgorithm1 = new System.Windows.Forms.Button();
			this.labelAlgorithm2 = new System.Windows.Forms.Label();
			this.comboBoxAlgorithm3 = new System.Windows.Forms.ComboBox();
			this.labelAlgorithm3 = new System.Windows.Forms.Label();
			this.labelAlgorithm4 = new System.Windows.Forms.Label();
			this.textBoxAlgorithm1 = new NormeBex.SmartTextBox();
			this.labelAlgorithm5 = new System.Windows.Forms.Label();
			this.textBoxAlgorithm2 = new NormeBex.SmartTextBox();
			this.labelAlgorithm6 = new System.Windows.Forms.Label();
			this.buttonAlgorithm6 = new System.Windows.Forms.Button();
			this.comboBoxAlgorithm2 = new System.Windows.Forms.ComboBox();
			this.comboBoxAlgorithm1 = new System.Windows.Forms.ComboBox();
			this.labelAlgorithm1 = new System.Windows.Forms.Label();
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed = new System.Windows.Forms.GroupBox();
			this.buttonAlgorithm7 = new System.Windows.Forms.Button();
			this.buttonAlgorithm2 = new System.Windows.Forms.Button();
			this.labelAlgorithm13 = new System.Windows.Forms.Label();
			this.comboBoxAlgorithm5 = new System.Windows.Forms.ComboBox();
			this.labelAlgorithm14 = new System.Windows.Forms.Label();
			this.labelAlgorithm15 = new System.Windows.Forms.Label();
			this.textBoxAlgorithm6 = new NormeBex.SmartTextBox();
			this.labelAlgorithm16 = new System.Windows.Forms.Label();
			this.textBoxAlgorithm7 = new NormeBex.SmartTextBox();
			this.labelAlgorithm17 = new System.Windows.Forms.Label();
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed = new System.Windows.Forms.GroupBox();
			this.buttonAlgorithm9 = new System.Windows.Forms.Button();
			this.buttonAlgorithm5 = new System.Windows.Forms.Button();
			this.textBoxAlgorithm9 = new NormeBex.SmartTextBox();
			this.textBoxAlgorithm8 = new NormeBex.SmartTextBox();
			this.labelAlgorithm22 = new System.Windows.Forms.Label();
			this.labelAlgorithm21 = new System.Windows.Forms.Label();
			this.labelAlgorithm20 = new System.Windows.Forms.Label();
			this.textBoxAlgorithm10 = new NormeBex.SmartTextBox();
			this.labelAlgorithm23 = new System.Windows.Forms.Label();
			this.labelAlgorithm19 = new System.Windows.Forms.Label();
			this.comboBoxAlgorithm6 = new System.Windows.Forms.ComboBox();
			this.labelAlgorithm18 = new System.Windows.Forms.Label();
			this.labelAlgorithms = new System.Windows.Forms.Label();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.labelGraphic1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.textBoxDiag12 = new System.Windows.Forms.TextBox();
			this.textBoxDiag11 = new System.Windows.Forms.TextBox();
			this.textBoxDiag10 = new System.Windows.Forms.TextBox();
			this.textBoxDiag9 = new System.Windows.Forms.TextBox();
			this.textBoxDiag8 = new System.Windows.Forms.TextBox();
			this.textBoxDiag7 = new System.Windows.Forms.TextBox();
			this.labelDiag12 = new System.Windows.Forms.Label();
			this.labelDiag11 = new System.Windows.Forms.Label();
			this.labelDiag10 = new System.Windows.Forms.Label();
			this.labelDiag9 = new System.Windows.Forms.Label();
			this.labelDiag8 = new System.Windows.Forms.Label();
			this.labelDiag7 = new System.Windows.Forms.Label();
			this.textBoxDiag0 = new System.Windows.Forms.TextBox();
			this.labelDiag0 = new System.Windows.Forms.Label();
			this.textBoxDiag6 = new System.Windows.Forms.TextBox();
			this.textBoxDiag5 = new System.Windows.Forms.TextBox();
			this.textBoxDiag4 = new System.Windows.Forms.TextBox();
			this.textBoxDiag3 = new System.Windows.Forms.TextBox();
			this.textBoxDiag2 = new System.Windows.Forms.TextBox();
			this.textBoxDiag1 = new System.Windows.Forms.TextBox();
			this.labelDiag6 = new System.Windows.Forms.Label();
			this.labelDiag5 = new System.Windows.Forms.Label();
			this.labelDiag4 = new System.Windows.Forms.Label();
			this.labelDiag3 = new System.Windows.Forms.Label();
			this.labelDiag2 = new System.Windows.Forms.Label();
			this.labelDiag1 = new System.Windows.Forms.Label();
			this.labelMaterialTransferSimulator = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.timer3 = new System.Windows.Forms.Timer(this.components);
			this.tabControl1.SuspendLayout();
			this.tabPage0.SuspendLayout();
			this.groupBoxClusterStatus.SuspendLayout();
			this.groupBoxSaveGetSystemConfiguration.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.groupBoxNetworkClusterSharedDataLoading.SuspendLayout();
			this.groupBoxNetworkClusterSetup.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBoxScaleSetupAndTesting.SuspendLayout();
			this.groupBoxNodeScaleUpdateRate.SuspendLayout();
			this.groupBoxScaleTest.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarScale1)).BeginInit();
			this.groupBoxScaleSetup.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBoxFlowMeterSetupAndTesting.SuspendLayout();
			this.groupBoxFlowMeterTest.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarFlowMeter1)).BeginInit();
			this.groupBoxFlowMeterSetup.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBoxAlgorithmSetup.SuspendLayout();
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.SuspendLayout();
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.SuspendLayout();
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.SuspendLayout();
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Left;
			this.tabControl1.Controls.Add(this.tabPage0);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(0, 40);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(864, 744);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage0
			// 
			this.tabPage0.Controls.Add(this.groupBoxClusterStatus);
			this.tabPage0.Controls.Add(this.labelVersion);
			this.tabPage0.Controls.Add(this.groupBoxSaveGetSystemConfiguration);
			this.tabPage0.Location = new System.Drawing.Point(4, 4);
			this.tabPage0.Name = "tabPage0";
			this.tabPage0.Size = new System.Drawing.Size(856, 715);
			this.tabPage0.TabIndex = 3;
			this.tabPage0.Text = "Home";
			// 
			// groupBoxClusterStatus
			// 
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress20);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress19);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress18);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress17);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress16);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress15);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress14);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress13);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress12);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress11);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress10);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress9);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress8);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress7);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress6);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress5);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress4);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress3);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress2);
			this.groupBoxClusterStatus.Controls.Add(this.labelIPaddress1);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode20);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode19);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode18);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode17);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode16);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode15);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode14);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode13);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode12);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode11);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode10);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode9);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode8);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode7);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode6);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode5);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode4);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode3);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode2);
			this.groupBoxClusterStatus.Controls.Add(this.labelNode1);
			this.groupBoxClusterStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxClusterStatus.Location = new System.Drawing.Point(40, 400);
			this.groupBoxClusterStatus.Name = "groupBoxClusterStatus";
			this.groupBoxClusterStatus.Size = new System.Drawing.Size(776, 296);
			this.groupBoxClusterStatus.TabIndex = 14;
			this.groupBoxClusterStatus.TabStop = false;
			this.groupBoxClusterStatus.Text = "Node Status";
			// 
			// labelIPaddress20
			// 
			this.labelIPaddress20.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress20.Location = new System.Drawing.Point(464, 256);
			this.labelIPaddress20.Name = "labelIPaddress20";
			this.labelIPaddress20.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress20.TabIndex = 38;
			this.labelIPaddress20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress19
			// 
			this.labelIPaddress19.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress19.Location = new System.Drawing.Point(104, 256);
			this.labelIPaddress19.Name = "labelIPaddress19";
			this.labelIPaddress19.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress19.TabIndex = 37;
			this.labelIPaddress19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress18
			// 
			this.labelIPaddress18.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress18.Location = new System.Drawing.Point(464, 232);
			this.labelIPaddress18.Name = "labelIPaddress18";
			this.labelIPaddress18.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress18.TabIndex = 36;
			this.labelIPaddress18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress17
			// 
			this.labelIPaddress17.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress17.Location = new System.Drawing.Point(104, 232);
			this.labelIPaddress17.Name = "labelIPaddress17";
			this.labelIPaddress17.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress17.TabIndex = 35;
			this.labelIPaddress17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress16
			// 
			this.labelIPaddress16.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress16.Location = new System.Drawing.Point(464, 208);
			this.labelIPaddress16.Name = "labelIPaddress16";
			this.labelIPaddress16.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress16.TabIndex = 34;
			this.labelIPaddress16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress15
			// 
			this.labelIPaddress15.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress15.Location = new System.Drawing.Point(104, 208);
			this.labelIPaddress15.Name = "labelIPaddress15";
			this.labelIPaddress15.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress15.TabIndex = 33;
			this.labelIPaddress15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress14
			// 
			this.labelIPaddress14.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress14.Location = new System.Drawing.Point(464, 184);
			this.labelIPaddress14.Name = "labelIPaddress14";
			this.labelIPaddress14.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress14.TabIndex = 32;
			this.labelIPaddress14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress13
			// 
			this.labelIPaddress13.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress13.Location = new System.Drawing.Point(104, 184);
			this.labelIPaddress13.Name = "labelIPaddress13";
			this.labelIPaddress13.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress13.TabIndex = 31;
			this.labelIPaddress13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress12
			// 
			this.labelIPaddress12.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress12.Location = new System.Drawing.Point(464, 160);
			this.labelIPaddress12.Name = "labelIPaddress12";
			this.labelIPaddress12.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress12.TabIndex = 30;
			this.labelIPaddress12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress11
			// 
			this.labelIPaddress11.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress11.Location = new System.Drawing.Point(104, 160);
			this.labelIPaddress11.Name = "labelIPaddress11";
			this.labelIPaddress11.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress11.TabIndex = 29;
			this.labelIPaddress11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress10
			// 
			this.labelIPaddress10.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress10.Location = new System.Drawing.Point(464, 136);
			this.labelIPaddress10.Name = "labelIPaddress10";
			this.labelIPaddress10.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress10.TabIndex = 28;
			this.labelIPaddress10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress9
			// 
			this.labelIPaddress9.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress9.Location = new System.Drawing.Point(104, 136);
			this.labelIPaddress9.Name = "labelIPaddress9";
			this.labelIPaddress9.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress9.TabIndex = 27;
			this.labelIPaddress9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress8
			// 
			this.labelIPaddress8.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress8.Location = new System.Drawing.Point(464, 112);
			this.labelIPaddress8.Name = "labelIPaddress8";
			this.labelIPaddress8.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress8.TabIndex = 26;
			this.labelIPaddress8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress7
			// 
			this.labelIPaddress7.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress7.Location = new System.Drawing.Point(104, 112);
			this.labelIPaddress7.Name = "labelIPaddress7";
			this.labelIPaddress7.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress7.TabIndex = 25;
			this.labelIPaddress7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress6
			// 
			this.labelIPaddress6.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress6.Location = new System.Drawing.Point(464, 88);
			this.labelIPaddress6.Name = "labelIPaddress6";
			this.labelIPaddress6.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress6.TabIndex = 24;
			this.labelIPaddress6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress5
			// 
			this.labelIPaddress5.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress5.Location = new System.Drawing.Point(104, 88);
			this.labelIPaddress5.Name = "labelIPaddress5";
			this.labelIPaddress5.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress5.TabIndex = 23;
			this.labelIPaddress5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress4
			// 
			this.labelIPaddress4.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress4.Location = new System.Drawing.Point(464, 64);
			this.labelIPaddress4.Name = "labelIPaddress4";
			this.labelIPaddress4.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress4.TabIndex = 22;
			this.labelIPaddress4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress3
			// 
			this.labelIPaddress3.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress3.Location = new System.Drawing.Point(104, 64);
			this.labelIPaddress3.Name = "labelIPaddress3";
			this.labelIPaddress3.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress3.TabIndex = 21;
			this.labelIPaddress3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress2
			// 
			this.labelIPaddress2.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress2.Location = new System.Drawing.Point(464, 40);
			this.labelIPaddress2.Name = "labelIPaddress2";
			this.labelIPaddress2.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress2.TabIndex = NODES;
			this.labelIPaddress2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelIPaddress1
			// 
			this.labelIPaddress1.BackColor = System.Drawing.SystemColors.Window;
			this.labelIPaddress1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelIPaddress1.Location = new System.Drawing.Point(104, 40);
			this.labelIPaddress1.Name = "labelIPaddress1";
			this.labelIPaddress1.Size = new System.Drawing.Size(264, 24);
			this.labelIPaddress1.TabIndex = 0;
			this.labelIPaddress1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode20
			// 
			this.labelNode20.BackColor = System.Drawing.Color.DimGray;
			this.labelNode20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode20.ForeColor = System.Drawing.Color.Gray;
			this.labelNode20.Location = new System.Drawing.Point(408, 256);
			this.labelNode20.Name = "labelNode20";
			this.labelNode20.Size = new System.Drawing.Size(56, 24);
			this.labelNode20.TabIndex = 19;
			this.labelNode20.Text = "20";
			this.labelNode20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode19
			// 
			this.labelNode19.BackColor = System.Drawing.Color.DimGray;
			this.labelNode19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode19.ForeColor = System.Drawing.Color.Gray;
			this.labelNode19.Location = new System.Drawing.Point(48, 256);
			this.labelNode19.Name = "labelNode19";
			this.labelNode19.Size = new System.Drawing.Size(56, 24);
			this.labelNode19.TabIndex = 18;
			this.labelNode19.Text = "19";
			this.labelNode19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode18
			// 
			this.labelNode18.BackColor = System.Drawing.Color.DimGray;
			this.labelNode18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode18.ForeColor = System.Drawing.Color.Gray;
			this.labelNode18.Location = new System.Drawing.Point(408, 232);
			this.labelNode18.Name = "labelNode18";
			this.labelNode18.Size = new System.Drawing.Size(56, 24);
			this.labelNode18.TabIndex = 17;
			this.labelNode18.Text = "18";
			this.labelNode18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode17
			// 
			this.labelNode17.BackColor = System.Drawing.Color.DimGray;
			this.labelNode17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode17.ForeColor = System.Drawing.Color.Gray;
			this.labelNode17.Location = new System.Drawing.Point(48, 232);
			this.labelNode17.Name = "labelNode17";
			this.labelNode17.Size = new System.Drawing.Size(56, 24);
			this.labelNode17.TabIndex = MEASURING_DEVICES;
			this.labelNode17.Text = "17";
			this.labelNode17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode16
			// 
			this.labelNode16.BackColor = System.Drawing.Color.DimGray;
			this.labelNode16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode16.ForeColor = System.Drawing.Color.Gray;
			this.labelNode16.Location = new System.Drawing.Point(408, 208);
			this.labelNode16.Name = "labelNode16";
			this.labelNode16.Size = new System.Drawing.Size(56, 24);
			this.labelNode16.TabIndex = 15;
			this.labelNode16.Text = "16";
			this.labelNode16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode15
			// 
			this.labelNode15.BackColor = System.Drawing.Color.DimGray;
			this.labelNode15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode15.ForeColor = System.Drawing.Color.Gray;
			this.labelNode15.Location = new System.Drawing.Point(48, 208);
			this.labelNode15.Name = "labelNode15";
			this.labelNode15.Size = new System.Drawing.Size(56, 24);
			this.labelNode15.TabIndex = 14;
			this.labelNode15.Text = "15";
			this.labelNode15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode14
			// 
			this.labelNode14.BackColor = System.Drawing.Color.DimGray;
			this.labelNode14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode14.ForeColor = System.Drawing.Color.Gray;
			this.labelNode14.Location = new System.Drawing.Point(408, 184);
			this.labelNode14.Name = "labelNode14";
			this.labelNode14.Size = new System.Drawing.Size(56, 24);
			this.labelNode14.TabIndex = 13;
			this.labelNode14.Text = "14";
			this.labelNode14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode13
			// 
			this.labelNode13.BackColor = System.Drawing.Color.DimGray;
			this.labelNode13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode13.ForeColor = System.Drawing.Color.Gray;
			this.labelNode13.Location = new System.Drawing.Point(48, 184);
			this.labelNode13.Name = "labelNode13";
			this.labelNode13.Size = new System.Drawing.Size(56, 24);
			this.labelNode13.TabIndex = FLOW_METERS;
			this.labelNode13.Text = "13";
			this.labelNode13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode12
			// 
			this.labelNode12.BackColor = System.Drawing.Color.DimGray;
			this.labelNode12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode12.ForeColor = System.Drawing.Color.Gray;
			this.labelNode12.Location = new System.Drawing.Point(408, 160);
			this.labelNode12.Name = "labelNode12";
			this.labelNode12.Size = new System.Drawing.Size(56, 24);
			this.labelNode12.TabIndex = 11;
			this.labelNode12.Text = "12";
			this.labelNode12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode11
			// 
			this.labelNode11.BackColor = System.Drawing.Color.DimGray;
			this.labelNode11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode11.ForeColor = System.Drawing.Color.Gray;
			this.labelNode11.Location = new System.Drawing.Point(48, 160);
			this.labelNode11.Name = "labelNode11";
			this.labelNode11.Size = new System.Drawing.Size(56, 24);
			this.labelNode11.TabIndex = 10;
			this.labelNode11.Text = "11";
			this.labelNode11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode10
			// 
			this.labelNode10.BackColor = System.Drawing.Color.DimGray;
			this.labelNode10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode10.ForeColor = System.Drawing.Color.Gray;
			this.labelNode10.Location = new System.Drawing.Point(408, 136);
			this.labelNode10.Name = "labelNode10";
			this.labelNode10.Size = new System.Drawing.Size(56, 24);
			this.labelNode10.TabIndex = 9;
			this.labelNode10.Text = "10";
			this.labelNode10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode9
			// 
			this.labelNode9.BackColor = System.Drawing.Color.DimGray;
			this.labelNode9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode9.ForeColor = System.Drawing.Color.Gray;
			this.labelNode9.Location = new System.Drawing.Point(48, 136);
			this.labelNode9.Name = "labelNode9";
			this.labelNode9.Size = new System.Drawing.Size(56, 24);
			this.labelNode9.TabIndex = 8;
			this.labelNode9.Text = "9";
			this.labelNode9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode8
			// 
			this.labelNode8.BackColor = System.Drawing.Color.DimGray;
			this.labelNode8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode8.ForeColor = System.Drawing.Color.Gray;
			this.labelNode8.Location = new System.Drawing.Point(408, 112);
			this.labelNode8.Name = "labelNode8";
			this.labelNode8.Size = new System.Drawing.Size(56, 24);
			this.labelNode8.TabIndex = 7;
			this.labelNode8.Text = "8";
			this.labelNode8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode7
			// 
			this.labelNode7.BackColor = System.Drawing.Color.DimGray;
			this.labelNode7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode7.ForeColor = System.Drawing.Color.Gray;
			this.labelNode7.Location = new System.Drawing.Point(48, 112);
			this.labelNode7.Name = "labelNode7";
			this.labelNode7.Size = new System.Drawing.Size(56, 24);
			this.labelNode7.TabIndex = 6;
			this.labelNode7.Text = "7";
			this.labelNode7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode6
			// 
			this.labelNode6.BackColor = System.Drawing.Color.DimGray;
			this.labelNode6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode6.ForeColor = System.Drawing.Color.Gray;
			this.labelNode6.Location = new System.Drawing.Point(408, 88);
			this.labelNode6.Name = "labelNode6";
			this.labelNode6.Size = new System.Drawing.Size(56, 24);
			this.labelNode6.TabIndex = 5;
			this.labelNode6.Text = "6";
			this.labelNode6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode5
			// 
			this.labelNode5.BackColor = System.Drawing.Color.DimGray;
			this.labelNode5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode5.ForeColor = System.Drawing.Color.Gray;
			this.labelNode5.Location = new System.Drawing.Point(48, 88);
			this.labelNode5.Name = "labelNode5";
			this.labelNode5.Size = new System.Drawing.Size(56, 24);
			this.labelNode5.TabIndex = 4;
			this.labelNode5.Text = "5";
			this.labelNode5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode4
			// 
			this.labelNode4.BackColor = System.Drawing.Color.DimGray;
			this.labelNode4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode4.ForeColor = System.Drawing.Color.Gray;
			this.labelNode4.Location = new System.Drawing.Point(408, 64);
			this.labelNode4.Name = "labelNode4";
			this.labelNode4.Size = new System.Drawing.Size(56, 24);
			this.labelNode4.TabIndex = 3;
			this.labelNode4.Text = "4";
			this.labelNode4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode3
			// 
			this.labelNode3.BackColor = System.Drawing.Color.DimGray;
			this.labelNode3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode3.ForeColor = System.Drawing.Color.Gray;
			this.labelNode3.Location = new System.Drawing.Point(48, 64);
			this.labelNode3.Name = "labelNode3";
			this.labelNode3.Size = new System.Drawing.Size(56, 24);
			this.labelNode3.TabIndex = 2;
			this.labelNode3.Text = "3";
			this.labelNode3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode2
			// 
			this.labelNode2.BackColor = System.Drawing.Color.DimGray;
			this.labelNode2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNode2.ForeColor = System.Drawing.Color.Gray;
			this.labelNode2.Location = new System.Drawing.Point(408, 40);
			this.labelNode2.Name = "labelNode2";
			this.labelNode2.Size = new System.Drawing.Size(56, 24);
			this.labelNode2.TabIndex = 1;
			this.labelNode2.Text = "2";
			this.labelNode2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNode1
			// 
			this.labelNode1.BackColor = System.Drawing.Color.DimGray;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}
	}
}
