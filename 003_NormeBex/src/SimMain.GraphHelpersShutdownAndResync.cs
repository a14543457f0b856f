/*
 * Covers part of the simulator's main form: graph readouts for scales and flow meters, weight
 * conversion and formatting, shutdown, Q.i table resynchronization, diagnostic displays, and
 * loading a saved simulation. Loading deserializes a Serialize snapshot from the simulation
 * folder, connects, rebuilds devices, and, on a master node, starts timer3. timer3 steps a small
 * state machine that waits for every flow meter to be stable before it asks the master node to
 * resync, as buttonResync_Click does by hand. These members share the scaleObject and
 * flowMeterObject arrays, indexed by node and device, the sds shared-data link, masterNodeNumber,
 * and the simulationScalesFound and simulationFlowMetersFound flags that tie the node combo box to
 * the device check boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace NormeBex
{
	public partial class SimMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// Draws the text and legend beside the flow-meter graph. All positions are fixed pixel
        /// coordinates, with x = 551 as the legend column.
        /// </summary>
        private void drawFlowMeterCountsAndTimeValues(Graphics gr,
                                                Font fn, Font fnb, SolidBrush sb,
                                                Pen redPen, Pen greenPen, double accumTime,
                                                FlowMeter fm)
        {
            int x = 551;
            int y;
            string s;
            Pen pb = new Pen(Color.Purple);
            string spillWtTxt = "";
            string feedWtTxt = "";
            int i;
            double feedWt;

            // A finished feed shows the weight actually counted. An unfinished one shows the
            // expected final weight: the target plus the spill that flows during SpillDuration at
            // SpillRate.
            if (fm.FeedDone)
            {
                if (fm.PulsesPerUnit > 0)
                {
                    // The PulsesPerUnit guards above stop a division by zero. When PulsesPerUnit
                    // is not positive, feedWtTxt stays empty and only the unit name is drawn.
                    feedWt = (double)(fm.Counts / fm.PulsesPerUnit);
                    feedWtTxt = feedWt.ToString("F2");
                }
            }
            else
            {
                if (fm.PulsesPerUnit > 0)
                {
                    // Example: TargetCounts 1000, PulsesPerUnit 100, SpillDuration 2 and SpillRate
                    // 0.5 give (1000 + 2*0.5*100) / 100 = 11.00.
                    feedWt = (double)((fm.TargetCounts + fm.SpillDuration * fm.SpillRate * fm.PulsesPerUnit) / fm.PulsesPerUnit);
                    feedWtTxt = feedWt.ToString("F2");
                }
            }
            // Spill text is always "0.0", whatever the meter's state.
            spillWtTxt = "0.0";
            feedWtTxt += " " + FlowMeter.fmUnits[fm.Units];
            spillWtTxt += " " + FlowMeter.fmUnits[fm.Units];
            labelGraphic1.Text = "Node " + comboBoxFlowMeter10.Text + " Flow Meter " + comboBoxFlowMeter11.Text + " Feed Data";
            gr.DrawString(feedWtTxt, fnb, sb, (float)x, (float)(73));
            gr.DrawString(spillWtTxt, fnb, sb, (float)x, (float)(471));
            s = String.Format("{0:F2}", accumTime);
            gr.DrawString(s + " secs.", fnb, sb, (float)x, (float)(505));
            y = 250;
            // Eight 3x3 purple squares at 5-pixel steps form a 40-pixel dotted sample for the
            // "Actual Feed" legend, matching the width of the solid lines below.
            for (i = 0; i < 8; i++)
            {
                gr.DrawRectangle(pb, x + (i * 5), y - 1, 3, 3);
            }
            gr.DrawString("Actual Feed", fn, sb, x + 40 + 7, y - 7);

            // Each legend row sits 20 pixels below the one before it, and its label is drawn 7
            // pixels up so the text centers on the line.
            y = y + 20;
            gr.DrawLine(greenPen, x, y, x + 40, y);
            gr.DrawString("Feed", fn, sb, x + 40 + 7, y - 7);

            y = y + 20;
            gr.DrawLine(redPen, x, y, x + 40, y);
            gr.DrawString("Spill", fn, sb, x + 40 + 7, y - 7);
        }
        /// <summary>
        /// Gives the value of one pixel on a graph axis that is GRAPH_DIVISIONS pixels long.
        /// panel1_MouseDown multiplies these per-pixel values by pixel offsets.
        /// </summary>
        private double calcWeightDivisions(double weight)
        {
            return (weight / GRAPH_DIVISIONS);
        }
        private double calcTimeDivisions(double time)
        {
            return (time / GRAPH_DIVISIONS);
        }
        /// <summary>
        /// Shows the weight and time under the clicked graph point. Cursor.Position is converted
        /// to panel coordinates so that it lines up with the panel-relative axis constants.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            Graphics gr = Graphics.FromHwnd(panel1.Handle);
            Point p;
            int x;
            int y;
            double weightDivision = 0.0;
            double timeDivision = 0.0;
            double graphWeight = 0.0;
            double graphTime = 0.0;
            string graphWeightTxt = "";
            string graphUnitsTxt = "";
            string graphTimeTxt = "";
            Font fn = new Font("Arial", 10.0f);
            SolidBrush sb = new SolidBrush(Color.Black);
            SolidBrush bgBrush = new SolidBrush(SystemColors.Control);
            int axisX = 360;
            // These panel coordinates are the graph origin: time zero at x = 360, and the axes run
            // GRAPH_DIVISIONS pixels right and up from it.
            int axisY = 617;	//zero wt point on graph
            Scale scPtr = null;
            FlowMeter fmPtr = null;
            int node;
            int scale;
            int flowMeter;

            // graphNumber picks which device the graph shows. The node and device numbers are
            // 1-based and come from the combo boxes; int.Parse throws if their text is not a
            // number.
            if (graphNumber == 1)
            {
                node = int.Parse(comboBoxScale12.Text);
                scale = int.Parse(comboBoxScale13.Text);
                // Four scales per node: node 2, scale 3 gives index (2-1)*4 + 3-1 = 6.
                scPtr = scaleObject[(node - 1) * 4 + scale - 1];
            }
            else if (graphNumber == 2)
            {
                node = int.Parse(comboBoxFlowMeter10.Text);
                flowMeter = int.Parse(comboBoxFlowMeter11.Text);
                fmPtr = flowMeterObject[(node - 1) * FLOW_METERS + flowMeter - 1];
            }

            p = panel1.PointToClient(System.Windows.Forms.Cursor.Position);
            x = p.X;
            y = p.Y;

            if (graphNumber == 1)
            {
                if (scPtr == null)
                {
                    return;
                }
                weightDivision = scPtr.WeightDivisions;
                graphUnitsTxt = labelScale23.Text;
                timeDivision = scPtr.TimeDivisions;
                // Pixels above the zero line times the per-pixel weight. Example: y = 517 gives
                // 100 * WeightDivisions.
                graphWeight = weightDivision * (axisY - y);
            }
            else if (graphNumber == 2)
            {
                if (fmPtr == null)
                {
                    return;
                }
                weightDivision = fmPtr.CountDivisions;
                graphUnitsTxt = labelFlowMeter12.Text;
                timeDivision = fmPtr.TimeDivisions;
                // The flow-meter axis is in counts, so the value is divided by PulsesPerUnit to
                // show units.
                graphWeight = (weightDivision * (axisY - y)) / fmPtr.PulsesPerUnit;
            }

            // A click outside the square plot area draws nothing. The weight above was already
            // computed but is discarded here.
            if ((y > axisY) || (y < (axisY - GRAPH_DIVISIONS))
                || (x > (axisX + GRAPH_DIVISIONS)) || (x < axisX))
            {
                return;
            }
            // In simultaneous feeds the plot is offset, so FeedStartWeight - TargetWeight is added
            // to turn the plotted value into a real weight.
            if (graphNumber == 1 && scPtr.FeedType == 2)	// simultaneous
            {
                graphWeight += scPtr.FeedStartWeight - scPtr.TargetWeight;
            }

            // Example: x = 460 is 100 pixels right of the axis, so the time is 100 * TimeDivisions
            // seconds.
            graphTime = timeDivision * (x - axisX);
            graphWeightTxt = String.Format("{0:F2}", graphWeight);
            graphTimeTxt = String.Format("{0:F2}", graphTime);

            // Clears the earlier readout with the control background color before drawing the two
            // new lines, so old text does not show through.
            gr.FillRectangle(bgBrush, 284, 45, 120, 30);
            gr.DrawString(graphWeightTxt + " " + graphUnitsTxt, fn, sb, 319, 45);
            gr.DrawString(graphTimeTxt + " secs.", fn, sb, 319, 60);
        }
        /// <summary>
        /// Returns the weight right-aligned in ten characters, with as many decimals as the
        /// increment string has, followed by the unit name taken from comboBoxScale4's item list
        /// and " D".
        /// </summary>
        public static string formatWeight(double wtValue, string increment, int unitsIndex)
        {
            string units = ((SimMain)me).comboBoxScale4.Items[unitsIndex].ToString();
            string wt = "";
            string spaces = "";
            // The number of decimals is the count of characters after the "." in the increment, or
            // zero if there is none. Example: "0.05" has its dot at 1 and length 4, so it gives 3
            // - 1 = 2.
            int decPos = increment.IndexOf( ".", 0 );

            if (decPos == -1)
            {
                decPos = 0;
            }
            else
            {
                decPos = (increment.Length - 1) - decPos;
            }
            wt = String.Format("{0:F" + decPos.ToString() + "}", wtValue);
            // Pads on the left to ten characters. With two decimals, 3.14159 becomes "3.14" plus
            // six spaces in front. Values already ten or more characters long get no padding.
            for (int i = wt.Length; i < 10; i++)
            {
                spaces += " ";
            }
            wt = spaces + wt + " " + units + " D";
            return (wt);
        }
		//constants for weight conversions
		public static double convertWeight(double oldWt, int oldUnits, int newUnits)
		{
			double cf;

			// Rows are the target unit and columns the source unit, and every diagonal entry is 1.
			// Example: convertWeight(10, 1, 0) uses factors[0,1] = 2.204622622 and returns
			// 22.04622622.
			double[,] factors = {	  {1.0,		 2.204622622,	0.002204623,	2204.622621849,	2000,		0.068571429,	0.003428571,	0.0625},
									  {0.45359237, 1,			0.001,			1000.0,			907.18474,	0.031103477,	0.001555174,	0.028349523},
									  {453.59237,  1000.0,		1.0,			1000000.0,		907184.74,	31.1034768,		1.55517384,		28.349523125},
									  {0.000453592,0.001,		0.000001,		1.0,			0.90718474,	0.0000311035,	0.000001555,	0.000028349523},
									  {0.0005,	 0.001102311,	0.000001102,	1.102311311,	1,			0.0000342857,	0.000001714,	0.00003125},
									  {14.583333333, 32.150746569, 0.032150747, 32150.746568628, 29166.666666667, 1.0, 0.05, 0.911458333},
									  {291.666666667, 643.014931373, 0.643014931, 643014.93137256, 583333.333333333, 20.0, 1.0, 18.229166667},
									  {16.0, 35.27396195, 0.035273962, 35273.96194958, 32000.0, 1.097142857, 0.054857143, 1.0} };
			// Any unit index outside 0–7 returns the weight unchanged instead of throwing.
			if ((oldUnits >= 0) && (oldUnits <= 7) && (newUnits >= 0) && (newUnits <= 7))
			{
				cf = factors[newUnits, oldUnits];
				return (oldWt * cf);
			}
			else
			{
				return oldWt;
			}
		}

        /// <summary>
        /// Shuts everything down when the form closes: timers first, so no tick starts new work;
        /// then device threads; then remote connections; then the process exits with code 1 in
        /// either branch.
        /// </summary>
        private void SimMain_Closed(object sender, System.EventArgs e)
        {
            if (Application.MessageLoop)   // WinForms app
            {
                int outerLoopIndex = 0;

                timer1.Stop();
                timer2.Stop();
                timer3.Stop();
                timer1.Dispose();
                timer2.Dispose();
                timer3.Dispose();
                // Only threads that have been started and not yet stopped are aborted. Each one is
                // polled up to 1000 times at 10 ms, so the wait is at most about 10 seconds per
                // thread, and the loop moves on even if a thread never reaches Stopped.
                for (outerLoopIndex = 0; outerLoopIndex < 80; outerLoopIndex++)
                {
                    Thread tPtr = scaleThreads[outerLoopIndex];
                    if (tPtr != null)
                    {
                        if ((tPtr.ThreadState & (System.Threading.ThreadState.Unstarted | System.Threading.ThreadState.Stopped)) == 0)
                        {
                            //thread hasn't stopped yet
                            Int32 counter = 1000;		//show how long we try to stop the thread
                            tPtr.Abort();
                            while (counter > 0)
                            {
                                if ((tPtr.ThreadState & System.Threading.ThreadState.Stopped) == System.Threading.ThreadState.Stopped)
                                {
                                    break;
                                }
                                System.Threading.Thread.Sleep(10);
                                counter--;
                            }
                        }
                    }
                }
                // The same abort-and-wait runs over the 240 flow-meter threads.
                for (outerLoopIndex = 0; outerLoopIndex < 240; outerLoopIndex++)
                {
                    Thread tPtr = flowMeterThreads[outerLoopIndex];
                    if (tPtr != null)
                    {
                        if ((tPtr.ThreadState & (System.Threading.ThreadState.Unstarted | System.Threading.ThreadState.Stopped)) == 0)
                        {
                            //thread hasn't stopped yet
                            Int32 counter = 1000;		//show how long we try to stop the thread
                            tPtr.Abort();
                            while (counter > 0)
                            {
                                if ((tPtr.ThreadState & System.Threading.ThreadState.Stopped) == System.Threading.ThreadState.Stopped)
                                {
                                    break;
                                }
                                System.Threading.Thread.Sleep(10);
                                counter--;
                            }
                        }
                    }
                }
                // Disconnects nodes 1 to NODES. This is skipped entirely when no shared-data link
                // was ever created.
                for (int i = 0; i < NODES; i++)
                {
                    if (sds == null)
                        break;
                    sds.DisconnectFromRemoteSDserver(i + 1);
                }
                System.Environment.Exit(1);
            }
            else            // Console app
            {
                System.Environment.Exit(1);
            }
        }
        /// <summary>
        /// Shows the Password dialog modally. It returns only after the dialog closes, then reads
        /// the values the dialog left in its static fields.
        /// </summary>
        public static string PassWord()
        {
            pword = new Password();
            pword.ShowDialog();
            return PassWordGet();
        }
        public static string PassWord(string username, string password)
        {
            pword = new Password(username, password);
            pword.ShowDialog();
            return PassWordGet();
        }
        /// <summary>
        /// Joins the dialog's static user and pass fields into one "user,pass" string.
        /// </summary>
        public static string PassWordGet()
        {
            return ((Password.user + "," + Password.pass));
        }
        /// <summary>
        /// Closes the last dialog opened by PassWord, if any. pword is only assigned by the
        /// PassWord overloads.
        /// </summary>
        public static void PassWordClose()
        {
            if (pword != null)
            {
                pword.Close();
            }
        }
        /// <summary>
        /// Serves both resync buttons, told apart by the sender's Name, and only runs on the master
        /// node. It blocks the UI thread until the master reports completion or 60 seconds pass, so
        /// Refresh calls are needed for the label changes to paint.
        /// </summary>
        private void buttonResync_Click(object sender, System.EventArgs e)
        {
            if (masterNodeNumber > 0)
            {
                int delayCounter = 600;	// 60 seconds delay possible
                ((Button)sender).Enabled = false;
                if (((Button)sender).Name == "buttonSclResync")
                {
                    labelSclResync.Text = "Resychronizing Q.i Tables";
                }
                else
                {
                    labelFMResync.Text = "Resynchronizing Q.i Tables";
                }
                this.Refresh();
                // Writing "1" to xg0101 on the master asks for the resync. The loop below treats a
                // read-back of 0 as done.
                sds.SetSharedData("xg0101", "1", masterNodeNumber);
                while (delayCounter > 0)
                {
                    // The button is disabled at the start and re-enabled after the loop on every
                    // path, including failure. int.Parse throws if the shared value is not
                    // numeric.
                    int tblChkCount = int.Parse(sds.ReadSharedData("xg0101", true, masterNodeNumber));

                    if (tblChkCount == 0)
                    {
                        if (((Button)sender).Name == "buttonSclResync")
                        {
                            labelSclResync.Text = "Resynchronization Complete";
                        }
                        else
                        {
                            labelFMResync.Text = "Resynchronization Complete";
                        }
                        this.Refresh();
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                    delayCounter--;
                    // After 600 polls at 100 ms each, the resync is reported as failed.
                    if (delayCounter == 0)
                    {
                        if (((Button)sender).Name == "buttonSclResync")
                        {
                            labelSclResync.Text = "Resynchronization Failed";
                        }
                        else
                        {
                            labelFMResync.Text = "Resynchronization Failed";
                        }
                        this.Refresh();
                        break;
                    }
                }
                ((Button)sender).Enabled = true;
            }
            else
            {
                if (((Button)sender).Name == "buttonSclResync")
                {
                    labelSclResync.Text = "Resynchronization Ignored, Non-Master";
                }
                else
                {
                    labelFMResync.Text = "Resynchronization Ignored, Non-Master";
                }
                this.Refresh();
            }
        }

        /// <summary>
        /// State values for timer3_Tick, which runs in the order start (1), wtCk, chkTblStart, done
        /// (4). They are stored in t3_state as a ushort.
        /// </summary>
        enum scenario : ushort { start = 1, wtCk, chkTblStart, done }
        private void timer3_Tick(object sender, System.EventArgs e)
        {
            // The timer is turned off while a tick runs and back on at the end. If a shared-data
            // read throws, it stays off.
            timer3.Enabled = false;
            bool allStable = true;	//unless one says otherwise
            switch (t3_state)
            {
                case ((ushort)scenario.start):
                    // Every non-null flow meter's status word is read from its own node. Any meter
                    // with the 1024 bit set keeps the machine in start, and it is checked again on
                    // the next tick.
                    for (int i = 0; i < flowMeterObject.Length; i++)
                    {
                        if (flowMeterObject[i] != null)
                        {
                            FlowMeter fmPtr = flowMeterObject[i];
                            int fmNodeNumber = fmPtr.NodeNumber;
                            int fmNumber = fmPtr.FlowMeterNumber;
                            // Example: FlowMeterNumber 3 gives the tag "fw0319".
                            string internalTag = "fw" + fmNumber.ToString().PadLeft(2, '0') + "19";
                            ushort fmSt = ushort.Parse(sds.ReadSharedData(internalTag, true, fmNodeNumber));
                            if ((fmSt & 1024) == 1024)
                            {
                                allStable = false;
                            }
                        }
                    }
                    if (allStable)
                    {
                        t3_state = ((ushort)scenario.wtCk);
                    }
                    break;
                // Makes the same request as buttonResync_Click, but without a timeout. Without a
                // master node, the machine waits in this state.
                case ((ushort)scenario.wtCk):
                    if (masterNodeNumber > 0)
                    {
                        sds.SetSharedData("xg0101", "1", masterNodeNumber);
                        t3_state = ((ushort)scenario.chkTblStart);
                        labelHome2.Text = "Resynchronizing Q.i";
                    }
                    break;
                // Stays in this state, polling once per tick, until the master reports 0.
                case ((ushort)scenario.chkTblStart):
                    if (masterNodeNumber > 0)
                    {
                        int tblChkCount = int.Parse(sds.ReadSharedData("xg0101", true, masterNodeNumber));
                        if (tblChkCount == 0)
                        {
                            t3_state = ((ushort)scenario.done);
                            labelHome2.Text = "Q.i Resynchronized";
                        }
                    }
                    break;
                // The timer keeps ticking, but no further work is done.
                case ((ushort)scenario.done):
                    break;
            }
            timer3.Enabled = true;
        }
        private void initLogFile()
        {
        }
        public static void logCommand(string deviceName, string deviceNumber, string command)
        {
        }
        /// <summary>
        /// These static helpers reach the form through me, cast to SimMain, and write diagnostic
        /// values into fixed text boxes.
        /// </summary>
        public static void updateNumberOfFlowMetersFeedingDestScale(int value)
        {
            ((SimMain)me).textBoxDiag0.Text = value.ToString();
        }
        /// <summary>
        /// Flow meters 1–6 map to textBoxDiag1–6. Any other number is ignored.
        /// </summary>
        public static void updateFMreport1SentCounter(long value, int fmNumber)
        {
            SimMain form = (SimMain)me;
            switch (fmNumber)
            {
                case 1:
                    form.textBoxDiag1.Text = value.ToString();
                    break;
                case 2:
                    form.textBoxDiag2.Text = value.ToString();
                    break;
                case 3:
                    form.textBoxDiag3.Text = value.ToString();
                    break;
                case 4:
                    form.textBoxDiag4.Text = value.ToString();
                    break;
                case 5:
                    form.textBoxDiag5.Text = value.ToString();
                    break;
                case 6:
                    form.textBoxDiag6.Text = value.ToString();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Flow meters 1–6 map to textBoxDiag7–12, shown with two decimals. Any other number is
        /// ignored.
        /// </summary>
        public static void updateFMweightAddedToDestScale(double value, int fmNumber)
        {
            SimMain form = (SimMain)me;
            switch (fmNumber)
            {
                case 1:
                    form.textBoxDiag7.Text = value.ToString("F2");
                    break;
                case 2:
                    form.textBoxDiag8.Text = value.ToString("F2");
                    break;
                case 3:
                    form.textBoxDiag9.Text = value.ToString("F2");
                    break;
                case 4:
                    form.textBoxDiag10.Text = value.ToString("F2");
                    break;
                case 5:
                    form.textBoxDiag11.Text = value.ToString("F2");
                    break;
                case 6:
                    form.textBoxDiag12.Text = value.ToString("F2");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Disables the check box for a device's 1-based number: four scale boxes, twelve
        /// flow-meter boxes. A larger number throws, and other object types are ignored.
        /// </summary>
        private void disableMeasuringDeviceCheckBox(object device)
        {
            CheckBox[] scaleCheckBoxes = { checkBoxScale1, checkBoxScale2, checkBoxScale3, checkBoxScale4 };
            CheckBox[] flowMeterCheckBoxes = { checkBoxFM1, checkBoxFM2, checkBoxFM3, checkBoxFM4,
                                               checkBoxFM5, checkBoxFM6, checkBoxFM7, checkBoxFM8,
                                               checkBoxFM9, checkBoxFM10, checkBoxFM11, checkBoxFM12 };
            int deviceNumber = 0;

            if (device is Scale)
            {
                deviceNumber = ((Scale)device).ScaleNumber;
                scaleCheckBoxes[deviceNumber - 1].Enabled = false;
            }
            else if (device is FlowMeter)
            {
                deviceNumber = ((FlowMeter)device).FlowMeterNumber;
                flowMeterCheckBoxes[deviceNumber - 1].Enabled = false;
            }
        }
        /// <summary>
        /// Loads a saved simulation entirely on the UI thread. Each stage sets a status label and
        /// calls Refresh so it paints before the next blocking step.
        /// </summary>
        private void buttonUseSimulation_Click(object sender, System.EventArgs e)
        {
            labelHome2.Text = "Deserializing Simulation";
            this.Refresh();
            // The file is mtsim.xml inside the simulation folder. The stream is not closed in
            // this method.
            FileStream simFile = File.OpenRead(simulationName + "\\mtsim.xml");
            XmlSerializer serializer = new XmlSerializer(typeof(Serialize), "NormeBex");
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // DTDs are refused and no resolver is set, so the reader fetches no external entities
            // while reading the file.
            readerSettings.DtdProcessing = DtdProcessing.Prohibit;
            readerSettings.XmlResolver = null;
            Serialize simulation = (Serialize)serializer.Deserialize(XmlReader.Create(simFile, readerSettings));
            labelHome2.Text = "Connecting to IND780s";
            this.Refresh();
            // Connections are set up from the snapshot before nodeObject and the devices are taken
            // from it.
            connectToIND780s(simulation);
            initLogFile();
            nodeObject = simulation.nodeObject;
            labelHome2.Text = "Connecting Devices";
            this.Refresh();
            deserializeObjects(simulation);
            labelHome2.Text = "Simulation Load Complete";
            this.Refresh();
            // Leaves "Simulation Load Complete" visible for two seconds.
            System.Threading.Thread.Sleep(2000);
            // Only a master node starts timer3's resync state machine.
            if (masterNodeNumber > 0)
            {
                labelHome2.Text = "Resynchronizing Qi Tables";
                this.Refresh();
                timer3.Enabled = true;
            }
            showTabText(true);
        }
        /// <summary>
        /// Sets the check boxes for the selected node from the found flags. Found devices are
        /// enabled and checked, the rest unchecked and disabled. The load button is enabled only if
        /// the node has at least one device.
        /// </summary>
        private void comboBoxSimNodeNumber_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int nodeNumber = int.Parse(comboBoxSimNodeNumber.Text);
            int deviceIndex = 0;
            int checkBoxIndex = 0;
            bool scalesFound = false;
            bool flowMetersFound = false;
            CheckBox[] scaleCheckBoxes = { checkBoxScale1, checkBoxScale2, checkBoxScale3, checkBoxScale4 };
            CheckBox[] flowMeterCheckBoxes = { checkBoxFM1, checkBoxFM2, checkBoxFM3, checkBoxFM4,
                                               checkBoxFM5, checkBoxFM6, checkBoxFM7, checkBoxFM8,
                                               checkBoxFM9, checkBoxFM10, checkBoxFM11, checkBoxFM12 };

            // Scale slots for node n are 4*(n-1) through 4*(n-1)+3. Example: node 3 covers flags
            // 8–11.
            for (deviceIndex = 4 * (nodeNumber - 1); deviceIndex < 4 * (nodeNumber - 1) + 4; deviceIndex++)
            {
                if (simulationScalesFound[deviceIndex])
                {
                    scaleCheckBoxes[checkBoxIndex].Enabled = true;
                    scaleCheckBoxes[checkBoxIndex].Checked = true;
                    scalesFound = true;
                }
                else
                {
                    scaleCheckBoxes[checkBoxIndex].Checked = false;
                    scaleCheckBoxes[checkBoxIndex].Enabled = false;
                }
                checkBoxIndex++;
            }
            labelSimScales.Enabled = scalesFound;

            checkBoxIndex = 0;
            // checkBoxIndex runs to FLOW_METERS - 1 against a twelve-box array, so FLOW_METERS
            // must not exceed 12.
            for (deviceIndex = FLOW_METERS * (nodeNumber - 1); deviceIndex < FLOW_METERS * (nodeNumber - 1) + FLOW_METERS; deviceIndex++)
            {
                if (simulationFlowMetersFound[deviceIndex])
                {
                    flowMeterCheckBoxes[checkBoxIndex].Enabled = true;
                    flowMeterCheckBoxes[checkBoxIndex].Checked = true;
                    flowMetersFound = true;
                }
                else
                {
                    flowMeterCheckBoxes[checkBoxIndex].Checked = false;
                    flowMeterCheckBoxes[checkBoxIndex].Enabled = false;
                }
                checkBoxIndex++;
            }
            labelSimFlowMeters.Enabled = flowMetersFound;

            labelUncheckDevices.Enabled = scalesFound || flowMetersFound;
            buttonUseSimulation.Enabled = scalesFound || flowMetersFound;
        }
        /// <summary>
        /// The check box Tag holds a two-letter kind, "SC" or "FM", then a two-digit 1-based device
        /// number, as in "FM07". A shorter tag makes Substring throw.
        /// </summary>
        private void checkBoxMeasuringDevice_CheckedChanged(object sender, System.EventArgs e)
        {
            int nodeNumber = int.Parse(comboBoxSimNodeNumber.Text);
            CheckBox deviceCheckBox = (CheckBox)sender;
            string deviceTag = (string)deviceCheckBox.Tag;
            int deviceNumber = int.Parse(deviceTag.Substring(2, 2));

            if (deviceTag.Substring(0, 2) == "SC")
            {
                // Unchecking disables the box and clears its found flag. Because
                // comboBoxSimNodeNumber_SelectedIndexChanged reads that flag, choosing the node
                // again leaves the box off. Checking a box changes nothing.
                if (!deviceCheckBox.Checked)
                {
                    deviceCheckBox.Enabled = false;
                    simulationScalesFound[4 * (nodeNumber - 1) + deviceNumber - 1] = false;
                }
            }
            else if (deviceTag.Substring(0, 2) == "FM" && !deviceCheckBox.Checked)
            {
                deviceCheckBox.Enabled = false;
                simulationFlowMetersFound[FLOW_METERS * (nodeNumber - 1) + deviceNumber - 1] = false;
            }
        }
        private void comboBoxFlowMeter6_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Empty text is skipped so that int.Parse does not throw. A value of 99 disables the
            // companion combo box.
            if (comboBoxFlowMeter6.Text != "")
            {
                if (int.Parse(comboBoxFlowMeter6.Text) == 99)
                {
                    comboBoxFlowMeter7.Enabled = false;
                }
                else
                {
                    comboBoxFlowMeter7.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Empty text is skipped so that int.Parse does not throw. A value of 99 disables
        /// comboBoxScale9.
        /// </summary>
        private void comboBoxScale8_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBoxScale8.Text != "")
            {
                if (int.Parse(comboBoxScale8.Text) == 99)
                {
                    comboBoxScale9.Enabled = false;
                }
                else
                {
                    comboBoxScale9.Enabled = true;
                }
            }
        }
        private void comboBoxControlSource_Leave(object sender, System.EventArgs e)
        {
            FlowMeter fmPtr = getFlowMeterObjectActiveStatus(comboBoxFlowMeter1, comboBoxFlowMeter2);
            if (fmPtr != null)
            {
                // Stores the selected index, which is -1 when nothing is selected, only if a flow
                // meter was found for the chosen node and meter.
                fmPtr.controlSource = comboBoxControlSource.SelectedIndex;
            }
        }
    }
}
