/*
 * Exercises the NormeBex simulator end to end by building a SimMain form, driving its event
 * handlers by name through FormDriver's Get, Set, Call and Click helpers, and checking controls,
 * SimMain's and Scale's static arrays, and the shared-data fields of the terminal at node 1.
 * Helpers at the top create temp folders and forms, answer modal dialogs from a WinForms timer,
 * and encode or decode SICS lines as space-separated character codes. SimMain's device arrays and
 * address, user and password tables are static, as are Scale's destination counters, so each test
 * resets in finally whatever it touched. Connected tests tear down their worker threads and
 * callbacks through Disconnect before the form is disposed.
 */
extern alias normebex;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using normebex::IND780_SD_Server;
using normebex::NormeBex;
using Xunit;
using static Tests.FormDriver;
using Scale = normebex::NormeBex.Scale;

namespace Tests
{
    /// <summary>
    /// NormeBex's jobs through SimMain's own handlers (the window is made but not shown; needs
    /// Xvfb) and the simulator classes. The connection tests use the terminal stand-in that
    /// .ci/run starts on 127.0.0.1 (port 1701, user and password "terminal").
    /// </summary>
    public class NormeBexTests
    {
        /// <summary>Answers the next modal dialog that the code opens on this thread.</summary>
        private static void AnswerDialog(Action<Form> answer)
        {
            // Must be called before the action that opens the dialog, because ShowDialog blocks
            // this thread. The WinForms timer still ticks inside the modal message loop, polling
            // every 100 ms.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Takes the first visible modal form. Before the dialog is up this is null, so the
                // tick does nothing and polling continues.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog != null)
                {
                    // The timer is stopped before answering, so each call handles exactly one
                    // dialog.
                    timer.Stop();
                    // The callback closes the dialog, either by setting DialogResult or by
                    // clicking OK through Logon, and that ends the blocked ShowDialog.
                    answer(dialog);
                }
            };
            timer.Start();
        }

        private static void Logon(Form dialog, string user, string password)
        {
            // Fills the logon dialog's two boxes and clicks OK. Whether the logon succeeds is left
            // to the code behind the dialog; NodeConnectsWithTheLogonDialogAndDisconnects tries
            // both a wrong and a right password.
            Get<TextBox>(dialog, "textBoxUser").Text = user;
            Get<TextBox>(dialog, "textBoxPassword").Text = password;
            Get<Button>(dialog, "buttonOK").PerformClick();
        }

