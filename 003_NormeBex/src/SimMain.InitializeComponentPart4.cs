/*
 * Lays out the scale and flow meter controls and wires their event handlers.
 */
#region Using directives

using System;
using System.Drawing;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;


#endregion



namespace NormeBex
{
	public partial class SimMain : Form
	{
		/// <summary>
		/// The scale setup and flow meter test group boxes start disabled, which also disables
		/// every control inside them.
		/// </summary>
		private void InitializeComponentPart4() {
			this.labelScale39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScale35.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelScale35.Location = new System.Drawing.Point(88, 136);
			this.labelScale35.Name = "labelScale35";
			this.labelScale35.Size = new System.Drawing.Size(216, 16);
			this.labelScale35.TabIndex = 51;
			this.labelScale35.Text = "Use arrow keys for fine adjustment.";
			this.labelScale35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScale38.Location = new System.Drawing.Point(280, 168);
			this.labelScale38.Name = "labelScale38";
			this.labelScale38.Size = new System.Drawing.Size(56, 24);
			this.labelScale38.TabIndex = 55;
			this.labelScale38.Text = "secs.";
			this.labelScale38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelScale37.BackColor = System.Drawing.SystemColors.Window;
			this.labelScale37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelScale37.Location = new System.Drawing.Point(200, 168);
			this.labelScale37.Name = "labelScale37";
			this.labelScale37.Size = new System.Drawing.Size(72, 24);
			this.labelScale37.TabIndex = 54;
			this.labelScale37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScale36.Location = new System.Drawing.Point(24, 168);
			this.labelScale36.Name = "labelScale36";
			this.labelScale36.Size = new System.Drawing.Size(160, 24);
			this.labelScale36.TabIndex = 53;
			this.labelScale36.Text = "Feed Time";
			this.labelScale36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScale33.BackColor = System.Drawing.SystemColors.Window;
			this.labelScale33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelScale33.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelScale33.Location = new System.Drawing.Point(200, 72);
			this.labelScale33.Name = "labelScale33";
			this.labelScale33.Size = new System.Drawing.Size(72, 24);
			this.labelScale33.TabIndex = 47;
			this.labelScale33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelScale32.BackColor = System.Drawing.SystemColors.Control;
			this.labelScale32.Location = new System.Drawing.Point(280, 72);
			this.labelScale32.Name = "labelScale32";
			this.labelScale32.Size = new System.Drawing.Size(56, 24);
			this.labelScale32.TabIndex = 48;
			this.labelScale32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelScale31.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelScale31.Location = new System.Drawing.Point(328, 112);
			this.labelScale31.Name = "labelScale31";
			this.labelScale31.Size = new System.Drawing.Size(40, 32);
			this.labelScale31.TabIndex = 52;
			this.labelScale31.Text = "100%";
			this.labelScale31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelScale30.Location = new System.Drawing.Point(16, 112);
			this.labelScale30.Name = "labelScale30";
			this.labelScale30.Size = new System.Drawing.Size(40, 32);
			this.labelScale30.TabIndex = 49;
			this.labelScale30.Text = "0%";
			this.labelScale30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelScale29.Location = new System.Drawing.Point(24, 72);
			this.labelScale29.Name = "labelScale29";
			this.labelScale29.Size = new System.Drawing.Size(160, 24);
			this.labelScale29.TabIndex = 46;
			this.labelScale29.Text = "Scale Output";
			this.labelScale29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.trackBarScale1.Location = new System.Drawing.Point(64, 112);
			this.trackBarScale1.Maximum = 1000;
			this.trackBarScale1.Name = "trackBarScale1";
			this.trackBarScale1.Size = new System.Drawing.Size(256, 45);
			this.trackBarScale1.TabIndex = 50;
			this.trackBarScale1.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarScale1.ValueChanged += new System.EventHandler(this.trackBarScale1_ValueChanged);
			this.labelScale24.Location = new System.Drawing.Point(280, 344);
			this.labelScale24.Name = "labelScale24";
			this.labelScale24.Size = new System.Drawing.Size(56, 24);
			this.labelScale24.TabIndex = 63;
			this.labelScale24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelScale23.Location = new System.Drawing.Point(280, 304);
			this.labelScale23.Name = "labelScale23";
			this.labelScale23.Size = new System.Drawing.Size(56, 24);
			this.labelScale23.TabIndex = 60;
			this.labelScale23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonScale6.Location = new System.Drawing.Point(256, 416);
			this.buttonScale6.Name = "buttonScale6";
			this.buttonScale6.Size = new System.Drawing.Size(104, 32);
			this.buttonScale6.TabIndex = 69;
			this.buttonScale6.Text = "Pause Feed";
			this.buttonScale6.Click += new System.EventHandler(this.buttonScale6_Click);
			this.buttonScale5.Location = new System.Drawing.Point(136, 416);
			this.buttonScale5.Name = "buttonScale5";
			this.buttonScale5.Size = new System.Drawing.Size(104, 32);
			this.buttonScale5.TabIndex = 68;
			this.buttonScale5.Text = "Stop Feed";
			this.buttonScale5.Click += new System.EventHandler(this.buttonScale5_Click);
			this.buttonScale4.Location = new System.Drawing.Point(16, 416);
			this.buttonScale4.Name = "buttonScale4";
			this.buttonScale4.Size = new System.Drawing.Size(104, 32);
			this.buttonScale4.TabIndex = 67;
			this.buttonScale4.Text = "Start Feed";
			this.buttonScale4.Click += new System.EventHandler(this.buttonScale4_Click);
			this.textBoxScale8.Location = new System.Drawing.Point(200, 344);
			this.textBoxScale8.MaxLength = NODES;
			this.textBoxScale8.Name = "textBoxScale8";
			this.textBoxScale8.required = false;
			this.textBoxScale8.Size = new System.Drawing.Size(72, 22);
			this.textBoxScale8.TabIndex = 62;
			this.textBoxScale8.Text = "";
			this.textBoxScale8.LostFocus += new System.EventHandler(this.textBoxScale8_LostFocus);
			this.labelScale17.Location = new System.Drawing.Point(24, 344);
			this.labelScale17.Name = "labelScale17";
			this.labelScale17.Size = new System.Drawing.Size(160, 24);
			this.labelScale17.TabIndex = 61;
			this.labelScale17.Text = "Fine Feed Wt.";
			this.labelScale17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScale15.Location = new System.Drawing.Point(24, 32);
			this.labelScale15.Name = "labelScale15";
			this.labelScale15.Size = new System.Drawing.Size(160, 24);
			this.labelScale15.TabIndex = 43;
			this.labelScale15.Text = "Node && Scale";
			this.labelScale15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.comboBoxScale12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxScale12.Items.AddRange(new object[] {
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
			this.comboBoxScale12.Location = new System.Drawing.Point(200, 32);
			this.comboBoxScale12.Name = "comboBoxScale12";
			this.comboBoxScale12.Size = new System.Drawing.Size(72, 24);
			this.comboBoxScale12.TabIndex = 44;
			this.comboBoxScale12.SelectedIndexChanged += new System.EventHandler(this.comboBoxScale12_SelectedIndexChanged);
			this.comboBoxScale13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxScale13.Items.AddRange(new object[] {
															 "1",
															 "2",
															 "3",
															 "4"});
			this.comboBoxScale13.Location = new System.Drawing.Point(280, 32);
			this.comboBoxScale13.Name = "comboBoxScale13";
			this.comboBoxScale13.Size = new System.Drawing.Size(80, 24);
			this.comboBoxScale13.TabIndex = 45;
			this.comboBoxScale13.SelectedIndexChanged += new System.EventHandler(this.comboBoxScale13_SelectedIndexChanged);
			this.labelScale16.Location = new System.Drawing.Point(24, 304);
			this.labelScale16.Name = "labelScale16";
			this.labelScale16.Size = new System.Drawing.Size(160, 24);
			this.labelScale16.TabIndex = 58;
			this.labelScale16.Text = "Target Wt.";
			this.labelScale16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.textBoxScale7.Location = new System.Drawing.Point(200, 304);
			this.textBoxScale7.MaxLength = NODES;
			this.textBoxScale7.Name = "textBoxScale7";
			this.textBoxScale7.required = false;
			this.textBoxScale7.Size = new System.Drawing.Size(72, 22);
			this.textBoxScale7.TabIndex = 59;
			this.textBoxScale7.Text = "";
			this.textBoxScale7.LostFocus += new System.EventHandler(this.textBoxScale7_LostFocus);
			this.buttonScale2.Location = new System.Drawing.Point(16, 208);
			this.buttonScale2.Name = "buttonScale2";
			this.buttonScale2.Size = new System.Drawing.Size(344, 32);
			this.buttonScale2.TabIndex = 56;
			this.buttonScale2.Text = "View Feed Graph";
			this.buttonScale2.Click += new System.EventHandler(this.buttonScale2_Click);
			this.groupBoxScaleSetup.Controls.Add(this.comboBoxPrimaryFeed);
			this.groupBoxScaleSetup.Controls.Add(this.labelPrimaryFeed);
			this.groupBoxScaleSetup.Controls.Add(this.labelScale34);
			this.groupBoxScaleSetup.Controls.Add(this.buttonScale8);
			this.groupBoxScaleSetup.Controls.Add(this.buttonScale7);
			this.groupBoxScaleSetup.Controls.Add(this.labelScale27);
			this.groupBoxScaleSetup.Controls.Add(this.labelScale26);
			this.groupBoxScaleSetup.Controls.Add(this.textBoxScale10);
			this.groupBoxScaleSetup.Controls.Add(this.labelScale19);
			this.groupBoxScaleSetup.Controls.Add(this.comboBoxScale4);
			this.groupBoxScaleSetup.Controls.Add(this.labelScale3);
			this.groupBoxScaleSetup.Controls.Add(this.comboBoxScale3);
			this.groupBoxScaleSetup.Controls.Add(this.labelScaleX);
			this.groupBoxScaleSetup.Controls.Add(this.textBoxScale1);
			this.groupBoxScaleSetup.Controls.Add(this.labelScale2);
			this.groupBoxScaleSetup.Controls.Add(this.buttonScale1);
			this.groupBoxScaleSetup.Controls.Add(this.comboBoxScale2);
			this.groupBoxScaleSetup.Controls.Add(this.comboBoxScale1);
			this.groupBoxScaleSetup.Controls.Add(this.comboBoxScale9);
			this.groupBoxScaleSetup.Controls.Add(this.comboBoxScale8);
			this.groupBoxScaleSetup.Controls.Add(this.labelScale12);
			this.groupBoxScaleSetup.Controls.Add(this.textBoxScale5);
			this.groupBoxScaleSetup.Controls.Add(this.labelScale10);
			this.groupBoxScaleSetup.Controls.Add(this.comboBoxScale7);
			this.groupBoxScaleSetup.Controls.Add(this.labelScale9);
			this.groupBoxScaleSetup.Controls.Add(this.comboBoxScale6);
			this.groupBoxScaleSetup.Controls.Add(this.labelScale7);
			this.groupBoxScaleSetup.Controls.Add(this.comboBoxScale5);
			this.groupBoxScaleSetup.Controls.Add(this.labelScale4);
			this.groupBoxScaleSetup.Controls.Add(this.labelScale1);
			this.groupBoxScaleSetup.Controls.Add(this.labelScale11);
			this.groupBoxScaleSetup.Controls.Add(this.comboBoxScale14);
			this.groupBoxScaleSetup.Enabled = false;
			this.groupBoxScaleSetup.Location = new System.Drawing.Point(24, 24);
			this.groupBoxScaleSetup.Name = "groupBoxScaleSetup";
			this.groupBoxScaleSetup.Size = new System.Drawing.Size(376, 600);
			this.groupBoxScaleSetup.TabIndex = 2;
			this.groupBoxScaleSetup.TabStop = false;
			this.groupBoxScaleSetup.Text = "Scale Setup";
			this.comboBoxPrimaryFeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPrimaryFeed.Items.AddRange(new object[] {
															 "No",
															 "Yes"});
			this.comboBoxPrimaryFeed.Location = new System.Drawing.Point(200, 512);
			this.comboBoxPrimaryFeed.Name = "comboBoxPrimaryFeed";
			this.comboBoxPrimaryFeed.Size = new System.Drawing.Size(72, 24);
			this.comboBoxPrimaryFeed.TabIndex = 37;
			this.labelPrimaryFeed.Location = new System.Drawing.Point(24, 512);
			this.labelPrimaryFeed.Name = "labelPrimaryFeed";
			this.labelPrimaryFeed.Size = new System.Drawing.Size(160, 24);
			this.labelPrimaryFeed.TabIndex = 36;
			this.labelPrimaryFeed.Text = "Primary Overlap Feed";
			this.labelPrimaryFeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScale34.BackColor = System.Drawing.SystemColors.Window;
			this.labelScale34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelScale34.ForeColor = System.Drawing.Color.Red;
			this.labelScale34.Location = new System.Drawing.Point(200, 552);
			this.labelScale34.Name = "labelScale34";
			this.labelScale34.Size = new System.Drawing.Size(160, 32);
			this.labelScale34.TabIndex = 35;
			this.labelScale34.Text = "Not Connected";
			this.labelScale34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonScale8.Location = new System.Drawing.Point(200, 352);
			this.buttonScale8.Name = "buttonScale8";
			this.buttonScale8.Size = new System.Drawing.Size(160, 24);
			this.buttonScale8.TabIndex = 27;
			this.buttonScale8.Text = "Configure";
			this.buttonScale8.Click += new System.EventHandler(this.buttonScale8_Click);
			this.buttonScale7.Location = new System.Drawing.Point(200, 272);
			this.buttonScale7.Name = "buttonScale7";
			this.buttonScale7.Size = new System.Drawing.Size(160, 24);
			this.buttonScale7.TabIndex = 25;
			this.buttonScale7.Text = "Configure";
			this.buttonScale7.Click += new System.EventHandler(this.buttonScale7_Click);
			this.labelScale27.Location = new System.Drawing.Point(280, 432);
			this.labelScale27.Name = "labelScale27";
			this.labelScale27.Size = new System.Drawing.Size(56, 24);
			this.labelScale27.TabIndex = 31;
			this.labelScale27.Text = "secs.";
			this.labelScale27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelScale26.Location = new System.Drawing.Point(280, 392);
			this.labelScale26.Name = "labelScale26";
			this.labelScale26.Size = new System.Drawing.Size(56, 24);
			this.labelScale26.TabIndex = 29;
			this.labelScale26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.textBoxScale10.Location = new System.Drawing.Point(200, 392);
			this.textBoxScale10.MaxLength = NODES;
			this.textBoxScale10.Name = "textBoxScale10";
			this.textBoxScale10.required = false;
			this.textBoxScale10.Size = new System.Drawing.Size(72, 22);
			this.textBoxScale10.TabIndex = 28;
			this.textBoxScale10.Text = "0";
			this.textBoxScale10.LostFocus += new System.EventHandler(this.textBoxScale10_LostFocus);
			this.labelScale19.Location = new System.Drawing.Point(24, 392);
			this.labelScale19.Name = "labelScale19";
			this.labelScale19.Size = new System.Drawing.Size(160, 24);
			this.labelScale19.TabIndex = 11;
			this.labelScale19.Text = "Spill Rate";
			this.labelScale19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.comboBoxScale4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxScale4.Items.AddRange(new object[] {
															"lb",
															"kg",
															"g",
															"ton",
															"T",
															"ozt",
															"dwt",
															"oz"});
			this.comboBoxScale4.Location = new System.Drawing.Point(200, 112);
			this.comboBoxScale4.Name = "comboBoxScale4";
			this.comboBoxScale4.Size = new System.Drawing.Size(72, 24);
			this.comboBoxScale4.TabIndex = 19;
			this.comboBoxScale4.SelectedIndexChanged += new System.EventHandler(this.comboBoxScale4_SelectedIndexChanged);
			this.comboBoxScale4.LostFocus += new System.EventHandler(this.comboBoxScale4_LostFocus);
			this.labelScale3.Location = new System.Drawing.Point(24, 112);
			this.labelScale3.Name = "labelScale3";
			this.labelScale3.Size = new System.Drawing.Size(160, 24);
			this.labelScale3.TabIndex = 5;
			this.labelScale3.Text = "Scale Units";
			this.labelScale3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.comboBoxScale3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxScale3.Items.AddRange(new object[] {
															"0.0001",
															"0.0002",
															"0.0005",
															"0.001",
															"0.002",
															"0.005",
															"0.01",
															"0.02",
															"0.05",
															"0.1",
															"0.2",
															"0.5",
															"1",
															"2",
															"5",
															"10",
															"20",
															"50"});
			this.comboBoxScale3.Location = new System.Drawing.Point(296, 72);
			this.comboBoxScale3.Name = "comboBoxScale3";
			this.comboBoxScale3.Size = new System.Drawing.Size(64, 24);
			this.comboBoxScale3.TabIndex = 18;
			this.comboBoxScale3.LostFocus += new System.EventHandler(this.comboBoxScale3_LostFocus);
			this.labelScaleX.Location = new System.Drawing.Point(280, 72);
			this.labelScaleX.Name = "labelScaleX";
			this.labelScaleX.Size = new System.Drawing.Size(8, 24);
			this.labelScaleX.TabIndex = 17;
			this.labelScaleX.Text = "X";
			this.labelScaleX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.textBoxScale1.Location = new System.Drawing.Point(200, 72);
			this.textBoxScale1.MaxLength = 6;
			this.textBoxScale1.Name = "textBoxScale1";
			this.textBoxScale1.required = false;
			this.textBoxScale1.Size = new System.Drawing.Size(72, 22);
			this.textBoxScale1.TabIndex = 16;
			this.textBoxScale1.Text = "1";
			this.textBoxScale1.LostFocus += new System.EventHandler(this.textBoxScale1_LostFocus);
			this.labelScale2.Location = new System.Drawing.Point(24, 72);
			this.labelScale2.Name = "labelScale2";
			this.labelScale2.Size = new System.Drawing.Size(160, 24);
			this.labelScale2.TabIndex = 4;
			this.labelScale2.Text = "Scale Capacity";
			this.labelScale2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonScale1.Location = new System.Drawing.Point(16, 552);
			this.buttonScale1.Name = "buttonScale1";
			this.buttonScale1.Size = new System.Drawing.Size(168, 32);
			this.buttonScale1.TabIndex = 34;
			this.buttonScale1.Text = "Save Changes";
			this.buttonScale1.Click += new System.EventHandler(this.buttonScale1_Click);
			this.comboBoxScale2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxScale2.Items.AddRange(new object[] {
															"1",
															"2",
															"3",
															"4"});
			this.comboBoxScale2.Location = new System.Drawing.Point(280, 32);
			this.comboBoxScale2.Name = "comboBoxScale2";
			this.comboBoxScale2.Size = new System.Drawing.Size(80, 24);
			this.comboBoxScale2.TabIndex = 15;
			this.comboBoxScale2.SelectedIndexChanged += new System.EventHandler(this.comboBoxScale2_SelectedIndexChanged);
			this.comboBoxScale1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxScale1.Items.AddRange(new object[] {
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
			this.comboBoxScale1.Location = new System.Drawing.Point(200, 32);
			this.comboBoxScale1.Name = "comboBoxScale1";
			this.comboBoxScale1.Size = new System.Drawing.Size(72, 24);
			this.comboBoxScale1.TabIndex = 14;
			this.comboBoxScale1.SelectedIndexChanged += new System.EventHandler(this.comboBoxScale1_SelectedIndexChanged);
			this.comboBoxScale9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxScale9.Items.AddRange(new object[] {
															"1",
															"2",
															"3",
															"4"});
			this.comboBoxScale9.Location = new System.Drawing.Point(280, 472);
			this.comboBoxScale9.Name = "comboBoxScale9";
			this.comboBoxScale9.Size = new System.Drawing.Size(80, 24);
			this.comboBoxScale9.TabIndex = 33;
			this.comboBoxScale9.Leave += new System.EventHandler(this.comboBoxScale9_Leave);
			this.comboBoxScale8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxScale8.Items.AddRange(new object[] {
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
			this.comboBoxScale8.Location = new System.Drawing.Point(200, 472);
			this.comboBoxScale8.Name = "comboBoxScale8";
			this.comboBoxScale8.Size = new System.Drawing.Size(72, 24);
			this.comboBoxScale8.TabIndex = 32;
			this.comboBoxScale8.SelectedIndexChanged += new System.EventHandler(this.comboBoxScale8_SelectedIndexChanged);
			this.comboBoxScale8.Leave += new System.EventHandler(this.comboBoxScale8_Leave);
			this.labelScale12.Location = new System.Drawing.Point(24, 472);
			this.labelScale12.Name = "labelScale12";
			this.labelScale12.Size = new System.Drawing.Size(160, 24);
			this.labelScale12.TabIndex = 13;
			this.labelScale12.Text = "Dest. Node && Scale";
			this.labelScale12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.textBoxScale5.Location = new System.Drawing.Point(200, 432);
			this.textBoxScale5.MaxLength = NODES;
			this.textBoxScale5.Name = "textBoxScale5";
			this.textBoxScale5.required = false;
			this.textBoxScale5.Size = new System.Drawing.Size(72, 22);
			this.textBoxScale5.TabIndex = 30;
			this.textBoxScale5.Text = "0";
			this.textBoxScale5.LostFocus += new System.EventHandler(this.textBoxScale5_LostFocus);
			this.labelScale10.Location = new System.Drawing.Point(24, 432);
			this.labelScale10.Name = "labelScale10";
			this.labelScale10.Size = new System.Drawing.Size(160, 24);
			this.labelScale10.TabIndex = 12;
			this.labelScale10.Text = "Spill Duration";
			this.labelScale10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.comboBoxScale7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxScale7.Items.AddRange(new object[] {
															"1 Interval",
															"2 Interval",
															"3 Interval",
															"4 Interval",
															"5 Interval",
															"Nonlinear",
															"None"});
			this.comboBoxScale7.Location = new System.Drawing.Point(200, 312);
			this.comboBoxScale7.Name = "comboBoxScale7";
			this.comboBoxScale7.Size = new System.Drawing.Size(160, 24);
			this.comboBoxScale7.TabIndex = 26;
			this.comboBoxScale7.SelectedIndexChanged += new System.EventHandler(this.comboBoxScale7_SelectedIndexChanged);
			this.comboBoxScale7.LostFocus += new System.EventHandler(this.comboBoxScale7_LostFocus);
			this.labelScale9.Location = new System.Drawing.Point(24, 312);
			this.labelScale9.Name = "labelScale9";
			this.labelScale9.Size = new System.Drawing.Size(160, 24);
			this.labelScale9.TabIndex = 10;
			this.labelScale9.Text = "Fine Feed Algorithm";
			this.labelScale9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.comboBoxScale6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxScale6.Items.AddRange(new object[] {
															"1 Interval",
															"2 Interval",
															"3 Interval",
															"4 Interval",
															"5 Interval",
															"Nonlinear"});
			this.comboBoxScale6.Location = new System.Drawing.Point(200, 232);
			this.comboBoxScale6.Name = "comboBoxScale6";
			this.comboBoxScale6.Size = new System.Drawing.Size(160, 24);
			this.comboBoxScale6.TabIndex = 24;
			this.comboBoxScale6.SelectedIndexChanged += new System.EventHandler(this.comboBoxScale6_SelectedIndexChanged);
			this.comboBoxScale6.LostFocus += new System.EventHandler(this.comboBoxScale6_LostFocus);
			this.labelScale7.Location = new System.Drawing.Point(24, 232);
			this.labelScale7.Name = "labelScale7";
			this.labelScale7.Size = new System.Drawing.Size(160, 24);
			this.labelScale7.TabIndex = 9;
			this.labelScale7.Text = "Fast Feed Algorithm";
			this.labelScale7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.comboBoxScale5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxScale5.Items.AddRange(new object[] {
															"Local GIW",
															"Local LIW",
															"Local DTE",
															"Local Destination",
															"Remote Assigned"});
			this.comboBoxScale5.Location = new System.Drawing.Point(200, 152);
			this.comboBoxScale5.Name = "comboBoxScale5";
			this.comboBoxScale5.Size = new System.Drawing.Size(160, 24);
			this.comboBoxScale5.TabIndex = 20;
			this.comboBoxScale5.SelectedIndexChanged += new System.EventHandler(this.comboBoxScale5_SelectedIndexChanged);
			this.comboBoxScale5.LostFocus += new System.EventHandler(this.comboBoxScale5_LostFocus);
			this.labelScale4.Location = new System.Drawing.Point(24, 152);
			this.labelScale4.Name = "labelScale4";
			this.labelScale4.Size = new System.Drawing.Size(160, 24);
			this.labelScale4.TabIndex = 6;
			this.labelScale4.Text = "Feed Type";
			this.labelScale4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScale1.Location = new System.Drawing.Point(24, 32);
			this.labelScale1.Name = "labelScale1";
			this.labelScale1.Size = new System.Drawing.Size(160, 24);
			this.labelScale1.TabIndex = 3;
			this.labelScale1.Text = "Node && Scale";
			this.labelScale1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScale11.Location = new System.Drawing.Point(24, 192);
			this.labelScale11.Name = "labelScale11";
			this.labelScale11.Size = new System.Drawing.Size(160, 24);
			this.labelScale11.TabIndex = 7;
			this.labelScale11.Text = "Feed FCEs";
			this.labelScale11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.comboBoxScale14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxScale14.Items.AddRange(new object[] {
															 "Concurrent",
															 "Independent"});
			this.comboBoxScale14.Location = new System.Drawing.Point(200, 192);
			this.comboBoxScale14.Name = "comboBoxScale14";
			this.comboBoxScale14.Size = new System.Drawing.Size(160, 24);
			this.comboBoxScale14.TabIndex = 21;
			this.comboBoxScale14.LostFocus += new System.EventHandler(this.comboBoxScale14_LostFocus);
			this.labelScales.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelScales.Location = new System.Drawing.Point(336, 8);
			this.labelScales.Name = "labelScales";
			this.labelScales.Size = new System.Drawing.Size(160, 32);
			this.labelScales.TabIndex = 0;
			this.labelScales.Text = " Scales";
			this.labelScales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBoxFlowMeterSetupAndTesting);
			this.tabPage2.Controls.Add(this.labelFlowMeters);
			this.tabPage2.Location = new System.Drawing.Point(4, 4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(856, 715);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Tag = "Flow Meter";
			this.tabPage2.Text = "Flow Meter";
			// 
			// groupBoxFlowMeterSetupAndTesting
			// 
			this.groupBoxFlowMeterSetupAndTesting.Controls.Add(this.labelFMResync);
			this.groupBoxFlowMeterSetupAndTesting.Controls.Add(this.buttonFMResync);
			this.groupBoxFlowMeterSetupAndTesting.Controls.Add(this.labelFlowMeter29);
			this.groupBoxFlowMeterSetupAndTesting.Controls.Add(this.groupBoxFlowMeterTest);
			this.groupBoxFlowMeterSetupAndTesting.Controls.Add(this.groupBoxFlowMeterSetup);
			this.groupBoxFlowMeterSetupAndTesting.Location = new System.Drawing.Point(16, 56);
			this.groupBoxFlowMeterSetupAndTesting.Name = "groupBoxFlowMeterSetupAndTesting";
			this.groupBoxFlowMeterSetupAndTesting.Size = new System.Drawing.Size(824, 640);
			this.groupBoxFlowMeterSetupAndTesting.TabIndex = 1;
			this.groupBoxFlowMeterSetupAndTesting.TabStop = false;
			this.groupBoxFlowMeterSetupAndTesting.Text = "Flow Meter Setup and Testing";
			// 
			// labelFMResync
			// 
			this.labelFMResync.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelFMResync.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelFMResync.Location = new System.Drawing.Point(424, 488);
			this.labelFMResync.Name = "labelFMResync";
			this.labelFMResync.Size = new System.Drawing.Size(304, 32);
			this.labelFMResync.TabIndex = 26;
			this.labelFMResync.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonFMResync
			// 
			this.buttonFMResync.Location = new System.Drawing.Point(96, 488);
			this.buttonFMResync.Name = "buttonFMResync";
			this.buttonFMResync.Size = new System.Drawing.Size(304, 32);
			this.buttonFMResync.TabIndex = 25;
			this.buttonFMResync.Text = "Resynchronize Q.i Batch Tables";
			this.buttonFMResync.Click += new System.EventHandler(this.buttonResync_Click);
			// 
			// labelFlowMeter29
			// 
			this.labelFlowMeter29.Location = new System.Drawing.Point(32, 536);
			this.labelFlowMeter29.Name = "labelFlowMeter29";
			this.labelFlowMeter29.Size = new System.Drawing.Size(776, 48);
			this.labelFlowMeter29.TabIndex = 24;
			this.labelFlowMeter29.Text = "* - A typical flow transmitter is the Omega FTB-2004.  This flow transmitter has " +
				"a rated output of 2200 counts / liter at a rate ranging from 1 to 15 liters / m" +
				"in. (37 to 550 counts / second).";
			this.labelFlowMeter29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBoxFlowMeterTest
			// 
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter20);
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter19);
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter23);
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter22);
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter21);
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter16);
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter14);
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter15);
			this.groupBoxFlowMeterTest.Controls.Add(this.trackBarFlowMeter1);
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter13);
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter12);
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter11);
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter10);
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter18);
			this.groupBoxFlowMeterTest.Controls.Add(this.comboBoxFlowMeter11);
			this.groupBoxFlowMeterTest.Controls.Add(this.buttonFlowMeter5);
			this.groupBoxFlowMeterTest.Controls.Add(this.buttonFlowMeter4);
			this.groupBoxFlowMeterTest.Controls.Add(this.buttonFlowMeter3);
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter9);
			this.groupBoxFlowMeterTest.Controls.Add(this.comboBoxFlowMeter10);
			this.groupBoxFlowMeterTest.Controls.Add(this.labelFlowMeter17);
			this.groupBoxFlowMeterTest.Controls.Add(this.textBoxFlowMeter3);
			this.groupBoxFlowMeterTest.Controls.Add(this.buttonFlowMeter6);
			this.groupBoxFlowMeterTest.Enabled = false;
			this.groupBoxFlowMeterTest.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBoxFlowMeterTest.Location = new System.Drawing.Point(424, 32);
			this.groupBoxFlowMeterTest.Name = "groupBoxFlowMeterTest";
			this.groupBoxFlowMeterTest.Size = new System.Drawing.Size(376, 448);
			this.groupBoxFlowMeterTest.TabIndex = 23;
			this.groupBoxFlowMeterTest.TabStop = false;
			this.groupBoxFlowMeterTest.Text = "Flow Meter Test && Control";
			// 
			// labelFlowMeter20
			// 
			this.labelFlowMeter20.BackColor = System.Drawing.SystemColors.Control;
			this.labelFlowMeter20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelFlowMeter20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelFlowMeter20.ForeColor = System.Drawing.Color.White;
			this.labelFlowMeter20.Location = new System.Drawing.Point(200, 120);
			this.labelFlowMeter20.Name = "labelFlowMeter20";
			this.labelFlowMeter20.Size = new System.Drawing.Size(72, 24);
			this.labelFlowMeter20.TabIndex = 46;
			this.labelFlowMeter20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelFlowMeter19
			// 
			this.labelFlowMeter19.Location = new System.Drawing.Point(24, 120);
			this.labelFlowMeter19.Name = "labelFlowMeter19";
			this.labelFlowMeter19.Size = new System.Drawing.Size(160, 24);
			this.labelFlowMeter19.TabIndex = 45;
			this.labelFlowMeter19.Text = "Flow Meter FCE";
			this.labelFlowMeter19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelFlowMeter23
			// 
			this.labelFlowMeter23.Location = new System.Drawing.Point(280, 224);
			this.labelFlowMeter23.Name = "labelFlowMeter23";
			this.labelFlowMeter23.Size = new System.Drawing.Size(56, 24);
			this.labelFlowMeter23.TabIndex = 36;
			this.labelFlowMeter23.Text = "secs.";
			this.labelFlowMeter23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelFlowMeter22
			// 
			this.labelFlowMeter22.BackColor = System.Drawing.SystemColors.Window;
			this.labelFlowMeter22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelFlowMeter22.Location = new System.Drawing.Point(200, 224);
			this.labelFlowMeter22.Name = "labelFlowMeter22";
			this.labelFlowMeter22.Size = new System.Drawing.Size(72, 24);
			this.labelFlowMeter22.TabIndex = 35;
			this.labelFlowMeter22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelFlowMeter21
			// 
			this.labelFlowMeter21.Location = new System.Drawing.Point(24, 224);
			this.labelFlowMeter21.Name = "labelFlowMeter21";
			this.labelFlowMeter21.Size = new System.Drawing.Size(160, 24);
			this.labelFlowMeter21.TabIndex = 34;
			this.labelFlowMeter21.Text = "Feed Time";
			this.labelFlowMeter21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelFlowMeter16
			// 
			this.labelFlowMeter16.Location = new System.Drawing.Point(24, 320);
			this.labelFlowMeter16.Name = "labelFlowMeter16";
			this.labelFlowMeter16.Size = new System.Drawing.Size(336, 16);
			this.labelFlowMeter16.TabIndex = 38;
			this.labelFlowMeter16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelFlowMeter14
			// 
			this.labelFlowMeter14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelFlowMeter14.Location = new System.Drawing.Point(88, 184);
			this.labelFlowMeter14.Name = "labelFlowMeter14";
			this.labelFlowMeter14.Size = new System.Drawing.Size(216, 16);
			this.labelFlowMeter14.TabIndex = 33;
			this.labelFlowMeter14.Text = "Use arrow keys for fine adjustment.";
			this.labelFlowMeter14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelFlowMeter15
			// 
			this.labelFlowMeter15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelFlowMeter15.Location = new System.Drawing.Point(328, 160);
			this.labelFlowMeter15.Name = "labelFlowMeter15";
			this.labelFlowMeter15.Size = new System.Drawing.Size(40, 32);
			this.labelFlowMeter15.TabIndex = 32;
			this.labelFlowMeter15.Text = "100%";
			this.labelFlowMeter15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// trackBarFlowMeter1
			// 
			this.trackBarFlowMeter1.Location = new System.Drawing.Point(64, 160);
			this.trackBarFlowMeter1.Maximum = 1000;
			this.trackBarFlowMeter1.Name = "trackBarFlowMeter1";
			this.trackBarFlowMeter1.Size = new System.Drawing.Size(256, 45);
			this.trackBarFlowMeter1.TabIndex = 31;
			this.trackBarFlowMeter1.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarFlowMeter1.ValueChanged += new System.EventHandler(this.trackBarFlowMeter1_ValueChanged);
			// 
			// labelFlowMeter13
			// 
			this.labelFlowMeter13.Location = new System.Drawing.Point(16, 160);
			this.labelFlowMeter13.Name = "labelFlowMeter13";
			this.labelFlowMeter13.Size = new System.Drawing.Size(40, 32);
			this.labelFlowMeter13.TabIndex = 30;
			this.labelFlowMeter13.Text = "0%";
			this.labelFlowMeter13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelFlowMeter12
			// 
			this.labelFlowMeter12.Location = new System.Drawing.Point(280, 80);
			this.labelFlowMeter12.Name = "labelFlowMeter12";
			this.labelFlowMeter12.Size = new System.Drawing.Size(56, 24);
			this.labelFlowMeter12.TabIndex = 29;
			this.labelFlowMeter12.Text = "--";
			this.labelFlowMeter12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelFlowMeter11
			// 
			this.labelFlowMeter11.BackColor = System.Drawing.SystemColors.Window;
			this.labelFlowMeter11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelFlowMeter11.Location = new System.Drawing.Point(200, 80);
			this.labelFlowMeter11.Name = "labelFlowMeter11";
			this.labelFlowMeter11.Size = new System.Drawing.Size(72, 24);
			this.labelFlowMeter11.TabIndex = 28;
			this.labelFlowMeter11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelFlowMeter10
			// 
			this.labelFlowMeter10.Location = new System.Drawing.Point(24, 80);
			this.labelFlowMeter10.Name = "labelFlowMeter10";
			this.labelFlowMeter10.Size = new System.Drawing.Size(160, 24);
			this.labelFlowMeter10.TabIndex = 27;
			this.labelFlowMeter10.Text = "Flow Meter Output";
			this.labelFlowMeter10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelFlowMeter18
			// 
			this.labelFlowMeter18.Location = new System.Drawing.Point(280, 352);
			this.labelFlowMeter18.Name = "labelFlowMeter18";
			this.labelFlowMeter18.Size = new System.Drawing.Size(56, 24);
			this.labelFlowMeter18.TabIndex = 41;
			this.labelFlowMeter18.Text = "--";
			this.labelFlowMeter18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBoxFlowMeter11
			// 
			this.comboBoxFlowMeter11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFlowMeter11.Items.AddRange(new object[] {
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
			this.comboBoxFlowMeter11.Location = new System.Drawing.Point(280, 40);
			this.comboBoxFlowMeter11.Name = "comboBoxFlowMeter11";
			this.comboBoxFlowMeter11.Size = new System.Drawing.Size(80, 24);
			this.comboBoxFlowMeter11.TabIndex = 26;
			this.comboBoxFlowMeter11.SelectedIndexChanged += new System.EventHandler(this.comboBoxFlowMeter11_SelectedIndexChanged);
			// 
			// buttonFlowMeter5
			// 
			this.buttonFlowMeter5.Location = new System.Drawing.Point(256, 392);
			this.buttonFlowMeter5.Name = "buttonFlowMeter5";
			this.buttonFlowMeter5.Size = new System.Drawing.Size(104, 32);
			this.buttonFlowMeter5.TabIndex = 44;
			this.buttonFlowMeter5.Text = "Pause Feed";
			this.buttonFlowMeter5.Click += new System.EventHandler(this.buttonFlowMeter5_Click);
			// 
			// buttonFlowMeter4
			// 
			this.buttonFlowMeter4.Location = new System.Drawing.Point(136, 392);
			this.buttonFlowMeter4.Name = "buttonFlowMeter4";
			this.buttonFlowMeter4.Size = new System.Drawing.Size(104, 32);
			this.buttonFlowMeter4.TabIndex = 43;
			this.buttonFlowMeter4.Text = "Stop Feed";
			this.buttonFlowMeter4.Click += new System.EventHandler(this.buttonFlowMeter4_Click);
			// 
			// buttonFlowMeter3
			// 
			this.buttonFlowMeter3.Location = new System.Drawing.Point(16, 392);
			this.buttonFlowMeter3.Name = "buttonFlowMeter3";
			this.buttonFlowMeter3.Size = new System.Drawing.Size(104, 32);
			this.buttonFlowMeter3.TabIndex = 42;
			this.buttonFlowMeter3.Text = "Start Feed";
			this.buttonFlowMeter3.Click += new System.EventHandler(this.buttonFlowMeter3_Click);
			// 
			// labelFlowMeter9
			// 
			this.labelFlowMeter9.Location = new System.Drawing.Point(24, 40);
			this.labelFlowMeter9.Name = "labelFlowMeter9";
			this.labelFlowMeter9.Size = new System.Drawing.Size(160, 24);
			this.labelFlowMeter9.TabIndex = 24;
			this.labelFlowMeter9.Text = "Node && Flow Meter";
			this.labelFlowMeter9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBoxFlowMeter10
			// 
			this.comboBoxFlowMeter10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFlowMeter10.Items.AddRange(new object[] {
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
			this.comboBoxFlowMeter10.Location = new System.Drawing.Point(200, 40);
			this.comboBoxFlowMeter10.Name = "comboBoxFlowMeter10";
			this.comboBoxFlowMeter10.Size = new System.Drawing.Size(72, 24);
			this.comboBoxFlowMeter10.TabIndex = 25;
		}
	}
}
