/*
 * Checks a text box's contents when focus leaves it, using a mode chosen by one of the Set_
 * methods. The constructor starts in ALPHA_STRING mode with a 20-character limit and hooks the
 * Leave event. Each failed check shows a warning, puts focus back in the box and selects its text.
 * Both range modes share TestNumericRange, which reads the bounds and decimal-place limit stored
 * by the last range setter.
 */
using System;
using System.Windows.Forms;

namespace NormeBex
{
	public class SmartTextBox : TextBox
	{
		public enum vtypes
		{ ALPHA_STRING, NUMERIC_STRING, NUMERIC_ANY, NUMERIC_RANGE, NUMERIC_RANGE_WITH_UNITS }

		/// <summary>
		/// Min, Max and DPlaces are set only by the two range setters and stay 0 until one is
		/// called.
		/// </summary>
		private vtypes m_type;
		private double m_Min;
		private double m_Max;
		private int m_DPlaces;
		private bool m_required = false;

		public SmartTextBox()
		{
			m_type = vtypes.ALPHA_STRING;
			// Set_NUMERIC_ANY and both range setters leave MaxLength unchanged, so it stays 20
			// unless a string setter changed it.
			MaxLength = 20;
			Leave += new EventHandler(SmartTextBox_Leave);
		}

		public void Set_ALPHA_STRING(int MaxLen)
		{
			m_type = vtypes.ALPHA_STRING;
			MaxLength = MaxLen;
		}

		public void Set_NUMERIC_STRING(int MaxLen)
		{
			m_type = vtypes.NUMERIC_STRING;
			MaxLength = MaxLen;
		}

		public void Set_NUMERIC_ANY()
		{
			m_type =vtypes.NUMERIC_ANY; 
		}

		public void Set_NUMERIC_RANGE(double Min, double Max, int DPlaces)
		{
			m_type = vtypes.NUMERIC_RANGE;
			m_Min = Min;
			m_Max = Max;
			m_DPlaces = DPlaces;
		}

		public void Set_NUMERIC_RANGE_WITH_UNITS(double Min, double Max, int DPlaces)
		{
			m_type = vtypes.NUMERIC_RANGE_WITH_UNITS;
			m_Min = Min;
			m_Max = Max;
			m_DPlaces = DPlaces;
		}

		public bool required
		{
			set { m_required = value; }
			get { return m_required; }
		}

		private void SmartTextBox_Leave(object sender, EventArgs e)
		{
			// An empty box passes unless required is set; a required empty box fails the checks
			// below.
			if ( required == false && Text == "")
				return;  // Test only when there is data

			// In this mode only an empty box fails, and an empty box gets here only when required
			// is true; any non-empty text passes.
			if (m_type == vtypes.ALPHA_STRING && Text == "")
			{
				MessageBox.Show("Invalid Entry.", "NormeBex Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Focus();
				SelectAll();
				return;
			}

			if (m_type == vtypes.NUMERIC_STRING || m_type == vtypes.NUMERIC_ANY)
			{
				try
				{
					Single.Parse(Text); // test for conv exception
				}
				catch
				{
					MessageBox.Show("Invalid Entry.", "NormeBex Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					Focus();
					SelectAll();
					return;
				}

				// Zero is accepted; only values below zero are rejected.
				if (Single.Parse(Text) < 0)
				{
					MessageBox.Show("Negative values are not permitted.", "NormeBex Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					Focus();
					SelectAll();
				}
				return;
			}
			else if  (m_type == vtypes.NUMERIC_RANGE)
			{
				if (TestNumericRange(Text) == false)
				{
					Focus();  // force focus back
					SelectAll();
					return;
				}
			}
			else if(m_type == vtypes.NUMERIC_RANGE_WITH_UNITS)
			{
				try
				{
					// The value and its unit must be separated by exactly one space: "12.5 kg"
					// gives two parts and tests "12.5", while "12.5kg" or "12.5  kg" gives one or
					// three parts and is rejected.
					string[] sa = Text.Split(' ');
					if (sa.Length != 2)
					{
						MessageBox.Show("Units not found in string, please re-enter.", "NormeBex Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						Focus();  // force focus back
						SelectAll();
					}
					else
						if (TestNumericRange(sa[0]) == false)
					{
						Focus();  // force focus back
						SelectAll();
					}
				}
				catch
				{
						MessageBox.Show("Units not found in string, please re-enter", "NormeBex Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						Focus();  // force focus back
						SelectAll();
				}
			}
		}

		/// <summary>
		/// Shows its own message before returning false, so callers only refocus; a parse failure
		/// also reports the range message.
		/// </summary>
		private bool TestNumericRange(string entry)
		{
			double v;
			try
			{
				v = Double.Parse(entry);
			}
			catch
			{
				MessageBox.Show("Entry out of range: " + m_Min.ToString() + " - " + m_Max.ToString(),
					"NormeBex Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// Both bounds are inclusive: with Min 0 and Max 100, 100 passes and 100.1 fails.
			if (v < m_Min || v > m_Max )
			{
				MessageBox.Show("Entry out of range: " + m_Min.ToString() + " - " + m_Max.ToString(),
					"NormeBex Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// Counts the characters after the first dot: with DPlaces 2, "3.145" leaves "145",
			// which is three digits, so it fails; with DPlaces 0 any dot fails, even "3.".
			int i = entry.IndexOf('.'); // test for max decimal places, if there is a decimal point
			if (i != -1)
			{
				string s = entry.Substring(i+1);
				if (s.Length > m_DPlaces || m_DPlaces == 0)
				{
					MessageBox.Show("Invalid decimal point entry.",
						"NormeBex Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
			return true;
		}

	}
}
