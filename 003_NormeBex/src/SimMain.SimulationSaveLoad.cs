/*
 * Saves, loads and deletes named simulation folders under simulationPath, each holding an
 * mtsim.xml file written and read by XmlSerializer through the Serialize type, and keeps a list of
 * IP addresses in a Settings dataset file at ConfigPathname. The home combo box picks or creates a
 * folder and sets simulationName, which the save, load and delete buttons then use. Loading first
 * stops any running devices, then deserializes the file, and populateCheckBoxes records which
 * scale and flow meter slots the file holds and enables the check boxes for the first listed node.
 * deserializeObjects installs the chosen devices, starts one thread per device, registers
 * shared-data callbacks and applies the saved piecewise feed segments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IND780_SD_Server;
using System.Data;
using System.Threading;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;
using System.Timers;

namespace NormeBex
{
    public partial class SimMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Entry point: Windows Forms needs a single-threaded apartment on the UI thread for its
        /// controls and dialogs, and Application.Run returns only after the form closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new SimMain());
        }
        /// <summary>
        /// The two trackbar tooltips are kept in fields and created with Active false, so their
        /// warnings stay silent until Active is set to true.
        /// </summary>
        private void SimMain_Load(object sender, System.EventArgs e)
        {
            // This tooltip is held only in a local variable, so nothing can switch it off later.
            ToolTip t = new ToolTip();
            t.SetToolTip(buttonCluster3, "Updates once per minute.");

            trackBarScaleToolTip = new ToolTip();
            trackBarScaleToolTip.SetToolTip(trackBarScale1,
                "Changing the scale output will delete the last feed's data points.");
            trackBarScaleToolTip.Active = false;

            trackBarFlowMeterToolTip = new ToolTip();
            trackBarFlowMeterToolTip.SetToolTip(trackBarFlowMeter1,
                "Changing the flow meter output will delete the last feed's data points.");
            trackBarFlowMeterToolTip.Active = false;
        }
        /// <summary>
        /// Saves only when the folder named by simulationName exists; if it already holds mtsim.xml
        /// the user must answer Yes, because both No and Cancel return without writing.
        /// </summary>
        private void buttonHome1_Click(object sender, System.EventArgs e)
        {
            if (Directory.Exists(simulationName))
            {
                if (File.Exists(simulationName + "\\mtsim.xml") == true)
                {
                    DialogResult res;
                    res = MessageBox.Show("Do you wish to update it?", "Simulation Name Already Exists", MessageBoxButtons.YesNoCancel);
                    if (res == DialogResult.Cancel || res == DialogResult.No)
                        return;
                }
                // The warning shows only when serializeSimulation returns false; an exception
                // thrown while writing is not caught here.
                if (serializeSimulation(simulationName) == false)
                    MessageBox.Show("Could not serialize data.", "NormeBex Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// The existence check comes first so that a missing file and an unreadable file produce
        /// different messages.
        /// </summary>
        private void buttonHome2_Click(object sender, System.EventArgs e)
        {
            if (!File.Exists(simulationName + "\\mtsim.xml"))
            {
                MessageBox.Show("Could not find the Simulation data file.", "NormeBex Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Tab captions are blanked before the load; showTabText(true) restores them from each
            // page's Tag.
            showTabText(false);
            if (deserializeSimulation(simulationName) == false)
                MessageBox.Show("Simulation data file possibly corrupt, could not deserialize.", "NormeBex Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The real captions live in each tab page's Tag: true copies Tag into Text and false
        /// blanks all five. Each Tag must be non-null when true is passed, or ToString throws a
        /// NullReferenceException.
        /// </summary>
        private void showTabText(bool state)
        {
            if (state)
            {
                tabPage1.Text = tabPage1.Tag.ToString();
                tabPage2.Text = tabPage2.Tag.ToString();
                tabPage3.Text = tabPage3.Tag.ToString();
                tabPage4.Text = tabPage4.Tag.ToString();
                tabPage5.Text = tabPage5.Tag.ToString();
            }
            else
            {
                tabPage1.Text = "";
                tabPage2.Text = "";
                tabPage3.Text = "";
                tabPage4.Text = "";
                tabPage5.Text = "";
            }
        }
        /// <summary>
        /// Only a Yes answer deletes. The recursive delete removes mtsim.xml along with everything
        /// else in the folder.
        /// </summary>
        private void buttonHome3_Click(object sender, System.EventArgs e)
        {
            if (Directory.Exists(simulationName))
            {
                DialogResult res;
                res = MessageBox.Show("Are you sure?", "Delete Simulation", MessageBoxButtons.YesNoCancel);
                if (res == DialogResult.Yes)
                {
                    Directory.Delete(simulationName, true);
                    // After the delete, the list is rebuilt and the selection and buttons are
                    // cleared, because simulationName still names the removed folder.
                    buildSimulationSelections();
                    comboBoxHome1.SelectedIndex = -1;
                    comboBoxHome1.Text = "Make selection or enter new Simulation Name";
                    buttonHome1.Enabled = false;
                    buttonHome2.Enabled = false;
                    buttonHome3.Enabled = false;
                    labelHome2.Text = "Simulation Deleted";
                }
            }
        }
        /// <summary>
        /// Runs when focus leaves the combo box. simulationName is cleared first, so any early
        /// return below leaves no folder chosen.
        /// </summary>
        private void comboBoxHome1_Leave(object sender, System.EventArgs e)
        {
            simulationName = "";
            labelHome2.Text = "Status";
            // An index of -1 means the text was typed rather than picked from the list, so it is
            // treated as the name of a new simulation.
            if (comboBoxHome1.SelectedIndex == -1)
            {
                // The characters are checked on the typed text, but the folder is created from its
                // lower-cased copy, so "Mix-1 A" passes and becomes the folder "mix-1 a". An empty
                // name passes the loop because it has no characters to test.
                char[] nameChars = comboBoxHome1.Text.ToCharArray();
                string simName = comboBoxHome1.Text.ToLower();
                for (int i = 0; i < nameChars.Length; i++)
                {
                    //    case allowed : 0-9, space, -, A-Z, a-z
                    if ((nameChars[i] >= '0' && nameChars[i] <= '9') || nameChars[i] == ' ' || nameChars[i] == '-' ||
                        (nameChars[i] >= 'A' && nameChars[i] <= 'Z') ||
                        (nameChars[i] >= 'a' && nameChars[i] <= 'z'))
                    {
                        // Allowed characters fall through to the next iteration; the first
                        // disallowed one shows a warning, puts focus back on the combo box and
                        // returns.
                        ;
                    }
                    else
                    {
                        MessageBox.Show("Invalid character(s) in Simulation Name, please re-enter.", "NormeBex Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        comboBoxHome1.Focus();
                        return;
                    }
                }
                try
                {
                    // The root folder is created on demand the first time a new simulation is
                    // named.
                    if (!Directory.Exists(simulationPath))
                        Directory.CreateDirectory(simulationPath);

                    // A typed name that matches an existing folder is rejected rather than reused,
                    // because this branch only creates new simulations.
                    if (!Directory.Exists(simulationPath + "\\" + simName + "\\"))
                    {
                        Directory.CreateDirectory(simulationPath + "\\" + simName + "\\");
                        // simulationName ends with a backslash, so a path later built as
                        // simulationName + "\\mtsim.xml" holds two separators in a row.
                        simulationName = simulationPath + "\\" + simName + "\\";
                    }
                    else
                    {
                        MessageBox.Show("Simulation Name already exsists, please choose another name.", "NormeBex Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        comboBoxHome1.Focus();
                        return;
                    }
                }
                catch
                {
                    // Any exception from the directory checks or creation ends up here, and the
                    // Save, Load and Delete buttons are not enabled.
                    MessageBox.Show("Directory could not be created.", "NormeBex Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // A listed item is used exactly as shown, without lower-casing, because
                // buildSimulationSelections fills the list from the real folder names.
                if (!Directory.Exists(simulationPath + "\\" + comboBoxHome1.Text + "\\"))
                {
                    MessageBox.Show("Could not find Simulation Name.", "NormeBex Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    simulationName = simulationPath + "\\" + comboBoxHome1.Text + "\\";
                }
            }
            // These buttons are enabled only at the end of the success path; every failure above
            // returns before reaching them.
            buttonHome1.Enabled = true;
            buttonHome2.Enabled = true;
            buttonHome3.Enabled = true;
        }
        /// <summary>
        /// Picking from the list sets simulationName and enables the buttons straight away; the
        /// folder's existence is checked again only in the Leave handler.
        /// </summary>
        private void comboBoxHome1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            labelHome2.Text = "Status";
            buttonHome1.Enabled = true;
            buttonHome2.Enabled = true;
            buttonHome3.Enabled = true;
            simulationName = simulationPath + "\\" + comboBoxHome1.Text + "\\";
        }
        /// <summary>
        /// Lists each subfolder of simulationPath by the last part of its path. The split uses both
        /// separator characters, so either form yields the bare name. Files in the root are not
        /// listed, and a missing root leaves the list empty.
        /// </summary>
        private void buildSimulationSelections()
        {
            comboBoxHome1.Items.Clear();
            if (Directory.Exists(simulationPath))
            {
                string[] theDirectories = Directory.GetDirectories(simulationPath);
                foreach (string dir in theDirectories)
                {
                    string[] parts = dir.Split('\\', '/');
                    string dirName = parts[parts.Length - 1];
                    comboBoxHome1.Items.Add(dirName);
                }
            }
        }
        //
        //  deserializeSimulation reads the saved simulation data and offers
        //       its devices for selection.
        //
        bool deserializeSimulation(string folderName)
        {
            // recordActiveDevices also fills the activeScales and activeFlowMeters flags that
            // shutDownActiveDevices walks, so it has to run before the shutdown. Any answer other
            // than Yes returns false and leaves the current simulation running.
            DialogResult res;
            if (recordActiveDevices() == true)
            {
                res = MessageBox.Show("This will shut down the current simulation.  Do you wish to continue?", "Get Simulation",
                    MessageBoxButtons.YesNoCancel);
                if (res == DialogResult.Yes)
                {
                    // Devices are shut down before the timers stop and before the SD server
                    // connections are dropped.
                    labelHome2.Text = "Stopping Simulation";
                    shutDownActiveDevices();
                    timer2.Enabled = false;
                    timer3.Enabled = false;
                    disconnectFromSDservers();
                }
                else
                    return false;
            }
            labelHome2.Text = "Finding Simulation";
            Serialize simXml;
            try
            {
                // The path comes from the simulationName field. The using block closes the stream
                // even when deserialization throws.
                using (FileStream xmlFile = File.OpenRead(simulationName + "\\mtsim.xml"))
                {
                    // The XML namespace "NormeBex" must match the one used in serializeSimulation, or
                    // saved files will not load.
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(Serialize), "NormeBex");
                    simXml = (Serialize)xmlSerializer.Deserialize(xmlFile);
                }
            }
            catch (Exception)
            {
                // Any failure to open or parse the file, or to match the Serialize type, is
                // reported only as false.
                return false;
            }
            // Only the selection controls are filled here; no device is started until
            // deserializeObjects runs.
            populateCheckBoxes(simXml);
            return true;
        }
        /// <summary>
        /// Scans the 80 scale slots and 240 flow meter slots of the loaded data and records a true
        /// or false for each one in simulationScalesFound and simulationFlowMetersFound;
        /// deserializeObjects later installs only the slots marked true. It then selects the first
        /// listed node and enables and checks the boxes for that node's devices.
        /// </summary>
        void populateCheckBoxes(Serialize simXml)
        {
            int i;
            bool someFound = false;
            bool scalesFound = false;
            bool flowMetersFound = false;
            string nodeN = "";

            for (i = 0; i < 80; i++)
            {
                if (simXml.scaleObject[i] != null)
                {
                    // Scale node numbers are added without a duplicate check; the flow meter loop
                    // below adds one only when FindString, which matches items by prefix, finds no
                    // match.
                    comboBoxSimNodeNumber.Items.Add(simXml.scaleObject[i].NodeNumber.ToString());
                    simulationScalesFound[i] = true;
                    scalesFound = true;
                    someFound = true;
                }
                else
                    simulationScalesFound[i] = false;
            }

            for (i = 0; i < 240; i++)
            {
                if (simXml.flowMeterObject[i] != null)
                {
                    nodeN = simXml.flowMeterObject[i].NodeNumber.ToString();
                    if (comboBoxSimNodeNumber.FindString(nodeN) == -1)
                        comboBoxSimNodeNumber.Items.Add(nodeN);
                    simulationFlowMetersFound[i] = true;
                    flowMetersFound = true;
                    someFound = true;
                }
                else
                    simulationFlowMetersFound[i] = false;
            }
            if (someFound)
            {
                if (scalesFound || flowMetersFound)
                {
                    labelMeasuringDevices.Enabled = true;
                    labelSimNode.Enabled = true;
                    comboBoxSimNodeNumber.Enabled = true;
                    labelUncheckDevices.Enabled = true;
                    buttonUseSimulation.Enabled = true;
                    int node;
                    int j;
                    if (scalesFound)
                    {
                        // Each node owns four consecutive scale slots, matched by position to
                        // these four check boxes. For node 2, slots 4 to 7 map to checkBoxScale1
                        // to checkBoxScale4. Only the slots that were found are enabled and
                        // checked; the other boxes keep their earlier state.
                        CheckBox[] scales = {checkBoxScale1,checkBoxScale2,checkBoxScale3,checkBoxScale4,};
                        node = 0;
                        j = 0;
                        labelSimScales.Enabled = true;
                        // Index 0 is the first node number added to the list, and its text is
                        // parsed back into an int; non-numeric text would make Int32.Parse throw.
                        comboBoxSimNodeNumber.SelectedIndex = 0;
                        node = Int32.Parse(comboBoxSimNodeNumber.Text);
                        for (i = (4 * (node - 1)); i < ((4 * (node - 1)) + 4); i++)
                        {
                            if (simulationScalesFound[i])
                            {
                                scales[j].Enabled = true;
                                scales[j].Checked = true;
                            }
                            j++;
                        }
                    }
                    if (flowMetersFound)
                    {
                        CheckBox[] flowMeters = { checkBoxFM1, checkBoxFM2, checkBoxFM3, checkBoxFM4, checkBoxFM5, 
                                                  checkBoxFM6, checkBoxFM7, checkBoxFM8, checkBoxFM9, checkBoxFM10,
                                                  checkBoxFM11, checkBoxFM12 };
                        int thisNode = 0;
                        j = 0;
                        comboBoxSimNodeNumber.SelectedIndex = 0;
                        thisNode = Int32.Parse(comboBoxSimNodeNumber.Text);
                        labelSimFlowMeters.Enabled = true;
                        // Each node owns FLOW_METERS consecutive slots, from FLOW_METERS*(node-1)
                        // up to FLOW_METERS*node-1, and counter j pairs each slot with the next of
                        // the twelve check boxes in order.
                        for (i = (FLOW_METERS * (thisNode - 1)); i < ((FLOW_METERS * (thisNode - 1)) + FLOW_METERS); i++)
                        {
                            if (simulationFlowMetersFound[i])
                            {
                                flowMeters[j].Enabled = true;
                                flowMeters[j].Checked = true;
                            }
                            j++;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Installs every slot that is both present in the loaded data and marked found, starts its
        /// thread and registers its shared-data callbacks, then applies the saved piecewise feed
        /// segments. Slots that are skipped are set to null both in the live arrays and in simXml,
        /// so the algorithm pass below sees only installed devices.
        /// </summary>
        void deserializeObjects(Serialize simXml)
        {
            int i = 0;
            int ii = 0;
            int scaleCount = 0;
            int masterFoundNode = 0;
            int masterFoundScale = 0;


            int flowMeterCount = 0;

            //
            //  Process all scale objects
            //
            for (i = 0; i < 80; i++)
            {
                if ((simXml.scaleObject[i] != null) && (simulationScalesFound[i]))
                {
                    // The deserialized object becomes the live device, and its ScaleThread starts
                    // before its callbacks are registered.
                    scaleObject[i] = simXml.scaleObject[i];
                    Thread sThread = new Thread(scaleObject[i].ScaleThread);
                    sThread.Start();
                    scaleThreads[i] = sThread;
                    // The connection flags are cleared so that the wait below can only succeed
                    // once SIRstate is set to true again after this point.
                    remoteSDserverConnectedCB[i] = false;
                    scaleObject[i].SIRstate = false;
                    // For a scale whose FeedType is 4, that scale's entry in the shared
                    // destinationScaleInitialWeight array is reset to 0.
                    if (scaleObject[i].FeedType == 4)
                        NormeBex.Scale.destinationScaleInitialWeight[i] = 0;

                    // NodeNumber is 1-based, so node 1 writes index 0 of nodeScaleUpdateRates.
                    nodeObject.nodeScaleUpdateRates[scaleObject[i].NodeNumber - 1] = 50;

                    // After the callbacks register, the code polls SIRstate up to 2000 times with
                    // a 10 ms sleep, about 20 seconds, pumping messages so the form stays
                    // responsive. On a timeout nothing is counted and the loop moves on to the
                    // next slot. If registration fails, the device's check box is disabled
                    // instead.
                    if (setScaleSharedDataCallbacks(scaleObject[i], scaleObject[i].NodeNumber, scaleObject[i].ScaleNumber))
                    {
                        int n = 2000;
                        while (n-- > 0)
                        {
                            if (scaleObject[i].SIRstate == true)
                            {
                                labelHome2.Text = "Node " + scaleObject[i].NodeNumber.ToString() +
                                    " Scale " + scaleObject[i].ScaleNumber.ToString() + " Connected";
                                this.Refresh();
                                scaleCount++;
                                // Each connecting scale overwrites these values, so they end up
                                // naming the last scale that connected, which is then preselected
                                // below.
                                masterFoundNode = scaleObject[i].NodeNumber;
                                masterFoundScale = scaleObject[i].ScaleNumber;
                                logCommand("Scale", scaleObject[i].ScaleNumber.ToString(),
                                    "Connected");
                                break;
                            }
                            Thread.Sleep(10);
                            Application.DoEvents();
                        }
                    }
                    else
                        disableMeasuringDeviceCheckBox(scaleObject[i]);
                }
                else
                    scaleObject[i] = simXml.scaleObject[i] = null;
            }
            // SelectedIndex is zero-based, so scale 3 on node 2 selects index 1 in comboBoxScale1
            // and index 2 in comboBoxScale2.
            if (scaleCount > 0)
            {
                groupBoxNodeScaleUpdateRate.Enabled = true;
                groupBoxScaleTest.Enabled = true;
                comboBoxScale5.SelectedIndex = 4;
                if ((masterFoundNode > 0) && (masterFoundScale > 0))
                {
                    comboBoxScale1.SelectedIndex = masterFoundNode - 1;
                    comboBoxScale2.SelectedIndex = masterFoundScale - 1;
                }
            }
            //
            //  Process all flow meter objects
            //
            for (i = 0; i < 240; i++)
            {
                if ((simXml.flowMeterObject[i] != null) && (simulationFlowMetersFound[i]))
                {
                    flowMeterObject[i] = simXml.flowMeterObject[i];
                    Thread fmThread = new Thread(flowMeterObject[i].FlowMeterThread);
                    fmThread.Start();
                    flowMeterThreads[i] = fmThread;
                    Application.DoEvents();

                    // Flow meters are not polled for a connection state; the fixed 250 ms pause
                    // below follows each one, so twelve flow meters add about three seconds.
                    if (!setFlowMeterSharedDataCallbacks(flowMeterObject[i], flowMeterObject[i].NodeNumber, flowMeterObject[i].FlowMeterNumber))
                        disableMeasuringDeviceCheckBox(flowMeterObject[i]);
                    labelHome2.Text = "Node " + flowMeterObject[i].NodeNumber.ToString() +
                                " FM " + flowMeterObject[i].FlowMeterNumber.ToString() + " Connected";
                    this.Refresh();
                    /* Delays are necessary to ensure the simulated serial data channels have enough time to transfer data 
                     * from one SD server to another.
                     */
                    Thread.Sleep(250);
                    flowMeterCount++;
                }
                else
                    flowMeterObject[i] = simXml.flowMeterObject[i] = null;
            }
            if (flowMeterCount > 0)
            {
                groupBoxFlowMeterTest.Enabled = true;
                comboBoxFlowMeter10.SelectedIndex = 0;
                comboBoxFlowMeter11.SelectedIndex = 0;
            }
            //
            //  Process all feed algorithms
            //
            for (i = 0; i < 320; i++)
            {
                if (simXml.algorithmObject[i] != null)
                {
                    Algorithms ao = algorithmObject[i] = simXml.algorithmObject[i];
                    int a = i / MEASURING_DEVICES;
                    int m = i % MEASURING_DEVICES;

                    if (m < 4)
                    {
                        int n = (a * 4) + m;
                        Scale sObject = scaleObject[n];
                        if (sObject != null)
                        {
                            // Algorithms 5 and 6 take no piecewise segments. For the others, the
                            // getters count segments from 0 while the setters count from 1, hence
                            // the ii + 1.
                            if (sObject.FastFeedAlgorithm != 6 &&
                                sObject.FastFeedAlgorithm != 5)
                            {
                                for (ii = 0; ii < sObject.FastFeedPiecewiseSegments; ii++)
                                {
                                    sObject.SetFastFeedPiecewiseRate(ii + 1, ao.getPiecewiseLinearFastFeedRate(ii));
                                    sObject.SetFastFeedPiecewiseDuration(ii + 1, ao.getPiecewiseLinearFastFeedDuration(ii));
                                }
                            }
                            if (sObject.FineFeedAlgorithm != 6 &&
                                sObject.FineFeedAlgorithm != 5)
                            {
                                for (ii = 0; ii < sObject.FineFeedPiecewiseSegments; ii++)
                                {
                                    sObject.SetFineFeedPiecewiseRate(ii + 1, ao.getPiecewiseLinearFineFeedRate(ii));
                                    sObject.SetFineFeedPiecewiseDuration(ii + 1, ao.getPiecewiseLinearFineFeedDuration(ii));
                                }
                            }
                        }
                    }
                    else
                    {
                        int n = (a * FLOW_METERS) + m - 4;
                        FlowMeter fmObject = flowMeterObject[n];
                        if (fmObject != null)
                        {
                            if (fmObject.FeedAlgorithm != 6 &&
                                fmObject.FeedAlgorithm != 5)
                            {
                                for (ii = 0; ii < fmObject.FeedPiecewiseSegments; ii++)
                                {
                                    // A flow meter reads the fast-feed segments of its algorithm
                                    // object, and each rate is multiplied by that meter's
                                    // PulsesPerUnit before it is set.
                                    fmObject.SetFeedPiecewiseRate(ii + 1, ao.getPiecewiseLinearFastFeedRate(ii) * fmObject.PulsesPerUnit);
                                    fmObject.SetFeedPiecewiseDuration(ii + 1, ao.getPiecewiseLinearFastFeedDuration(ii));
                                }
                            }
                        }
                    }
                }
            }
        }
        //
        //  ******************   Serialization **********************
        //     Saving the simulation
        //
        bool serializeSimulation(string folderName)
        {
            // Builds a Serialize snapshot of the live device and algorithm arrays, the node
            // object, the IP list and the per-node credentials. The XML namespace "NormeBex" must
            // match the one used in deserializeSimulation. Exceptions from File.Create or
            // Serialize are not caught here, so true is returned only after a complete write.
            labelHome2.Text = "Serializing Simulation";
            Serialize simXml = new Serialize((object[])scaleObject, (object[])flowMeterObject,
                (object[])algorithmObject, nodeObject,
                IPaddresses, usernames, passwords);
            FileStream xmlFile;
            // File.Create replaces any existing mtsim.xml, which is why the Save button asks
            // first.
            xmlFile = File.Create(simulationName + "\\mtsim.xml");

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Serialize), "NormeBex");
            xmlSerializer.Serialize(xmlFile, simXml);
            xmlFile.Close();
            labelHome2.Text = "Serialization Complete";
            return true;
        }
        /// <summary>
        /// Records which live slots currently hold a device, one flag per slot, and returns whether
        /// at least one does; an empty simulation returns false and skips the shutdown prompt.
        /// </summary>
        bool recordActiveDevices()
        {
            int i;
            bool someFound = false;

            for (i = 0; i < 80; i++)
            {
                if (scaleObject[i] != null)
                {
                    activeScales[i] = true;
                    someFound = true;
                }
                else
                    activeScales[i] = false;
            }

            for (i = 0; i < 240; i++)
            {
                if (flowMeterObject[i] != null)
                {
                    activeFlowMeters[i] = true;
                    someFound = true;
                }
                else
                    activeFlowMeters[i] = false;
            }
            return someFound;
        }

        /// <summary>
        ///  shutDownActiveDevices stops all scales and flow meters that are 
        ///  activated in the simulation.
        /// </summary>
        void shutDownActiveDevices()
        {
            int i;
            int nodeNumber = 1;
            // Scale slot i belongs to node i/4 + 1, so slot 5 is on node 2. The loop waits up to
            // about 20 seconds for the scale to report SIRstate false before ending its node's
            // callbacks, and moves on after the timeout.
            for (i = 0; i < activeScales.Length; i++)
            {
                if (activeScales[i] == true)
                {
                    nodeNumber = (i / 4) + 1;
                    Scale sObject = scaleObject[i];
                    int toutput = 2000;
                    while (toutput-- > 0)
                    {
                        if (sObject.SIRstate == false)
                            break;
                        Thread.Sleep(10);
                        Application.DoEvents();
                    }
                    if (scaleCallbackObjectsArray[i] != null)
                        scaleCallbackObjectsArray[i].EndAllCallbacks(nodeNumber);
                }
            }

            for (i = 0; i < activeFlowMeters.Length; i++)
            {
                // Flow meter slot i belongs to node i/FLOW_METERS + 1; unlike the scales, no state
                // is awaited before the callbacks end.
                nodeNumber = (i / FLOW_METERS) + 1;
                if (activeFlowMeters[i] == true)
                {
                    if (flowMeterCallbackObjectsArray[i] != null)
                        flowMeterCallbackObjectsArray[i].EndAllCallbacks(nodeNumber);
                }
            }
        }
        /// <summary>
        /// Loads the combobox list with previously recorded IP addresses from the configuration file.
        /// </summary>
        void load_IP_Addresses()
        {
            // A missing file leaves the combo box unchanged. Each row's IPaddress is appended to
            // the items already in the list.
            Settings tc = new Settings();
            if (!File.Exists(ConfigPathname))
                return;

            tc.ReadXml(ConfigPathname, XmlReadMode.IgnoreSchema);
            foreach (Settings.MainRow dr in tc.Main.Rows)
                comboBoxSelectIP.Items.Add(dr.IPaddress);
        }
        /// <summary>
        /// Int32.Parse accepts surrounding whitespace, so validating the untrimmed text gives the
        /// same result as the trimmed address that is stored. The whole file is read, the row is
        /// added and the file is rewritten.
        /// </summary>
        private void buttonAddIP_Click(object sender, System.EventArgs e)
        {
            string ipaddr = comboBoxSelectIP.Text.Trim();

            if (!validateIPAddressFormat(comboBoxSelectIP.Text))
                return;
            Settings tc = new Settings();
            if (File.Exists(ConfigPathname))
                tc.ReadXml(ConfigPathname, XmlReadMode.IgnoreSchema);

            Settings.MainRow row = tc.Main.NewMainRow();
            row.IPaddress = ipaddr;
            try
            {
                tc.Main.AddMainRow(row);
                tc.WriteXml(ConfigPathname, XmlWriteMode.IgnoreSchema);
            }
            catch (Exception err)
            {
                // A ConstraintException from AddMainRow means the address is already a row; the
                // combo item is added only after the file write succeeds.
                if (err is ConstraintException)
                    MessageBox.Show("IP Address already in list.", "NormeBex Cluster Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(err.Message, "NormeBex Cluster Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            comboBoxSelectIP.Items.Add(ipaddr);
        }
        /// <summary>
        /// A positive result from ipAddressConnectedState is the node the address is connected as,
        /// and it switches the form to offer Disconnect; otherwise Connect is offered and the
        /// address may be deleted.
        /// </summary>
        private void comboBoxSelectIP_Leave(object sender, System.EventArgs e)
        {
            string ipaddr = comboBoxSelectIP.Text.Trim();
            if (!validateIPAddressFormat(comboBoxSelectIP.Text))
                return;
            int nodeNumber = ipAddressConnectedState(comboBoxSelectIP.Text);
            if (nodeNumber > 0)
            {
                labelNodeNumberData.Text = nodeNumber.ToString();
                buttonDisconnect.Enabled = true;
                buttonDisconnect.Focus();
                buttonConnect.Enabled = false;
                buttonDeleteIP.Enabled = false;
            }
            else
            {
                labelNodeNumberData.Text = "";
                buttonConnect.Enabled = true;
                buttonConnect.Focus();
                buttonDisconnect.Enabled = false;
                buttonDeleteIP.Enabled = true;
            }

            // The address is then stored in the file; a duplicate's ConstraintException is ignored
            // silently, so revisiting a known address adds no second combo item.
            Settings tc = new Settings();
            if (File.Exists(ConfigPathname))
                tc.ReadXml(ConfigPathname, XmlReadMode.IgnoreSchema);

            Settings.MainRow row = tc.Main.NewMainRow();
            row.IPaddress = ipaddr;
            try
            {
                tc.Main.AddMainRow(row);
                tc.WriteXml(ConfigPathname, XmlWriteMode.IgnoreSchema);
            }
            catch (Exception err)
            {
                if (!(err is ConstraintException))
                    MessageBox.Show(err.Message, "NormeBex Cluster Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            comboBoxSelectIP.Items.Add(ipaddr);
        }
        /// <summary>
        /// Rows.Find looks the trimmed address up by the table's primary key. The row is removed
        /// and the file rewritten before the combo item is removed and the text cleared.
        /// </summary>
        private void buttonDeleteIP_Click(object sender, System.EventArgs e)
        {
            string ipaddr = comboBoxSelectIP.Text.Trim();

            Settings tc = new Settings();
            if (!File.Exists(ConfigPathname))
            {
                MessageBox.Show("File not found", "NormeBex Cluster Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            tc.ReadXml(ConfigPathname, XmlReadMode.IgnoreSchema);
            DataRow found;
            found = tc.Main.Rows.Find(ipaddr);
            if (found == null)
            {
                MessageBox.Show("IP Address not in list.", "NormeBex Cluster Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            tc.Main.Rows.Remove(found);
            tc.WriteXml(ConfigPathname, XmlWriteMode.IgnoreSchema);
            comboBoxSelectIP.Items.Remove(ipaddr);
            comboBoxSelectIP.Text = "";
        }
        bool validateIPAddressFormat(string ipAddr)
        {
            bool valid = true;
            string[] IPComponents = ipAddr.Split('.');
            if (IPComponents.Length == 4)
            {
                for (int i = 0; i < 4; i++)
                {
                    try
                    {
                        if (Int32.Parse(IPComponents[i]) < 0 || Int32.Parse(IPComponents[i]) > 255)
                        {
                            valid = false;
                            break;
                        }
                    }
                    catch
                    {
                        valid = false;
                        break;
                    }
                }
            }
            else
                valid = false;

            if (valid == false)
            {
                MessageBox.Show("Invalid IP Address.", "NormeBex Cluster Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxSelectIP.Focus();
            }
            return valid;
        }
        /// <summary>
        /// Node slots are 0-based here and node numbers 1-based. Each connected node's label turns
        /// red, and its IP label keeps only its first word followed by " Offline" before the server
        /// disconnect is issued.
        /// </summary>
        void disconnectFromSDservers()
        {
            for (int i = 0; i < NODES; i++)
            {
                if (remoteSDserverConnected[i] == true)
                {
                    Label nodeLabel = GetNodeLabelObject(i + 1);
                    Label ipLabel = GetIPaddressLabelObject(i + 1);
                    nodeLabel.BackColor = Color.Red;
                    nodeLabel.ForeColor = Color.White;
                    string[] ipSplit = ipLabel.Text.Split(' ');
                    ipLabel.Text = ipSplit[0] + " Offline";
                    labelCluster3.ForeColor = Color.Black;
                    labelCluster3.Text = "Connection Status";
                    labelCluster3.BackColor = SystemColors.Window;
                    sds.DisconnectFromRemoteSDserver(i+1);
                }
            }
        }
        void connectToIND780s(Serialize simXml)
        {
            int i = 0;

            for (i = 0; i < NODES; i++)
            {
                usernames[i] = "";
                passwords[i] = "";

                if (simXml.UserNames[i] != null)
                    usernames[i] = simXml.UserNames[i];
                if (simXml.PassWords[i] != null)
                    passwords[i] = simXml.PassWords[i];
            }

            for (i = 0; i < NODES; i++)
            {
                if (simXml.IPaddresses[i] != null)
                {
                    string line = simXml.IPaddresses[i];
                    string[] parsedLine = line.Split(' ');

                    if (parsedLine.Length == 3)
                    {
                        int devNumber = 0;
                        // A middle word that is not numeric once its last character is removed
                        // makes Int32.Parse throw, and nothing here catches it.
                        int nodeNumber = Int32.Parse(parsedLine[1].Substring(0, parsedLine[1].Length - 1));
                        string ipaddr = parsedLine[2];
                        connectToSharedDataServer(ipaddr, nodeNumber);

                        // When the value read from "bx0111" on the newly connected node equals its
                        // own node number, that node becomes masterNodeNumber, and a later match
                        // replaces an earlier one.
                        devNumber = Int32.Parse(sds.ReadSharedData("bx0111", true, nodeNumber));
                        if (nodeNumber == devNumber)
                            masterNodeNumber = devNumber;
                    }
                }
            }
        }
    }
}
