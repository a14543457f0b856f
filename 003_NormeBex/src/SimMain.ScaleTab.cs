using System;

namespace NormeBex
{
	public partial class SimMain : System.Windows.Forms.Form
	{

		//load scale setup controls from the scale object live variables
		private void loadScaleSetupControlValues()
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale1, this.comboBoxScale2);

			// A null scale means the node or scale combo box has no selection, so the else branch
			// loads reset values instead.
			if (activeScale != null)
			{
				//load values from scale
				this.textBoxScale1.Text = activeScale.Capacity.ToString();
				// FindString matches by prefix and returns -1 when the increment text is not
				// listed, which clears the selection.
				this.comboBoxScale3.SelectedIndex = this.comboBoxScale3.FindString(activeScale.Increment.ToString());
				// The scale's Units value is used directly as the combo box index, so it must stay
				// within the item range.
				this.comboBoxScale4.SelectedIndex = activeScale.Units;
				// Only FeedControlLocation 1 maps the stored FeedType through feedTypesArray. Any
				// other location forces index 4.
				if (activeScale.FeedControlLocation == 1)
				{
					// Array.IndexOf returns -1 when FeedType is not in feedTypesArray, which
					// leaves the combo box with no selection.
					this.comboBoxScale5.SelectedIndex = Array.IndexOf(NormeBex.Scale.feedTypesArray, activeScale.FeedType);
				}
				else
				{
					this.comboBoxScale5.SelectedIndex = 4;
				}

				this.comboBoxScale6.SelectedIndex = activeScale.FastFeedAlgorithm;
				this.comboBoxScale7.SelectedIndex = activeScale.FineFeedAlgorithm;
				this.textBoxScale10.Text = activeScale.SpillRate.ToString();
				this.textBoxScale5.Text = activeScale.SpillDuration.ToString();
				// FindStringExact needs the whole node number to match, so node 1 never selects an
				// entry such as 10.
				this.comboBoxScale8.SelectedIndex = this.comboBoxScale8.FindStringExact(activeScale.DestinationNode.ToString());
				// DestinationScale is 1-based, while the combo box index is 0-based.
				this.comboBoxScale9.SelectedIndex = activeScale.DestinationScale - 1;

				this.comboBoxScale14.SelectedIndex = activeScale.FeedFCE;
				this.comboBoxPrimaryFeed.SelectedIndex = activeScale.scaleIsAPrimaryOverlapFeed ? 1 : 0;

				if (activeScale.ScaleConnected)
				{
					this.labelScale34.Text = "Connected";
					this.labelScale34.ForeColor = System.Drawing.Color.Green;
				}
				else
				{
					this.labelScale34.Text = "Not Connected";
					this.labelScale34.ForeColor = System.Drawing.Color.Red;
				}
			}
			else
			{
				//load reset values
				if (this.comboBoxScale1.SelectedIndex == -1)
				{
					// The node and scale selectors get index 0 only when empty, so a chosen node
					// or scale is kept while the fields reset.
					this.comboBoxScale1.SelectedIndex = 0;
				}
				if (this.comboBoxScale2.SelectedIndex == -1)
				{
					this.comboBoxScale2.SelectedIndex = 0;
				}
				this.textBoxScale1.Text = "1";
				this.comboBoxScale3.SelectedIndex = comboBoxScale3.FindString("0.01");
				this.comboBoxScale4.SelectedIndex = 1;
				// Picks the combo box entry whose feed type is 1, not index 1.
				this.comboBoxScale5.SelectedIndex = Array.IndexOf(NormeBex.Scale.feedTypesArray, 1);
				this.comboBoxScale6.SelectedIndex = 0;
				// Index 6 is the fine feed entry that the other handlers treat as not defined, so
				// the default starts with the fine feed setup button disabled.
				this.comboBoxScale7.SelectedIndex = 6;
				this.textBoxScale10.Text = "0";
				this.textBoxScale5.Text = "0";
				this.comboBoxScale8.SelectedIndex = 0;
				this.comboBoxScale9.SelectedIndex = 0;
				this.comboBoxScale9.Text = "Scale";
				this.labelScale34.Text = "Not Connected";
				this.labelScale34.ForeColor = System.Drawing.Color.Red;
				this.comboBoxScale14.SelectedIndex = 0;
				this.labelScale26.Text = "kg/sec.";
				this.comboBoxScale10.SelectedIndex = 0;
				this.comboBoxScale11.SelectedIndex = 15;
				this.comboBoxPrimaryFeed.SelectedIndex = 0;
			}
		}
		//choose fast feed algorithm
		private void comboBoxScale6_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The fast feed setup button is enabled only here and never disabled here. A cleared
			// or hidden combo box leaves it as it was.
			if (this.comboBoxScale6.SelectedIndex != -1 && this.comboBoxScale6.Visible)
				this.buttonScale7.Enabled = true;
		}

		//choose fine feed algorithm
		private void comboBoxScale7_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.comboBoxScale7.SelectedIndex != -1 || this.comboBoxScale7.Visible)
			{
				// Index 6 means no fine feed algorithm, so there is nothing to set up and the fine
				// feed button is disabled.
				if (this.comboBoxScale7.SelectedIndex == 6)
				{
					this.buttonScale8.Enabled = false;
				}
				else
				{
					this.buttonScale8.Enabled = true;
				}
			}
		}

		//goto fast feed algorithm setup form
		private void buttonScale7_Click(object sender, EventArgs e)
		{
			this.comboBoxAlgorithm1.SelectedIndex = this.comboBoxScale1.SelectedIndex;
			this.comboBoxAlgorithm2.SelectedIndex = this.comboBoxScale2.SelectedIndex;

			// Index 5 is the custom non-linear algorithm. Every other index uses the piecewise
			// linear group, with interval choices set from that index.
			if (this.comboBoxScale6.SelectedIndex != 5) //!custom
			{
				this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Enabled = true;
				this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Enabled = false;
				this.setPiecewiseIntervalChoices(this.comboBoxAlgorithm3, this.comboBoxScale6.SelectedIndex);
			}
			else //custom
			{
				this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Enabled = true;
				this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Enabled = false;
				this.showNonLinearFastFeedControls();
			}
			// Both fine feed groups are disabled so only the fast feed group can be edited on the
			// algorithm page.
			this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Enabled = false;
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Enabled = false;
			this.scaleForcedAlgorithmPage = true;
			// The algorithm page's node and scale selectors are locked to the scale copied in
			// above, so the edit applies to that scale.
			this.comboBoxAlgorithm1.Enabled = false;
			this.comboBoxAlgorithm2.Enabled = false;
			this.fastFeedAlgorithmSetupSelected = true;
			// Feed types 1 and 2 also have a fine feed algorithm, so focus goes there next. Other
			// types skip ahead to the spill rate.
			if (NormeBex.Scale.feedTypesArray[this.comboBoxScale5.SelectedIndex] == 1 || NormeBex.Scale.feedTypesArray[this.comboBoxScale5.SelectedIndex] == 2)
			{
				this.nextScaleControlToGetFocus = this.comboBoxScale7;
			}
			else
			{
				this.nextScaleControlToGetFocus = this.textBoxScale10;
			}
			this.labelAlgorithm5.Text = "Wt. / Sec.";
			// Switch tabs only after the flags and the focus target are set, since the algorithm
			// page reads them.
			this.tabControl1.SelectedTab = this.tabPage3;

			// Marks that the algorithm page was opened from this tab.
			this.fromMeasuringDeviceTab = 1;
		}

		//goto fine feed algorithm setup form
		private void buttonScale8_Click(object sender, EventArgs e)
		{
			this.comboBoxAlgorithm1.SelectedIndex = this.comboBoxScale1.SelectedIndex;
			this.comboBoxAlgorithm2.SelectedIndex = this.comboBoxScale2.SelectedIndex;
			// Index 5 is the custom fine feed algorithm, as with the fast feed button.
			if (this.comboBoxScale7.SelectedIndex != 5) //!custom
			{
				this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Enabled = true;
				this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Enabled = false;
				this.setPiecewiseIntervalChoices(this.comboBoxAlgorithm5, this.comboBoxScale7.SelectedIndex);
			}
			else
			{
				this.groupBoxAlgorithmScaleCustomNonLinearSlowFeed.Enabled = true;
				this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Enabled = false;
				this.showNonLinearFineFeedControls();
			}
			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Enabled = false;
			this.groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed.Enabled = false;
			this.scaleForcedAlgorithmPage = true;
			this.comboBoxAlgorithm1.Enabled = false;
			this.comboBoxAlgorithm2.Enabled = false;

			this.fineFeedAlgorithmSetupSelected = true;
			this.nextScaleControlToGetFocus = this.textBoxScale10;
			this.tabControl1.SelectedTab = this.tabPage3;
			this.fromMeasuringDeviceTab = 1;
		}

		//Combo box 12 was changed, which is the test node, so we need to recheck everything
		private void comboBoxScale12_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Throws FormatException if the text is not an integer, for example when the selection
			// has been cleared.
			comboBoxScale12SelectedValue = Int32.Parse(comboBoxScale12.Text);
			configureScaleTestControls();
		}

		//Combo box 13 was changed, which is the test scale, so we need to recheck everything
		private void comboBoxScale13_SelectedIndexChanged(object sender, EventArgs e)
		{
			comboBoxScale13SelectedValue = Int32.Parse(comboBoxScale13.Text);
			configureScaleTestControls();
		}

		//Both Scale combo box's, must have indexes, then get the associative scale object based on the id
		private void configureScaleTestControls()
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(comboBoxScale12, comboBoxScale13);

			//Some scale is or was selected
			if (activeScale != null)
			{
				//1st activate the control group when a valid scale is selected
				this.groupBoxScaleTest.Enabled = true;
				//Enable control labels
				this.setScaleTestControlsState(true);

				//Get the scale target weight to import to the setup textbox
				this.textBoxScale7.Text = activeScale.TargetWeight.ToString();

				//Get node ID's for the scales to be used
				feedGraphNodeAndScale[0] = Int32.Parse(this.comboBoxScale12.Text);
				// Records the node and scale being tested, read later by the feed graph.
				feedGraphNodeAndScale[1] = Int32.Parse(this.comboBoxScale13.Text);

				//test will show or hide the local feed controls
				if (activeScale.FeedType == 4)
				{
					this.showLocalFeedControls(false);
				}
				else
				{
					//Show the feed related variables
					this.labelScale39.Visible = true;
					this.labelScale16.Visible = true;
					this.textBoxScale7.Visible = true;
					this.labelScale23.Visible = true;

					//Determine if this scale uses a single fast feed algorithm or need to show fast/fine feeds
					if (activeScale.FineFeedAlgorithm == 6 || activeScale.FeedType == 3) //Not Defined or this is a discharger scale
					{
						this.textBoxScale8.Text = "0";
						this.textBoxScale8.Visible = false;
						this.labelScale17.Visible = false;
						this.labelScale24.Visible = false;

						if (activeScale.FeedType == 3) //At discharge scale, there is no target only drain rate
						{
							// A discharger has no target weight. The zero written here also
							// disables the start button below.
							this.textBoxScale7.Text = "0";
							this.textBoxScale7.Enabled = false;
						}
					}
					else
					{
						this.textBoxScale8.Text = activeScale.FineFeedWeight.ToString();
						this.textBoxScale8.Visible = true;
						this.labelScale17.Visible = true;
						this.labelScale24.Visible = true;
					}

					// Start, stop and pause are reset only when the scale is idle, with no feed
					// state and no active fast or fine segment. A running feed keeps its current
					// button states.
					if (activeScale.FeedState == 0 && activeScale.FastFeedSegmentActive == 0 && activeScale.FineFeedSegmentActive == 0)
					{
						this.buttonScale4.Visible = true;
						this.buttonScale5.Visible = true;
						this.buttonScale6.Visible = true;
						// A target of "0" leaves nothing to feed, so Start stays disabled. The
						// check compares the exact text, so "0.0" does not count as zero.
						if (this.textBoxScale7.Text == "0") //!Test feeding
						{
							this.buttonScale4.Enabled = false;
						}
						else
						{
							this.buttonScale4.Enabled = true;
						}
						// Stop and pause stay disabled until a feed is running.
						this.buttonScale5.Enabled = false;
						this.buttonScale6.Enabled = false;
					}
				}

				//Show scale current status values 
				updateScaleOutput(activeScale);

				//set units on the labels
				string units = this.comboBoxScale4.Items[activeScale.Units].ToString();
				this.labelScale23.Text = units;
				this.labelScale24.Text = units;
			}

			//No scale is selected to show or test
			else
			{
				//Disable control labels
				this.setScaleTestControlsState(false);
			}
		}

		//Show or hide local feed controls
		private void showLocalFeedControls(bool showState)
		{
			this.labelScale39.Visible = showState;
			this.labelScale16.Visible = showState;
			this.textBoxScale7.Visible = showState;
			this.labelScale23.Visible = showState;
			this.labelScale17.Visible = showState;
			this.textBoxScale8.Visible = showState;
			this.labelScale24.Visible = showState;
			this.buttonScale4.Visible = showState;
			this.buttonScale5.Visible = showState;
			this.buttonScale6.Visible = showState;
		}

		//enable or disable local feed controls
		private void enableScaleLocalFeedControls(bool enableState)
		{
			this.labelScale39.Enabled = enableState;
			this.labelScale17.Enabled = enableState;
			this.textBoxScale8.Enabled = enableState;
			this.labelScale24.Enabled = enableState;
		}

		//enable or disable target weight controls
		private void enableScaleLocalTargetWtControls(bool enableState)
		{
			this.labelScale16.Enabled = enableState;
			this.textBoxScale7.Enabled = enableState;
			this.labelScale23.Enabled = enableState;
		}


		//set local feed start, stop, pause button state
		private void setScaleLocalStartStopPauseButtonEnableStates(bool feedStateBusy, Scale sc)
		{
			if (feedStateBusy)
			{
				this.buttonScale4.Enabled = false;
				// FeedControlLocation 2 is a remote scale, whose running feed cannot be stopped or
				// paused from here.
				if (sc.FeedControlLocation == 2) //check if this is a remote scale, then disable buttons
				{
					this.buttonScale5.Enabled = false;
					this.buttonScale6.Enabled = false;
				}
				else
				{
					this.buttonScale5.Enabled = true;
					this.buttonScale6.Enabled = true;
				}
			}
			else
			{
				this.buttonScale4.Enabled = true;
				this.buttonScale5.Enabled = false;
				this.buttonScale6.Enabled = false;
			}
		}

