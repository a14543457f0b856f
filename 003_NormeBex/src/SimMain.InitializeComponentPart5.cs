/*
 * Sets layout, choice lists and event handlers for the flow meter and algorithm setup controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO.Ports;
using System.Net.Sockets;



namespace NormeBex
{
	public partial class SimMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// The non-linear panels' return buttons reuse the piecewise panels' click handlers.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SimMain));
			this.comboBoxFlowMeter10.SelectedIndexChanged += new System.EventHandler(this.comboBoxFlowMeter10_SelectedIndexChanged);
			this.labelFlowMeter17.Location = new System.Drawing.Point(24, 352);
			this.labelFlowMeter17.Name = "labelFlowMeter17";
			this.labelFlowMeter17.Size = new System.Drawing.Size(160, 24);
			this.labelFlowMeter17.TabIndex = 39;
			this.labelFlowMeter17.Text = "Target Wt.";
			this.labelFlowMeter17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.textBoxFlowMeter3.Location = new System.Drawing.Point(200, 352);
			this.textBoxFlowMeter3.MaxLength = NODES;
			this.textBoxFlowMeter3.Name = "textBoxFlowMeter3";
			this.textBoxFlowMeter3.required = false;
			this.textBoxFlowMeter3.Size = new System.Drawing.Size(72, 22);
			this.textBoxFlowMeter3.TabIndex = 40;
			this.textBoxFlowMeter3.Text = "";
			this.textBoxFlowMeter3.LostFocus += new System.EventHandler(this.textBoxFlowMeter3_LostFocus);
			this.buttonFlowMeter6.Location = new System.Drawing.Point(MEASURING_DEVICES, 264);
			this.buttonFlowMeter6.Name = "buttonFlowMeter6";
			this.buttonFlowMeter6.Size = new System.Drawing.Size(344, 32);
			this.buttonFlowMeter6.TabIndex = 37;
			this.buttonFlowMeter6.Text = "View Feed Graph";
			this.buttonFlowMeter6.Click += new System.EventHandler(this.buttonFlowMeter6_Click);
			this.groupBoxFlowMeterSetup.Controls.Add(this.comboBoxControlSource);
			this.groupBoxFlowMeterSetup.Controls.Add(this.labelControlSource);
			this.groupBoxFlowMeterSetup.Controls.Add(this.comboBoxFlowMeter12);
			this.groupBoxFlowMeterSetup.Controls.Add(this.textBoxFlowMeter6);
			this.groupBoxFlowMeterSetup.Controls.Add(this.labelFlowMeter28);
			this.groupBoxFlowMeterSetup.Controls.Add(this.labelFlowMeter27);
			this.groupBoxFlowMeterSetup.Controls.Add(this.labelFlowMeter26);
			this.groupBoxFlowMeterSetup.Controls.Add(this.buttonFlowMeter7);
			this.groupBoxFlowMeterSetup.Controls.Add(this.labelFlowMeter25);
			this.groupBoxFlowMeterSetup.Controls.Add(this.textBoxFlowMeter5);
			this.groupBoxFlowMeterSetup.Controls.Add(this.labelFlowMeter24);
			this.groupBoxFlowMeterSetup.Controls.Add(this.buttonFlowMeter1);
			this.groupBoxFlowMeterSetup.Controls.Add(this.comboBoxFlowMeter7);
			this.groupBoxFlowMeterSetup.Controls.Add(this.comboBoxFlowMeter6);
			this.groupBoxFlowMeterSetup.Controls.Add(this.labelFlowMeter7);
			this.groupBoxFlowMeterSetup.Controls.Add(this.textBoxFlowMeter2);
			this.groupBoxFlowMeterSetup.Controls.Add(this.labelFlowMeter6);
			this.groupBoxFlowMeterSetup.Controls.Add(this.comboBoxFlowMeter5);
			this.groupBoxFlowMeterSetup.Controls.Add(this.labelFlowMeter5);
			this.groupBoxFlowMeterSetup.Controls.Add(this.comboBoxFlowMeter2);
			this.groupBoxFlowMeterSetup.Controls.Add(this.comboBoxFlowMeter1);
			this.groupBoxFlowMeterSetup.Controls.Add(this.labelFlowMeter1);
			this.groupBoxFlowMeterSetup.Enabled = false;
			this.groupBoxFlowMeterSetup.Location = new System.Drawing.Point(24, 32);
			this.groupBoxFlowMeterSetup.Name = "groupBoxFlowMeterSetup";
			this.groupBoxFlowMeterSetup.Size = new System.Drawing.Size(376, 448);
			this.groupBoxFlowMeterSetup.TabIndex = 2;
			this.groupBoxFlowMeterSetup.TabStop = false;
			this.groupBoxFlowMeterSetup.Text = "Flow Meter Setup";
			this.comboBoxControlSource.Items.AddRange(new object[] {
																	   "IND780 Control",
																	   "Local Control"});
			this.comboBoxControlSource.Location = new System.Drawing.Point(200, 320);
			this.comboBoxControlSource.Name = "comboBoxControlSource";
			this.comboBoxControlSource.Size = new System.Drawing.Size(160, 24);
			this.comboBoxControlSource.TabIndex = 24;
			this.comboBoxControlSource.Leave += new System.EventHandler(this.comboBoxControlSource_Leave);
			this.labelControlSource.Location = new System.Drawing.Point(24, 320);
			this.labelControlSource.Name = "labelControlSource";
			this.labelControlSource.Size = new System.Drawing.Size(160, 24);
			this.labelControlSource.TabIndex = 23;
			this.labelControlSource.Text = "Control Source";
			this.labelControlSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.comboBoxFlowMeter12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFlowMeter12.Items.AddRange(new object[] {
																	 "liter",
																	 "cc",
																	 "gal",
																	 "lb",
																	 "kg",
																	 "g"});
			this.comboBoxFlowMeter12.Location = new System.Drawing.Point(280, 80);
			this.comboBoxFlowMeter12.Name = "comboBoxFlowMeter12";
			this.comboBoxFlowMeter12.Size = new System.Drawing.Size(80, 24);
			this.comboBoxFlowMeter12.TabIndex = 8;
			this.comboBoxFlowMeter12.SelectedIndexChanged += new System.EventHandler(this.comboBoxFlowMeter12_SelectedIndexChanged);
			this.textBoxFlowMeter6.Location = new System.Drawing.Point(200, 80);
			this.textBoxFlowMeter6.MaxLength = NODES;
			this.textBoxFlowMeter6.Name = "textBoxFlowMeter6";
			this.textBoxFlowMeter6.required = false;
			this.textBoxFlowMeter6.Size = new System.Drawing.Size(72, 22);
			this.textBoxFlowMeter6.TabIndex = 7;
			this.textBoxFlowMeter6.Text = "";
			this.textBoxFlowMeter6.LostFocus += new System.EventHandler(this.textBoxFlowMeter6_LostFocus);
			this.labelFlowMeter28.Location = new System.Drawing.Point(24, 80);
			this.labelFlowMeter28.Name = "labelFlowMeter28";
			this.labelFlowMeter28.Size = new System.Drawing.Size(160, 24);
			this.labelFlowMeter28.TabIndex = 6;
			this.labelFlowMeter28.Text = "Counts per Unit *";
			this.labelFlowMeter28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelFlowMeter27.Location = new System.Drawing.Point(280, 240);
			this.labelFlowMeter27.Name = "labelFlowMeter27";
			this.labelFlowMeter27.Size = new System.Drawing.Size(72, 24);
			this.labelFlowMeter27.TabIndex = 17;
			this.labelFlowMeter27.Text = "secs.";
			this.labelFlowMeter27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelFlowMeter26.BackColor = System.Drawing.SystemColors.Window;
			this.labelFlowMeter26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelFlowMeter26.ForeColor = System.Drawing.Color.Red;
			this.labelFlowMeter26.Location = new System.Drawing.Point(200, 392);
			this.labelFlowMeter26.Name = "labelFlowMeter26";
			this.labelFlowMeter26.Size = new System.Drawing.Size(160, 32);
			this.labelFlowMeter26.TabIndex = 22;
			this.labelFlowMeter26.Text = "Not Connected";
			this.labelFlowMeter26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFlowMeter7.Location = new System.Drawing.Point(200, 160);
			this.buttonFlowMeter7.Name = "buttonFlowMeter7";
			this.buttonFlowMeter7.Size = new System.Drawing.Size(160, 24);
			this.buttonFlowMeter7.TabIndex = 11;
			this.buttonFlowMeter7.Text = "Configure";
			this.buttonFlowMeter7.Click += new System.EventHandler(this.buttonFlowMeter7_Click);
			this.labelFlowMeter25.Location = new System.Drawing.Point(280, 200);
			this.labelFlowMeter25.Name = "labelFlowMeter25";
			this.labelFlowMeter25.Size = new System.Drawing.Size(88, 24);
			this.labelFlowMeter25.TabIndex = 14;
			this.labelFlowMeter25.Text = "-- / sec.";
			this.labelFlowMeter25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.textBoxFlowMeter5.Location = new System.Drawing.Point(200, 200);
			this.textBoxFlowMeter5.MaxLength = NODES;
			this.textBoxFlowMeter5.Name = "textBoxFlowMeter5";
			this.textBoxFlowMeter5.required = false;
			this.textBoxFlowMeter5.Size = new System.Drawing.Size(72, 22);
			this.textBoxFlowMeter5.TabIndex = 13;
			this.textBoxFlowMeter5.Text = "";
			this.textBoxFlowMeter5.LostFocus += new System.EventHandler(this.textBoxFlowMeter5_LostFocus);
			this.labelFlowMeter24.Location = new System.Drawing.Point(24, 200);
			this.labelFlowMeter24.Name = "labelFlowMeter24";
			this.labelFlowMeter24.Size = new System.Drawing.Size(160, 24);
			this.labelFlowMeter24.TabIndex = FLOW_METERS;
			this.labelFlowMeter24.Text = "Spill Rate";
			this.labelFlowMeter24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFlowMeter1.Location = new System.Drawing.Point(MEASURING_DEVICES, 392);
			this.buttonFlowMeter1.Name = "buttonFlowMeter1";
			this.buttonFlowMeter1.Size = new System.Drawing.Size(168, 32);
			this.buttonFlowMeter1.TabIndex = 21;
			this.buttonFlowMeter1.Text = "Save Changes";
			this.buttonFlowMeter1.Click += new System.EventHandler(this.buttonFlowMeter1_Click);
			this.comboBoxFlowMeter7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFlowMeter7.Items.AddRange(new object[] {
																	"1",
																	"2",
																	"3",
																	"4"});
			this.comboBoxFlowMeter7.Location = new System.Drawing.Point(280, 280);
			this.comboBoxFlowMeter7.Name = "comboBoxFlowMeter7";
			this.comboBoxFlowMeter7.Size = new System.Drawing.Size(80, 24);
			this.comboBoxFlowMeter7.TabIndex = NODES;
			this.comboBoxFlowMeter7.Leave += new System.EventHandler(this.comboBoxFlowMeter7_Leave);
			this.comboBoxFlowMeter6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFlowMeter6.Items.AddRange(new object[] {
																	"1",
																	"2",
																	"3",
																	"4",
																	"5",
																	"6",
																	"7",
																	"8",
																	"9",
																	"10",
																	"11",
																	"12",
																	"13",
																	"14",
																	"15",
																	"16",
																	"17",
																	"18",
																	"19",
																	"20",
																	"99"});
			this.comboBoxFlowMeter6.Location = new System.Drawing.Point(200, 280);
			this.comboBoxFlowMeter6.Name = "comboBoxFlowMeter6";
			this.comboBoxFlowMeter6.Size = new System.Drawing.Size(72, 24);
			this.comboBoxFlowMeter6.TabIndex = 19;
			this.comboBoxFlowMeter6.SelectedIndexChanged += new System.EventHandler(this.comboBoxFlowMeter6_SelectedIndexChanged);
			this.comboBoxFlowMeter6.Leave += new System.EventHandler(this.comboBoxFlowMeter6_Leave);
			this.labelFlowMeter7.Location = new System.Drawing.Point(24, 280);
			this.labelFlowMeter7.Name = "labelFlowMeter7";
			this.labelFlowMeter7.Size = new System.Drawing.Size(160, 24);
			this.labelFlowMeter7.TabIndex = 18;
			this.labelFlowMeter7.Text = "Dest. Node && Scale";
			this.labelFlowMeter7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.textBoxFlowMeter2.Location = new System.Drawing.Point(200, 240);
			this.textBoxFlowMeter2.MaxLength = NODES;
			this.textBoxFlowMeter2.Name = "textBoxFlowMeter2";
			this.textBoxFlowMeter2.required = false;
			this.textBoxFlowMeter2.Size = new System.Drawing.Size(72, 22);
			this.textBoxFlowMeter2.TabIndex = MEASURING_DEVICES;
			this.textBoxFlowMeter2.Text = "";
			this.textBoxFlowMeter2.LostFocus += new System.EventHandler(this.textBoxFlowMeter2_LostFocus);
			this.labelFlowMeter6.Location = new System.Drawing.Point(24, 240);
			this.labelFlowMeter6.Name = "labelFlowMeter6";
			this.labelFlowMeter6.Size = new System.Drawing.Size(160, 24);
			this.labelFlowMeter6.TabIndex = 15;
			this.labelFlowMeter6.Text = "Spill Duration";
			this.labelFlowMeter6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.comboBoxFlowMeter5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFlowMeter5.Items.AddRange(new object[] {
																	"Linear",
																	"Two Point",
																	"Three Point",
																	"Four Point",
																	"Five Point",
																	"Custom"});
			this.comboBoxFlowMeter5.Location = new System.Drawing.Point(200, 120);
			this.comboBoxFlowMeter5.Name = "comboBoxFlowMeter5";
			this.comboBoxFlowMeter5.Size = new System.Drawing.Size(160, 24);
			this.comboBoxFlowMeter5.TabIndex = 10;
			this.comboBoxFlowMeter5.LostFocus += new System.EventHandler(this.comboBoxFlowMeter5_LostFocus);
			this.labelFlowMeter5.Location = new System.Drawing.Point(24, 120);
			this.labelFlowMeter5.Name = "labelFlowMeter5";
			this.labelFlowMeter5.Size = new System.Drawing.Size(160, 24);
			this.labelFlowMeter5.TabIndex = 9;
			this.labelFlowMeter5.Text = "Feed Algorithm";
			this.labelFlowMeter5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.comboBoxFlowMeter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFlowMeter2.Items.AddRange(new object[] {
																	"1",
																	"2",
																	"3",
																	"4",
																	"5",
																	"6",
																	"7",
																	"8",
																	"9",
																	"10",
																	"11",
																	"12"});
			this.comboBoxFlowMeter2.Location = new System.Drawing.Point(280, 40);
			this.comboBoxFlowMeter2.Name = "comboBoxFlowMeter2";
			this.comboBoxFlowMeter2.Size = new System.Drawing.Size(80, 24);
			this.comboBoxFlowMeter2.TabIndex = 5;
			this.comboBoxFlowMeter2.SelectedIndexChanged += new System.EventHandler(this.comboBoxFlowMeter2_SelectedIndexChanged);
			this.comboBoxFlowMeter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFlowMeter1.Items.AddRange(new object[] {
																	"1",
																	"2",
																	"3",
																	"4",
																	"5",
																	"6",
																	"7",
																	"8",
																	"9",
																	"10",
																	"11",
																	"12",
																	"13",
																	"14",
																	"15",
																	"16",
																	"17",
																	"18",
																	"19",
																	"20"});
			this.comboBoxFlowMeter1.Location = new System.Drawing.Point(200, 40);
			this.comboBoxFlowMeter1.Name = "comboBoxFlowMeter1";
			this.comboBoxFlowMeter1.Size = new System.Drawing.Size(72, 24);
			this.comboBoxFlowMeter1.TabIndex = 4;
			this.comboBoxFlowMeter1.SelectedIndexChanged += new System.EventHandler(this.comboBoxFlowMeter1_SelectedIndexChanged);
			this.labelFlowMeter1.Location = new System.Drawing.Point(24, 40);
			this.labelFlowMeter1.Name = "labelFlowMeter1";
			this.labelFlowMeter1.Size = new System.Drawing.Size(160, 24);
			this.labelFlowMeter1.TabIndex = 3;
			this.labelFlowMeter1.Text = "Node && Flow Meter";
			this.labelFlowMeter1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelFlowMeters.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelFlowMeters.Location = new System.Drawing.Point(320, MEASURING_DEVICES);
			this.labelFlowMeters.Name = "labelFlowMeters";
			this.labelFlowMeters.Size = new System.Drawing.Size(200, 32);
			this.labelFlowMeters.TabIndex = 0;
			this.labelFlowMeters.Text = "Flow Meters";
			this.labelFlowMeters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tabPage3.Controls.Add(this.groupBoxAlgorithmSetup);
			this.tabPage3.Controls.Add(this.labelAlgorithms);
			this.tabPage3.Location = new System.Drawing.Point(4, 4);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(856, 715);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Tag = "Algorithms";
			this.tabPage3.Text = "Algorithms";
			this.groupBoxAlgorithmSetup.Controls.Add(this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed);
			this.groupBoxAlgorithmSetup.Controls.Add(this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed);
			this.groupBoxAlgorithmSetup.Controls.Add(this.comboBoxAlgorithm2);
			this.groupBoxAlgorithmSetup.Controls.Add(this.comboBoxAlgorithm1);
			this.groupBoxAlgorithmSetup.Controls.Add(this.labelAlgorithm1);
			this.groupBoxAlgorithmSetup.Controls.Add(this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed);
			this.groupBoxAlgorithmSetup.Controls.Add(this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed);
			this.groupBoxAlgorithmSetup.Location = new System.Drawing.Point(MEASURING_DEVICES, 56);
			this.groupBoxAlgorithmSetup.Name = "groupBoxAlgorithmSetup";
			this.groupBoxAlgorithmSetup.Size = new System.Drawing.Size(824, 648);
			this.groupBoxAlgorithmSetup.TabIndex = 1;
			this.groupBoxAlgorithmSetup.TabStop = false;
			this.groupBoxAlgorithmSetup.Text = "Algorithm Setup";
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Controls.Add(this.buttonAlgorithm8);
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Controls.Add(this.buttonAlgorithm4);
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Controls.Add(this.labelAlgorithm9);
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Controls.Add(this.textBoxAlgorithm4);
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Controls.Add(this.textBoxAlgorithm3);
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Controls.Add(this.labelAlgorithm11);
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Controls.Add(this.labelAlgorithm10);
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Controls.Add(this.textBoxAlgorithm5);
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Controls.Add(this.labelAlgorithm12);
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Controls.Add(this.labelAlgorithm8);
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Controls.Add(this.comboBoxAlgorithm4);
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Controls.Add(this.labelAlgorithm7);
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Location = new System.Drawing.Point(24, 344);
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Name = "groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed";
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Size = new System.Drawing.Size(384, 240);
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.TabIndex = 26;
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.TabStop = false;
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Text = "Scale / Flow Meter Custom Non-Linear Feed";
			this.buttonAlgorithm8.Location = new System.Drawing.Point(24, 200);
			this.buttonAlgorithm8.Name = "buttonAlgorithm8";
			this.buttonAlgorithm8.Size = new System.Drawing.Size(184, 24);
			this.buttonAlgorithm8.TabIndex = 37;
			this.buttonAlgorithm8.Text = "Return To Measuring Device";
			this.buttonAlgorithm8.Click += new System.EventHandler(this.buttonAlgorithm6_Click);
			this.buttonAlgorithm4.Location = new System.Drawing.Point(224, 200);
			this.buttonAlgorithm4.Name = "buttonAlgorithm4";
			this.buttonAlgorithm4.Size = new System.Drawing.Size(ZERO_X, 24);
			this.buttonAlgorithm4.TabIndex = 36;
			this.buttonAlgorithm4.Text = "Save Changes";
			this.buttonAlgorithm4.Click += new System.EventHandler(this.buttonAlgorithm4_Click);
			this.labelAlgorithm9.Location = new System.Drawing.Point(224, 32);
			this.labelAlgorithm9.Name = "labelAlgorithm9";
			this.labelAlgorithm9.Size = new System.Drawing.Size(80, 24);
			this.labelAlgorithm9.TabIndex = 28;
			this.labelAlgorithm9.Text = "Equation #";
			this.labelAlgorithm9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.textBoxAlgorithm4.Location = new System.Drawing.Point(312, 112);
			this.textBoxAlgorithm4.MaxLength = NODES;
			this.textBoxAlgorithm4.Name = "textBoxAlgorithm4";
			this.textBoxAlgorithm4.required = false;
			this.textBoxAlgorithm4.Size = new System.Drawing.Size(56, 22);
			this.textBoxAlgorithm4.TabIndex = 33;
			this.textBoxAlgorithm4.Text = "";
			this.textBoxAlgorithm3.Location = new System.Drawing.Point(312, 72);
			this.textBoxAlgorithm3.MaxLength = NODES;
			this.textBoxAlgorithm3.Name = "textBoxAlgorithm3";
			this.textBoxAlgorithm3.required = false;
			this.textBoxAlgorithm3.Size = new System.Drawing.Size(56, 22);
			this.textBoxAlgorithm3.TabIndex = 31;
			this.textBoxAlgorithm3.Text = "";
			this.labelAlgorithm11.Location = new System.Drawing.Point(232, 112);
			this.labelAlgorithm11.Name = "labelAlgorithm11";
			this.labelAlgorithm11.Size = new System.Drawing.Size(80, 24);
			this.labelAlgorithm11.TabIndex = 32;
			this.labelAlgorithm11.Text = "b (Wt./Sec.)";
			this.labelAlgorithm11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelAlgorithm10.Image = ((System.Drawing.Image)(resources.GetObject("labelAlgorithm10.Image")));
			this.labelAlgorithm10.Location = new System.Drawing.Point(232, 72);
			this.labelAlgorithm10.Name = "labelAlgorithm10";
			this.labelAlgorithm10.Size = new System.Drawing.Size(80, 24);
			this.labelAlgorithm10.TabIndex = 30;
			this.labelAlgorithm10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.textBoxAlgorithm5.Location = new System.Drawing.Point(312, 152);
			this.textBoxAlgorithm5.MaxLength = NODES;
			this.textBoxAlgorithm5.Name = "textBoxAlgorithm5";
			this.textBoxAlgorithm5.required = false;
			this.textBoxAlgorithm5.Size = new System.Drawing.Size(56, 22);
			this.textBoxAlgorithm5.TabIndex = 35;
			this.textBoxAlgorithm5.Text = "";
			this.labelAlgorithm12.Location = new System.Drawing.Point(224, 152);
			this.labelAlgorithm12.Name = "labelAlgorithm12";
			this.labelAlgorithm12.Size = new System.Drawing.Size(80, 24);
			this.labelAlgorithm12.TabIndex = 34;
			this.labelAlgorithm12.Text = "Tc (secs.)";
			this.labelAlgorithm12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelAlgorithm8.Image = ((System.Drawing.Image)(resources.GetObject("labelAlgorithm8.Image")));
			this.labelAlgorithm8.Location = new System.Drawing.Point(24, 56);
			this.labelAlgorithm8.Name = "labelAlgorithm8";
			this.labelAlgorithm8.Size = new System.Drawing.Size(184, 128);
			this.labelAlgorithm8.TabIndex = 27;
			this.comboBoxAlgorithm4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAlgorithm4.Items.AddRange(new object[] {
																	"1",
																	"2"});
			this.comboBoxAlgorithm4.Location = new System.Drawing.Point(312, 32);
			this.comboBoxAlgorithm4.Name = "comboBoxAlgorithm4";
			this.comboBoxAlgorithm4.Size = new System.Drawing.Size(56, 24);
			this.comboBoxAlgorithm4.TabIndex = 29;
			this.comboBoxAlgorithm4.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlgorithm4_SelectedIndexChanged);
			this.labelAlgorithm7.Location = new System.Drawing.Point(24, 32);
			this.labelAlgorithm7.Name = "labelAlgorithm7";
			this.labelAlgorithm7.Size = new System.Drawing.Size(184, 24);
			this.labelAlgorithm7.TabIndex = 26;
			this.labelAlgorithm7.Text = "Non-Linear Equations:";
			this.labelAlgorithm7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Controls.Add(this.buttonAlgorithm1);
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Controls.Add(this.labelAlgorithm2);
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Controls.Add(this.comboBoxAlgorithm3);
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Controls.Add(this.labelAlgorithm3);
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Controls.Add(this.labelAlgorithm4);
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Controls.Add(this.textBoxAlgorithm1);
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Controls.Add(this.labelAlgorithm5);
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Controls.Add(this.textBoxAlgorithm2);
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Controls.Add(this.labelAlgorithm6);
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Controls.Add(this.buttonAlgorithm6);
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Location = new System.Drawing.Point(24, 88);
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Name = "groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed";
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Size = new System.Drawing.Size(384, 192);
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.TabIndex = 4;
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.TabStop = false;
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Text = "Scale / Flow Meter Piecewise Linear Feed";
			this.buttonAlgorithm1.Location = new System.Drawing.Point(224, 152);
			this.buttonAlgorithm1.Name = "buttonAlgorithm1";
			this.buttonAlgorithm1.Size = new System.Drawing.Size(ZERO_X, 24);
			this.buttonAlgorithm1.TabIndex = 13;
			this.buttonAlgorithm1.Text = "Save Changes";
			this.buttonAlgorithm1.Click += new System.EventHandler(this.buttonAlgorithm1_Click);
			this.labelAlgorithm2.Location = new System.Drawing.Point(32, 32);
			this.labelAlgorithm2.Name = "labelAlgorithm2";
			this.labelAlgorithm2.Size = new System.Drawing.Size(184, 24);
			this.labelAlgorithm2.TabIndex = 5;
			this.labelAlgorithm2.Text = "Piecewise Interval";
			this.labelAlgorithm2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.comboBoxAlgorithm3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAlgorithm3.Items.AddRange(new object[] {
																	"1",
																	"2",
																	"3",
																	"4",
																	"5"});
			this.comboBoxAlgorithm3.Location = new System.Drawing.Point(224, 32);
			this.comboBoxAlgorithm3.Name = "comboBoxAlgorithm3";
			this.comboBoxAlgorithm3.Size = new System.Drawing.Size(72, 24);
			this.comboBoxAlgorithm3.TabIndex = 6;
			this.comboBoxAlgorithm3.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlgorithm3_SelectedIndexChanged);
			this.labelAlgorithm3.Location = new System.Drawing.Point(32, 72);
			this.labelAlgorithm3.Name = "labelAlgorithm3";
			this.labelAlgorithm3.Size = new System.Drawing.Size(184, 24);
			this.labelAlgorithm3.TabIndex = 7;
			this.labelAlgorithm3.Text = "Interval Feed Rate";
			this.labelAlgorithm3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelAlgorithm4.Location = new System.Drawing.Point(24, 112);
			this.labelAlgorithm4.Name = "labelAlgorithm4";
			this.labelAlgorithm4.Size = new System.Drawing.Size(184, 24);
			this.labelAlgorithm4.TabIndex = 10;
			this.labelAlgorithm4.Text = "Interval Feed Duration";
			this.labelAlgorithm4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.textBoxAlgorithm1.Location = new System.Drawing.Point(224, 72);
			this.textBoxAlgorithm1.MaxLength = NODES;
			this.textBoxAlgorithm1.Name = "textBoxAlgorithm1";
			this.textBoxAlgorithm1.required = false;
			this.textBoxAlgorithm1.Size = new System.Drawing.Size(72, 22);
			this.textBoxAlgorithm1.TabIndex = 8;
			this.textBoxAlgorithm1.Text = "";
			this.textBoxAlgorithm1.Leave += new System.EventHandler(this.textBoxAlgorithm1_Leave);
			this.labelAlgorithm5.Location = new System.Drawing.Point(304, 72);
			this.labelAlgorithm5.Name = "labelAlgorithm5";
			this.labelAlgorithm5.Size = new System.Drawing.Size(72, 24);
			this.labelAlgorithm5.TabIndex = 9;
			this.labelAlgorithm5.Text = "Wt. / Sec.";
			this.labelAlgorithm5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.textBoxAlgorithm2.Location = new System.Drawing.Point(224, 112);
			this.textBoxAlgorithm2.MaxLength = NODES;
			this.textBoxAlgorithm2.Name = "textBoxAlgorithm2";
			this.textBoxAlgorithm2.required = false;
			this.textBoxAlgorithm2.Size = new System.Drawing.Size(72, 22);
			this.textBoxAlgorithm2.TabIndex = 11;
			this.textBoxAlgorithm2.Text = "";
			this.textBoxAlgorithm2.Leave += new System.EventHandler(this.textBoxAlgorithm2_Leave);
			this.labelAlgorithm6.Location = new System.Drawing.Point(304, 112);
			this.labelAlgorithm6.Name = "labelAlgorithm6";
			this.labelAlgorithm6.Size = new System.Drawing.Size(64, 24);
			this.labelAlgorithm6.TabIndex = FLOW_METERS;
			this.labelAlgorithm6.Text = "Sec.";
			this.labelAlgorithm6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonAlgorithm6.Location = new System.Drawing.Point(24, 152);
			this.buttonAlgorithm6.Name = "buttonAlgorithm6";
			this.buttonAlgorithm6.Size = new System.Drawing.Size(184, 24);
			this.buttonAlgorithm6.TabIndex = 14;
			this.buttonAlgorithm6.Text = "Return To Measuring Device";
			this.buttonAlgorithm6.Click += new System.EventHandler(this.buttonAlgorithm6_Click);
			this.comboBoxAlgorithm2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAlgorithm2.Items.AddRange(new object[] {
																	"Scale 1",
																	"Scale 2",
																	"Scale 3",
																	"Scale 4",
																	"FM 1",
																	"FM 2",
																	"FM 3",
																	"FM 4",
																	"FM 5",
																	"FM 6",
																	"FM 7",
																	"FM 8",
																	"FM 9",
																	"FM 10",
																	"FM 11",
																	"FM 12"});
			this.comboBoxAlgorithm2.Location = new System.Drawing.Point(384, 40);
			this.comboBoxAlgorithm2.Name = "comboBoxAlgorithm2";
			this.comboBoxAlgorithm2.Size = new System.Drawing.Size(72, 24);
			this.comboBoxAlgorithm2.TabIndex = 3;
			this.comboBoxAlgorithm2.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlgorithm2_SelectedIndexChanged);
			this.comboBoxAlgorithm1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAlgorithm1.Items.AddRange(new object[] {
																	"1",
																	"2",
																	"3",
																	"4",
																	"5",
																	"6",
																	"7",
																	"8",
																	"9",
																	"10",
																	"11",
																	"12",
																	"13",
																	"14",
																	"15",
																	"16",
																	"17",
																	"18",
																	"19",
																	"20"});
			this.comboBoxAlgorithm1.Location = new System.Drawing.Point(288, 40);
			this.comboBoxAlgorithm1.Name = "comboBoxAlgorithm1";
			this.comboBoxAlgorithm1.Size = new System.Drawing.Size(72, 24);
			this.comboBoxAlgorithm1.TabIndex = 2;
			this.comboBoxAlgorithm1.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlgorithm1_SelectedIndexChanged);
			this.labelAlgorithm1.Location = new System.Drawing.Point(24, 40);
			this.labelAlgorithm1.Name = "labelAlgorithm1";
			this.labelAlgorithm1.Size = new System.Drawing.Size(240, 24);
			this.labelAlgorithm1.TabIndex = 1;
			this.labelAlgorithm1.Text = "Material Transfer Node && Device";
			this.labelAlgorithm1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Controls.Add(this.buttonAlgorithm7);
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Controls.Add(this.buttonAlgorithm2);
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Controls.Add(this.labelAlgorithm13);
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Controls.Add(this.comboBoxAlgorithm5);
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Controls.Add(this.labelAlgorithm14);
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Controls.Add(this.labelAlgorithm15);
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Controls.Add(this.textBoxAlgorithm6);
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Controls.Add(this.labelAlgorithm16);
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Controls.Add(this.textBoxAlgorithm7);
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Controls.Add(this.labelAlgorithm17);
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Location = new System.Drawing.Point(424, 88);
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Name = "groupBoxAlgorithmScalePiecewiseLinearSlowFeed";
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Size = new System.Drawing.Size(384, 192);
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.TabIndex = 15;
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.TabStop = false;
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Text = "Scale Piecewise Linear Slow Feed";
			this.buttonAlgorithm7.Location = new System.Drawing.Point(24, 152);
			this.buttonAlgorithm7.Name = "buttonAlgorithm7";
			this.buttonAlgorithm7.Size = new System.Drawing.Size(184, 24);
			this.buttonAlgorithm7.TabIndex = 25;
			this.buttonAlgorithm7.Text = "Return To Measuring Device";
			this.buttonAlgorithm7.Click += new System.EventHandler(this.buttonAlgorithm7_Click);
			this.buttonAlgorithm2.Location = new System.Drawing.Point(224, 152);
			this.buttonAlgorithm2.Name = "buttonAlgorithm2";
			this.buttonAlgorithm2.Size = new System.Drawing.Size(ZERO_X, 24);
			this.buttonAlgorithm2.TabIndex = 24;
			this.buttonAlgorithm2.Text = "Save Changes";
			this.buttonAlgorithm2.Click += new System.EventHandler(this.buttonAlgorithm2_Click);
			this.labelAlgorithm13.Location = new System.Drawing.Point(24, 32);
			this.labelAlgorithm13.Name = "labelAlgorithm13";
			this.labelAlgorithm13.Size = new System.Drawing.Size(184, 24);
			this.labelAlgorithm13.TabIndex = MEASURING_DEVICES;
			this.labelAlgorithm13.Text = "Piecewise Interval";
			this.labelAlgorithm13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.comboBoxAlgorithm5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAlgorithm5.Items.AddRange(new object[] {
																	"1",
																	"2",
																	"3",
																	"4",
																	"5"});
			this.comboBoxAlgorithm5.Location = new System.Drawing.Point(224, 32);
			this.comboBoxAlgorithm5.Name = "comboBoxAlgorithm5";
			this.comboBoxAlgorithm5.Size = new System.Drawing.Size(72, 24);
			this.comboBoxAlgorithm5.TabIndex = 17;
			this.comboBoxAlgorithm5.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlgorithm5_SelectedIndexChanged);
			this.labelAlgorithm14.Location = new System.Drawing.Point(32, 72);
			this.labelAlgorithm14.Name = "labelAlgorithm14";
			this.labelAlgorithm14.Size = new System.Drawing.Size(184, 24);
			this.labelAlgorithm14.TabIndex = 18;
			this.labelAlgorithm14.Text = "Interval Slow Feed Rate";
			this.labelAlgorithm14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelAlgorithm15.Location = new System.Drawing.Point(24, 112);
			this.labelAlgorithm15.Name = "labelAlgorithm15";
			this.labelAlgorithm15.Size = new System.Drawing.Size(184, 24);
			this.labelAlgorithm15.TabIndex = 21;
			this.labelAlgorithm15.Text = "Interval Slow Feed Duration";
			this.labelAlgorithm15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.textBoxAlgorithm6.Location = new System.Drawing.Point(224, 72);
			this.textBoxAlgorithm6.MaxLength = NODES;
			this.textBoxAlgorithm6.Name = "textBoxAlgorithm6";
			this.textBoxAlgorithm6.required = false;
			this.textBoxAlgorithm6.Size = new System.Drawing.Size(72, 22);
			this.textBoxAlgorithm6.TabIndex = 19;
			this.textBoxAlgorithm6.Text = "";
			this.textBoxAlgorithm6.Leave += new System.EventHandler(this.textBoxAlgorithm6_Leave);
			this.labelAlgorithm16.Location = new System.Drawing.Point(304, 72);
			this.labelAlgorithm16.Name = "labelAlgorithm16";
			this.labelAlgorithm16.Size = new System.Drawing.Size(64, 24);
			this.labelAlgorithm16.TabIndex = NODES;
			this.labelAlgorithm16.Text = "Wt. / Sec.";
			this.labelAlgorithm16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.textBoxAlgorithm7.Location = new System.Drawing.Point(224, 112);
			this.textBoxAlgorithm7.MaxLength = NODES;
			this.textBoxAlgorithm7.Name = "textBoxAlgorithm7";
			this.textBoxAlgorithm7.required = false;
			this.textBoxAlgorithm7.Size = new System.Drawing.Size(72, 22);
			this.textBoxAlgorithm7.TabIndex = 22;
			this.textBoxAlgorithm7.Text = "";
			this.textBoxAlgorithm7.Leave += new System.EventHandler(this.textBoxAlgorithm7_Leave);
			this.labelAlgorithm17.Location = new System.Drawing.Point(304, 112);
			this.labelAlgorithm17.Name = "labelAlgorithm17";
			this.labelAlgorithm17.Size = new System.Drawing.Size(64, 24);
			this.labelAlgorithm17.TabIndex = 23;
			this.labelAlgorithm17.Text = "Sec.";
			this.labelAlgorithm17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Controls.Add(this.buttonAlgorithm9);
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Controls.Add(this.buttonAlgorithm5);
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Controls.Add(this.textBoxAlgorithm9);
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Controls.Add(this.textBoxAlgorithm8);
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Controls.Add(this.labelAlgorithm22);
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Controls.Add(this.labelAlgorithm21);
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Controls.Add(this.labelAlgorithm20);
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Controls.Add(this.textBoxAlgorithm10);
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Controls.Add(this.labelAlgorithm23);
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Controls.Add(this.labelAlgorithm19);
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Controls.Add(this.comboBoxAlgorithm6);
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Controls.Add(this.labelAlgorithm18);
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Location = new System.Drawing.Point(424, 344);
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Name = "groupBoxAlgorithmScaleCustomNonLinearSlowFeed";
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Size = new System.Drawing.Size(384, 240);
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.TabIndex = 38;
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.TabStop = false;
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Text = "Scale Custom Non-Linear Slow Feed";
			this.buttonAlgorithm9.Location = new System.Drawing.Point(24, 200);
			this.buttonAlgorithm9.Name = "buttonAlgorithm9";
			this.buttonAlgorithm9.Size = new System.Drawing.Size(184, 24);
			this.buttonAlgorithm9.TabIndex = 49;
			this.buttonAlgorithm9.Text = "Return To Measuring Device";
			this.buttonAlgorithm9.Click += new System.EventHandler(this.buttonAlgorithm7_Click);
			this.buttonAlgorithm5.Location = new System.Drawing.Point(224, 200);
			this.buttonAlgorithm5.Name = "buttonAlgorithm5";
			this.buttonAlgorithm5.Size = new System.Drawing.Size(ZERO_X, 24);
			this.buttonAlgorithm5.TabIndex = 48;
			this.buttonAlgorithm5.Text = "Save Changes";
			this.buttonAlgorithm5.Click += new System.EventHandler(this.buttonAlgorithm5_Click);
			this.textBoxAlgorithm9.Location = new System.Drawing.Point(312, 112);
			this.textBoxAlgorithm9.MaxLength = NODES;
			this.textBoxAlgorithm9.Name = "textBoxAlgorithm9";
			this.textBoxAlgorithm9.required = false;
			this.textBoxAlgorithm9.Size = new System.Drawing.Size(56, 22);
			this.textBoxAlgorithm9.TabIndex = 45;
			this.textBoxAlgorithm9.Text = "";
			this.textBoxAlgorithm8.Location = new System.Drawing.Point(312, 72);
			this.textBoxAlgorithm8.MaxLength = NODES;
			this.textBoxAlgorithm8.Name = "textBoxAlgorithm8";
			this.textBoxAlgorithm8.required = false;
			this.textBoxAlgorithm8.Size = new System.Drawing.Size(56, 22);
			this.textBoxAlgorithm8.TabIndex = 43;
			this.textBoxAlgorithm8.Text = "";
			this.labelAlgorithm22.Location = new System.Drawing.Point(224, 112);
			this.labelAlgorithm22.Name = "labelAlgorithm22";
			this.labelAlgorithm22.Size = new System.Drawing.Size(80, 24);
			this.labelAlgorithm22.TabIndex = 44;
			this.labelAlgorithm22.Text = "b (Wt./Sec.)";
			this.labelAlgorithm22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelAlgorithm21.Image = ((System.Drawing.Image)(resources.GetObject("labelAlgorithm21.Image")));
			this.labelAlgorithm21.Location = new System.Drawing.Point(224, 72);
			this.labelAlgorithm21.Name = "labelAlgorithm21";
			this.labelAlgorithm21.Size = new System.Drawing.Size(80, 24);
			this.labelAlgorithm21.TabIndex = 42;
			this.labelAlgorithm21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelAlgorithm20.Location = new System.Drawing.Point(224, 32);
			this.labelAlgorithm20.Name = "labelAlgorithm20";
			this.labelAlgorithm20.Size = new System.Drawing.Size(80, 24);
			this.labelAlgorithm20.TabIndex = 40;
			this.labelAlgorithm20.Text = "Equation #";
			this.labelAlgorithm20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.textBoxAlgorithm10.Location = new System.Drawing.Point(312, 152);
			this.textBoxAlgorithm10.MaxLength = NODES;
			this.textBoxAlgorithm10.Name = "textBoxAlgorithm10";
			this.textBoxAlgorithm10.required = false;
			this.textBoxAlgorithm10.Size = new System.Drawing.Size(56, 22);
			this.textBoxAlgorithm10.TabIndex = 47;
			this.textBoxAlgorithm10.Text = "";
			this.labelAlgorithm23.Location = new System.Drawing.Point(224, 152);
			this.labelAlgorithm23.Name = "labelAlgorithm23";
			this.labelAlgorithm23.Size = new System.Drawing.Size(80, 24);
			this.labelAlgorithm23.TabIndex = 46;
			this.labelAlgorithm23.Text = "Tc (secs.)";
			this.labelAlgorithm23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelAlgorithm19.Image = ((System.Drawing.Image)(resources.GetObject("labelAlgorithm19.Image")));
			this.labelAlgorithm19.Location = new System.Drawing.Point(24, 56);
			this.labelAlgorithm19.Name = "labelAlgorithm19";
			this.labelAlgorithm19.Size = new System.Drawing.Size(184, 128);
			this.labelAlgorithm19.TabIndex = 39;
			this.comboBoxAlgorithm6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAlgorithm6.Items.AddRange(new object[] {
																	"1",
																	"2"});
		}
	}
}
