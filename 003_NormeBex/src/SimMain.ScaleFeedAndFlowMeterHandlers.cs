/*
 * Event handlers and helpers on the simulator's main form that drive simulated scales and flow
 * meters. They read node and device choices from combo boxes, map them to slots in shared device
 * arrays, and set feed state fields on the Scale or FlowMeter objects to start, stop or pause a
 * feed. Scales are found by the flat index (node-1)*4 + scale-1; flow meters use FLOW_METERS slots
 * per node. The static updateScaleOutput reaches the form through SimMain.me. It works with the
 * track bar handler through the scaleTrackBarValueChangedInternally flag, so that moves made by
 * code are not taken as user input. Setup handlers copy form fields into the device objects and
 * then connect shared-data callbacks for the device's node.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace NormeBex
{
	public partial class SimMain : System.Windows.Forms.Form
	{	
		/// <summary>
		/// START FEED
		/// </summary>
		private void buttonScale4_Click(object sender, System.EventArgs e)
		{
			// Looks up the scale chosen by the node and scale combo boxes; a null result ends the
			// handler with no message.
			Scale sc = this.getScaleObjectActiveStatus(this.comboBoxScale12, this.comboBoxScale13);
			if (sc != null)
			{
				// SIRstate gates every feed start; when it is false, only the terminal
				// communication warning is shown.
				if (sc.SIRstate)
				{
					Scale destinationScale=null;
					int scaleIndex=0;
					if (sc.DestinationNode > 0 && sc.DestinationNode <= NODES)
					{
						// Flat index of the destination scale, with four scale slots per node and
						// 1-based node and scale numbers. Example: destination node 2, scale 3
						// gives (2-1)*4+3-1 = 6. When the destination node is outside 1..NODES,
						// scaleIndex stays 0 and destinationScale stays null.
						scaleIndex = (sc.DestinationNode - 1) * 4 + sc.DestinationScale - 1;
						destinationScale = scaleObject[scaleIndex];
					}

					// start feed with some weight on the scale
					if (sc.TargetWeight > 0)
					{
						this.buttonScale4.Enabled = false;	// start feed button
						this.buttonScale5.Enabled = true;	// stop feed button
						this.buttonScale6.Enabled = true;	// pause feed button

						// Gravimetric Feed Type
						if (sc.FeedType == 2)
						{
							// A gravimetric feed needs enough material on this source scale to
							// give away the target. Weight mode 1 compares tare plus net, and mode
							// 0 compares net alone. Example: tare 10, net 30 and target 50 in mode
							// 1 give 40 < 50, so the start is refused.
							if ((sc.WeightMode == 1 && ((sc.TareWeight + sc.NetWeight) < sc.TargetWeight)) ||
								(sc.WeightMode == 0 && (sc.NetWeight < sc.TargetWeight)))
							{
								MessageBox.Show("Insufficient material to weigh out.", "PRIRONOR Simulator Material Path Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}

							if (destinationScale != null)
							{
								// The destination's correction flags are reset as a group under
								// the lock on the form instance, so code locking the same object
								// never sees them half reset. This happens only when the
								// destination's weight source slot is of scale type.
								lock(this)
								{
									if(NormeBex.Scale.destinationScaleWeightSources[scaleIndex] == (int)SourceWeightType.SOURCE_WT_TYPE_SCALE)
									{
										destinationScale.DestinationScaleFastFeedCorrectionMade = false;
										destinationScale.DestinationScaleFineFeedCorrectionMade = false;
										destinationScale.DestinationScaleSpillCorrectionMade = false;
										destinationScale.FeedAborted = false;
									}
								}
							}
						}
						// Volumetric Feed Type
						else if (sc.FeedType == 1)
						{
							// A volumetric feed adds to this scale, so it cannot start once the
							// net weight already meets the target.
							if (sc.NetWeight >= sc.TargetWeight)
							{
								MessageBox.Show("Weight currently at or above Target wt.", "PRIRONOR Simulator Weight Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
						}

						// propogate feeding(local) command to receiving scale if necessary
						sc.initializeFeedCoordinates();
						// Feed coordinates are reset and durations adjusted for the selected node
						// and scale before FeedState changes, so these fields are in place when
						// the state marks the feed ready. int.Parse throws if the combo text is
						// not a number.
						sc.adjustFeedDurations(sc, int.Parse(this.comboBoxScale12.Text), int.Parse(this.comboBoxScale13.Text));
						sc.FeedControlLocation = FEED_CONTROL_LOCAL;
						sc.FeedPauseState = false;
						sc.FastFeedState = FAST_FEED_ON;
						sc.FeedState=SCALE_READY_VALUE;	// initiate feed
					}	// if target weight > 0
					// dump feed
					else if (sc.FeedType == (int)FeedType.DUMP_BATCH_TO_ZERO)
					{
						// Dump-to-zero feeds need no target weight and reach this branch only when
						// TargetWeight is zero or less. Unlike the gravimetric path, the fine feed
						// correction flag is left as it is.
						if (destinationScale != null)
						{
							lock(this)
							{
								if(NormeBex.Scale.destinationScaleWeightSources[scaleIndex] == (int)SourceWeightType.SOURCE_WT_TYPE_SCALE)
								{
									destinationScale.DestinationScaleFastFeedCorrectionMade = false;
									destinationScale.DestinationScaleSpillCorrectionMade = false;
									destinationScale.FeedAborted = false;
								}
							}
						}

						// propogate feeding(local) command to receiving scale if necessary
						sc.initializeFeedCoordinates();
						sc.adjustFeedDurations(sc, int.Parse(this.comboBoxScale12.Text), int.Parse(this.comboBoxScale13.Text));
						sc.FeedControlLocation = FEED_CONTROL_LOCAL;
						sc.FeedPauseState = false;
						sc.FastFeedState = FAST_FEED_ON;
						sc.FeedState=SCALE_READY_VALUE;	// initiate feed
					}
					else
					{
						// Any other feed type without a positive target cannot start.
						MessageBox.Show("Target Weight is 0.", "PRIRONOR Simulator Weight Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
				else
				{
					MessageBox.Show("Not communicating with terminal.", "PRIRONOR Simulator Cluster Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// STOP: Pass selected node number and scale number as arguments.
		/// These values are received from calling routines.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void buttonScale5_Click(object sender, System.EventArgs e)
		{	
			// Stop runs whatever the current feed state is, and it does not check SIRstate.
			Scale sc = this.getScaleObjectActiveStatus(this.comboBoxScale12, this.comboBoxScale13);
			if (sc != null)
			{
				// enable start button and disable stop/pause buttons
				this.buttonScale4.Enabled = true;	// start feed button
				this.buttonScale5.Enabled = false;	// stop feed button
				this.buttonScale6.Enabled = false;	// pause feed button

				// All feed activity flags are cleared before the destination is told of the local
				// stop. FeedCycleState is then set ready so a new cycle can begin, and the
				// terminal display is refreshed.
				sc.FeedState = SCALE_IDLE_VALUE;
				sc.FastFeedState = 0;
				sc.FastFeedSegmentActive = 0;
				sc.FineFeedSegmentActive = 0;

				// propogate feed(local) abort to receiving scale if necessary
				destinationScaleSourceScaleStoppedLocally(sc);
				
				sc.FeedCycleState = SCALE_READY_VALUE;

				updateScaleOutput(sc);
			}
		}

		/// <summary>
		/// PAUSE FEED: Pass selected node number and scale number as arguments. These values are received from calling routines.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void buttonScale6_Click(object sender, System.EventArgs e)
		{
			Scale sc = this.getScaleObjectActiveStatus(this.comboBoxScale12, this.comboBoxScale13);
			if (sc != null)
			{
				// Pause toggles only while the feed is active; the button caption names the action
				// the next click will take.
				if (sc.FeedState == (int)FeedStates.FEED_ACTIVE)	// feed is active
				{
					if (sc.FeedPauseState == false)	
					{
						sc.FeedPauseState = true;
						this.buttonScale6.Text = "Resume Feed";
					}
					else
					{
						sc.FeedPauseState = false;
						this.buttonScale6.Text = "Pause Feed";
					}
				}
			}
		}

		/// <summary>
		/// Maps the track bar to a gross weight on the selected scale while no feed is running. The
		/// bar runs from 0 to 1000, in thousandths of capacity.
		/// </summary>
		private void trackBarScale1_ValueChanged(object sender, System.EventArgs e)
		{
			string netWeightString;
			double netWeightValue;
			int i;

			// updateScaleOutput sets this flag around its own assignment to trackBarScale1.Value.
			// The event fires during that assignment, so here the flag is cleared and the value is
			// ignored.
			if (this.scaleTrackBarValueChangedInternally)
			{
				this.scaleTrackBarValueChangedInternally = false;
			}
			else
			{
				int trackBarValue = this.trackBarScale1.Value;

				Scale sc = this.getScaleObjectActiveStatus(this.comboBoxScale12, this.comboBoxScale13);
				if (sc != null)
				{
					if (sc.FeedState == (int)FeedStates.FEED_INACTIVE && sc.FastFeedSegmentActive == (int)FeedSegmentStates.FEED_SEGMENT_INACTIVE && sc.FineFeedSegmentActive == (int)FeedSegmentStates.FEED_SEGMENT_INACTIVE)
					{
						double scaleCapacity = sc.Capacity;
						// Example: capacity 500 and a track value of 250 give 500 * 0.25 = 125
						// gross; net becomes 125 minus tare.
						netWeightValue = scaleCapacity * ((double)trackBarValue / 1000);
						
						// format to Scale's internal format
						netWeightString = formatWeight(netWeightValue, sc.Increment.ToString(), sc.Units);

						// update Scale's internals
						if (System.Math.Abs(sc.NetWeight - (netWeightValue - sc.TareWeight)) >= (scaleCapacity/1000))
						{
							// The stored weight changes only when net moves by at least one track
							// step (capacity/1000, which is 0.5 for capacity 500). Rounding
							// differences from the display therefore leave the stored weight
							// alone.
							sc.NetWeight = (netWeightValue - sc.TareWeight);
							sc.CurrentWeight = netWeightString;
							i = 0;
							string s = formatWeight(sc.NetWeight, sc.Increment.ToString(), sc.Units);
							// Only the first ten characters of the formatted weight are used, and
							// leading SPC characters are skipped before the label is set.
							s = s.Substring(0, 10); // 10 hard coded
							while (s.Substring(i, 1) == SPC)
							{
								i++;
							}

							this.labelScale33.Text = s.Substring(i);
							if (sc.FeedType == (int)FeedType.DUMP_BATCH_TO_ZERO)
							{
								// Dump-to-zero scales also keep the manually set net as their
								// start weight; other feed types do not.
								sc.DumpToEmptyStartWeight = sc.NetWeight;
							}
						}
					}
					// This check runs whether or not a feed is active. After a finished feed,
					// moving the track bar resets the feed coordinates, turns off the tool tip and
					// zeroes the elapsed time label.
					if (sc.FeedDone)
					{
						// initialize feed
						sc.initializeFeedCoordinates();
						sc.FeedDone = false;
						SimMain.enableScaleToolTip(false);
						this.labelScale37.Text="0.00";
					}
				}
			}
		}

		/// <summary>
		/// Refreshes the terminal display only when the given scale is the one selected in the test
		/// combo boxes; calls for any other scale change nothing.
		/// </summary>
		public static void updateScaleOutput(Scale sc)
		{
			SimMain me = (SimMain) SimMain.me;
			int displayUnits;
			string netWeightString;
			double capacity;

			string currentWeight = sc.CurrentWeight;
			displayUnits = sc.Units;
			capacity = sc.Capacity;

			// update terminal display
			int n = sc.NodeNumber;
			int m = sc.ScaleNumber;
			int j = 0;
			if ((n == me.comboBoxScale12SelectedValue) && (m == me.comboBoxScale13SelectedValue))
			{
				int index = 0;

				// Same ten-character trim of leading SPC as in the track bar handler.
				netWeightString = formatWeight(sc.NetWeight, sc.Increment.ToString(), sc.Units);
				netWeightString = netWeightString.Substring(0, 10); // 10 hard coded
				while (netWeightString.Substring(index, 1) == SPC)
				{
					index++;
				}

				netWeightString = netWeightString.Substring(index);

				// Setup and target weight controls are editable only when the feed state and both
				// segment flags are inactive. Dump-to-zero scales keep target weight locked, since
				// they start without a target.
				if (sc.FeedState == (int)FeedStates.FEED_INACTIVE && sc.FastFeedSegmentActive == (int)FeedSegmentStates.FEED_SEGMENT_INACTIVE && sc.FineFeedSegmentActive == (int)FeedSegmentStates.FEED_SEGMENT_INACTIVE)	// feed not active
				{
					me.enableScaleLocalFeedControls(true);
							
					// enable target wt local control unless feed type is dump to zero
					if (sc.FeedType == (int)FeedType.DUMP_BATCH_TO_ZERO)
					{
						me.enableScaleLocalTargetWtControls(false);
					}
					else
					{
						me.enableScaleLocalTargetWtControls(true);
					}

					me.setScaleLocalStartStopPauseButtonEnableStates(false, sc);
				}
				else		// feed is active
				{
					me.enableScaleLocalFeedControls(false);
					me.enableScaleLocalTargetWtControls(false);
					me.setScaleLocalStartStopPauseButtonEnableStates(true, sc);
				}

				// In feed control location 2 the weight label takes the scale's FeedColor; other
				// locations leave the color unchanged.
				if (sc.FeedControlLocation == 2)
				{
					me.labelScale33.BackColor = sc.FeedColor;
				}

				me.labelScale37.Text = string.Format("{0:F2}", sc.FeedAccumulativeTime);
				me.labelScale33.Text = netWeightString;

				// sc.Units indexes the unit names listed in comboBoxScale4, the same index that
				// initializeScaleParameters saves.
				me.labelScale32.Text = me.comboBoxScale4.Items[displayUnits].ToString();

				if (sc.WeightMode == 1)	// NET
				{
					me.labelScale32.Text += " NET";
				}
				else	// B/G
				{
					me.labelScale32.Text += " B/G";
				}

				// The flag makes trackBarScale1_ValueChanged ignore the assignment below. It is
				// also cleared afterwards, because the event does not fire when the value is
				// unchanged.
				me.scaleTrackBarValueChangedInternally = true;
				// Gross weight as thousandths of capacity, rounded by adding 0.5. Example: net
				// 120, tare 5 and capacity 500 give 125/500*1000 + 0.5 = 250.5, truncated to 250.
				// A result outside 0..1000 leaves the track bar where it is.
				j = (int)((((sc.NetWeight + sc.TareWeight) / capacity) * 1000) + 0.5);
				if (j>=0 && j<=1000)
				{
					me.trackBarScale1.Value = j;
				}
				else
				{
					j = 0;
				}
				me.scaleTrackBarValueChangedInternally = false;
			}		// changed to selected scale
		}		// end update scale output

		/// <summary>
		/// Lists interval numbers 1..N for a piecewise algorithm with N pieces; any other index
		/// gets only "1". The list is cleared first so choices never pile up.
		/// </summary>
		private void setPiecewiseIntervalChoices(System.Windows.Forms.ComboBox cb, int selectedIndex)
		{
			cb.Items.Clear();
			switch (selectedIndex)
			{
				case (int)PiecewiseAlgorithm.PIECE_2:
					cb.Items.Add("1");
					cb.Items.Add("2");
					break;
				case (int)PiecewiseAlgorithm.PIECE_3:
					cb.Items.Add("1");
					cb.Items.Add("2");
					cb.Items.Add("3");
					break;
				case (int)PiecewiseAlgorithm.PIECE_4:
					cb.Items.Add("1");
					cb.Items.Add("2");
					cb.Items.Add("3");
					cb.Items.Add("4");
					break;
				case (int)PiecewiseAlgorithm.PIECE_5:
					cb.Items.Add("1");
					cb.Items.Add("2");
					cb.Items.Add("3");
					cb.Items.Add("4");
					cb.Items.Add("5");
					break;
				default:
					cb.Items.Add("1");
					break;
			}
		}

		/// <summary>
		/// Copies setup form fields into the Scale, validating selections as it goes. An early
		/// return keeps the fields already assigned above it.
		/// </summary>
		private void initializeScaleParameters(Scale sc, int node)
		{
			// looper holds the piecewise rates and durations entered for the node and scale picked
			// in comboBoxScale1 and comboBoxScale2.
			Algorithms looper = this.getAlgorithmObjectInstance(this.comboBoxScale1, this.comboBoxScale2);
			int i = 0;

			// validate selections before saving
			if (this.comboBoxScale5.SelectedIndex == -1)
			{
				MessageBox.Show("Please select a Feed Type.", "PRIRONOR Simulator Setup Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.comboBoxScale5.Focus();
				return;
			}
			
			// A fast feed algorithm is required unless the selected feed type is PRIMARY or 4.
			if(this.comboBoxScale6.SelectedIndex == -1 && this.comboBoxScale5.SelectedIndex != -1 && NormeBex.Scale.feedTypesArray[comboBoxScale5.SelectedIndex] != (int)FeedType.PRIMARY && NormeBex.Scale.feedTypesArray[comboBoxScale5.SelectedIndex] != 4)
			{
				MessageBox.Show("Please select a Fast Feed Algorithm.", "PRIRONOR Simulator Setup Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.comboBoxScale6.Focus();
				return;
			}
			
			// save segment arrays to Scale object
			sc.FastFeedPiecewiseSegments = 0;
			// The segment count is the algorithm value plus one, so a value of 2 gives three
			// segments. Algorithms indexes segments from 0 and the Scale setters from 1. RANDOM
			// leaves the count at 0.
			if (this.comboBoxScale6.SelectedIndex != -1 && Algorithms.algorithmArray[comboBoxScale6.SelectedIndex] != (int)LinearityControl.RANDOM)
			{
				sc.FastFeedPiecewiseSegments=Algorithms.algorithmArray[comboBoxScale6.SelectedIndex]+1;
				i = 0;
				while (i < sc.FastFeedPiecewiseSegments)
				{
					sc.SetFastFeedPiecewiseRate(i+1, looper.getPiecewiseLinearFastFeedRate(i));
					sc.SetFastFeedPiecewiseDuration(i+1, looper.getPiecewiseLinearFastFeedDuration(i));
					i++;
				}
			}
			// Fine feed segments are saved the same way. NON_LINEAR, RANDOM or no selection set
			// the count to 0.
			if (this.comboBoxScale7.SelectedIndex != -1 && Algorithms.algorithmArray[comboBoxScale7.SelectedIndex] != (int)FineFeedAlgorithm.NON_LINEAR && Algorithms.algorithmArray[comboBoxScale7.SelectedIndex] != (int)FineFeedAlgorithm.RANDOM)
			{								
				// save segment arrays to Scale object
				sc.FineFeedPiecewiseSegments=Algorithms.algorithmArray[comboBoxScale7.SelectedIndex]+1;
				i = 0;
				while (i<sc.FineFeedPiecewiseSegments)
				{
					sc.SetFineFeedPiecewiseRate(i+1, looper.getPiecewiseLinearFineFeedRate(i));
					sc.SetFineFeedPiecewiseDuration(i+1, looper.getPiecewiseLinearFineFeedDuration(i));
					i++;
				}
			}
			else
			{
				sc.FineFeedPiecewiseSegments = 0;
			}

			// double.Parse throws on empty or non-numeric text, so capacity and increment must be
			// filled in before saving.
			sc.Capacity = double.Parse(this.textBoxScale1.Text);
			sc.Increment = double.Parse(this.comboBoxScale3.Text);

			if (this.comboBoxScale4.SelectedIndex == -1)
			{
				MessageBox.Show("Please select a valid Scale Units.", "PRIRONOR Simulator Setup Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.comboBoxScale4.Focus();
				return;
			}
			
			sc.Units = this.comboBoxScale4.SelectedIndex;
			sc.FeedType = NormeBex.Scale.feedTypesArray[this.comboBoxScale5.SelectedIndex];

			if (this.comboBoxScale6.SelectedIndex != -1)
			{
				sc.FastFeedAlgorithm = Algorithms.algorithmArray[this.comboBoxScale6.SelectedIndex];
			}
			else
			{
				sc.FastFeedAlgorithm = 0;
			}

			if (this.comboBoxScale7.SelectedIndex == -1)
			{
				sc.FineFeedAlgorithm = 0;
			}
			else
			{
				sc.FineFeedAlgorithm = Algorithms.algorithmArray[this.comboBoxScale7.SelectedIndex];
			}

			if (this.comboBoxScale14.SelectedIndex == -1)
			{
				sc.FeedFCE = 0;
			}
			else
			{
				sc.FeedFCE = this.comboBoxScale14.SelectedIndex;
			}

			// An empty spill field means zero; non-empty text must parse as a number.
			if (this.textBoxScale10.Text.Length == 0)
			{
				sc.SpillRate = 0;
			}
			else
			{
				sc.SpillRate = double.Parse(this.textBoxScale10.Text);
			}

			if (this.textBoxScale5.Text.Length == 0)
			{
				sc.SpillDuration = 0;
			}
			else
			{
				sc.SpillDuration = double.Parse(this.textBoxScale5.Text);
			}

			// Destination fields are set from the form only when validateDestinationScale accepts
			// them; otherwise both are reset to 0.
			if (validateDestinationScale(sc) == true)
			{
				// overwrite Destination Node and Scale if FeedType==1 -- Scale sets its destination to itself
				if (sc.FeedType == (int)FeedType.PRIMARY)
				{
					// scale sets its destination to itself
					sc.DestinationNode = sc.NodeNumber;
					sc.DestinationScale = sc.ScaleNumber;
				}
				else if (sc.FeedType == (int)FeedType.GROSS_WEIGHT_TO_NET || sc.FeedType == (int)FeedType.DUMP_BATCH_TO_ZERO)
				{
					// get destination node and scale from drop list
					sc.DestinationNode = int.Parse(this.comboBoxScale8.Text);
					sc.DestinationScale = int.Parse(this.comboBoxScale9.Text);
				}
				else
				{
					sc.DestinationNode = 0;
					sc.DestinationScale = 0;
				}

				// For a destination past the primary and bypass node specifiers, warns when that
				// slot has no scale object yet. The destination is kept anyway.
				if(sc.DestinationNode > (int)FakeScaleNodeSpecifier.PRIMARY_DEVICE && sc.DestinationNode != (int)FakeScaleNodeSpecifier.BYPASS_DESTINATION && sc.DestinationScale > 0)
				{
					int scaleIndex = (sc.DestinationNode -1) * 4 + sc.DestinationScale - 1;
					if(scaleObject[scaleIndex] == null)
					{
						MessageBox.Show("The Destination Scale has NOT been configured.", "PRIRONOR Simulator Material Path Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			else
			{
				// reset destination and override previous settings
				sc.DestinationNode = 0;
				sc.DestinationScale = 0;
			}

			// Index 1 of comboBoxPrimaryFeed marks the scale as a primary overlap feed; any other
			// choice, including none, clears the mark.
			if(this.comboBoxPrimaryFeed.SelectedIndex == 1)
			{
				sc.scaleIsAPrimaryOverlapFeed = true;
			}
			else
			{
				sc.scaleIsAPrimaryOverlapFeed = false;
			}

			this.groupBoxNodeScaleUpdateRate.Enabled = true;
			
			this.configureScaleTestControls();

			// reset the initial destination weight held for the selected scale
			if (sc.FeedType == 4)
			{
				// The initial destination weight slot is picked from comboBoxScale1 and
				// comboBoxScale2, not from sc, using the same four-per-node index.
				int nodeNo = int.Parse(this.comboBoxScale1.Text);
				int scaleNo = int.Parse(this.comboBoxScale2.Text);
				int scaleObjectIndex = (nodeNo-1) * 4 + scaleNo - 1;
				NormeBex.Scale.destinationScaleInitialWeight[scaleObjectIndex] = 0;
			}
			
			// Scales initialize to 50ms but send new update rates after establishing callbacks
			nodeObject.nodeScaleUpdateRates[node-1] = 50;
		}	// initializeScaleParameters

		/// <summary>
		/// Enables or disables all 25 scale setup controls in one pass. labelScale34 turns white
		/// when enabled and returns to the control color when disabled.
		/// </summary>
		private void SetScaleSetupControlsState(bool state)
		{
			Control [] scaleSetupControlsArray = new Control[25];
	
			scaleSetupControlsArray[0] = this.labelScale2;
			scaleSetupControlsArray[1] = this.labelScale3;
			scaleSetupControlsArray[2] = this.labelScale4;
			scaleSetupControlsArray[3] = this.labelScale7;
			scaleSetupControlsArray[4] = this.labelScale9;
			scaleSetupControlsArray[5] = this.labelScale10;
			scaleSetupControlsArray[6] = this.labelScale11;
			scaleSetupControlsArray[7] = this.labelScale12;
			scaleSetupControlsArray[8] = this.labelScaleX;
			scaleSetupControlsArray[9] = this.labelScale19;
			scaleSetupControlsArray[10] = this.labelScale26;
			scaleSetupControlsArray[11] = this.labelScale27;
			scaleSetupControlsArray[12] = this.labelScale34;

			scaleSetupControlsArray[13] = this.textBoxScale1;
			scaleSetupControlsArray[14] = this.textBoxScale5;
			scaleSetupControlsArray[15] = this.textBoxScale10;

			scaleSetupControlsArray[16] = this.comboBoxScale3;
			scaleSetupControlsArray[17] = this.comboBoxScale4;
			scaleSetupControlsArray[18] = this.comboBoxScale5;
			scaleSetupControlsArray[19] = this.comboBoxScale6;
			scaleSetupControlsArray[20] = this.comboBoxScale7;
			scaleSetupControlsArray[21] = this.comboBoxScale8;
			scaleSetupControlsArray[22] = this.comboBoxScale9;

			scaleSetupControlsArray[23] = this.buttonScale1;
			scaleSetupControlsArray[24] = this.comboBoxScale14;

			for (int i = 0; i < scaleSetupControlsArray.Length; i++)
			{
				scaleSetupControlsArray[i].Enabled = state;
			}
			if (state)
			{
				this.labelScale34.BackColor = Color.White;
			}
			else
			{
				this.labelScale34.BackColor = SystemColors.Control;
			}
		}	// setScaleSetupControlsState()
		/// <summary>
		/// Connects one shared-data callback per scale slot, and skips this when
		/// remoteSDserverConnectedCB already marks the slot connected. Returns false only when a
		/// new connection fails.
		/// </summary>
		private bool setScaleSharedDataCallbacks(Scale scaleObj, int node, int scaleNo)
		{
			int scaleArrayIndex = ((node-1)*4)+scaleNo-1;
			// Prefix for the scale's shared-data items; scale 2 gives "sm02". The callback list
			// asks for items 02 to 06 and 11 under that prefix, "sm0202" through "sm0211".
			string inx = "sm0" + scaleNo;
			string ehartNo = IPaddresses[node-1];
			// The node address is the text after the first colon of the node's IPaddresses entry,
			// minus its first character. An entry with no colon makes the [1] index throw
			// IndexOutOfRangeException.
			string nodeIPaddress = ehartNo.Split(':')[1].Substring(1);

			if(!remoteSDserverConnectedCB[scaleArrayIndex])
			{
				SDserverCB mycb = new SDserverCB();
				// The callback object is stored in its slot before connecting, so it stays there
				// even when the connection fails.
				scaleCallbackObjectsArray[scaleArrayIndex]=mycb;
				if(mycb.ConnectToSDCB(nodeIPaddress, node, scaleNo))
				{
					// On success the update timer is set to "50", the same value that setup writes
					// to nodeScaleUpdateRates.
					mycb.setCtimer("50", node);
					mycb.SendCallbackCommand(inx+"02,"+inx+"03,"+inx+"04,"+inx+"05,"+inx+"06,"+inx+"11",node);
					scaleObj.ScaleConnected = true;
				}
				else
				{
					return false;	// couldn't connect to SDserver callback
				}
			}

			return true;
		}	// setScaleSharedDataCallbacks()

		/// <summary>
		/// Restores the idle button states (start enabled, stop and pause disabled), reaching the
		/// form statically through SimMain.me.
		/// </summary>
		public static void scaleLocalFeedComplete()
		{
			SimMain me = (SimMain) SimMain.me;
			me.buttonScale4.Enabled = true;	// start feed button
			me.buttonScale5.Enabled = false;	// stop feed button
			me.buttonScale6.Enabled = false;	// pause feed button
		}

		public static void enableScaleToolTip(bool state)
		{
			SimMain me = (SimMain) SimMain.me;
			me.trackBarScaleToolTip.Active = state;
		}

		public static void enableFlowMeterToolTip(bool state)
		{
			SimMain me = (SimMain) SimMain.me;
			me.trackBarFlowMeterToolTip.Active = state;
		}

		#region Flow Meter Code

		/// <summary>
		/// Creates, starts and connects the flow meter for the selected node and device, then waits
		/// for the remote side to acknowledge.
		/// </summary>
		private void buttonFlowMeter1_Click(object sender, System.EventArgs e)
		{
			// check cluster number
			if (this.comboBoxFlowMeter1.SelectedIndex != -1 && this.comboBoxFlowMeter2.SelectedIndex != -1)
			{
				int flowMeterNodeNumber = int.Parse(this.comboBoxFlowMeter1.Text);
				int flowMeterDeviceNumber = this.comboBoxFlowMeter2.SelectedIndex;
				int flowMeterDeviceNumberAdjusted = int.Parse(this.comboBoxFlowMeter2.Text);
				// The array index uses the 0-based list position with FLOW_METERS slots per node.
				// The FlowMeter object and the thread name use the number shown in the list.
				// Example: node 3 at list position 1 gives 2*FLOW_METERS+1.
				int flowMeterArrayIndex = (flowMeterNodeNumber-1)*FLOW_METERS+flowMeterDeviceNumber;

				// create new flow meter object only if we don't already have one
				if (flowMeterObject[flowMeterArrayIndex] == null)
				{
					// Only the first save creates an object and thread; later saves reuse both and
					// just reinitialize the parameters.
					flowMeterObject[flowMeterArrayIndex] = new FlowMeter(flowMeterNodeNumber, flowMeterDeviceNumberAdjusted);

					// create and start new thread for flow meter object
					Thread flowMeterThread = new Thread(new ThreadStart(flowMeterObject[flowMeterArrayIndex].FlowMeterThread));
					// The thread name pads node and device numbers to two digits, so node 1 device
					// 2 gives "Flow Meter 01_02".
					flowMeterThread.Name = "Flow Meter " + flowMeterNodeNumber.ToString().PadLeft(2,'0') + "_" + flowMeterDeviceNumberAdjusted.ToString().PadLeft(2, '0');
					flowMeterThread.Start();
					flowMeterThreads[flowMeterArrayIndex] = flowMeterThread;
				}

				// if in re-setup, set selected cluster to global variable otherwise the wrong scale is torn down when switching node
				if (this.groupBoxFlowMeterTest.Enabled == false)
				{
					this.comboBoxFlowMeter10.SelectedIndex = this.comboBoxFlowMeter1.SelectedIndex;
					this.comboBoxFlowMeter11.SelectedIndex = this.comboBoxFlowMeter2.SelectedIndex;
				}

				// initialize flow meter parameters
				this.initializeFlowMeterParameters(flowMeterObject[flowMeterArrayIndex], flowMeterNodeNumber);
				flowMeterObject[flowMeterArrayIndex].ChangesSaved = true;

				// update Active Nodes array
				FlowMeter.activeFlowMeterNodes[flowMeterNodeNumber-1] = true;

				// attempt to connect to SDcallback locally
				this.labelFlowMeter26.Text = "Connecting";
				this.labelFlowMeter26.ForeColor = Color.Black;
				this.labelFlowMeter26.Refresh();

				// The callback helper receives a 1-based device number.
				if (this.setFlowMeterSharedDataCallbacks(flowMeterObject[flowMeterArrayIndex], flowMeterNodeNumber, flowMeterDeviceNumber + 1) == true)
				{
					this.labelFlowMeter26.Text = "Connecting";
					this.labelFlowMeter26.ForeColor = Color.Black;
				}
				else
				{
					this.labelFlowMeter26.Text = "Not Connected";
					this.labelFlowMeter26.ForeColor = Color.Red;
				}
				this.labelFlowMeter26.Refresh();

				// check to see if FCE has connected
				if (this.labelFlowMeter26.Text == "Connecting")
				{
					// set FCE Network Cluster Request block
					int connectionAttempts = 200;	// how many times to try
					// The request item name is "fx" plus the two-digit device number plus "06".
					// Writing "1" raises the request, and an acknowledgement shows up as 0.
					string fceNetworkClusterRequest = "fx" + flowMeterDeviceNumberAdjusted.ToString().PadLeft(2, '0') + "06";
					sds.SetSharedData(fceNetworkClusterRequest, "1",flowMeterNodeNumber);

					// allow 20 seconds for connection -- number of retries multiplied by 100 mS wait
					while(connectionAttempts-- > 0)
					{
						// wait 100 mS
						Thread.Sleep(100);
						// Polls up to 200 times with 100 ms sleeps on the handler's thread, so the
						// form handles no other events during the wait. If 0 is never read, the
						// label stays "Connecting". int.Parse throws on a non-numeric reply.
						int temp = int.Parse(sds.ReadSharedData(fceNetworkClusterRequest, true, flowMeterNodeNumber));
						if (temp == 0)
						{
							// real FCE has acknowledged the request
							this.labelFlowMeter26.Text = "Connected";
							this.labelFlowMeter26.ForeColor = Color.Green;
							break;
						}
					}
				}
			}
		}	// buttonFlowMeter1_Click

		/// <summary>
		/// Starts a local flow meter feed from zero counts for the meter picked in the test combos.
		/// Nothing happens when TargetCounts is zero or less.
		/// </summary>
		private void buttonFlowMeter3_Click(object sender, System.EventArgs e)
		{
			FlowMeter fm = this.getFlowMeterObjectActiveStatus(this.comboBoxFlowMeter10, this.comboBoxFlowMeter11);
			if(fm != null)
			{
				// start feed with some counts targeted
				if (fm.TargetCounts > 0)
				{
					this.buttonFlowMeter3.Enabled = false;	// start feed button
					this.buttonFlowMeter4.Enabled = true;	// stop feed button
					this.buttonFlowMeter5.Enabled = true;	// pause feed button

					// reset counts
					fm.Counts = 0;

					// update FSM
					updateFlowMeterOutput(fm);

					if (fm.Counts >= fm.TargetCounts)
					{
						MessageBox.Show("Weight currently at or above Target wt.", "PRIRONOR Simulator Weight Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}

					// propogate feeding(local) command to receiving scale if necessary
					fm.initializeFeedCoordinates();
					fm.adjustFeedDurations(fm, int.Parse(this.comboBoxFlowMeter10.Text), int.Parse(this.comboBoxFlowMeter11.Text));
					fm.FeedControlLocation = FEED_CONTROL_LOCAL;
					fm.FeedPauseState = false;
					// FeedState is set after the other feed fields, and the reporting interval
					// switches to FAST for the feed.
					fm.FeedState=SCALE_READY_VALUE;	// initiate feed
					fm.CurrentReportingInterval = (int)ReportingIntervals.FAST;
				}
			}
			else
			{
				MessageBox.Show("Flow Meter Object Not Found.", "PRIRONOR Simulator Device Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
		}

		private void buttonFlowMeter4_Click(object sender, System.EventArgs e)
		{
			FlowMeter fm = this.getFlowMeterObjectActiveStatus(this.comboBoxFlowMeter10, this.comboBoxFlowMeter11);
			if(fm != null)
			{
				// enable start button and disable stop/pause buttons
				this.buttonFlowMeter3.Enabled = true;	// start feed button
				this.buttonFlowMeter4.Enabled = false;	// stop feed button
				this.buttonFlowMeter5.Enabled = false;	// pause feed button

				// FeedSegmentActive is cleared along with the state before the destination is told
				// of the local stop. FeedCycleState is then set ready for a new cycle.
				fm.FeedState = SCALE_IDLE_VALUE;
				fm.FeedSegmentActive = 0;

				// propogate feed(local) abort to receiving scale if necessary
				destinationScaleSourceFlowMeterStoppedLocally(fm);
				
				fm.FeedCycleState = SCALE_READY_VALUE;
			}
			else
			{
				MessageBox.Show("Flow Meter Object Not Found.", "PRIRONOR Simulator Device Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
		}

		private void buttonFlowMeter5_Click(object sender, System.EventArgs e)
		{
			// feed active
			FlowMeter fm = this.getFlowMeterObjectActiveStatus(this.comboBoxFlowMeter10, this.comboBoxFlowMeter11);
			if(fm != null)
			{
				// Same pause toggle as for scales: it acts only while the feed is active.
				if (fm.FeedState == (int)FeedStates.FEED_ACTIVE)	
				{
					if (fm.FeedPauseState == false)	
					{
						fm.FeedPauseState = true;
						this.buttonFlowMeter5.Text = "Resume Feed";
					}
					else
					{
						fm.FeedPauseState = false;
						this.buttonFlowMeter5.Text = "Pause Feed";
					}
				}
			}
			else
			{
				MessageBox.Show("Flow Meter Object Not Found.", "PRIRONOR Simulator Device Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
		}

		private void buttonFlowMeter6_Click(object sender, System.EventArgs e)
		{
			// Graph 2 is chosen and drawGraph is set before switching to tabPage5.
			graphNumber = 2;
			drawGraph = true;
			this.tabControl1.SelectedTab = this.tabPage5;			
		}

		private void buttonFlowMeter7_Click(object sender, System.EventArgs e)
		{
			// set node & device # equal to Flow Meter Feed Test node#
			this.comboBoxAlgorithm1.SelectedIndex = this.comboBoxFlowMeter1.SelectedIndex;
			// The algorithm page's node follows the flow meter node. The device index is offset by
			// 4, so flow meter list position 0 selects algorithm device index 4.
			this.comboBoxAlgorithm2.SelectedIndex = this.comboBoxFlowMeter2.SelectedIndex + 4;

			// Piecewise Linear Fast Feed
			if (this.comboBoxFlowMeter5.SelectedIndex != (int)PiecewiseAlgorithm.CUSTOM)
			{
				// Selections other than CUSTOM offer piecewise intervals from
				// setPiecewiseIntervalChoices; CUSTOM shows the non-linear fast feed controls
				// instead.
				this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Enabled = true;
				this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Enabled = false;
				this.setPiecewiseIntervalChoices(this.comboBoxAlgorithm3, this.comboBoxFlowMeter5.SelectedIndex);
			}
			// Custom Non-Linear Fast Feed
			else
			{
				this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Enabled = true;
				this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Enabled = false;
				this.showNonLinearFastFeedControls();
			}

			// The slow feed groups are disabled either way, and the node and device combos stay
			// locked while the algorithm page is forced.
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Enabled = false;
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Enabled = false;
			this.flowMeterForcedAlgorithmPage = true;
			this.comboBoxAlgorithm1.Enabled = false;
			this.comboBoxAlgorithm2.Enabled = false;
			fastFeedAlgorithmSetupSelected = true;
			nextFlowMeterControlToGetFocus = this.textBoxFlowMeter5;
			this.labelAlgorithm5.Text="Wt. / Sec.";
			this.tabControl1.SelectedTab = this.tabPage3;
			// fromMeasuringDeviceTab and nextFlowMeterControlToGetFocus record the flow meter tab
			// and textBoxFlowMeter5 as the place this jump came from.
			fromMeasuringDeviceTab = (int)MeasuringDeviceTabSource.FLOW_METER;
		}

		private void comboBoxFlowMeter1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// check cluster number
			if (this.comboBoxFlowMeter1.SelectedIndex != -1 && this.comboBoxFlowMeter2.SelectedIndex != -1)
			{
				// Reconfigures only once both node and device are chosen; either handler can
				// complete the pair.
				this.configureFlowMeterSelectionControls();
			}
		}

		private void comboBoxFlowMeter2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// check cluster number
			if (this.comboBoxFlowMeter1.SelectedIndex != -1 && this.comboBoxFlowMeter2.SelectedIndex != -1)
			{
				this.configureFlowMeterSelectionControls();
			}
		}

		private void comboBoxFlowMeter10_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Stores the parsed node number in comboBoxFlowMeter10SelectedValue before
			// reconfiguring the test controls.
			this.comboBoxFlowMeter10SelectedValue = int.Parse(this.comboBoxFlowMeter10.Text);
			this.configureFlowMeterTestControls();
		}
		private void comboBoxFlowMeter11_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.comboBoxFlowMeter11SelectedValue = int.Parse(this.comboBoxFlowMeter11.Text);
			this.configureFlowMeterTestControls();
		}
		#endregion

		private void comboBoxFlowMeter12_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Uses the setup combos, not the test combos. ChangesSaved is cleared only when the
			// units actually change, so picking the same unit again keeps the saved state.
			FlowMeter fm = this.getFlowMeterObjectActiveStatus(this.comboBoxFlowMeter1, this.comboBoxFlowMeter2);
			if(fm != null)
			{
				if(fm.Units != this.comboBoxFlowMeter12.SelectedIndex)
				{
					fm.ChangesSaved = false;
				}
				fm.Units = this.comboBoxFlowMeter12.SelectedIndex;
			}
		}
	}		// end of class
}		// end of namespace
