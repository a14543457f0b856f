/*
 * Runs the simulator form's Algorithm tab. The node and device combo boxes pick one Algorithms
 * object from the shared static array, creating it on first use. The other controls read from that
 * object and write back to it. Segment combos load a piecewise-linear segment's rate and duration
 * into text boxes, and Leave handlers check typed values against a scale capacity or
 * MAX_DURATION_TIME. Mode combos switch the nonlinear fast and fine feed inputs between alpha/beta
 * and time constant, and buttons 4 and 5 check those inputs before passing all three numbers on. A
 * paint handler draws a percent-weight versus percent-time grid and, when drawGraph is set, a feed
 * curve.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NormeBex
{
	public partial class SimMain : System.Windows.Forms.Form
	{
		#region Algorithm Tab Methods

		private void buttonAlgorithm4_Click(object sender, System.EventArgs e)
		{
			// Used to validate the data then send data to the appropriate Algorithms Object.

			Algorithms ao = this.getAlgorithmObjectInstance(this.comboBoxAlgorithm1, this.comboBoxAlgorithm2);

			if (this.comboBoxAlgorithm4.SelectedIndex == 0)		// Alpha/Beta Parameter Method
			{
				if (this.textBoxAlgorithm3.Text.Length == 0)
				{
					MessageBox.Show("Please enter an Acceleration Factor.", "NormeBex Setup Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.textBoxAlgorithm3.Focus();
					this.textBoxAlgorithm3.SelectAll();
					return;
				}

				if (this.textBoxAlgorithm4.Text.Length == 0)
				{
					MessageBox.Show("Please enter a Slope value.", "NormeBex Setup Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.textBoxAlgorithm4.Focus();
					this.textBoxAlgorithm4.SelectAll();
					return;
				}

				// The time constant box is disabled in this mode, so a blank value is stored as 0
				// rather than rejected.
				if (this.textBoxAlgorithm5.Text.Length == 0) this.textBoxAlgorithm5.Text = "0";
			}
			else	// Time Constant Method
			{
				if (this.textBoxAlgorithm5.Text.Length == 0)
				{
					MessageBox.Show("Please enter a Time Constant value.", "NormeBex Setup Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.textBoxAlgorithm5.Focus();
					this.textBoxAlgorithm5.SelectAll();
					return;
				}

				if (this.textBoxAlgorithm3.Text.Length == 0) this.textBoxAlgorithm3.Text = "0";
				if (this.textBoxAlgorithm4.Text.Length == 0) this.textBoxAlgorithm4.Text = "0";
			}

			// All three values are always passed, whatever the mode. The Algorithms object gets
			// the parameters of the inactive mode as well, either as typed or as the filled-in
			// zeros.
			ao.setNonlinearFastFeedParameters(Convert.ToDouble(this.textBoxAlgorithm3.Text), Convert.ToDouble(this.textBoxAlgorithm4.Text), Convert.ToDouble(this.textBoxAlgorithm5.Text));
		}

		/// <summary>
		/// Same checks as the fast-feed button, applied to the fine-feed boxes 8, 9 and 10 and the
		/// mode in comboBoxAlgorithm6.
		/// </summary>
		private void buttonAlgorithm5_Click(object sender, System.EventArgs e)
		{
			// Used to validate the data then send data to the appropriate Algorithms Object.

			Algorithms ao = this.getAlgorithmObjectInstance(this.comboBoxAlgorithm1, this.comboBoxAlgorithm2);
            
			if (this.comboBoxAlgorithm6.SelectedIndex == 0)		// Alpha/Beta Parameter Method
			{
				if (this.textBoxAlgorithm8.Text.Length == 0)
				{
					MessageBox.Show("Please enter an Acceleration Factor.", "NormeBex Setup Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.textBoxAlgorithm8.Focus();
					this.textBoxAlgorithm8.SelectAll();
					return;
				}

				if (this.textBoxAlgorithm9.Text.Length == 0)
				{
					MessageBox.Show("Please enter a Slope value.", "NormeBex Setup Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.textBoxAlgorithm9.Focus();
					this.textBoxAlgorithm9.SelectAll();
					return;
				}

				if (this.textBoxAlgorithm10.Text.Length == 0) this.textBoxAlgorithm10.Text = "0";
			}
			else	// Time Constant Method
			{
				if (this.textBoxAlgorithm10.Text.Length == 0)
				{
					MessageBox.Show("Please enter a Time Constant value.", "NormeBex Setup Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.textBoxAlgorithm10.Focus();
					this.textBoxAlgorithm10.SelectAll();
					return;
				}

				if (this.textBoxAlgorithm8.Text.Length == 0) this.textBoxAlgorithm8.Text = "0";
				if (this.textBoxAlgorithm9.Text.Length == 0) this.textBoxAlgorithm9.Text = "0";
			}

			ao.setNonlinearFineFeedParameters(Convert.ToDouble(this.textBoxAlgorithm8.Text), Convert.ToDouble(this.textBoxAlgorithm9.Text), Convert.ToDouble(this.textBoxAlgorithm10.Text));
		}

		private void buttonAlgorithm6_Click(object sender, System.EventArgs e)
		{
			// Returns to whichever measuring-device tab opened this one. Any value of
			// fromMeasuringDeviceTab other than 1 or 2 leaves the current tab showing.
			if (this.fromMeasuringDeviceTab == 1) this.tabControl1.SelectedTab = this.tabPage1;
			else if (this.fromMeasuringDeviceTab == 2) this.tabControl1.SelectedTab = this.tabPage2;
		}

		private void buttonAlgorithm7_Click(object sender, System.EventArgs e)
		{
			if (this.fromMeasuringDeviceTab == 1) this.tabControl1.SelectedTab = this.tabPage1;
			else if (this.fromMeasuringDeviceTab == 2) this.tabControl1.SelectedTab = this.tabPage2;
		}
		#endregion

		/// <summary>
		/// Maps the two combo boxes' zero-based selections onto the static overload below.
		/// </summary>
		private Algorithms getAlgorithmObjectInstance(ComboBox node, ComboBox device)
		{
			// Given the node and device selection, this method will return the appropriate Algorithms Object instance.

			int node_index = node.SelectedIndex;
			int dev_index = device.SelectedIndex;

			return getAlgorithmObjectInstance(node_index, dev_index);
		}
		public static Algorithms getAlgorithmObjectInstance(int node, int device)
		{
			// Flattens node and device into one slot, with MEASURING_DEVICES slots per node. For
			// example, node 2 and device 3 give slot 2 * MEASURING_DEVICES + 3.
			int index = (node * MEASURING_DEVICES) + device;

			// Creates the object on first request, so callers never get null. Later calls with the
			// same pair share the same instance and its stored parameters.
			if (SimMain.algorithmObject[index] == null) SimMain.algorithmObject[index] = new Algorithms();
			return SimMain.algorithmObject[index];
		}

		private void comboBoxAlgorithm1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.displayAlgorithmControls();
		}

		private void comboBoxAlgorithm2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.displayAlgorithmControls();
		}

		private void comboBoxAlgorithm3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.setFastFeedPiecewiseLinearControls();
		}

		private void setFastFeedPiecewiseLinearControls()
		{
			Algorithms ao = this.getAlgorithmObjectInstance(this.comboBoxAlgorithm1, this.comboBoxAlgorithm2);

			// The selected item is the segment number. Its stored rate and duration replace
			// whatever is in the two text boxes.
			int index = this.comboBoxAlgorithm3.SelectedIndex;
			this.textBoxAlgorithm1.Text = ao.getPiecewiseLinearFastFeedRate(index).ToString();
			this.textBoxAlgorithm2.Text = ao.getPiecewiseLinearFastFeedDuration(index).ToString();
		}

		private void comboBoxAlgorithm5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.setFineFeedPiecewiseLinearControls();
		}

		private void setFineFeedPiecewiseLinearControls()
		{
			Algorithms ao = this.getAlgorithmObjectInstance(this.comboBoxAlgorithm1, this.comboBoxAlgorithm2);

			int index = this.comboBoxAlgorithm5.SelectedIndex;
			this.textBoxAlgorithm6.Text = ao.getPiecewiseLinearFineFeedRate(index).ToString();
			this.textBoxAlgorithm7.Text = ao.getPiecewiseLinearFineFeedDuration(index).ToString();
		}

		private void comboBoxAlgorithm4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.showNonLinearFastFeedControls();
		}

		private void comboBoxAlgorithm6_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.showNonLinearFineFeedControls();
		}

		private void textBoxAlgorithm1_Leave(object sender, System.EventArgs e)
		{
			if (this.comboBoxAlgorithm1.SelectedIndex != -1 && this.comboBoxAlgorithm2.SelectedIndex != -1)
			{
				// Here the node comes from the combo's text, read as a one-based number, and the
				// device is made one-based. Devices 1 to 4 are scales, and any higher device skips
				// this check.
				int node = Convert.ToInt32(this.comboBoxAlgorithm1.Text);
				int device = this.comboBoxAlgorithm2.SelectedIndex + 1;
				int index = 0;
				Scale to = null;

				if (device <= 4)
				{
					// Four scales per node. For example, node text "2" with selected index 1 gives
					// device 2, so the index is (1 * 4) + 2 - 1 = 5.
					index = ((node - 1) * 4) + device - 1;
					to = SimMain.scaleObject[index];
					// The upper limit is the configured scale's capacity. If no scale object
					// exists for this slot, the value typed in textBoxScale1 is used instead.
					if (to != null) this.validateFeedRateAndDuration(this.textBoxAlgorithm1, to.Capacity.ToString());
					else this.validateFeedRateAndDuration(this.textBoxAlgorithm1, this.textBoxScale1.Text);
				}
			}
		}

		private void textBoxAlgorithm2_Leave(object sender, System.EventArgs e)
		{
			// A duration is limited by MAX_DURATION_TIME rather than by a scale capacity.
			this.validateFeedRateAndDuration(this.textBoxAlgorithm2, MAX_DURATION_TIME.ToString());
		}

		private void textBoxAlgorithm6_Leave(object sender, System.EventArgs e)
		{
			if (this.comboBoxAlgorithm1.SelectedIndex != -1 && this.comboBoxAlgorithm2.SelectedIndex != -1)
			{
				int node = Convert.ToInt32(this.comboBoxAlgorithm1.Text);
				int device = this.comboBoxAlgorithm2.SelectedIndex + 1;
				int index = 0;
				Scale to = null;
			
				if (device <= 4)
				{
					index = ((node - 1) * 4) + device - 1;
					to = SimMain.scaleObject[index];
					if (to != null) this.validateFeedRateAndDuration(this.textBoxAlgorithm6, to.Capacity.ToString());
					else this.validateFeedRateAndDuration(this.textBoxAlgorithm6, this.textBoxScale1.Text);
				}
			}
		}

		private void textBoxAlgorithm7_Leave(object sender, System.EventArgs e)
		{
			this.validateFeedRateAndDuration(this.textBoxAlgorithm7, MAX_DURATION_TIME.ToString());
		}

		/// <summary>
		/// Checks a feed rate or duration when its box loses focus. On a bad value it warns the
		/// user and puts focus back on the box with the text selected.
		/// </summary>
		private void validateFeedRateAndDuration(NormeBex.SmartTextBox stb, string max)
		{
			double v;

			// validate feed rate or duration
			try
			{
				v = Convert.ToDouble(stb.Text);
			}
			catch { return; }

			// Values from 0 up to, but not including, 0.0001 are rejected. For example, 0.00005 is
			// too small, while a negative number passes this check.
			if (v >= 0.0 && v < 0.0001)
			{
				MessageBox.Show("Value too small, please re-enter.", "NormeBex Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				stb.Focus();
				stb.SelectAll();
				return;
			}

			// The limit itself is excluded: with a max of "100", the value 100 is rejected and
			// 99.9 is accepted.
			if (v >= Convert.ToDouble(max))
			{
				MessageBox.Show("Value > or = " + max + ", please re-enter.", "NormeBex Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				stb.Focus();
				stb.SelectAll();
			}
		}

		private void showNonLinearFastFeedControls()
		{
			Algorithms ao = this.getAlgorithmObjectInstance(this.comboBoxAlgorithm1, this.comboBoxAlgorithm2);
			int index = this.comboBoxAlgorithm4.SelectedIndex;

			// Alpha/beta mode enables the acceleration factor and slope inputs and greys out the
			// time constant. The enabled boxes are loaded from the current Algorithms object.
			if (index == 0)	// Alpha/Beta Parameter Method
			{
				this.labelAlgorithm10.Enabled = true;
				this.textBoxAlgorithm3.Enabled = true;
				this.labelAlgorithm11.Enabled = true;
				this.textBoxAlgorithm4.Enabled = true;
				this.labelAlgorithm12.Enabled = false;
				this.textBoxAlgorithm5.Enabled = false;

				this.textBoxAlgorithm3.Text = ao.getNonlinearFastFeedAlpha().ToString();
				this.textBoxAlgorithm4.Text = ao.getNonlinearFastFeedBeta().ToString();
			}
			else	// Time Constant Method
			{
				this.labelAlgorithm10.Enabled = false;
				this.textBoxAlgorithm3.Enabled = false;
				this.labelAlgorithm11.Enabled = false;
				this.textBoxAlgorithm4.Enabled = false;
				this.labelAlgorithm12.Enabled = true;
				this.textBoxAlgorithm5.Enabled = true;

				this.textBoxAlgorithm5.Text = ao.getNonlinearFastFeedTimeConstant().ToString();
			}
		}

		private void showNonLinearFineFeedControls()
		{
			Algorithms ao = this.getAlgorithmObjectInstance(this.comboBoxAlgorithm1, this.comboBoxAlgorithm2);
			int index = this.comboBoxAlgorithm6.SelectedIndex;

			// Mirrors the fast-feed method for the fine-feed labels and text boxes.
			if (index == 0)	// Alpha/Beta Parameter method
			{
				this.labelAlgorithm21.Enabled = true;
				this.textBoxAlgorithm8.Enabled = true;
				this.labelAlgorithm22.Enabled = true;
				this.textBoxAlgorithm9.Enabled = true;
				this.labelAlgorithm23.Enabled = false;
				this.textBoxAlgorithm10.Enabled = false;

				this.textBoxAlgorithm8.Text = ao.getNonlinearFineFeedAlpha().ToString();
				this.textBoxAlgorithm9.Text = ao.getNonlinearFineFeedBeta().ToString();
			}
			else	// Time Constant Method
			{
				this.labelAlgorithm21.Enabled = false;
				this.textBoxAlgorithm8.Enabled = false;
				this.labelAlgorithm22.Enabled = false;
				this.textBoxAlgorithm9.Enabled = false;
				this.labelAlgorithm23.Enabled = true;
				this.textBoxAlgorithm10.Enabled = true;

				this.textBoxAlgorithm10.Text = ao.getNonlinearFineFeedTimeConstant().ToString();
			}
		}

		private void displayAlgorithmControls()
		{
			// Displays the appropriate data for Scale/Algorithm parameters and
			// Flow Meter/Algorithm parameters.
			if (this.comboBoxAlgorithm1.SelectedIndex != -1 && this.comboBoxAlgorithm2.SelectedIndex != -1)
			{
				// Here the node is the zero-based selected index, and device indexes below 4 are
				// scales.
				int node = this.comboBoxAlgorithm1.SelectedIndex;
				int device = this.comboBoxAlgorithm2.SelectedIndex;
				int index = 0;
				
				if (device < 4)		// Hopper Scale effect parameters
				{
					index = (node * 4) + device;
					// A device with no configured scale or flow meter object leaves the parameter
					// group boxes disabled.
					if (SimMain.scaleObject[index] == null)
					{
						this.setAlgorithmControlsState(false);
						return;
					}

					Algorithms ao = this.getAlgorithmObjectInstance(this.comboBoxAlgorithm1, this.comboBoxAlgorithm2);
					if (ao != null)
					{
						// Setting SelectedIndex to 0 raises the SelectedIndexChanged handler,
						// which refreshes the boxes. When the index is already 0 no event fires,
						// so the refresh is called directly. Either way the boxes are refreshed
						// once with data for the newly selected device.
						if(this.comboBoxAlgorithm3.SelectedIndex != 0) this.comboBoxAlgorithm3.SelectedIndex = 0;
						else this.setFastFeedPiecewiseLinearControls();

						if(this.comboBoxAlgorithm5.SelectedIndex != 0) this.comboBoxAlgorithm5.SelectedIndex = 0;
						else this.setFineFeedPiecewiseLinearControls();

						if(this.comboBoxAlgorithm4.SelectedIndex != 0) this.comboBoxAlgorithm4.SelectedIndex = 0;
						else this.showNonLinearFastFeedControls();

						if(this.comboBoxAlgorithm6.SelectedIndex != 0) this.comboBoxAlgorithm6.SelectedIndex = 0;
						else this.showNonLinearFineFeedControls();
					}
				}
				else	// Flow Meter effect parameters
				{
					// Flow meters come after the four scales in the device list. For example,
					// device index 5 on node 1 gives 1 * FLOW_METERS + 1. Only the enabled state
					// changes on this path, and the feed boxes are not reloaded.
					index = (node * FLOW_METERS) + device - 4;
					if (SimMain.flowMeterObject[index] == null)
					{
						this.setAlgorithmControlsState(false);
						return;
					}
				}

				this.setAlgorithmControlsState(true);
			}
		}

		private void setAlgorithmControlsState(bool state)
		{
			// This method enables/disables the Algorithm tab controls.

			this.groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed.Enabled = state;
			// Only these two group boxes are toggled. Controls outside them stay as they are.
			this.groupBoxAlgorithmScalePiecewiseLinearSlowFeed.Enabled = state;
		}

		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Pen pnBlack = new Pen(Color.Black);
			Font arial10 = new Font("Arial", 10);
			Font arial10b = new Font("Arial", 10, FontStyle.Bold);
			SolidBrush brushBlack = new SolidBrush(Color.Black);
			int number = 0;
			int x, y;

			// Draws on a Graphics object taken from the panel's window handle, not on the one
			// passed in the event arguments.
			Graphics gr = Graphics.FromHwnd(this.panel1.Handle);

			// y-vertical axis 
			gr.DrawLine(pnBlack, ZERO_X, 80, ZERO_X, ZERO_Y);        
			// x-horizontal axis
			gr.DrawLine(pnBlack, ZERO_X, ZERO_Y, 544, ZERO_Y);

			// horizontal grid lines
			for (y = 80; y < ZERO_Y; y += 40)
				gr.DrawLine(pnBlack, ZERO_X, y, 544, y);
            
			// vertical grid lines
			for (x = 184; x < 584; x += 40)
				gr.DrawLine(pnBlack, x, 80, x, ZERO_Y);

			// ----- vertical axis units in 10's ------

			// zero		
			gr.DrawString(number.ToString(), arial10, brushBlack, 130, 473);
			// Vertical labels run from 10 at y 433 upward in 40-pixel steps while y stays at or
			// above 73. That gives 10 through 100, one for each horizontal grid line.
			number += 10;
			x = 123;
			y = 433;
			while (y >= 73)
			{
				// Moves the three-digit "100" label 7 pixels further left so it lines up with the
				// two-digit labels.
				if(number == 100) x = 116;

				gr.DrawString(number.ToString(), arial10, brushBlack, x, y);
				y -= 40;
				number += 10;
			}

			// ----- horizontal axis units in 10's -----

			// zero
			number = 0;
			gr.DrawString(number.ToString(), arial10, brushBlack, 140, 486);
			number += 10;
			y = 486;
			
			// Labels go at x = 176, 216, …, 536, giving ten labels from 10 to 100. Each sits just
			// left of a vertical grid line, which starts at 184 and steps by 40.
			for (x = 176; x < 544; x += 40)
			{
				int moved = x;
				// Shifts the wider "100" label 4 pixels left.
				if(number == 100) moved -= 4;
					
				gr.DrawString(number.ToString(), arial10, brushBlack, moved, y);
				number += 10;
			}

			// y-vertical axis label
			gr.DrawString("% Wt.", arial10b, brushBlack, 75, 273);
			// x-horizontal axis label
			gr.DrawString("% Total Feed Time", arial10b, brushBlack, 285, 505);

			// The feed curve is drawn over the grid only when drawGraph is set.
			if(drawGraph) this.drawFeedGraph(gr, arial10, arial10b, brushBlack);
		}

		private void drawFeedGraph(Graphics gr, Font fn, Font fnb, SolidBrush sb)
		{
			// graphNumber 1 draws a scale curve and 2 a flow meter curve. Any other value leaves
			// just the empty grid.
			if(graphNumber == 1) this.drawScaleFeedGraph(gr, fn, fnb, sb);
			else if(graphNumber == 2) this.drawFlowMeterFeedGraph(gr, fn, fnb, sb);
		}
	}
}