        private static string TempDir()
        {
            // GetRandomFileName gives each call its own folder, so tests never share saved
            // simulations or settings. Callers delete the folder recursively in finally.
            string dir = Path.Combine(Path.GetTempPath(), "normebex-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static SimMain NewForm(string dir)
        {
            SimMain form = new SimMain();
            // Both paths are set before Show, so they are in place when Show raises the form's
            // Load event. simulationPath gets a trailing slash, which makes it a folder prefix.
            Set(form, "simulationPath", dir + "/");
            Set(form, "ConfigPathname", Path.Combine(dir, "NormeBex.exe.Settings"));
            form.Show();
            return form;
        }

        // A SICS line as the shared-data fields carry it: each character's code, then "0 ".
        private static string SicsBytes(string text)
        {
            // Example: "T\r\n" becomes "84 13 10 0 ". The trailing "0 " marks the end of the line.
            return string.Concat(text.Select(c => ((int)c).ToString() + " ")) + "0 ";
        }

        private static string SicsText(string bytes)
        {
            // Reverses SicsBytes. It splits on spaces, stops at the first "0" or empty token, and
            // turns each remaining code into a character, so "83 32 0 " gives "S ". A token that
            // is not an integer throws FormatException.
            return new string(bytes.Split(' ').TakeWhile(b => b != "0" && b != "").Select(b => (char)int.Parse(b)).ToArray());
        }

        private static Scale RemoteScale(int node, int scaleNo)
        {
            // Scale 1 on node n sits in scaleObject slot n-1 elsewhere in these tests. Units 1 is
            // the unit that formatWeight prints as "kg" and that convertWeight treats as
            // kilograms.
            Scale sc = new Scale(node, scaleNo);
            sc.Capacity = 100;
            sc.Increment = 0.01;
            sc.Units = 1;
            // The piecewise setters number segments from 1, so one segment means index 1 holds the
            // 5 kg/s rate and the 10 s duration.
            sc.FastFeedPiecewiseSegments = 1;
            sc.SetFastFeedPiecewiseRate(1, 5.0);
            sc.SetFastFeedPiecewiseDuration(1, 10.0);
            return sc;
        }

        [Fact]
        public void SimulationIsSavedFoundAndDeletedUnderItsName()
        {
            string dir = TempDir();
            SimMain form = NewForm(dir);
            try
            {
                // Typing a name and leaving the combo creates the simulation's folder. The assert
                // shows the folder name is lowercased: "Plant A" becomes "plant a".
                Get<ComboBox>(form, "comboBoxHome1").Text = "Plant A";
                Click(form, "comboBoxHome1_Leave");
                Assert.True(Directory.Exists(Path.Combine(dir, "plant a")));

                // A scale on node 2 and its node's address go into mtsim.xml.
                SimMain.scaleObject[4] = RemoteScale(2, 1);
                // Slot 1 belongs to node 2, following the "Node n: address" form that the connect
                // test also expects for node 1 in slot 0.
                SimMain.IPaddresses[1] = "Node 2: 127.0.0.1";
                Click(form, "buttonHome1_Click");
                Assert.True(File.Exists(Path.Combine(dir, "plant a", "mtsim.xml")));
                // The status label reports the save. The file is written into the folder named by
                // the combo.
                Assert.Equal("Serialization Complete", Get<Label>(form, "labelHome2").Text);

                // The in-memory scale is cleared and the name list rebuilt, so the checks after
                // buttonHome2_Click reflect what was read back from mtsim.xml.
                SimMain.scaleObject[4] = null;
                Call(form, "buildSimulationSelections");
                ComboBox names = Get<ComboBox>(form, "comboBoxHome1");
                Assert.Contains("plant a", names.Items.Cast<string>());
                names.SelectedIndex = names.Items.IndexOf("plant a");
                Click(form, "buttonHome2_Click");
                // Loading the saved simulation selects node 2. Scale 1 is shown as present, while
                // scale 2, which was never saved, is disabled.
                Assert.Equal("2", Get<ComboBox>(form, "comboBoxSimNodeNumber").Text);
                Assert.True(Get<CheckBox>(form, "checkBoxScale1").Checked);
                Assert.False(Get<CheckBox>(form, "checkBoxScale2").Enabled);
                Assert.True(Get<Button>(form, "buttonUseSimulation").Enabled);

                // Deleting asks for confirmation. Answering Yes in advance lets the handler go on
                // to remove the folder.
                AnswerDialog(d => d.DialogResult = DialogResult.Yes);
                Click(form, "buttonHome3_Click");
                Assert.False(Directory.Exists(Path.Combine(dir, "plant a")));
                Assert.Equal("Simulation Deleted", Get<Label>(form, "labelHome2").Text);
            }
            finally
            {
                // IPaddresses is static, so the node 2 entry is cleared or it would leak into the
                // other tests.
                SimMain.IPaddresses[1] = "";
                form.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void TerminalAddressesAreKeptOnceInTheSettingsFileAndDeleted()
        {
            string dir = TempDir();
            SimMain form = NewForm(dir);
            try
            {
                // Reads the field's value. The form saves its address list to this file.
                string file = Get<string>(form, "ConfigPathname");
                ComboBox ip = Get<ComboBox>(form, "comboBoxSelectIP");
                ip.Text = "192.168.0.7";
                Click(form, "comboBoxSelectIP_Leave");
                // Leaving the combo twice with the same address checks that a duplicate is not
                // stored again.
                Click(form, "comboBoxSelectIP_Leave");
                // 300 is out of range for an IPv4 octet. The test expects a dialog, answered OK
                // here, and expects the address not to be stored.
                ip.Text = "300.1.1.1";
                AnswerDialog(d => d.DialogResult = DialogResult.OK);
                Click(form, "comboBoxSelectIP_Leave");

                Settings saved = new Settings();
                // Settings is read back from disk with IgnoreSchema, so the assert checks what was
                // written and not the form's copy.
                saved.ReadXml(file, System.Data.XmlReadMode.IgnoreSchema);
                // Exactly one row is expected: the valid address, saved once.
                Assert.Equal(new[] { "192.168.0.7" }, saved.Main.Rows.Cast<Settings.MainRow>().Select(r => r.IPaddress));
                Assert.Equal(1, ip.Items.Count);

                ip.Text = "192.168.0.7";
                // Deleting the typed address removes it from both the file and the combo's items.
                Click(form, "buttonDeleteIP_Click");
                saved = new Settings();
                saved.ReadXml(file, System.Data.XmlReadMode.IgnoreSchema);
                Assert.Equal(0, saved.Main.Rows.Count);
                Assert.Equal(0, ip.Items.Count);
            }
            finally
            {
                form.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void PiecewiseFeedSegmentsEnteredOnTheAlgorithmsTabDriveTheFeedDurations()
        {
            SimMain form = NewForm(Path.GetTempPath());
            try
            {
                // Node 2, scale 1, segment 1: 5 kg/s for 10 s.
                Get<ComboBox>(form, "comboBoxAlgorithm1").SelectedIndex = 1;
                Get<ComboBox>(form, "comboBoxAlgorithm2").SelectedIndex = 0;
                ComboBox segment = Get<ComboBox>(form, "comboBoxAlgorithm3");
                segment.SelectedIndex = 0;
                Get<SmartTextBox>(form, "textBoxAlgorithm1").Text = "5";
                Get<SmartTextBox>(form, "textBoxAlgorithm2").Text = "10";
                Click(form, "buttonAlgorithm1_Click");
                // The Algorithms getters are zero-based, while Scale's setters below are
                // one-based. Entry 0 here feeds segment 1 on the scale. The slot is cleared in
                // finally because the array is static.
                Algorithms algorithm = SimMain.algorithmObject[SimMain.MEASURING_DEVICES];
                Assert.Equal(5.0, algorithm.getPiecewiseLinearFastFeedRate(0));
                Assert.Equal(10.0, algorithm.getPiecewiseLinearFastFeedDuration(0));
                Assert.Equal(1, segment.SelectedIndex);

                // A GIW feed of 30 kg from empty needs 6 s of that segment.
                Scale sc = new Scale(2, 1);
                sc.FeedType = Scale.GIW;
                sc.TargetWeight = 30;
                sc.FastFeedPiecewiseSegments = 1;
                sc.SetFastFeedPiecewiseRate(1, algorithm.getPiecewiseLinearFastFeedRate(0));
                sc.SetFastFeedPiecewiseDuration(1, algorithm.getPiecewiseLinearFastFeedDuration(0));
                // Worked example: 30 kg at 5 kg/s takes 30 / 5 = 6 s. The feed is shortened from
                // the entered 10 s to 6 s, checked to six decimal places.
                sc.adjustFeedDurations(sc, 2, 1);
                Assert.Equal(6.0, sc.GetFastFeedPiecewiseDuration(1), 6);
            }
            finally
            {
                SimMain.algorithmObject[SimMain.MEASURING_DEVICES] = null;
                form.Dispose();
            }
        }

        [Fact]
        public void CustomNonLinearFeedPagesReturnToTheScaleTab()
        {
            SimMain form = NewForm(Path.GetTempPath());
            try
            {
                TabControl tabs = Get<TabControl>(form, "tabControl1");
                // The scale tab's first combos are given valid selections first. Only then are the
                // feed-type combos set to custom.
                Get<ComboBox>(form, "comboBoxScale1").SelectedIndex = 0;
                Get<ComboBox>(form, "comboBoxScale2").SelectedIndex = 0;
                Get<ComboBox>(form, "comboBoxScale5").SelectedIndex = 0;
                // Custom (index 5) fast feed, then custom fine feed: each setup button opens its
                // non-linear group on the Algorithms tab, whose Return button goes back.
                foreach (string[] sa in new[] { new[] { "comboBoxScale6", "buttonScale7_Click", "buttonAlgorithm8" },
                    new[] { "comboBoxScale7", "buttonScale8_Click", "buttonAlgorithm9" } })
                {
                    // Each pass starts again from the Scale tab, so the second pair proves its own
                    // round trip and not one left over from the first.
                    tabs.SelectedTab = Get<TabPage>(form, "tabPage1");
                    Get<ComboBox>(form, sa[0]).SelectedIndex = 5;
                    Click(form, sa[1]);
                    // tabPage3 is the Algorithms tab with the non-linear group, and tabPage1 is
                    // the Scale tab.
                    Assert.Same(Get<TabPage>(form, "tabPage3"), tabs.SelectedTab);
                    Get<Button>(form, sa[2]).PerformClick();
                    Assert.Same(Get<TabPage>(form, "tabPage1"), tabs.SelectedTab);
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void WeightsConvertBetweenTheEightScaleUnits()
        {
            SimMain form = NewForm(Path.GetTempPath());
            try
            {
                Assert.Equal("oz", SimMain.scaleUnits[7]);
                // Unit 0 is pounds: 10 lb is 4.5359237 kg, one pound being exactly 0.45359237 kg.
                Assert.Equal(4.5359237, SimMain.convertWeight(10, 0, 1), 6);
                // 10 lb is 160 oz, at 16 oz to the pound. Unit 7 is oz, as the line above shows.
                Assert.Equal(160.0, SimMain.convertWeight(10, 0, 7), 6);
                // The test expects unit 8 to return the value unchanged, so 10 stays 10.
                Assert.Equal(10.0, SimMain.convertWeight(10, 0, 8));
                // The number is right-aligned in a ten-character field, with two decimals taken
                // from the "0.01" increment, followed by the unit text.
                Assert.Equal("     12.50 kg D", SimMain.formatWeight(12.5, "0.01", 1));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void FlowMeterReportsFromTheTerminalConfigureAndStartTheMeter()
        {
            SimMain form = NewForm(Path.GetTempPath());
            FlowMeter fm = new FlowMeter(1, 1);
            SimMain.flowMeterObject[0] = fm;
            try
            {
                // Report 2: channel enabled, 100 pulses per kg, reports every 100 ms / 1000 ms.
                byte[] report2 = new byte[22];
                report2[0] = 2;
                report2[2] = 1;
                report2[8] = 100;
                report2[10] = FlowMeter.KG;
                // BitConverter writes in the host's byte order. The 16-bit report intervals go at
                // offsets 18 and 20, so the 22-byte array ends exactly after them.
                BitConverter.GetBytes((ushort)100).CopyTo(report2, 18);
                BitConverter.GetBytes((ushort)1000).CopyTo(report2, 20);
                // The reports are parsed from the text form "sm0502=" followed by space-separated
                // byte values. The assert shows that byte 2 set to 1 makes the meter remotely
                // controlled.
                fm.readReport2(fm, "sm0502=" + string.Join(" ", report2), 1, 1);
                Assert.Equal(100, fm.PulsesPerUnit);
                Assert.Equal(FlowMeter.KG, fm.Units);
                Assert.Equal(FlowMeter.REMOTE, fm.FeedControlLocation);

                // Report 4: start an auto feed to 5000 counts from a preset of 200.
                byte[] report4 = new byte[27];
                report4[0] = 4;
                report4[6] = 1;
                // The two 32-bit values fill offsets 15 to 18 and 23 to 26, which is why the array
                // is 27 bytes long.
                BitConverter.GetBytes(5000u).CopyTo(report4, 15);
                BitConverter.GetBytes(200u).CopyTo(report4, 23);
                fm.DestinationNode = 99;
                fm.readReport4(fm, "sm0502=" + string.Join(" ", report4), 1, 1);
                Assert.Equal(5000.0, fm.TargetCounts);
                Assert.Equal(200.0, fm.Counts);
                // With byte 6 set, the meter is expected to be running, with its counts starting
                // at the preset 200.
                Assert.Equal(FlowMeter.RUN, fm.FeedState);

                // Report 1 carries the status word and the accumulated counts.
                string[] report1 = fm.copyFlowMeterDataToReport1(fm).Split(' ');
                // The report is 16 space-separated bytes. Bytes 2 to 5 hold the counts as a 32-bit
                // value, here still the preset of 200.
                Assert.Equal(16, report1.Length);
                Assert.Equal(200u, BitConverter.ToUInt32(report1.Skip(2).Take(4).Select(byte.Parse).ToArray(), 0));
            }
            finally
            {
                SimMain.flowMeterObject[0] = null;
                form.Dispose();
            }
        }

        [Fact]
        public void SavedSimulationXmlReadsBackTheDevicesAndLogons()
        {
            Scale sc = RemoteScale(1, 2);
            sc.FeedType = Scale.LIW;
            sc.DestinationNode = 3;
            sc.DestinationScale = 4;
            FlowMeter fm = new FlowMeter(2, 5);
            fm.PulsesPerUnit = 250;
            Algorithms algorithm = new Algorithms();
            algorithm.setPiecewiseLinearFineFeedParameters(0.5, 4, 1);
            // The array sizes match what the form's Serialize takes: device slots for scales, flow
            // meters and algorithms, and 20 entries per node table.
            object[] scales = new object[80], flowMeters = new object[240], algorithms = new object[320];
            scales[1] = sc;
            flowMeters[16] = fm;
            algorithms[17] = algorithm;
            string[] ips = new string[20], users = new string[20], passwords = new string[20];
            ips[2] = "Node 3: 127.0.0.1";
            users[2] = "operator";
            passwords[2] = "secret";

            // The default namespace "NormeBex" must match the one the form uses when it writes
            // mtsim.xml, otherwise saved files would not read back.
            // UsedSimulationScaleAnswersSirAndPublishesTheWeightItFeeds writes its file the same
            // way.
            XmlSerializer xml = new XmlSerializer(typeof(Serialize), "NormeBex");
            StringWriter text = new StringWriter();
            xml.Serialize(text, new Serialize(scales, flowMeters, algorithms, null, ips, users, passwords));
            // Round trip through text only, with no form, so the test checks the XML shape of the
            // devices and logons.
            Serialize back = (Serialize)xml.Deserialize(new StringReader(text.ToString()));

            Assert.Equal(Scale.LIW, back.scaleObject[1].FeedType);
            Assert.Equal(3, back.scaleObject[1].DestinationNode);
            Assert.Equal(1, back.scaleObject[1].FastFeedPiecewiseSegments);
            Assert.Equal(250, back.flowMeterObject[16].PulsesPerUnit);
            // setPiecewiseLinearFineFeedParameters(0.5, 4, 1) is read back as a 4 s duration for
            // fine-feed segment 1.
            Assert.Equal(4.0, back.algorithmObject[17].getPiecewiseLinearFineFeedDuration(1));
            // Empty slots come back as null and not as default objects.
            Assert.Null(back.scaleObject[0]);
            Assert.Equal("Node 3: 127.0.0.1", back.IPaddresses[2]);
            Assert.Equal("operator", back.UserNames[2]);
            Assert.Equal("secret", back.PassWords[2]);
        }

        [Fact]
        public void DestinationScaleCountsItsSourcesAndEndsOnTheirWeight()
        {
            SimMain form = NewForm(Path.GetTempPath());
            // Scale 1 (LIW, 20 kg) and scale 3 (DTE, 5 kg on it) feed destination scale 2 (10 kg).
            Scale liw = RemoteScale(1, 1), dest = RemoteScale(1, 2), dte = RemoteScale(1, 3);
            liw.FeedType = Scale.LIW;
            liw.TargetWeight = 20;
            dte.FeedType = Scale.DTE;
            dte.NetWeight = 5;
            dest.FeedType = Scale.DEST;
            dest.NetWeight = 10;
            foreach (Scale source in new[] { liw, dte })
            {
                source.DestinationNode = 1;
                source.DestinationScale = 2;
            }
            SimMain.scaleObject[0] = liw;
            SimMain.scaleObject[1] = dest;
            SimMain.scaleObject[2] = dte;
            // The counter is reset before the test, since a value left by another test would
            // change the counts below.
            Scale.destinationScaleWeightSources[1] = 0;
            try
            {
                Call(liw, "initializeDestinationScale");
                Call(dte, "initializeDestinationScale");
                Assert.Equal(2, Scale.destinationScaleWeightSources[1]);
                // Worked example: the final target is 10 kg already on the destination, plus the
                // 20 kg LIW target, plus the 5 kg on the DTE scale, giving 35 kg.
                Assert.Equal(35.0, Scale.destinationScaleFinalTargetWeight[1]);

                Call(liw, "addWeightToDestinationScaleAccumulator", 4.0, true);
                Call(dest, "readDestinationScaleAccumulator", 5);
                // The 4 kg added by the LIW source lands on the destination's 10 kg, giving 14 kg.
                Assert.Equal(14.0, dest.NetWeight);

                liw.decrementDestinationScaleWeightSource();
                Assert.Equal(1, Scale.destinationScaleWeightSources[1]);
                dte.decrementDestinationScaleWeightSource();
                // The test expects the count to drop from 1 to -1 when the last source is done,
                // passing over 0.
                Assert.Equal(-1, Scale.destinationScaleWeightSources[1]);
                // The last source done: the destination ends on the planned weight, graph done.
                Call(dest, "readDestinationScaleAccumulator", 5);
                // Once every source is done, reading the accumulator sets the destination to the
                // 35 kg target, and the counter moves on to -2.
                Assert.Equal(35.0, dest.NetWeight);
                Assert.Equal(-2, Scale.destinationScaleWeightSources[1]);

                // A second feed starts from there; stopped locally, it ends on what was fed.
                Call(liw, "initializeDestinationScale");
                // A new feed starts counting sources from 1 again.
                Assert.Equal(1, Scale.destinationScaleWeightSources[1]);
                Call(liw, "addWeightToDestinationScaleAccumulator", 3.0, true);
                Call(form, "destinationScaleSourceScaleStoppedLocally", liw);
                Assert.True(dest.FeedAborted);
                Assert.Equal(-1, Scale.destinationScaleWeightSources[1]);
                Assert.False(liw.decrementDestinationScaleWeightSource());
                Call(dest, "readDestinationScaleAccumulator", 5);
                // The locally stopped feed ends on what was really fed, 35 + 3 = 38 kg, and not on
                // a planned target. The source's later decrement returns false.
                Assert.Equal(38.0, dest.NetWeight);
            }
            finally
            {
                for (int i = 0; i < 3; i++)
                {
                    SimMain.scaleObject[i] = null;
                }
                // Resetting the static counters keeps other tests' destination scales starting
                // from zero.
                Scale.destinationScaleWeightSources[1] = 0;
                Scale.destinationScaleSourcesFeeding[0] = 0;
                form.Dispose();
            }
        }

        [Fact]
        public void NodeConnectsWithTheLogonDialogAndDisconnects()
        {
            SimMain form = NewForm(Path.GetTempPath());
            try
            {
                SimMain.masterNodeNumber = 0;
                Get<ComboBox>(form, "comboBoxSelectIP").Text = "127.0.0.1";
                AnswerDialog(d => Logon(d, "terminal", "wrong"));
                Click(form, "buttonConnect_Click");
                // A failed logon leaves the node number at "-" and the node not connected.
                Assert.Equal("-", Get<Label>(form, "labelNodeNumberData").Text);
                Assert.False(SimMain.remoteSDserverConnected[0]);

                AnswerDialog(d => Logon(d, "terminal", "terminal"));
                Click(form, "buttonConnect_Click");
                Assert.Equal("1", Get<Label>(form, "labelNodeNumberData").Text);
                Assert.Equal("Terminal1", Get<Label>(form, "labelTerminalNameData").Text);
                Assert.True(SimMain.remoteSDserverConnected[0]);
                // A successful connect records slot 0 as "Node 1: " plus the typed address.
                Assert.Equal("Node 1: 127.0.0.1", SimMain.IPaddresses[0]);
                Assert.Equal(1, SimMain.masterNodeNumber);

                Click(form, "buttonDisconnect_Click");
                Assert.False(SimMain.remoteSDserverConnected[0]);
                // After a disconnect the node's label shows its address followed by "Offline".
                Assert.Equal("127.0.0.1 Offline", Get<Label>(form, "labelIPaddress1").Text);
            }
            finally
            {
                // Disconnecting again in finally covers a test that failed while still connected.
                // The shared tables are cleared so later tests start unconnected.
                SimMain.sds.DisconnectFromRemoteSDserver(1);
                SimMain.IPaddresses[0] = "";
                SimMain.usernames[0] = "";
                form.Dispose();
            }
        }

        // Node 1 connected with the stand-in's logon, as Use Simulation or Connect leave it.
        private static SimMain ConnectedForm()
        {
            SimMain form = NewForm(Path.GetTempPath());
            // Setting node 1's logon and calling ConnectToSD directly connects without the logon
            // dialog.
            SimMain.usernames[0] = "terminal";
            SimMain.passwords[0] = "terminal";
            Assert.True(SimMain.sds.ConnectToSD("127.0.0.1", 1));
            return form;
        }

        private static void Disconnect(SimMain form, string threads)
        {
            // The thread array is named by the caller, "scaleThreads" or "flowMeterThreads", and
            // unused slots are skipped.
            foreach (Thread t in Get<Thread[]>(form, threads).Where(t => t != null))
            {
                t.Abort();
            }
            // The callback parser threads end when woken with terminateProgram set.
            SimMain.terminateProgram = true;
            // The order matters here. The flag is set first, then each callback's wait event is
            // signalled, so that any parser thread blocked on it wakes up and sees the flag.
            foreach (SDserverCB[] callbacks in new[] { SimMain.scaleCallbackObjectsArray, SimMain.flowMeterCallbackObjectsArray })
            {
                foreach (SDserverCB cb in callbacks.Where(cb => cb != null))
                {
                    cb.EndAllCallbacks(1);
                    Get<AutoResetEvent>(cb, "callbackOccurred").Set();
                }
            }
            // Gives the woken threads time to finish. The flag is cleared afterwards so the next
            // test's threads do not stop at once.
            Thread.Sleep(500);
            SimMain.terminateProgram = false;
            // Runs pending window messages before the callback arrays are cleared, so the next
            // test creates fresh callback objects.
            Application.DoEvents();
            Array.Clear(SimMain.scaleCallbackObjectsArray, 0, SimMain.scaleCallbackObjectsArray.Length);
            Array.Clear(SimMain.flowMeterCallbackObjectsArray, 0, SimMain.flowMeterCallbackObjectsArray.Length);
            // Drops node 1's connection and clears its address and user, so the next test starts
            // unconnected. The form is disposed last.
            SimMain.sds.DisconnectFromRemoteSDserver(1);
            SimMain.IPaddresses[0] = "";
            SimMain.usernames[0] = "";
            form.Dispose();
        }

        private static void Paint(SimMain form)
        {
            // Calls the graph panel's paint handler by reflection with a null sender and null
            // arguments. An exception inside it surfaces as TargetInvocationException and fails
            // the test.
            form.GetType().GetMethod("panel1_Paint", Any).Invoke(form, new object[] { null, null });
        }

        private static void WaitFor(Func<bool> done)
        {
            // Polls up to 30 times at 100 ms, about 3 s, and returns without error on timeout.
            // Callers assert afterwards, so a timeout shows up as a failed assert.
            for (int i = 0; i < 30 && !done(); i++)
            {
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void ScaleSavedOnTheScaleTabFeedsFromTheTestPanel()
        {
            SimMain form = ConnectedForm();
            try
            {
                // Scale 1 on node 1: GIW, 100 kg by 0.01, linear fast feed 5 kg/s for 10 s.
                SimMain.getAlgorithmObjectInstance(0, 0).setPiecewiseLinearFastFeedParameters(5.0, 10.0, 0);
                Get<ComboBox>(form, "comboBoxScale1").SelectedIndex = 0;
                Get<ComboBox>(form, "comboBoxScale2").SelectedIndex = 0;
                Get<SmartTextBox>(form, "textBoxScale1").Text = "100";
                // Once the scale's callbacks are set, the terminal asks for continuous weight.
                System.Windows.Forms.Timer terminal = new System.Windows.Forms.Timer { Interval = 100 };
                terminal.Tick += (s, e) =>
                {
                    // One-shot: the tick stops the timer before writing, so SIR is sent only once.
                    terminal.Stop();
                    SimMain.sds.SetSharedData("sm0102", SicsBytes("SIR\r\n"), 1);
                };
                terminal.Start();
                Click(form, "buttonScale1_Click");
                Assert.Equal("Connected", Get<Label>(form, "labelScale34").Text);
                Scale sc = SimMain.scaleObject[0];
                // Capacity and spill rate cleared and left: the scale is marked unsaved.
                Get<TextBox>(form, "textBoxScale1").Text = Get<TextBox>(form, "textBoxScale10").Text = "";
                Click(form, "textBoxScale1_LostFocus");
                Click(form, "textBoxScale10_LostFocus");
                Assert.False(sc.ChangesSaved);

                // Start, Pause, Resume and Stop a 30 kg feed; the weight goes out in sm0101.
                SmartTextBox target = Get<SmartTextBox>(form, "textBoxScale7");
                target.Text = "30";
                Click(form, "textBoxScale7_LostFocus");
                Click(form, "buttonScale4_Click");
                Func<string> line = () => SicsText(SimMain.sds.ReadSharedData("sm0101", true, 1));
                // Returns -1 for anything but an "S " line, so WaitFor keeps polling. The weight
                // is the ten characters after the four-character prefix. line() reads the field
                // twice, so the two reads can differ.
                Func<double> weight = () => line().StartsWith("S ") ? double.Parse(line().Substring(4, 10)) : -1;
                WaitFor(() => weight() > 0);
                Assert.True(weight() > 0);
                Click(form, "buttonScale6_Click");
                Thread.Sleep(300);
                double paused = weight();
                Thread.Sleep(500);
                Assert.Equal(paused, weight());
                Click(form, "buttonScale6_Click");
                Thread.Sleep(300);
                Assert.True(weight() > paused);
                Click(form, "buttonScale5_Click");
                // After Stop, the feed state is expected to be 0.
                Assert.Equal(0, sc.FeedState);
                // The stopped feed's graph draws the points it recorded and returns.
                Click(form, "buttonScale2_Click");
                Paint(form);

                // Once the weight is stable the terminal tares it: the weight sent after is net zero.
                WaitFor(() => line().StartsWith("S S"));
                SimMain.sds.SetSharedData("sm0102", SicsBytes("T\r\n"), 1);
                WaitFor(() => weight() == 0);
                Assert.Equal(0.0, weight());
                Assert.True(sc.TareWeight > paused);

                // A 2 kg feed runs to its end; the Graphics tab draws its recorded points.
                target.Text = "2";
                Click(form, "textBoxScale7_LostFocus");
                Click(form, "buttonScale4_Click");
                // The Start button is re-enabled when the feed ends, so the test waits on it. The
                // offset reaching the total shows that every graph point was recorded.
                WaitFor(() => Get<Button>(form, "buttonScale4").Enabled);
                Assert.True(sc.FeedCoordinateOffset >= sc.GraphPointsTotal);
                Click(form, "buttonScale2_Click");
                Paint(form);
                // Because of the earlier tare, the 2 kg feed reads exactly 2.0 net.
                Assert.Equal(2.0, weight());
            }
            finally
            {
                Disconnect(form, "scaleThreads");
                SimMain.scaleObject[0] = null;
            }
        }

        [Fact]
        public void ResyncAsksTheMasterNodeAndWaitsForItsAnswer()
        {
            SimMain form = NewForm(Path.GetTempPath());
            SimMain.flowMeterObject[0] = new FlowMeter(1, 1);
            try
            {
                SimMain.masterNodeNumber = 0;
                Get<ComboBox>(form, "comboBoxSelectIP").Text = "127.0.0.1";
                AnswerDialog(d => Logon(d, "terminal", "terminal"));
                Click(form, "buttonConnect_Click");
                Assert.Equal(1, SimMain.masterNodeNumber);

                // The master node clears xg0101 once its tables are checked.
                new Thread(() =>
                {
                    WaitFor(() => SimMain.sds.ReadSharedData("xg0101", false, 1) == "1");
                    SimMain.sds.SetSharedData("xg0101", "0", 1);
                }).Start();
                // The real resync button is passed as sender. By the time the call returns, the
                // label must show completion.
                form.GetType().GetMethod("buttonResync_Click", Any).Invoke(form, new object[] { Get<Button>(form, "buttonSclResync"), EventArgs.Empty });
                Assert.Equal("Resynchronization Complete", Get<Label>(form, "labelSclResync").Text);

                // After Use Simulation timer3 waits until no flow meter reports an error (fw0119
                // bit 10), asks for the resync and waits for xg0101 to read 0.
                SimMain.sds.SetSharedData("fw0119", "1024", 1);
                Click(form, "timer3_Tick");
                Click(form, "timer3_Tick");
                Assert.Equal("0", SimMain.sds.ReadSharedData("xg0101", true, 1));
                SimMain.sds.SetSharedData("fw0119", "0", 1);
                Click(form, "timer3_Tick");
                Click(form, "timer3_Tick");
                Assert.Equal("1", SimMain.sds.ReadSharedData("xg0101", true, 1));
                Click(form, "timer3_Tick");
                // The third tick reports that the resync is under way, and the fourth, after
                // xg0101 is cleared, reports it done.
                Assert.Equal("Resynchronizing Q.i", Get<Label>(form, "labelHome2").Text);
                SimMain.sds.SetSharedData("xg0101", "0", 1);
                Click(form, "timer3_Tick");
                Assert.Equal("Q.i Resynchronized", Get<Label>(form, "labelHome2").Text);

                // The Cluster tab shows the node's shared-data reads and writes and its CPU load.
                SimMain.sds.SetSharedData("xd0140", "37", 1);
                Click(form, "buttonCluster2_Click");
                Click(form, "timer1_Tick");
                Click(form, "timer2_Tick");
                // The Cluster label shows node 1's write count from SDserver.SDwrites[0], and
                // xd0140's 37 appears as "37%".
                Assert.Equal(normebex::IND780_SD_Server.SDserver.SDwrites[0].ToString(), Get<Label>(form, "labelCluster27").Text);
                Assert.Equal("37%", Get<Label>(form, "labelCluster38").Text);
            }
            finally
            {
                // The Cluster timers are stopped and xd0140 is reset before teardown, so no
                // further ticks reach the form and no load value is left behind.
                Get<System.Windows.Forms.Timer>(form, "timer1").Stop();
                Get<System.Windows.Forms.Timer>(form, "timer2").Stop();
                SimMain.sds.SetSharedData("xd0140", "0", 1);
                SimMain.flowMeterObject[0] = null;
                Disconnect(form, "flowMeterThreads");
            }
        }

        [Fact]
        public void FlowMeterSetUpOnTheTerminalPublishesReport1WhileItFeeds()
        {
            SimMain form = ConnectedForm();
            try
            {
                // Meter 1 on node 1: 100 pulses per kg, linear 2 kg/s for 10 s, no destination scale.
                SimMain.getAlgorithmObjectInstance(0, 4).setPiecewiseLinearFastFeedParameters(2.0, 10.0, 0);
                // Leaving the target box with no meter on test must not fail. It runs before the
                // meter exists.
                Click(form, "textBoxFlowMeter3_LostFocus");     // a target left with no meter on test
                Get<ComboBox>(form, "comboBoxFlowMeter1").SelectedIndex = 0;
                Get<ComboBox>(form, "comboBoxFlowMeter2").SelectedIndex = 0;
                Get<SmartTextBox>(form, "textBoxFlowMeter6").Text = "100";
                Get<ComboBox>(form, "comboBoxFlowMeter12").SelectedIndex = 4;
                // Per the comment above, index 20 means no destination scale.
                Get<ComboBox>(form, "comboBoxFlowMeter6").SelectedIndex = 20;
                // The terminal's FCE answers the request in fx0106 by writing 0.
                new Thread(() =>
                {
                    WaitFor(() => SimMain.sds.ReadSharedData("fx0106", false, 1) == "1");
                    SimMain.sds.SetSharedData("fx0106", "0", 1);
                }).Start();
                Click(form, "buttonFlowMeter1_Click");
                Assert.Equal("Connected", Get<Label>(form, "labelFlowMeter26").Text);
                FlowMeter fm = SimMain.flowMeterObject[0];
                // Worked example: 2 kg/s at 100 pulses per kg gives a stored rate of 200 counts
                // per second.
                Assert.Equal(200.0, fm.GetFeedPiecewiseRate(1));
                // Units changed to liter on the setup panel: the test panel's meter takes them too.
                Get<ComboBox>(form, "comboBoxFlowMeter12").SelectedIndex = 0;
                // Changing the setup panel's units combo and firing the test panel's handler
                // copies the units to the meter, here 0.
                Click(form, "comboBoxFlowMeter10_SelectedIndexChanged");
                Assert.Equal(0, fm.Units);
                // Spill rate and duration cleared and left: the meter is marked unsaved.
                Get<TextBox>(form, "textBoxFlowMeter5").Text = Get<TextBox>(form, "textBoxFlowMeter2").Text = "";
                Click(form, "textBoxFlowMeter5_LostFocus");
                Click(form, "textBoxFlowMeter2_LostFocus");
                Assert.False(fm.ChangesSaved);

                // A 1 kg feed from the Test panel runs to its end: Report 1 in sm0501 carries the
                // counts, and the Graphics tab draws the recorded points.
                SmartTextBox target = Get<SmartTextBox>(form, "textBoxFlowMeter3");
                target.Text = "1";
                Click(form, "textBoxFlowMeter3_LostFocus");
                Click(form, "buttonFlowMeter3_Click");
                // Decodes Report 1 from sm0501 as in the offline test: bytes 2 to 5 hold the
                // counts.
                Func<uint> counts = () => BitConverter.ToUInt32(SimMain.sds.ReadSharedData("sm0501", true, 1)
                    .Split(' ').Skip(2).Take(4).Select(byte.Parse).ToArray(), 0);
                WaitFor(() => Get<Button>(form, "buttonFlowMeter3").Enabled);
                // 1 kg at 100 pulses per kg ends at 100 counts once Start is re-enabled.
                Assert.Equal(100u, counts());
                WaitFor(() => fm.FeedDone);
                Assert.True(fm.FeedCoordinatesOffset >= fm.GraphPointsTotal);
                Click(form, "buttonFlowMeter6_Click");
                Paint(form);
                Assert.True(fm.CountDivisions > 0);

                // A 5 kg feed paused, resumed and stopped.
                target.Text = "5";
                Click(form, "textBoxFlowMeter3_LostFocus");
                Click(form, "buttonFlowMeter3_Click");
                // Waiting for a value other than 100 makes sure the counts come from the new 5 kg
                // feed and not the finished 1 kg one.
                WaitFor(() => counts() > 0 && counts() != 100);
                // buttonFlowMeter5 toggles pause and resume, and buttonFlowMeter4 stops the feed.
                // While paused, the counts must hold for 400 ms.
                Click(form, "buttonFlowMeter5_Click");
                Thread.Sleep(300);
                uint paused = counts();
                Assert.True(paused > 0);
                Thread.Sleep(400);
                Assert.Equal(paused, counts());
                Click(form, "buttonFlowMeter5_Click");
                Click(form, "buttonFlowMeter4_Click");
                Assert.Equal(0, fm.FeedState);
                Paint(form);        // the stopped feed's graph returns

                // A meter whose destination node is not listed is shown with none.
                fm.DestinationNode = 50;
                SimMain.updateFMcontrols(fm);
                // A destination node missing from the combo leaves no item selected, shown by
                // index -1.
                Assert.Equal(-1, Get<ComboBox>(form, "comboBoxFlowMeter6").SelectedIndex);

                // Report 2 from the terminal sets the meter up and is echoed with a leading 0.
                byte[] report2 = new byte[22];
                report2[0] = 2;
                report2[8] = 50;
                report2[10] = FlowMeter.KG;
                BitConverter.GetBytes((ushort)100).CopyTo(report2, 18);
                BitConverter.GetBytes((ushort)1000).CopyTo(report2, 20);
                // The report is written as the terminal would send it. The meter's thread reads
                // it, applies it, and writes it back with byte 0 set to 0, which the wait looks
                // for.
                SimMain.sds.SetSharedData("sm0502", string.Join(" ", report2), 1);
                report2[0] = 0;
                WaitFor(() => SimMain.sds.ReadSharedData("sm0502", true, 1) == string.Join(" ", report2));
                Assert.Equal(string.Join(" ", report2), SimMain.sds.ReadSharedData("sm0502", true, 1));
                // Byte 8 of the report, 50, becomes the pulses per unit.
                Assert.Equal(50, fm.PulsesPerUnit);
            }
            finally
            {
                Disconnect(form, "flowMeterThreads");
                SimMain.flowMeterObject[0] = null;
            }
        }

        [Fact]
        public void UsedSimulationScaleAnswersSirAndPublishesTheWeightItFeeds()
        {
            string dir = TempDir();
            Directory.CreateDirectory(Path.Combine(dir, "remote"));
            SimMain form = NewForm(dir);
            try
            {
                // A remotely controlled scale 1 on node 1, saved with the node's address and logon.
                Scale saved = RemoteScale(1, 1);
                // Builds by hand the same Serialize that a saved simulation holds, with node 1's
                // address and logon, so Use Simulation can connect on its own.
                Serialize simulation = new Serialize(new object[80], new object[240], new object[320], null,
                    new string[20], new string[20], new string[20]);
                simulation.scaleObject[0] = saved;
                simulation.algorithmObject[0] = new Algorithms();
                simulation.algorithmObject[0].setPiecewiseLinearFastFeedParameters(5.0, 10.0, 0);
                simulation.IPaddresses[0] = "Node 1: 127.0.0.1";
                simulation.UserNames[0] = "terminal";
                simulation.PassWords[0] = "terminal";
                using (FileStream file = File.Create(Path.Combine(dir, "remote", "mtsim.xml")))
                {
                    new XmlSerializer(typeof(Serialize), "NormeBex").Serialize(file, simulation);
                }
                // simulationName points at the folder holding mtsim.xml, and buttonHome2_Click
                // loads it.
                Set(form, "simulationName", Path.Combine(dir, "remote") + "/");
                Click(form, "buttonHome2_Click");

                // The terminal asks for continuous weight (SIR) once the scale's callbacks are set.
                System.Windows.Forms.Timer terminal = new System.Windows.Forms.Timer { Interval = 1500 };
                terminal.Tick += (s, e) =>
                {
                    terminal.Stop();
                    SimMain.sds.SetSharedData("sm0102", SicsBytes("SIR\r\n"), 1);
                };
                terminal.Start();
                Click(form, "buttonUseSimulation_Click");
                Scale sc = SimMain.scaleObject[0];
                // The scale must be in SIR mode and node 1 connected once Use Simulation returns.
                Assert.True(sc.SIRstate);
                Assert.True(SimMain.remoteSDserverConnected[0]);

                // The terminal starts a GIW fast feed to 30 kg; the scale publishes its weight.
                SimMain.sds.SetSharedData("sm0107", "30", 1);
                SimMain.sds.SetSharedData("sm0108", "0", 1);
                SimMain.sds.SetSharedData("sm0104", "1", 1);
                // The feed settings are written first, then the start in sm0103 after a pause of
                // 300 ms. sm0103 is cleared at the end to stop the feed.
                Thread.Sleep(300);
                SimMain.sds.SetSharedData("sm0103", "1", 1);
                string line = "";
                // Polls up to 50 times at 100 ms, about 5 s, until a weight line with a positive
                // weight appears.
                for (int i = 0; i < 50 && !(line.StartsWith("S ") && double.Parse(line.Substring(4, 10)) > 0); i++)
                {
                    Thread.Sleep(100);
                    line = SicsText(SimMain.sds.ReadSharedData("sm0101", true, 1));
                }
                Assert.StartsWith("S ", line);
                Assert.True(double.Parse(line.Substring(4, 10)) > 0, line);
                // The line ends in kg, matching the saved scale's Units of 1.
                Assert.EndsWith(" kg\r\n", line);
                SimMain.sds.SetSharedData("sm0103", "0", 1);
            }
            finally
            {
                // timer3 is started by Use Simulation. It is stopped first, so no resync ticks run
                // during teardown.
                Get<System.Windows.Forms.Timer>(form, "timer3").Stop();
                Disconnect(form, "scaleThreads");
                SimMain.scaleObject[0] = null;
                Directory.Delete(dir, true);
            }
        }
    }
}