//////////////////////////////////
//		Scale Setup Events      //
//////////////////////////////////
		//Save current scaleSetupValues
		private void textBoxScale5_LostFocus(object sender, EventArgs e)
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale1, this.comboBoxScale2);
			if (activeScale != null)
			{
				// Empty or non-numeric text counts as a change. These handlers only flag
				// unsaved changes and never write the value back.
				double spillDuration;
				if (!Double.TryParse(this.textBoxScale5.Text, out spillDuration) || spillDuration != activeScale.SpillDuration)
				{
					activeScale.ChangesSaved = false;
				}
			}
		}

		//Save current scaleSetupValues
		private void textBoxScale7_LostFocus(object sender, EventArgs e)
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale12, this.comboBoxScale13);
			if (activeScale == null)
				return;

			try
			{
				if (activeScale != null)
				{
					// Parse failure falls to the catch, which stores a target of 0.
					activeScale.TargetWeight = Double.Parse(this.textBoxScale7.Text);
				}
			}
			catch
			{
				// If no scale is selected, the handler has already returned above.
				activeScale.TargetWeight = 0;
			}

			// A target above capacity keeps focus on the field and disables Start until it is
			// re-entered.
			if (activeScale.TargetWeight > activeScale.Capacity)
			{
				System.Windows.Forms.MessageBox.Show("Target Wt. exceeds Scale Capacity, please re-enter.", "NormeBex Weight Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				this.textBoxScale7.Focus();
				this.textBoxScale7.SelectAll();

				this.buttonScale4.Enabled = false;
			}
			else
			{
				// Compares the text, not the parsed value, so "0.0" still enables Start.
				if(this.textBoxScale7.Text == "0")
				{
					this.buttonScale4.Enabled = false;
				}
				else
				{
					this.buttonScale4.Enabled = true;
				}
			}
		}

		//Save current scaleSetupValues
		private void textBoxScale8_LostFocus(object sender, EventArgs e)
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale12, this.comboBoxScale13);
			if (activeScale == null)
				return;

			try
			{
				if (activeScale != null)
				{
					activeScale.FineFeedWeight = Double.Parse(this.textBoxScale8.Text);
				}
			}
			catch
			{
				activeScale.FineFeedWeight = 0;
			}
			// Re-parses the target text and skips the check if the target field does not hold a number.
			double targetWeight;
			if (Double.TryParse(this.textBoxScale7.Text, out targetWeight) && activeScale.FineFeedWeight > targetWeight)
			{
				System.Windows.Forms.MessageBox.Show("Fine Feed Wt. exceeds Target Wt., please re-enter.", "NormeBex Weight Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				this.textBoxScale8.Focus();
				this.textBoxScale8.SelectAll();
			}
		}

		//Select Feed Unit in weight per second
		private void comboBoxScale4_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.loadScaleUnits();
		}

		//Show associative controls for the selected scale type
		private void comboBoxScale5_SelectedIndexChanged(object sender, EventArgs e)
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale1, this.comboBoxScale2);

			//set default feed spill rates
			if (NormeBex.Scale.feedTypesArray[this.comboBoxScale5.SelectedIndex] == 1 || NormeBex.Scale.feedTypesArray[this.comboBoxScale5.SelectedIndex] == 5)
			{
				//STANDARD FEED - EITHER LOCAL OR REMOTE: show standard feed control group
				if (activeScale != null)
				{
					// Feed types 1 and 5 restore the scale's own spill rate. Without a scale the
					// field is left unchanged.
					this.textBoxScale10.Text = activeScale.SpillRate.ToString();
				}
			}
			else if (NormeBex.Scale.feedTypesArray[this.comboBoxScale5.SelectedIndex] == 2)
			{
				//LOCAL FEED: show standard feed and digital feed control group
				if (activeScale == null)
				{
					this.textBoxScale10.Text = "0";
				}
				else
				{
					this.textBoxScale10.Text = activeScale.SpillRate.ToString();
				}
			}
			else if (NormeBex.Scale.feedTypesArray[this.comboBoxScale5.SelectedIndex] == 3)
			{
				//DISCHARGER: show dte control group
				this.textBoxScale10.Text = "0";
				this.textBoxScale8.Text = "0";

			}

			// Shows or hides the setup groups after the spill values above are set, using the feed
			// type value rather than the index.
			this.setScaleFeedControlsState(NormeBex.Scale.feedTypesArray[this.comboBoxScale5.SelectedIndex]);
		}

		//Save current scaleSetupValues
		private void textBoxScale1_LostFocus(object sender, EventArgs e)
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale1, this.comboBoxScale2);
			if (activeScale != null)
			{
				double capacity;
				if (!Double.TryParse(this.textBoxScale1.Text, out capacity) || activeScale.Capacity != capacity)
				{
					activeScale.ChangesSaved = false;
				}
			}
		}

		//Select Capacity increment
		private void comboBoxScale3_LostFocus(object sender, EventArgs e)
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale1, this.comboBoxScale2);
			if (activeScale != null)
			{
				// Throws IndexOutOfRange if nothing is selected (index -1).
				if (Double.Parse(this.comboBoxScale3.Items[this.comboBoxScale3.SelectedIndex].ToString()) != activeScale.Increment)
				{
					activeScale.ChangesSaved = false;
				}
			}
		}

		//Select Weight Per Second Units
		private void comboBoxScale4_LostFocus(object sender, EventArgs e)
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale1, this.comboBoxScale2);
			if (activeScale != null)
			{
				if (this.comboBoxScale4.SelectedIndex != activeScale.Units)
				{
					activeScale.ChangesSaved = false;
				}
			}
		}

		//Select Feed Type
		private void comboBoxScale5_LostFocus(object sender, EventArgs e)
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale1, this.comboBoxScale2);

			if (activeScale != null)
			{
				// Compares feed type values, not indexes, because the combo box order follows
				// feedTypesArray.
				if (NormeBex.Scale.feedTypesArray[this.comboBoxScale5.SelectedIndex] != activeScale.FeedType)
				{
					activeScale.ChangesSaved = false;
				}
			}
		}

		private void comboBoxScale14_LostFocus(object sender, EventArgs e)
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale1, this.comboBoxScale2);

			if (activeScale != null)
			{
				if (this.comboBoxScale14.SelectedIndex != activeScale.FeedFCE)
				{
					activeScale.ChangesSaved = false;
				}
			}
		}


		//Select Fast Feed Algorithm
		private void comboBoxScale6_LostFocus(object sender, EventArgs e)
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale1, this.comboBoxScale2);

			if (activeScale != null)
			{
				// The index is mapped through algorithmArray before comparing it to the stored
				// algorithm. Index -1 is skipped to avoid an out-of-range lookup.
				if (this.comboBoxScale6.SelectedIndex != -1 && Algorithms.algorithmArray[this.comboBoxScale6.SelectedIndex] != activeScale.FastFeedAlgorithm)
				{
					activeScale.ChangesSaved = false;
				}
			}
		}

		//Select Fine Feed Algorithm
		private void comboBoxScale7_LostFocus(object sender, EventArgs e)
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale1, this.comboBoxScale2);

			if (activeScale != null)
			{
				if (this.comboBoxScale7.SelectedIndex != -1 && Algorithms.algorithmArray[this.comboBoxScale7.SelectedIndex] != activeScale.FineFeedAlgorithm)
				{
					activeScale.ChangesSaved = false;
				}
			}
		}

		//Select Feed Spill Rate
		private void textBoxScale10_LostFocus(object sender, EventArgs e)
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale1, this.comboBoxScale2);
			if (activeScale != null)
			{
				double spillRate;
				if (!Double.TryParse(this.textBoxScale10.Text, out spillRate) || spillRate != activeScale.SpillRate)
				{
					activeScale.ChangesSaved = false;
				}
			}
		}

		//Select Material Destination Node
		private void comboBoxScale8_Leave(object sender, EventArgs e)
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale1, this.comboBoxScale2);
			if (activeScale != null)
			{
				// This compares the raw index against the node number, while loading uses
				// FindStringExact on the node text. A change is flagged whenever the two differ.
				if (this.comboBoxScale8.SelectedIndex != -1 && this.comboBoxScale8.SelectedIndex != activeScale.DestinationNode)
				{
					activeScale.ChangesSaved = false;
				}
			}
		}
		//Select material destination scale
		private void comboBoxScale9_Leave(object sender, EventArgs e)
		{
			//get active scale from combo boxes
			Scale activeScale = getScaleObjectActiveStatus(this.comboBoxScale1, this.comboBoxScale2);
			if (activeScale != null)
			{
				// This compares the 0-based index directly with DestinationScale, while loading
				// subtracts 1 from it.
				if (this.comboBoxScale9.SelectedIndex != -1 && this.comboBoxScale9.SelectedIndex != activeScale.DestinationScale)
				{
					activeScale.ChangesSaved = false;
				}
			}
		}
		//Validate material destination scale
		private bool validateDestinationScale(Scale sc)
		{
			if (this.comboBoxScale8.SelectedIndex != -1 && this.comboBoxScale9.SelectedIndex != -1)
			{
				// Weigh-out (2) and discharger (3) scales may not route material back to their own
				// node and scale. Other feed types may.
				if (((this.comboBoxScale8.Text == this.comboBoxScale1.Text) && (this.comboBoxScale9.Text == this.comboBoxScale2.Text)) && (sc.FeedType == 2 || sc.FeedType == 3))
				{
					System.Windows.Forms.MessageBox.Show("This scale cannot weigh-out or discharge into itself.", "NormeBex Material Path Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					this.comboBoxScale9.Focus();
					return false;
				}
				return true;
			}
			// Also returns false when no destination node or scale is chosen, with no message.
			return false;
		}

		//Setup control labels and text edit
		private void setScaleFeedControlsState(int feedType)
		{
			bool groupSlowFeedState = true;
			bool groupFastFeedState = true;
			bool groupNodeRouteState = true;

			string groupFastFeedLabel = "Fast Feed Algorithm";
			string groupSlowFeedLabel = "Spill Rate";
			string groupTimerLabel = "Spill Duration";


			//local or remote
			if (feedType == 1 || feedType == 5)
			{
				groupNodeRouteState = false;
				groupFastFeedState = true;
			}

			//local digital or standard
			if (feedType == 1 || feedType == 5 || feedType == 2)
			{
				groupSlowFeedState = true;
				groupFastFeedState = true;
			}
			else if (feedType == 3) //discharger feed type
			{
				groupSlowFeedState = false;
				groupFastFeedState = true;
				groupFastFeedLabel = "DTE Algorithm";
				groupSlowFeedLabel = "DTE Drain Rate";
				groupTimerLabel = "DTE Drain Duration";
				// A discharger forces fine feed to not defined (index 6), so draining runs on the
				// target alone. This fires the fine feed SelectedIndexChanged handler.
				this.comboBoxScale7.SelectedIndex = 6; //set fine feed to not defined, so target is used to drain
			}
			else if (feedType == 4) //no feed type
			{
				groupSlowFeedState = false;
				groupNodeRouteState = false;
				groupFastFeedState = false;
			}

			//Standard control group
			this.labelScale11.Visible = groupFastFeedState;
			this.comboBoxScale14.Visible = groupFastFeedState;
			this.labelScale7.Text = groupFastFeedLabel;
			this.labelScale7.Visible = groupFastFeedState;
			this.comboBoxScale6.Visible = groupFastFeedState; // fast feed algorithm
			this.buttonScale7.Visible = groupFastFeedState; //fast feed algorithm button
			this.labelScale9.Visible = groupSlowFeedState;
			this.comboBoxScale7.Visible = groupSlowFeedState; // fine feed algorithm
			this.buttonScale8.Visible = groupSlowFeedState; //fine feed algorithm button

			//Local Digital Control Group - only used on local feeds
			this.labelScale19.Text = groupSlowFeedLabel;

			// While the test group is enabled, configureScaleTestControls owns these controls'
			// visibility, so it is not overridden here.
			if (!this.groupBoxScaleTest.Enabled) //Scale Test tab is not in use, so set based on feed
			{
				this.labelScale16.Visible = groupFastFeedState;
				this.textBoxScale7.Visible = groupFastFeedState;
				this.labelScale23.Visible = groupFastFeedState;
				this.labelScale17.Visible = groupSlowFeedState;
				this.textBoxScale8.Visible = groupSlowFeedState;
				this.labelScale24.Visible = groupSlowFeedState;
				this.buttonScale4.Visible = groupFastFeedState;
				this.buttonScale5.Visible = groupFastFeedState;
				this.buttonScale6.Visible = groupFastFeedState;
			}
			// Spill rate and duration follow the fast feed state, so they are hidden only for feed
			// type 4.
			this.labelScale19.Visible = groupFastFeedState;
			this.textBoxScale10.Visible = groupFastFeedState; //spill rate
			this.labelScale26.Visible = groupFastFeedState;
			this.labelScale10.Text = groupTimerLabel;
			this.labelScale10.Visible = groupFastFeedState;
			this.textBoxScale5.Visible = groupFastFeedState; //spill duration
			this.labelScale27.Visible = groupFastFeedState;

			//Destination Material Path Scale - always shown except no feed
			this.labelScale12.Visible = groupNodeRouteState;
			this.comboBoxScale8.Visible = groupNodeRouteState;
			this.comboBoxScale9.Visible = groupNodeRouteState;

		}

		//set units selection
		private void loadScaleUnits()
		{
			// Builds the rate label from the unit text, for example "kg" gives "kg / sec.".
			this.labelScale26.Text = this.comboBoxScale4.Text + " / sec.";
		}

		//Setup control labels and text edit
		private void setScaleTestControlsState(bool state)
		{

			this.labelScale16.Enabled = state;
			this.labelScale17.Enabled = state; //fine feed
			this.labelScale23.Enabled = state;
			this.labelScale24.Enabled = state;
			this.labelScale29.Enabled = state;
			this.labelScale30.Enabled = state;
			this.labelScale31.Enabled = state;
			this.labelScale32.Enabled = state;
			this.labelScale33.Enabled = state; //infeed

			this.textBoxScale7.Enabled = state;
			this.textBoxScale8.Enabled = state; //fine feed

			this.buttonScale2.Enabled = state;
			this.trackBarScale1.Enabled = state;
			// Status fields show white when active and the system control color when disabled.
			if (state)
			{
				this.labelScale33.BackColor = System.Drawing.Color.White;
				this.labelScale37.BackColor = System.Drawing.Color.White;
			}
			else
			{
				this.labelScale33.BackColor = System.Drawing.SystemColors.Control;
				this.labelScale37.BackColor = System.Drawing.SystemColors.Control;
			}
		}

		//Validate Node and Scale Requested
		private Scale getScaleObjectActiveStatus(System.Windows.Forms.ComboBox node, System.Windows.Forms.ComboBox scale)
		{
			int tempNumber, tempNumber2, tempNumber3;
			// Returns null unless both combo boxes have a selection. Every caller treats null as
			// "no scale chosen" and falls back to defaults or disables the controls.
			if (node.SelectedIndex != -1 && scale.SelectedIndex != -1)
			{
				// The combo box text must hold an integer, or Int32.Parse throws FormatException.
				tempNumber = Int32.Parse(node.Text);
				tempNumber2 = Int32.Parse(scale.Text);
				// Flattens node and scale into one array index, four scales per node, both
				// 1-based. Node 2, scale 3 gives (2-1)*4 + 3-1 = 6.
				tempNumber3 = (tempNumber - 1) * 4 + tempNumber2 - 1;

				return (SimMain.scaleObject[tempNumber3]);
			}
			return null;
		}

		//Display the respective animator display
		private void buttonScale2_Click(object sender, EventArgs e)
		{
			// Selects graph 1 and requests a redraw before switching to the graph tab.
			this.graphNumber = 1;
			this.drawGraph = true;
			this.tabControl1.SelectedTab = this.tabPage5;
		}


	}
}
