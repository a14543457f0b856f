/*
 * Runs the cluster page of the simulator form: it connects to and disconnects from a shared-data
 * server by IP, shows each node's status in fixed banks of labels, and refreshes per-node read,
 * write and percentage figures on two timers. A successful connect reads the node number from the
 * server, stores the IP in that node's slot, and calls setControlsToConnected, which lights the
 * node's labels and enables its row through setSD_CPUstatus. Every per-node helper maps a 1-based
 * node to a fixed label array, and getSDreadWriteLabelArray returns four labels per node; the
 * Enabled state of the first label decides whether a node's row is updated. timer1 shows running
 * totals unless showSDupdatesPerMinute is set, and timer2 then shows the change since its previous
 * tick. The tab handler and the scale buttons reload setup values, and they create one worker
 * thread per scale slot.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using IND780_SD_Server;

namespace NormeBex 
{
	public partial class SimMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// Checks the chosen IP and connects. On success it records the IP under the node's slot,
        /// swaps the button states and may set the master node.
        /// </summary>
        private void buttonConnect_Click(object sender, System.EventArgs e)
        {
            string ipAddress = comboBoxSelectIP.Text;

            // Only an empty string is rejected here; any other text goes to the connection attempt
            // unchanged.
            if (ipAddress.Length == 0) // if cell has no IP selected in it then show error message
            {
                MessageBox.Show("Invalid IP Address.", "PRIRONOR Simulator Cluster Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxSelectIP.Focus();
                return;
            }

            // connectToSharedDataServer returns "-" on failure, so the node label shows "-" and
            // every step below is skipped.
            labelNodeNumberData.Text = connectToSharedDataServer(ipAddress);
            if (labelNodeNumberData.Text != "-")
            {
                labelTerminalNameData.Text = sds.ReadSharedData("xs0106", true);
                // Node numbers are 1-based, so node 3 stores its IP at PreviousIPaddresses[2].
                PreviousIPaddresses[int.Parse(labelNodeNumberData.Text) - 1] = ipAddress;
                buttonConnect.Enabled = false;
                buttonDisconnect.Enabled = true;
                buttonDeleteIP.Enabled = false;

                int node = int.Parse(labelNodeNumberData.Text);

                // This node is compared with the value read from bx0111 for the same node; on a
                // match it becomes masterNodeNumber, and otherwise masterNodeNumber keeps its
                // earlier value.
                if (node == int.Parse(sds.ReadSharedData("bx0111", true, node)))
                {
                    masterNodeNumber = node;
                }   

                // The log file is set up only after a successful connection.
                initLogFile();
            }
        }

        /// <summary>
        /// Connects and takes the node number from field nc0124. A reported 0 is treated as node 1,
        /// so the label and row for node 1 are used. A failed connection returns "-" and leaves the
        /// controls untouched, and int.Parse throws if the field is not an integer.
        /// </summary>
        private string connectToSharedDataServer(string ipAddress)
        {
            if (sds.ConnectToSD(ipAddress))
            {
                int termNode = int.Parse(sds.ReadSharedData("nc0124", true));

                if (termNode == 0)
                {
                    termNode = 1;
                }

                setControlsToConnected(ipAddress, termNode);

                return termNode.ToString();
            }

            return "-";
        }

        /// <summary>
        /// Overload for a node number that is already known. On success it selects the IP in the
        /// combo box and fills the node and name labels. FindString gives -1 for an IP that is not
        /// listed, and that value clears the selection. A failed connection changes nothing.
        /// </summary>
        private void connectToSharedDataServer(string ipAddress, int termNode)
        {
            if (sds.ConnectToSD(ipAddress, termNode))
            {
                comboBoxSelectIP.SelectedIndex = comboBoxSelectIP.FindString(ipAddress);
                labelNodeNumberData.Text = termNode.ToString();
                labelTerminalNameData.Text = sds.ReadSharedData("xs0106", true, termNode);
                setControlsToConnected(ipAddress, termNode);
            }
        }

        /// <summary>
        /// Marks the form as connected for one node. termNode must be 1 to 20 for the label
        /// lookups. The two setup combo boxes must also hold at least termNode items.
        /// </summary>
        private void setControlsToConnected(string ipAddress, int termNode)
        {
            labelCluster3.Text = "Connected";
            labelCluster3.ForeColor = Color.Green;

            Label nodeLabel         = GetNodeLabelObject(termNode);
            nodeLabel.BackColor     = Color.LimeGreen;
            nodeLabel.ForeColor     = Color.Black;

            Label IPaddressLabel    = GetIPaddressLabelObject(termNode);
            IPaddressLabel.Text     = ipAddress + " Online";
            IPaddressLabel.BackColor = SystemColors.Window;

            groupBoxNetworkClusterSharedDataLoading.Enabled = true;

            // Enables the node's read/write row and the three cluster buttons, which the timers
            // and the start and stop handlers depend on.
            setSD_CPUstatus(termNode, true);

            groupBoxScaleSetup.Enabled          = true;
            groupBoxFlowMeterSetup.Enabled      = true;

            // Preselects the node entry in both setup combo boxes, so node 2 selects the second
            // item. Changing the index can raise comboBoxScale1_SelectedIndexChanged, which loads
            // that node's scale setup.
            comboBoxScale1.SelectedIndex        = termNode - 1;
            comboBoxFlowMeter1.SelectedIndex    = termNode - 1;
            // The update-rate selector comboBoxCluster2 and its labels are locked while a node is
            // connected.
            labelCluster92.Enabled              = false;
            labelCluster93.Enabled              = false;
            comboBoxCluster2.Enabled            = false;
        }

        /// <summary>
        /// Acts only when the node label is filled in and remoteSDserverConnected marks that node
        /// as connected. Otherwise the click does nothing.
        /// </summary>
        private void buttonDisconnect_Click(object sender, System.EventArgs e)
        {
            if (labelNodeNumberData.Text.Length > 0)
            {
                int termNode = int.Parse(labelNodeNumberData.Text);

                if (remoteSDserverConnected[termNode - 1])
                {
                    Label nodeLabel         = GetNodeLabelObject(termNode);
                    Label IPaddressLabel    = GetIPaddressLabelObject(termNode);

                    nodeLabel.BackColor     = Color.Red;
                    nodeLabel.ForeColor     = Color.White;

                    // The IP label holds "<ip> Online". Splitting on the space keeps the address,
                    // so the label becomes "<ip> Offline".
                    string ipAddress        = IPaddressLabel.Text;
                    string[] ipText         = ipAddress.Split(' ');
                    IPaddressLabel.Text     = ipText[0] + " Offline";

                    labelCluster3.ForeColor = Color.Red;
                    labelCluster3.Text      = "Disconnected";
                    labelCluster3.BackColor = SystemColors.Window;

                    // The node's row and the cluster buttons are disabled before the remote server
                    // link is dropped.
                    setSD_CPUstatus(termNode, false);
                    sds.DisconnectFromRemoteSDserver(termNode);
                    buttonDisconnect.Enabled = false;
                    buttonConnect.Enabled = true;
                    buttonDeleteIP.Enabled = true;
                }
            }
        }


        private void textBoxCluster1_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Index 2 is the scale page, 3 the flow meter page and 4 the algorithm page. The handler
        /// does no work for any other index apart from clearing the forced-page flags at the end.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int tabPageIndx = tabControl1.SelectedIndex;

            if (tabControl1.SelectedIndex == 2)
            {
                // A null result means no scale object is active for the current selection. An
                // existing scale reloads its values only when ChangesSaved is set.
                Scale scale = getScaleObjectActiveStatus(comboBoxScale1, comboBoxScale2);

                if (scale != null)
                {
                    if (scale.ChangesSaved)
                    {
                        loadScaleSetupControlValues();
                        loadScaleUnits();
                    }
                } 
                else if (comboBoxScale1.SelectedIndex == -1 || comboBoxScale2.SelectedIndex == -1)
                {
                    // When nothing is active and a selector is empty, the first item is picked so
                    // that the setup values can load.
                    if (comboBoxScale1.SelectedIndex == -1)     { comboBoxScale1.SelectedIndex = 0; }
                    if (comboBoxScale2.SelectedIndex == -1)     { comboBoxScale2.SelectedIndex = 0; }
                    comboBoxScale1.Focus();
                    loadScaleSetupControlValues();
                    loadScaleUnits();
                }

                // The pending focus target is used once and then cleared, so later visits to the
                // tab do not move focus again. A SmartTextBox also gets its text selected.
                if (nextScaleControlToGetFocus != null)
                {
                    if (nextScaleControlToGetFocus is SmartTextBox)
                    {
                        nextScaleControlToGetFocus.Focus();
                        ((SmartTextBox)nextScaleControlToGetFocus).SelectAll();
                    }
                    else
                    {
                        nextScaleControlToGetFocus.Focus();
                    }
                    nextScaleControlToGetFocus = null;
                }
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                FlowMeter flowMeter = getFlowMeterObjectActiveStatus(comboBoxFlowMeter1, comboBoxFlowMeter2);

                if (flowMeter != null)
                {
                    if (flowMeter.ChangesSaved)
                    {
                        loadFlowMeterSetupControlValues();
                    }
                }
                else if (comboBoxFlowMeter1.SelectedIndex == -1 || comboBoxFlowMeter2.SelectedIndex == -1)
                {
                    if (comboBoxFlowMeter1.SelectedIndex == -1)     { comboBoxFlowMeter1.SelectedIndex = 0; }
                    if (comboBoxFlowMeter2.SelectedIndex == -1)     { comboBoxFlowMeter2.SelectedIndex = 0; }
                    comboBoxFlowMeter1.Focus();
                    loadFlowMeterSetupControlValues();
                }

                if (nextFlowMeterControlToGetFocus != null)
                {
                    // The control stored here must be a SmartTextBox, because it is cast without a
                    // type check.
                    nextFlowMeterControlToGetFocus.Focus();
                    ((SmartTextBox)nextFlowMeterControlToGetFocus).SelectAll();
                    nextFlowMeterControlToGetFocus = null;
                }                
            }
            else if (tabControl1.SelectedIndex == 4)
            {
                // If neither setup page forced this visit, both algorithm selectors must have a
                // value. Otherwise all four algorithm groups are disabled and the handler returns
                // early; the forced flags are already false on that path.
                if (!scaleForcedAlgorithmPage && !flowMeterForcedAlgorithmPage)
                {
                    if (comboBoxAlgorithm1.SelectedIndex != -1 && comboBoxAlgorithm2.SelectedIndex != -1)
                    {
                        groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Enabled = true;
                        groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Enabled = true;

                        // The segment lists are rebuilt with five items on each normal visit. On a
                        // forced visit they are not rebuilt, so they must already hold items for
                        // the index-0 selection below.
                        comboBoxAlgorithm3.Items.Clear();
                        comboBoxAlgorithm3.Items.AddRange(new object[] { "1", "2", "3", "4", "5" });

                        comboBoxAlgorithm5.Items.Clear();
                        comboBoxAlgorithm5.Items.AddRange(new object[] { "1", "2", "3", "4", "5" });

                        comboBoxAlgorithm1.Enabled = true;
                        comboBoxAlgorithm2.Enabled = true;
                    }
                    else
                    {
                        groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Enabled = false;
                        groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Enabled = false;
                        groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Enabled = false;
                        groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Enabled = false;
                        return;
                    }
                }

                comboBoxAlgorithm3.SelectedIndex = 0;
                comboBoxAlgorithm5.SelectedIndex = 0;

                // These are one-shot flags that pick which segment combo box gets focus. If both
                // are set, the fine-feed box is focused last and keeps the focus.
                if (fastFeedAlgorithmSetupSelected)
                {
                    fastFeedAlgorithmSetupSelected = false;
                    comboBoxAlgorithm3.Focus();
                }

                if (fineFeedAlgorithmSetupSelected)
                {
                    fineFeedAlgorithmSetupSelected = false;
                    comboBoxAlgorithm5.Focus();
                }

                // The text boxes show segment 0 of the piecewise-linear fast-feed and fine-feed
                // rate and duration for the algorithm chosen by the two selectors.
                Algorithms algorithm = this.getAlgorithmObjectInstance(comboBoxAlgorithm1, comboBoxAlgorithm2);

                textBoxAlgorithm1.Text = algorithm.getPiecewiseLinearFastFeedRate(0).ToString();

                textBoxAlgorithm2.Text = algorithm.getPiecewiseLinearFastFeedDuration(0).ToString();

                textBoxAlgorithm6.Text = algorithm.getPiecewiseLinearFineFeedRate(0).ToString();

                textBoxAlgorithm7.Text = algorithm.getPiecewiseLinearFineFeedDuration(0).ToString();
            }

            // The forced flags apply only to the single tab change right after they are set.
            scaleForcedAlgorithmPage    = false;
            flowMeterForcedAlgorithmPage = false;
        }

        /// <summary>
        /// Index 0 to 4 gives 1 to 5 updates per second as whole milliseconds, so index 2 becomes
        /// 1000/3, truncated to 333. timer1_Tick applies the new value on its next tick.
        /// </summary>
        private void comboBoxCluster2_Leave(object sender, System.EventArgs e)
        {
            if (comboBoxCluster2.SelectedIndex != -1)
            {
                int[] updateRate = { 1000, 500, 333, 250, 200 };

                SDupdateRate = updateRate[comboBoxCluster2.SelectedIndex];
            }
        }

        /// <summary>
        /// Stops both timers. For each node whose row is enabled, it zeroes that node's read and
        /// write counts in SDserver.
        /// </summary>
        private void buttonCluster4_Click(object sender, System.EventArgs e) // stop screen update button
        {
            timer1.Enabled = false;
            timer2.Enabled = false;

            if (groupBoxNetworkClusterSharedDataLoading.Enabled)
            {
                for (int i = 1; i < NODES + 1; i++)
                {
                    object[] range = getSDreadWriteLabelArray(i);

                    if (((Label)range[0]).Enabled)
                    {
                        SDserver.SDreads[i - 1] = 0;
                        SDserver.SDwrites[i - 1] = 0;
                        showSDupdatesPerMinute = false;
                    }
                }
            }
        }

        /// <summary>
        /// Restarts both timers in running-total mode and zeroes SDreadCounter and SDwriteCounter
        /// for each enabled node.
        /// </summary>
        private void buttonCluster2_Click(object sender, System.EventArgs e)
        {
            timer1.Enabled = true;
            timer2.Enabled = true;

            if (groupBoxNetworkClusterSharedDataLoading.Enabled)
            {
                for (int i = 1; i < NODES + 1; i++)
                {
                    object[] range = getSDreadWriteLabelArray(i);

                    if (((Label)range[0]).Enabled)
                    {
                        SDreadCounter[i - 1] = 0;
                        SDwriteCounter[i - 1] = 0;
                    }
                }
            }
            showSDupdatesPerMinute = false;
        }

        /// <summary>
        /// Switches to per-minute mode. The read and write labels show "----" until timer2 writes
        /// the first figures.
        /// </summary>
        private void buttonCluster3_Click(object sender, System.EventArgs e)
        {
            timer1.Enabled = true;
            timer2.Enabled = true;
            showSDupdatesPerMinute = true;

            if (groupBoxNetworkClusterSharedDataLoading.Enabled)
            {
                for (int i = 1; i < NODES + 1; i++)
                {
                    object[] range = getSDreadWriteLabelArray(i);

                    if (((Label)range[0]).Enabled)
                    {
                        ((Label)range[1]).Text = "----";
                        ((Label)range[2]).Text = "----";
                    }
                }
            }
        }


        /// <summary>
        /// Sets the buttons by whether the selected IP already belongs to a connected node. An IP
        /// that is not connected clears the node label.
        /// </summary>
        private void comboBoxSelectIP_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int node = ipAddressConnectedState(comboBoxSelectIP.Text);

            if (node > 0)
            {
                labelNodeNumberData.Text = node.ToString();
                buttonDisconnect.Enabled = true;
                buttonConnect.Enabled = false;
                buttonDeleteIP.Enabled = false;
            }
            else
            {
                labelNodeNumberData.Text = "";
                buttonConnect.Enabled = true;
                buttonDisconnect.Enabled = false;
                buttonDeleteIP.Enabled = true;
            }
        }

        /// <summary>
        /// Finds the 1-based node whose IPaddresses entry has the form "text: ip" and holds the
        /// given IP, or returns -1. For each entry it takes the text after the first colon and
        /// drops its first character, the space. An entry "Node 3: &lt;ip&gt;" at index 2 therefore
        /// matches and returns 3. Entries without a colon are skipped.
        /// </summary>
        private int ipAddressConnectedState(string ipAddress)
        {
            bool match = false;
            int  indx  = 0;

            // loop through all IP Addresses and seek a matching IP address
            for (indx = 0; indx < remoteSDserverConnected.Length; indx++)
            {
                // The loop is bounded by remoteSDserverConnected.Length, so IPaddresses must have
                // at least that many entries.
                if (IPaddresses[indx].IndexOf(":") != -1)
                {
                    // parse incoming text for IP ipAddress - this allows the input control to have other data beside the actual IP ipAddress
                    string[] ipText = IPaddresses[indx].Split(':');
                    string ip = ipText[1].Substring(1); 

                    if (ipAddress == ip)
                    {
                        match = true;
                        break;
                    }
                }
            }

            if (match)
            {
                return indx + 1;
            }

            return -1;
        }

        /// <summary>
        /// Maps node 1 to 20 to its status label. Any other value throws IndexOutOfRangeException.
        /// </summary>
        public Label GetNodeLabelObject(int node)
        {
            Label[] Nlabel = { labelNode1, labelNode2, labelNode3, labelNode4, labelNode5,
                               labelNode6, labelNode7, labelNode8, labelNode9, labelNode10,
                               labelNode11, labelNode12, labelNode13, labelNode14, labelNode15,
                               labelNode16, labelNode17, labelNode18, labelNode19, labelNode20 };

            return Nlabel[node - 1];
        }
         
        /// <summary>
        /// Same 1-to-20 mapping, applied to the label that shows the node's IP and online state.
        /// </summary>
        public Label GetIPaddressLabelObject(int node)
        {
            Label[] IPlabel = { labelIPaddress1,  labelIPaddress2,  labelIPaddress3,  labelIPaddress4,  labelIPaddress5,
                                labelIPaddress6,  labelIPaddress7,  labelIPaddress8,  labelIPaddress9,  labelIPaddress10,
                                labelIPaddress11, labelIPaddress12, labelIPaddress13, labelIPaddress14, labelIPaddress15,
                                labelIPaddress16, labelIPaddress17, labelIPaddress18, labelIPaddress19, labelIPaddress20 };

            return IPlabel[node - 1];
        }

        /// <summary>
        /// Enables or disables the eight shared information labels, the node's four read/write
        /// labels and the three cluster buttons together.
        /// </summary>
        private void setSD_CPUstatus(int node, bool state)
        {
            object[] infoLabels = { labelCluster4, labelCluster15, labelCluster26, labelCluster37, labelCluster48,
                                    labelCluster59, labelCluster70, labelCluster81 };

            object[] buttons = { buttonCluster2, buttonCluster3, buttonCluster4 };

            object[] range = getSDreadWriteLabelArray(node);

            // ctryb steps through the node's four labels in step with the first four passes of i.
            int ctryb = 0, i, j;

            for (i = 0; i < infoLabels.Length; i++)
            {
                ((Label)infoLabels[i]).Enabled = state;

                if (i < 4)
                {
                    ((Label)range[ctryb]).Enabled = state;

                    // Labels 1 to 3 turn white when enabled and go back to the control colour when
                    // disabled. Label 0 keeps its colour.
                    if (i != 0)
                    {
                        if (state)
                        {
                            ((Label)range[ctryb]).BackColor = Color.White;
                        }
                        else
                        { 
                            ((Label)range[ctryb]).BackColor = SystemColors.Control;
                        }
                    }
                    ctryb++;
                }
            }

            for (j = 0; j < buttons.Length; j++)
            {
                ((Button)buttons[j]).Enabled = state;
            }
        }

        /// <summary>
        /// The 80 labels form groups of four, one group per node. Node 2 starts at index 4 and gets
        /// labelCluster6, 17, 28 and 39. An out-of-range node returns four nulls, so callers that
        /// cast an entry and read Enabled must pass 1 to 20.
        /// </summary>
        private object[] getSDreadWriteLabelArray(int node)
        {
            object[] label = new object[4];
            object[] labels = { labelCluster5, labelCluster16, labelCluster27, labelCluster38, 
                                labelCluster6, labelCluster17, labelCluster28, labelCluster39,
                                labelCluster7, labelCluster18, labelCluster29, labelCluster40,
                                labelCluster8, labelCluster19, labelCluster30, labelCluster41,
                                labelCluster9, labelCluster20, labelCluster31, labelCluster42,
                                labelCluster10, labelCluster21, labelCluster32, labelCluster43,
                                labelCluster11, labelCluster22, labelCluster33, labelCluster44,
                                labelCluster12, labelCluster23, labelCluster34, labelCluster45,
                                labelCluster13, labelCluster24, labelCluster35, labelCluster46,
                                labelCluster14, labelCluster25, labelCluster36, labelCluster47,

                                labelCluster49, labelCluster60, labelCluster71, labelCluster82,
                                labelCluster50, labelCluster61, labelCluster72, labelCluster83,
                                labelCluster51, labelCluster62, labelCluster73, labelCluster84,
                                labelCluster52, labelCluster63, labelCluster74, labelCluster85,
                                labelCluster53, labelCluster64, labelCluster75, labelCluster86,
                                labelCluster54, labelCluster65, labelCluster76, labelCluster87,
                                labelCluster55, labelCluster66, labelCluster77, labelCluster88,
                                labelCluster56, labelCluster67, labelCluster78, labelCluster89,
                                labelCluster57, labelCluster68, labelCluster79, labelCluster90,
                                labelCluster58, labelCluster69, labelCluster80, labelCluster91 };
            // 80 labels divided by 4 per node gives 20 valid nodes.
            if (node > 0 && node <= labels.Length / label.Length)
            {
                int indx = (node - 1) * 4;
                for (int i = 0; i < label.Length; i++)
                {
                    label[i] = labels[indx++];
                }
            }

            return label;
        }


        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // A changed rate is applied by stopping timer1, setting the new interval and starting
            // it again, and the rate is remembered so this happens once per change.
            if (SDupdateRate != PreviousSDupdateRate)
            {
                timer1.Stop();
                timer1.Interval = SDupdateRate;
                PreviousSDupdateRate = SDupdateRate;
                timer1.Start();
            }

            if (groupBoxNetworkClusterSharedDataLoading.Enabled)
            {
                for (int node = 1; node < NODES + 1; node++)
                {
                    object[] labels = getSDreadWriteLabelArray(node);

                    // Running totals are written only in total mode; in per-minute mode timer2
                    // owns these labels.
                    if (((Label)labels[0]).Enabled && !showSDupdatesPerMinute)
                    {
                        ((Label)labels[1]).Text = SDserver.SDreads[node - 1].ToString();
                        ((Label)labels[2]).Text = SDserver.SDwrites[node - 1].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// In per-minute mode each node shows reads and writes since the previous tick. With a
        /// saved count of 1200 and a current count of 1500, the label shows 300 and 1500 becomes
        /// the new baseline.
        /// </summary>
        private void timer2_Tick(object sender, System.EventArgs e)
        {
            if (groupBoxNetworkClusterSharedDataLoading.Enabled)
            {
                for (int node = 1; node < NODES + 1; node++)
                {
                    object[] labels = getSDreadWriteLabelArray(node);

                    if (((Label)labels[0]).Enabled)
                    {
                        if (showSDupdatesPerMinute)
                        {
                            ((Label)labels[1]).Text = (SDserver.SDreads[node - 1] - SDstartReadCounts[node - 1]).ToString();
                            SDstartReadCounts[node - 1] = SDserver.SDreads[node - 1];

                            ((Label)labels[2]).Text = (SDserver.SDwrites[node - 1] - SDstartWriteCounts[node - 1]).ToString();
                            SDstartWriteCounts[node - 1] = SDserver.SDwrites[node - 1];
                        }

                        ((Label)labels[3]).Text = sds.ReadSharedData("xd0140", true, node) + "%"; // pct

                        // A 200 ms interval is switched to one minute during the first pass that
                        // finds an enabled node, so the first figures arrive quickly and later
                        // ones once a minute.
                        if (timer2.Interval == 200)
                        {
                            timer2.Stop();
                            timer2.Interval = 60000; // one minute
                            timer2.Start();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Saves a scale's setup. Each node has four port slots, so the slot index is
        /// (node-1)*4+port, and node 2 at port index 1 uses slot 5.
        /// </summary>
        private void buttonScale1_Click(object sender, System.EventArgs e)
        {
            if (comboBoxScale1.SelectedIndex != -1 && comboBoxScale2.SelectedIndex != -1)
            {
                int node = int.Parse(comboBoxScale1.Text);
                int port = comboBoxScale2.SelectedIndex;
                int nodePort = int.Parse(comboBoxScale2.Text);
                int scaleIndx = (node - 1) * 4 + port;
                string scaleCapacityZerosToRes = "";

                // The Scale object and its thread are created only once per slot. Later saves
                // reuse them.
                if (scaleObject[scaleIndx] == null)
                {
                    scaleObject[scaleIndx] = new Scale(node, nodePort);

                    Thread scaleThread = new Thread(new ThreadStart(scaleObject[scaleIndx].ScaleThread));

                    // Node and port are padded to two digits, so node 2 on port 3 gives the name
                    // "Scale 02_03".
                    scaleThread.Name = "Scale " + node.ToString().PadLeft(2, '0') + "_" + nodePort.ToString().PadLeft(2, '0');

                    scaleThread.Start();
                    scaleThreads[scaleIndx] = scaleThread;
                }

                // Looks up the selected build text in builds and uses the zerosRtofDP entry at the
                // same index. If nothing matches, the suffix stays empty.
                for (int i = 0; i < builds.Length; i++)
                {
                    if (comboBoxScale3.Text == builds[i])
                    {
                        scaleCapacityZerosToRes = zerosRtofDP[i];
                        break;
                    }
                }

                scaleObject[scaleIndx].ScaleCapacity                = textBoxScale1.Text + "" + scaleCapacityZerosToRes + " " + comboBoxScale4.Text;
                initializeScaleParameters(scaleObject[scaleIndx], node);

                // The test selectors follow the setup selectors only while the test group is
                // disabled.
                if (!groupBoxScaleTest.Enabled)
                {
                    comboBoxScale12.SelectedIndex       = comboBoxScale1.SelectedIndex;
                    comboBoxScale13.SelectedIndex       = comboBoxScale2.SelectedIndex;
                }

                scaleObject[scaleIndx].ChangesSaved     = true;
                NormeBex.Scale.activeScaleNodes[node - 1]        = true;

                labelScale34.Text                       = "Connecting";
                labelScale34.ForeColor                  = Color.Black;
                labelScale34.Refresh();
                // The port is passed 1-based. The loop polls SIRstate up to 2000 times, sleeping
                // 10 ms each time, and Application.DoEvents keeps the form responsive while it
                // waits.
                if (setScaleSharedDataCallbacks(scaleObject[scaleIndx], node, port + 1))
                {
                    int timeout = 2000;

                    while (timeout-- > 0)
                    {
                        if (scaleObject[scaleIndx].SIRstate)
                        {
                            break;
                        }
                        Thread.Sleep(10);
                        Application.DoEvents();
                    }

                    // After the loop runs out, the post-decrement leaves timeout at -1, so a
                    // positive value means the loop broke on SIRstate.
                    if (timeout > 0) // if timer didn't expire then successful connection was made
                    {
                        labelScale34.Text      = "Connected";
                        labelScale34.ForeColor = Color.Green;
                    }
                    else
                    {
                        labelScale34.Text      = "Not Connected";
                        labelScale34.ForeColor = Color.Red;
                    }
                }
                else
                {
                    labelScale34.Text      = "Not Connected";
                    labelScale34.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// The first word of the rate text is read as updates per second and turned into whole
        /// milliseconds, so "3" becomes 333 for the node chosen in comboBoxScale10.
        /// </summary>
        private void buttonScale3_Click(object sender, System.EventArgs e)
        {
            int node = int.Parse(comboBoxScale10.Text);
            string s = comboBoxScale11.Text;

            string[] split = s.Split(' ');

            double ms = (1 / double.Parse(split[0]) * 1000);
            nodeObject.nodeScaleUpdateRates[node - 1] = (int)ms;
        }

        /// <summary>
        /// Both selectors must have a value before the controls are reconfigured.
        /// </summary>
        private void comboBoxScale1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBoxScale1.SelectedIndex != -1 && comboBoxScale2.SelectedIndex != -1)
            {
                configureScaleSelectionControls();
            }
        }

        /// <summary>
        /// Same rule as the node selector above, so a change to either box reconfigures the scale
        /// controls.
        /// </summary>
        private void comboBoxScale2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBoxScale1.SelectedIndex != -1 && comboBoxScale2.SelectedIndex != -1)
            {
                configureScaleSelectionControls();
            }
        }

        /// <summary>
        /// The node selector's 0-based index is used directly as the index into
        /// remoteSDserverConnected. The setup controls are enabled only for a connected node.
        /// </summary>
        private void configureScaleSelectionControls()
        {
            int node = comboBoxScale1.SelectedIndex;

            if (remoteSDserverConnected[node])
            {
                SetScaleSetupControlsState(true);

                // A value of 99 in comboBoxScale8 disables comboBoxScale9. An empty box skips the
                // parse.
                if (comboBoxScale8.Text != "" && int.Parse(comboBoxScale8.Text) == 99)
                {
                    comboBoxScale9.Enabled = false;
                }

                loadScaleSetupControlValues();
                // The feed type comes from comboBoxScale5's index, so that box must have a
                // selection at this point.
                setScaleFeedControlsState(NormeBex.Scale.feedTypesArray[comboBoxScale5.SelectedIndex]);
            }
            else
            {
                SetScaleSetupControlsState(false);
            }
        }
	}
}
