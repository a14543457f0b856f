/*
 * Runs the flow meter tab of the simulator form, keeping each FlowMeter object in step with its
 * controls. The node and meter picked in comboBoxFlowMeter1/2 choose the meter for the setup
 * controls, and the pair in comboBoxFlowMeter10/11 choose it for the test controls.
 * getFlowMeterObjectActiveStatus turns either pair into an index in flowMeterObject. Focus-leave
 * handlers compare what was typed with the object and clear ChangesSaved when they differ. The
 * static methods reach the form through me and touch controls only when the meter passed in is the
 * one selected. The trackbar and updateFlowMeterOutput move Counts in both directions, and
 * flowMeterTrackBarValueChangedInternally stops the value the code writes from being read back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net.Sockets;

namespace NormeBex {
    public partial class SimMain : System.Windows.Forms.Form {

        private void comboBoxFlowMeter5_LostFocus(object sender, EventArgs e) {
            // Uses the setup selection pair, so the algorithm choice is compared with the meter
            // shown in the setup controls.
            FlowMeter f = getFlowMeterObjectActiveStatus(comboBoxFlowMeter1, comboBoxFlowMeter2);
            if (f != null) {
                // The combo index is mapped through Algorithms.algorithmArray to an algorithm code
                // before the compare, since FeedAlgorithm holds the code and not the list
                // position. With no selection (-1), the saved state is left alone.
                if ((comboBoxFlowMeter5.SelectedIndex != -1) && (Algorithms.algorithmArray [comboBoxFlowMeter5.SelectedIndex] != f.FeedAlgorithm)) {
                    f.ChangesSaved = false;
                }
            }
        }

        private void textBoxFlowMeter5_LostFocus(object sender, EventArgs e) {
            FlowMeter f = getFlowMeterObjectActiveStatus(comboBoxFlowMeter1, comboBoxFlowMeter2);
            if (f != null) {
                // Empty or non-numeric text counts as a change.
                double spillRate;
                if (!Double.TryParse(textBoxFlowMeter5.Text, out spillRate) || spillRate != f.SpillRate) {
                    f.ChangesSaved = false;
                }
            }
        }

        private void textBoxFlowMeter2_LostFocus(object sender, EventArgs e) {
            FlowMeter f = getFlowMeterObjectActiveStatus(comboBoxFlowMeter1, comboBoxFlowMeter2);
            if (f != null) {
                double spillDuration;
                if (!Double.TryParse(textBoxFlowMeter2.Text, out spillDuration) || spillDuration != f.SpillDuration) {
                    f.ChangesSaved = false;
                }
            }
        }

        /// <summary>
        /// Works on the test selection (comboBoxFlowMeter10/11) and writes the target at once, with
        /// no ChangesSaved flag.
        /// </summary>
        private void textBoxFlowMeter3_LostFocus(object sender, EventArgs e) {
            FlowMeter f = getFlowMeterObjectActiveStatus(comboBoxFlowMeter10, comboBoxFlowMeter11);
            if (f == null)
                return;
            try {
                if (f != null)
                {
                    // The target in counts is the typed amount times the pulses per unit in
                    // textBoxFlowMeter6. For example, 50 units at 100 pulses per unit gives 5000
                    // counts.
                    f.TargetCounts = (double)Double.Parse(textBoxFlowMeter3.Text) * (double)Double.Parse(textBoxFlowMeter6.Text);
                }
            } catch {
                // Text in either box that cannot be parsed gives a target of zero.
                f.TargetCounts = 0.0;
            }

            // A target over the accumulator capacity keeps focus in the box and blocks
            // buttonFlowMeter3 until a smaller value is entered.
            if (f.TargetCounts > FlowMeter.MAX_ACCUMULATOR_COUNTS) {
                MessageBox.Show("Target Wt. exceeds Flow Meter Capacity, please re-enter.", "NormeBex Weight Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxFlowMeter3.Focus();
                textBoxFlowMeter3.SelectAll();
                buttonFlowMeter3.Enabled = false;
            }
            else if (textBoxFlowMeter3.Text == "0") {
                buttonFlowMeter3.Enabled = false;
            }
            else {
                buttonFlowMeter3.Enabled = true;
            }
        }

        private void textBoxFlowMeter6_LostFocus(object sender, EventArgs e) {
            FlowMeter f = getFlowMeterObjectActiveStatus(comboBoxFlowMeter1, comboBoxFlowMeter2);
            try {
                if (f != null)
                {
                    // The compare parses as Int32, and the store then parses as UInt16. Text such
                    // as 70000 passes the compare, so ChangesSaved is cleared. The UInt16 parse
                    // then throws and the catch sets PulsesPerUnit to 1. Text that is not a number
                    // throws at the first parse, so ChangesSaved is left as it was.
                    if (Int32.Parse(textBoxFlowMeter6.Text) != f.PulsesPerUnit) {
                        f.ChangesSaved = false;
                    }
                    f.PulsesPerUnit = UInt16.Parse(textBoxFlowMeter6.Text);
                }
            }
            catch {
                f.PulsesPerUnit = 1;
            }
        }

        private void comboBoxFlowMeter6_Leave(object sender, EventArgs e) {
            FlowMeter f = getFlowMeterObjectActiveStatus(comboBoxFlowMeter1, comboBoxFlowMeter2);
            if (f != null) {
                // The combo text is the node number itself, so it is parsed rather than using the
                // index.
                if ((comboBoxFlowMeter6.SelectedIndex != -1) && (Int32.Parse(comboBoxFlowMeter6.Text) != f.DestinationNode)) {
                    f.ChangesSaved = false;
                }
            }
        }

        private void comboBoxFlowMeter7_Leave(object sender, EventArgs e) {
            FlowMeter f = getFlowMeterObjectActiveStatus(comboBoxFlowMeter1, comboBoxFlowMeter2);
            if (f != null) {
                if ((comboBoxFlowMeter7.SelectedIndex != -1) && (Int32.Parse(comboBoxFlowMeter7.Text) != f.DestinationScale)) {
                    f.ChangesSaved = false;
                }
            }
        }

        private void trackBarFlowMeter1_ValueChanged(object sender, EventArgs e) {
            // When updateFlowMeterOutput moves the trackbar, it sets this flag first. The event
            // then only clears the flag, so a value the code wrote is not taken back as a user
            // change to Counts.
            if (flowMeterTrackBarValueChangedInternally == true) {
                flowMeterTrackBarValueChangedInternally = false;
                return;
            }

            int flowmeterValue = trackBarFlowMeter1.Value;
            FlowMeter f = getFlowMeterObjectActiveStatus(comboBoxFlowMeter10, comboBoxFlowMeter11);
            if (f != null)
            {
                // The slider sets the counts only while no feed is running and no segment is
                // active. During a feed the counts come from the feed itself.
                if ((f.FeedState == 0) && (f.FeedSegmentActive == 0))
                {
                    // update flow meter value here for RFA flowmeter stub to read
                    double flowMeterDistanceFromZeroInCounts = FlowMeter.MAX_ACCUMULATOR_COUNTS;
                    // The slider runs from 0 to 1000 over the full accumulator range. For example,
                    // a value of 250 gives a quarter of MAX_ACCUMULATOR_COUNTS.
                    double newCounts = flowMeterDistanceFromZeroInCounts * ((double)flowmeterValue / 1000.0);
                    // Counts are written only when they differ from the new value by at least one
                    // slider step (MAX/1000). Counts already close to the slider position are
                    // kept.
                    if (Math.Abs(f.Counts - newCounts) >= (flowMeterDistanceFromZeroInCounts / 1000.0))
                    {
                        f.Counts = newCounts;
                        // The label shows whole counts here, while updateFlowMeterOutput shows the
                        // same label in units to two decimals.
                        labelFlowMeter11.Text = ((int)newCounts).ToString();
                    }
                    // Moving the slider after a finished feed resets the feed coordinates, the
                    // done flag, the tooltip and the shown feed time, ready for the next run.
                    if (f.FeedDone == true)
                    {
                        f.initializeFeedCoordinates();
                        f.FeedDone = false;
                        enableFlowMeterToolTip(false);
                        labelFlowMeter22.Text = "0.00";
                    }
                }
            }
        }

        /// <summary>
        /// Opens the callback link for one meter only once. It returns false only when a new
        /// connection fails, and true when a link already exists or the new one succeeds.
        /// </summary>
        private bool setFlowMeterSharedDataCallbacks(FlowMeter flowMeterObj, int node, int flowMeterNo)
        {
            // setup shared data callback on server
            int sourceCallbackID = ((node - 1) * FLOW_METERS) + (flowMeterNo - 1);
            int i = flowMeterNo + 4;
            // The meter number is offset by 4 and padded to two digits. Meter 1 gives "sm05" and
            // the command "sm0502". The same +4 offset picks the algorithm slot in
            // initializeFlowMeterParameters.
            string s1 = "sm" + i.ToString().PadLeft(2, '0');
            char[] split = { ':' };
            string bindingName = IPaddresses[node - 1];
            // The address is the text after the first colon of the node's binding name, with its
            // first character dropped.
            string ipAddress = bindingName.Split(split)[1].Substring(1);
            if (remoteFMSDserverConnectedCB[sourceCallbackID] == false)
            {
                SDserverCB sdCB = new SDserverCB();
                // The callback object is stored before the connect attempt, so the slot holds it
                // even when the connect fails.
                flowMeterCallbackObjectsArray[sourceCallbackID] = sdCB;
                if (sdCB.ConnectToFMSDCB(ipAddress, node, flowMeterNo))
                {
                    sdCB.SendCallbackCommand(s1 + "02", node);
                    // Marks the meter connected only after the callback command is sent, and the
                    // setup status label reads this flag.
                    flowMeterObj.FlowMeterConnected = true;
                    logCommand("FM", flowMeterNo.ToString(), s1 + "02 Callback Established");
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        private void configureFlowMeterSelectionControls() {
            int connectedIndex = comboBoxFlowMeter1.SelectedIndex;
            // The setup controls are enabled only when the node chosen in comboBoxFlowMeter1 has a
            // server connection. The combo index is used directly as the node slot.
            if (remoteSDserverConnected[connectedIndex]) {
                SetFlowMeterSetupControlsState(true);
                // A destination node of 99 has no destination scale, so the scale combo stays
                // disabled. The same rule appears in updateFMcontrols.
                if ((comboBoxFlowMeter6.Text != "") && (Int32.Parse(comboBoxFlowMeter6.Text) == 99)) {
                    comboBoxFlowMeter7.Enabled = false;
                }
                loadFlowMeterSetupControlValues();
                // Runs after loading the values, so a meter with FeedControlLocation 2 ends with
                // its pulses and units controls locked even though the line above enabled them.
                disableCountsPerUnitControls();
            }
            else {
                SetFlowMeterSetupControlsState(false);
            }
        }

        /// <summary>
        /// Turns the whole setup group on or off in one place. The status label gets a white
        /// background when enabled and the normal control color when disabled.
        /// </summary>
        private void SetFlowMeterSetupControlsState(bool state) {
            object[] controls = { 
                labelFlowMeter1, labelFlowMeter28, textBoxFlowMeter6, comboBoxFlowMeter12, 
                labelFlowMeter5, comboBoxFlowMeter5, buttonFlowMeter7, 
                labelFlowMeter24, textBoxFlowMeter5, labelFlowMeter25, labelFlowMeter6,
                textBoxFlowMeter2, labelFlowMeter27, labelFlowMeter7, 
                comboBoxFlowMeter6, comboBoxFlowMeter7, buttonFlowMeter1, labelFlowMeter26 };
            foreach (Control control in controls) {
                control.Enabled = state;
            }

            if (state) {
                labelFlowMeter26.BackColor = Color.White;
            }
            else {
                labelFlowMeter26.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Returns null until both combos have a selection. Otherwise the node and meter numbers,
        /// which are 1-based, are parsed from the combo text and mapped to a slot. For example,
        /// node 1 and meter 1 give slot 0, and each further node adds FLOW_METERS.
        /// </summary>
        private FlowMeter getFlowMeterObjectActiveStatus(ComboBox node, ComboBox flowMeter) {
            if ((node.SelectedIndex != -1) && (flowMeter.SelectedIndex != -1)) {
                int n = Int32.Parse(node.Text);
                int f = Int32.Parse(flowMeter.Text);
                int index = ((n - 1) * FLOW_METERS) + (f - 1);
                return flowMeterObject[index];
            }
            return null;
        }

        private void loadFlowMeterSetupControlValues() {
            FlowMeter f = getFlowMeterObjectActiveStatus(comboBoxFlowMeter1, comboBoxFlowMeter2);
            if (f != null) {
                int j = 0;
                textBoxFlowMeter6.Text = f.PulsesPerUnit.ToString();
                // KFactorUnits is used as the index into the units list. The rate label is built
                // from the units text that this selection produces.
                comboBoxFlowMeter12.SelectedIndex = (int)f.KFactorUnits;
                labelFlowMeter25.Text = comboBoxFlowMeter12.Text + "/sec.";
                comboBoxFlowMeter5.SelectedIndex = f.FeedAlgorithm;
                textBoxFlowMeter5.Text = f.SpillRate.ToString();
                textBoxFlowMeter2.Text = f.SpillDuration.ToString();
                // FindString picks the first item that starts with the node number, and gives -1
                // when none does, which clears the selection.
                j = comboBoxFlowMeter6.FindString(f.DestinationNode.ToString());
                comboBoxFlowMeter6.SelectedIndex = j;
                // Scales are numbered from 1 in the meter, so a DestinationScale of 0 gives -1 and
                // no scale selected.
                comboBoxFlowMeter7.SelectedIndex = f.DestinationScale - 1;
                if (f.FlowMeterConnected == true) {
                    labelFlowMeter26.Text = "Connected";
                    labelFlowMeter26.ForeColor = Color.Green;
                }
                else {
                    labelFlowMeter26.Text = "Not Connected";
                    labelFlowMeter26.ForeColor = Color.Red;
                }
                comboBoxControlSource.SelectedIndex = f.controlSource;
            } else {
                // With no meter to show, both selection combos are set to the first item if still
                // unselected, and every field gets its zero default.
                if (comboBoxFlowMeter1.SelectedIndex == -1) {
                    comboBoxFlowMeter1.SelectedIndex = 0;
                }
                if (comboBoxFlowMeter2.SelectedIndex == -1) {
                    comboBoxFlowMeter2.SelectedIndex = 0;
                }
                textBoxFlowMeter6.Text = "0";
                comboBoxFlowMeter12.SelectedIndex = 0;
                comboBoxFlowMeter5.SelectedIndex = 0;
                textBoxFlowMeter5.Text = "0";
                textBoxFlowMeter2.Text = "0";
                comboBoxFlowMeter6.SelectedIndex = 0;
                comboBoxFlowMeter7.SelectedIndex = 0;
                labelFlowMeter26.Text = "Not Connected";
                labelFlowMeter26.ForeColor = Color.Red;
                comboBoxControlSource.SelectedIndex = 0;
            }
        }

        private void disableCountsPerUnitControls() {
            FlowMeter f = getFlowMeterObjectActiveStatus(comboBoxFlowMeter1, comboBoxFlowMeter2);
            if (f != null) {
                // Checks that the object found belongs to the node and meter selected before the
                // pulses and units controls are locked.
                if ((f.NodeNumber == Int32.Parse(comboBoxFlowMeter1.Text)) && (f.FlowMeterNumber == Int32.Parse(comboBoxFlowMeter2.Text))) {
                    if (f.FeedControlLocation == 2) {
                        textBoxFlowMeter6.Enabled = false;
                        comboBoxFlowMeter12.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Copies every setup field into the meter, then refreshes the test controls. Empty spill
        /// boxes store 0, and a missing algorithm selection stores algorithm 0.
        /// </summary>
        private void initializeFlowMeterParameters(FlowMeter fm, int node) {
            Algorithms a = getAlgorithmObjectInstance ((node - 1), (fm.FlowMeterNumber - 1) + 4);
            int i = 0;
            // Throws if the pulses box is empty or does not hold a 16-bit unsigned value.
            fm.PulsesPerUnit = UInt16.Parse(textBoxFlowMeter6.Text);
            fm.FeedPiecewiseSegments = 0;
            // Algorithm code 5 sets no piecewise segments. Any other code n gives n + 1 segments,
            // numbered from 1 in the meter and read from algorithm entries starting at 0. For
            // example, code 2 writes segments 1 to 3 from entries 0 to 2.
            if ((comboBoxFlowMeter5.SelectedIndex != -1) && (Algorithms.algorithmArray [comboBoxFlowMeter5.SelectedIndex] != 5)) {
                fm.FeedPiecewiseSegments = Algorithms.algorithmArray [comboBoxFlowMeter5.SelectedIndex] + 1;
                for (i = 0; i < fm.FeedPiecewiseSegments; i++) {
                    // Segment rates are stored per second in units and are scaled to pulses by
                    // the PulsesPerUnit just entered.
                    fm.SetFeedPiecewiseRate (i + 1, (a.getPiecewiseLinearFastFeedRate(i) * fm.PulsesPerUnit));
                    fm.SetFeedPiecewiseDuration (i + 1, a.getPiecewiseLinearFastFeedDuration(i));
                }
            }
            fm.Units = comboBoxFlowMeter12.SelectedIndex;
            if (comboBoxFlowMeter5.SelectedIndex != -1) {
                fm.FeedAlgorithm = Algorithms.algorithmArray [comboBoxFlowMeter5.SelectedIndex];
            } else {
                fm.FeedAlgorithm = 0;
            }
            if (textBoxFlowMeter5.Text.Length == 0) {
                fm.SpillRate = 0.0;
            } else {
                fm.SpillRate = Double.Parse(textBoxFlowMeter5.Text);
            }
            if (textBoxFlowMeter2.Text.Length == 0) {
                fm.SpillDuration = 0.0;
            } else {
                fm.SpillDuration = Double.Parse(textBoxFlowMeter2.Text);
            }
            // The destination is taken only when both node and scale are chosen. Otherwise both
            // are cleared to 0.
            if ((comboBoxFlowMeter6.SelectedIndex != -1) && (comboBoxFlowMeter7.SelectedIndex != -1)) {
                fm.DestinationNode = Int32.Parse(comboBoxFlowMeter6.Text);
                fm.DestinationScale = Int32.Parse(comboBoxFlowMeter7.Text);
                if ((fm.DestinationNode > 0) && (fm.DestinationNode != 99)) {
                    // Each node has four scale slots. For example, node 2 and scale 3 give
                    // scale_index 6. Node 99 skips this check. A missing scale only shows a
                    // warning, and the destination is still kept.
                    int scale_index = ((fm.DestinationNode - 1) * 4) + fm.DestinationScale - 1;
                    if (scaleObject[scale_index] == null) {
                        MessageBox.Show("The Destination Scale has NOT been configured.", "NormeBex Material Path Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            } else {
                fm.DestinationNode = 0;
                fm.DestinationScale = 0;
            }
            configureFlowMeterTestControls();
        }

        private void configureFlowMeterTestControls() {

            // Works from the test selection pair, which may name a different meter than the setup
            // pair.
            FlowMeter f = getFlowMeterObjectActiveStatus(comboBoxFlowMeter10, comboBoxFlowMeter11);
            if (f != null) {
                groupBoxFlowMeterTest.Enabled = true;
                setFlowMeterTestControlsState(true);
                textBoxFlowMeter3.Text = f.TargetCounts.ToString();
                // Records the node and meter under test in feedGraphNodeAndFlowMeter.
                feedGraphNodeAndFlowMeter[0] = Int32.Parse(comboBoxFlowMeter10.Text);
                feedGraphNodeAndFlowMeter[1] = Int32.Parse(comboBoxFlowMeter11.Text);
                buttonFlowMeter3.Visible = true;
                // buttonFlowMeter3 stays disabled for a zero target or when FeedControlLocation is
                // 2. buttonFlowMeter4 and buttonFlowMeter5 always start disabled here.
                if ((textBoxFlowMeter3.Text == "0") || (f.FeedControlLocation == 2)) {
                    buttonFlowMeter3.Enabled = false;
                }
                else {
                    buttonFlowMeter3.Enabled = true;
                }
                buttonFlowMeter4.Visible = true;
                buttonFlowMeter4.Enabled = false;
                buttonFlowMeter5.Visible = true;
                buttonFlowMeter5.Enabled = false;
                // The meter takes the units that the label is given below.
                f.Units = Array.IndexOf(FlowMeter.fmUnits, comboBoxFlowMeter12.Text);
                labelFlowMeter12.Text = comboBoxFlowMeter12.Text;
                labelFlowMeter18.Text = comboBoxFlowMeter12.Text;
                loadFlowMeterTargetWt(f);
                // Runs after the target is loaded, so the feed-dependent enable states and the
                // slider match the meter's current counts.
                updateFlowMeterOutput(f);
            }
            else {
                setFlowMeterTestControlsState(false);
            }
        }

        /// <summary>
        /// The two read-out labels get the window background when enabled and the normal control
        /// color when disabled.
        /// </summary>
        private void setFlowMeterTestControlsState(bool state) {
            Control[] controls = { 
                labelFlowMeter10, labelFlowMeter11, labelFlowMeter12, labelFlowMeter13, 
                trackBarFlowMeter1, labelFlowMeter14, labelFlowMeter15, labelFlowMeter16, 
                labelFlowMeter17, textBoxFlowMeter3, labelFlowMeter18, buttonFlowMeter3, 
                buttonFlowMeter4, buttonFlowMeter5, labelFlowMeter21, labelFlowMeter22,
                labelFlowMeter23, buttonFlowMeter6 };
            foreach (Control control in controls) {
                control.Enabled = state;
            }

            if (state) {
                labelFlowMeter11.BackColor = SystemColors.Window;
                labelFlowMeter22.BackColor = SystemColors.Window;
            }
            else {
                labelFlowMeter11.BackColor = SystemColors.Control;
                labelFlowMeter22.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Only the target entry and its labels are switched. The buttons are handled elsewhere.
        /// </summary>
        private void enableFlowMeterLocalFeedControls(bool enableState) {
            labelFlowMeter16.Enabled = enableState;
            labelFlowMeter17.Enabled = enableState;
            textBoxFlowMeter3.Enabled = enableState;
            labelFlowMeter18.Enabled = enableState;
        }

        /// <summary>
        /// Callable from outside the form's event handlers. It uses the form held in me and changes
        /// nothing unless the meter is the one under test.
        /// </summary>
        public static void updateFlowMeterOutput(FlowMeter fm) {
            SimMain b = (SimMain)me;
            double flowMeterDistanceFromZeroInCounts = FlowMeter.MAX_ACCUMULATOR_COUNTS;

            int n = fm.NodeNumber;
            int f = fm.FlowMeterNumber;
            int trackBarValue = 0;

            if ((n == b.comboBoxFlowMeter10SelectedValue) && (f == b.comboBoxFlowMeter11SelectedValue)) {
                // Target entry is open only while the meter is idle, and then not when
                // FeedControlLocation is 2 and control source 0 is selected.
                if ((fm.FeedState == 0) && (fm.FeedSegmentActive == 0)) {
                    if ((fm.FeedControlLocation == 2) && (b.comboBoxControlSource.SelectedIndex == 0)) {
                        b.enableFlowMeterLocalFeedControls(false);
                    }
                    else {
                        b.enableFlowMeterLocalFeedControls(true);
                    }
                }
                else {
                    b.enableFlowMeterLocalFeedControls(false);
                }
                if (fm.FeedControlLocation == 2) {
                    b.labelFlowMeter11.BackColor = fm.FeedColor;
                }
                b.labelFlowMeter22.Text = string.Format("{0:F2}", fm.FeedAccumulativeTime);
                // Counts are shown in units to two decimals. For example, 1500 counts at 100
                // pulses per unit shows "15.00". A zero PulsesPerUnit leaves the label blank
                // instead of dividing.
                if (fm.PulsesPerUnit != 0) {
                    b.labelFlowMeter11.Text = ((double)(fm.Counts / fm.PulsesPerUnit)).ToString("F2");
                } else {
                    b.labelFlowMeter11.Text = "";
                }
                b.labelFlowMeter12.Text = b.comboBoxFlowMeter12.Text;
                b.labelFlowMeter25.Text = b.comboBoxFlowMeter12.Text + "/sec.";

                // This is the inverse of the trackbar handler, rounded to the nearest step. For
                // example, Counts at half of MAX gives 500.
                trackBarValue = (int)((fm.Counts / flowMeterDistanceFromZeroInCounts * 1000.0) + 0.5);
                // The flag is set before the value is assigned so the ValueChanged handler returns
                // without writing Counts. Values outside 0 to 1000 leave the slider where it is.
                b.flowMeterTrackBarValueChangedInternally = true;
                if ((trackBarValue >= 0) && (trackBarValue <= 1000)) {
                    b.trackBarFlowMeter1.Value = trackBarValue;
                } else {
                    trackBarValue = 0;
                }
            }
        }

        /// <summary>
        /// Rescales the rate of each existing segment from the algorithm slot with the current
        /// PulsesPerUnit. Segment count and durations are left as they are.
        /// </summary>
        public static void updateFlowMeterFastFeedSegments(FlowMeter fm) {
            Algorithms a = getAlgorithmObjectInstance ((fm.NodeNumber - 1), (fm.FlowMeterNumber - 1) + 4);
            for (int i = 0; i < fm.FeedPiecewiseSegments; i++) {
                fm.SetFeedPiecewiseRate(i + 1, (a.getPiecewiseLinearFastFeedRate(i) * fm.PulsesPerUnit));
            }
        }

        public static void loadFlowMeterTargetWt(FlowMeter fm) {
            SimMain b = (SimMain)me;
            // An empty test selection text means no meter is under test, so nothing is shown.
            if ((b.comboBoxFlowMeter10.Text.Length == 0) || (b.comboBoxFlowMeter11.Text.Length == 0)) {
                return;
            }
            if ((fm.NodeNumber == Int32.Parse(b.comboBoxFlowMeter10.Text)) && (fm.FlowMeterNumber == Int32.Parse(b.comboBoxFlowMeter11.Text))) {
                if (fm.PulsesPerUnit > 0) {
                    // Converts the target back to units for display. For example, 5000 counts at
                    // 100 pulses per unit shows "50.00". With zero pulses per unit, the box is
                    // left unchanged.
                    double counts = fm.TargetCounts / fm.PulsesPerUnit;
                    b.textBoxFlowMeter3.Text = counts.ToString("F2");
                }
            }
        }

        /// <summary>
        /// Puts the test buttons back to the idle state: buttonFlowMeter3 on, and buttonFlowMeter4
        /// and buttonFlowMeter5 off.
        /// </summary>
        public static void flowMeterLocalFeedComplete() {
            SimMain b = (SimMain)me;
            b.buttonFlowMeter3.Enabled = true;
            b.buttonFlowMeter4.Enabled = false;
            b.buttonFlowMeter5.Enabled = false;
        }

        public static void flowMeterFCEenable(int node, int flowMeterNo, bool state, bool polarity) {
            SimMain b = (SimMain)me;
            if ((b.comboBoxFlowMeter10.Text.Length == 0) || (b.comboBoxFlowMeter11.Text.Length == 0)) {
                return;
            }
            if ((Int32.Parse(b.comboBoxFlowMeter10.Text) == node) && (Int32.Parse(b.comboBoxFlowMeter11.Text) == flowMeterNo)) {
                // The label text gets the state and then a polarity sign. For example, an on state
                // with true polarity reads "ON +".
                if (state) {
                    b.labelFlowMeter20.BackColor = Color.LimeGreen;
                    b.labelFlowMeter20.ForeColor = Color.Black;
                    b.labelFlowMeter20.Text = "ON";
                }
                else {
                    b.labelFlowMeter20.BackColor = Color.Red;
                    b.labelFlowMeter20.ForeColor = Color.White;
                    b.labelFlowMeter20.Text = "OFF";
                }
                if (polarity) {
                    b.labelFlowMeter20.Text += " +";
                }
                else {
                    b.labelFlowMeter20.Text += " -";
                }
            }
        }

        public static void updateFMcontrols(FlowMeter fm) {
            SimMain b = (SimMain)me;
            if ((b.comboBoxFlowMeter1.Text.Length == 0) || (b.comboBoxFlowMeter2.Text.Length == 0) ) {
                return;
            }
            // When the updated meter is the one in setup, its values are reloaded and pulses and
            // units are locked. The test selection is then set to the same node and meter.
            if ((Int32.Parse(b.comboBoxFlowMeter1.Text) == fm.NodeNumber) && (Int32.Parse(b.comboBoxFlowMeter2.Text) == fm.FlowMeterNumber )) {
                b.SetFlowMeterSetupControlsState(true);
                b.loadFlowMeterSetupControlValues();
                if ((b.comboBoxFlowMeter6.Text != "") && (Int32.Parse(b.comboBoxFlowMeter6.Text) == 99))
                {
                    b.comboBoxFlowMeter7.Enabled = false;
                }
                b.textBoxFlowMeter6.Enabled = false;
                b.comboBoxFlowMeter12.Enabled = false;
                b.labelFlowMeter12.Text = FlowMeter.fmUnits[fm.Units];
                b.labelFlowMeter18.Text = FlowMeter.fmUnits[fm.Units];
                b.comboBoxFlowMeter10.SelectedIndex = b.comboBoxFlowMeter1.SelectedIndex;
                b.comboBoxFlowMeter11.SelectedIndex = b.comboBoxFlowMeter2.SelectedIndex;
            }
        }

        /// <summary>
        /// Clears the target and disables target entry for the meter under test only. The trackbar
        /// and buttons stay as they are.
        /// </summary>
        public static void disableLocalFeedControl(int node, int flowMeterNo) {
            SimMain b = (SimMain)me;
            if ((b.comboBoxFlowMeter10.Text.Length == 0) || (b.comboBoxFlowMeter11.Text.Length == 0)) {
                return;
            }
            if ((Int32.Parse(b.comboBoxFlowMeter10.Text) == node) && (Int32.Parse(b.comboBoxFlowMeter11.Text) == flowMeterNo)) {
                b.labelFlowMeter13.Enabled = false;
                b.labelFlowMeter14.Enabled = false;
                b.labelFlowMeter15.Enabled = false;
                b.labelFlowMeter16.Enabled = false;
                b.labelFlowMeter17.Enabled = false;
                b.labelFlowMeter18.Enabled = false;
                b.textBoxFlowMeter3.Text = "";
                b.textBoxFlowMeter3.Enabled = false;
            }
        }

        private void buttonAlgorithm1_Click(object sender, System.EventArgs e) {
            Algorithms a = getAlgorithmObjectInstance(comboBoxAlgorithm1, comboBoxAlgorithm2);
            // The segment combo text is 1-based, so 1 is subtracted to get the algorithm entry.
            // The rate and duration boxes must hold numbers, or the parse throws before anything
            // is stored.
            a.setPiecewiseLinearFastFeedParameters(Double.Parse(textBoxAlgorithm1.Text), Double.Parse(textBoxAlgorithm2.Text), Int32.Parse(comboBoxAlgorithm3.Text) - 1);
            int i = comboBoxAlgorithm3.SelectedIndex;
            int i_max = comboBoxAlgorithm3.Items.Count;
            // Moves on to the next segment and wraps to the first after the last. For example,
            // with three items, index 2 goes back to 0. Focus returns to the rate box so the next
            // segment can be typed at once.
            ++i;
            if (i == i_max) {
                i = 0;
            }
            comboBoxAlgorithm3.SelectedIndex = i;
            textBoxAlgorithm1.Focus();
            textBoxAlgorithm1.SelectAll();
        }

        private void buttonAlgorithm2_Click(object sender, System.EventArgs e) {
            Algorithms a = getAlgorithmObjectInstance(comboBoxAlgorithm1, comboBoxAlgorithm2);
            // Same flow as the fast feed button, but it stores fine feed parameters from the fine
            // feed boxes and steps through the fine segment combo.
            a.setPiecewiseLinearFineFeedParameters(Double.Parse(textBoxAlgorithm6.Text), Double.Parse(textBoxAlgorithm7.Text), Int32.Parse(comboBoxAlgorithm5.Text) - 1);
            int i = comboBoxAlgorithm5.SelectedIndex;
            int i_max = comboBoxAlgorithm5.Items.Count;
            ++i;
            if (i == i_max) {
                i = 0;
            }
            comboBoxAlgorithm5.SelectedIndex = i;
            textBoxAlgorithm6.Focus();
            textBoxAlgorithm6.SelectAll();
        }
    }
}
