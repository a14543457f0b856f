/*
 * Represents a scale control module whose settings live in a typed database row. Each property
 * reads a trimmed column value, falling back to an empty string or zero if the read throws. On a
 * real change, a setter posts the old and new values through PostFieldChange, writes the row and
 * sets Modified. ExportString builds one quoted CSV line in a fixed column order that Import reads
 * back by index. Export appends that line to a file, and serializedData wraps the same line for
 * serialization.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
	[Serializable()]
	public class CM_Scale : CM_Base
	{
		protected override int Load(Form1 rForm, TreeNode rNode, BatchDB.ControlModulesRow row, string sProjName, string sTermName, string sID)
		{
			int iError = 1;
			//  Values from Database

			RecType = Form1.REC_TYPE.RT_CM_SCL;
			FormType = Form1.FormType.TP_SCALECM;
			
			iError = base.Load(rForm, rNode, row, sProjName, sTermName, sID);
			// The default feed type is applied only when base.Load returns 1 and the module is
			// new, so a stored feed type on an existing module is never replaced.
			if (1 == iError && IsNew)
			{
				FeedType = Language.GetString(235);
			}

			return iError;
		}

		//serialize/deserialize
		private string[] serializableData = new string[4];
		/// <summary>
		/// Slot 0 holds the full CSV record; the three empty slots keep the array size fixed at 4.
		/// The setter takes that record already split into its fields, as the equipment module's
		/// ImportData and Paste pass it to Import.
		/// </summary>
		public string[] serializedData
		{
			get
			{
				// The record is rebuilt on every get, so it reflects the current row values. The
				// same array instance is overwritten and returned each time.
				serializableData[0] = ExportString();
				serializableData[1] = "";
				serializableData[2] = "";
				serializableData[3] = "";
				return serializableData;
			}
			set
			{
				Import(value);
			}
		}


		/// <summary>
		/// sFileName is used as a folder path. Each call appends one more line to Standard_A5.csv
		/// in UTF-16, and the file is created if it is missing. Returns 1 on success, or 0 after
		/// showing the error message.
		/// </summary>
		public override int Export(string sFileName)
		{
			// Format data into string
			string sRecord = ExportString();

			// Write data to export file
			try
			{
				System.IO.File.AppendAllText(sFileName + "\\" + "Standard_A5.csv", sRecord, System.Text.Encoding.Unicode);
			}
			catch (Exception e)
			{
				MessageBox.Show(Language.GetString(4171) + "\r\n" + e.Message, Language.GetString(728));

				return 0;
			}

			return 1;
		}

		/// <summary>
		/// Writes 19 quoted fields ending in CRLF: indices 0-15 hold data and 16-18 are empty. For
		/// example, ID S1 starts the line as "S1","&lt;description&gt;",... with no escaping of
		/// field contents.
		/// </summary>
		public string ExportString()
		{
			// Format data into string
			string sRecord = "\"" + ID;
			sRecord += "\",\"" + Description;
			sRecord += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_CM_SCL);
			// MyParent must be set, since its node and device numbers fill fields 3 and 4.
			sRecord += "\",\"" + MyParent.NodeNumber.ToString();
			sRecord += "\",\"" + MyParent.DevNumber.ToString();
			sRecord += "\",\"" + FeedControl;
			sRecord += "\",\"" + Feedback;
			sRecord += "\",\"" + Permissive;
			sRecord += "\",\"" + Alarm;
			sRecord += "\",\"" + FastFeedControl;
			sRecord += "\",\"" + GPV1;
			sRecord += "\",\"" + FeedType;
			sRecord += "\",\"" + WeighInSelect;
			sRecord += "\",\"" + GPV2;
			sRecord += "\",\"" + GPV2DelayTime;
			sRecord += "\",\"" + GPV2FeedbackSwitch;
			sRecord += "\",\"";
			sRecord += "\",\"";
			sRecord += "\",\"";
			sRecord += "\"" + "\r\n";

			return sRecord;
		}

		/// <summary>
		/// Expects at least 16 fields in the same column order ExportString writes (ID,
		/// description, type, node, device, then signals from index 5); fields 0 and 2-4 are not
		/// read here. A shorter array throws IndexOutOfRangeException. Save is called even when nothing
		/// changed, and the return is always 0.
		/// </summary>
		public override int Import(string[] sFields)
		{
			// Assign import data to member variables
			Description = sFields[1];
			FeedControl = sFields[5];
			Feedback = sFields[6];
			Permissive = sFields[7];
			Alarm = sFields[8];
			FastFeedControl = sFields[9];
			GPV1 = sFields[10];
			FeedType = sFields[11];
			WeighInSelect = sFields[12];
			GPV2 = sFields[13];
			try
			{
				// Any value short.Parse rejects, such as "", "abc" or "40000" (above 32767),
				// leaves the delay at 0 instead of aborting the import.
				GPV2DelayTime = short.Parse(sFields[14]);
			}
			catch
			{
				GPV2DelayTime = 0;
			}
			GPV2FeedbackSwitch = sFields[15];

			Save();

			return 0;	// No Errors
		}

		// *************************************************
		// Database Get/Set accessor properties
		// *************************************************
		public string FeedControl
		{
			get
			{
				try
				{
					// Trim throws on a null column value, and the catch turns that or any other
					// read failure into "".
					return Row.Control.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				// The stored side is trimmed but the new value is not. With "X" stored, assigning
				// " X" counts as a change and writes " X". PostFieldChange must run before the row
				// write so it still sees the old value.
				if (this.FeedControl != value)
				{
					string s = "FeedControl";
					PostFieldChange(s, this.FeedControl, value);
					Row.Control = value;
					Modified = true;
				}
			}
		}

		public string FastFeedControl
		{
			get
			{
				try
				{
					// This property is backed by the FastControl column.
					return Row.FastControl.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (this.FastFeedControl != value)
				{
					string s = "FastFeedControl";
					PostFieldChange(s, this.FastFeedControl, value);
					Row.FastControl = value;
					Modified = true;
				}
			}
		}

		public string FeedType
		{
			get
			{
				try
				{
					return Row.FeedType.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (this.FeedType != value)
				{
					string s = "FeedType";
					PostFieldChange(s, this.FeedType, value);
					Row.FeedType = value;
					Modified = true;
				}
			}
		}

		public string WeighInSelect
		{
			get
			{
				try
				{
					// WeighInSelect is stored in the InOutSelect column.
					return Row.InOutSelect.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (this.WeighInSelect != value)
				{
					string s = "WeighInSelect";
					PostFieldChange(s, this.WeighInSelect, value);
					Row.InOutSelect = value;
					Modified = true;
				}
			}
		}

		public string Permissive
		{
			get
			{
				try
				{
					return Row.Permissive.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (this.Permissive != value)
				{
					string s = "Permissive";
					PostFieldChange(s, this.Permissive, value);
					Row.Permissive = value;
					Modified = true;
				}
			}
		}

		public string Feedback
		{
			get
			{
				try
				{
					return Row.Feedback.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (this.Feedback != value)
				{
					string s = "Feedback";
					PostFieldChange(s, this.Feedback, value);
					Row.Feedback = value;
					Modified = true;
				}
			}
		}

		public string Alarm
		{
			get
			{
				try
				{
					return Row.Alarm.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (this.Alarm != value)
				{
					string s = "Alarm";
					PostFieldChange(s, this.Alarm, value);
					Row.Alarm = value;
					Modified = true;
				}
			}
		}

		public string GPV1
		{
			get
			{
				try
				{
					return Row.GPV1.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (this.GPV1 != value)
				{
					string s = "GPV1";
					PostFieldChange(s, this.GPV1, value);
					Row.GPV1 = value;
					Modified = true;
				}
			}
		}

		public string GPV2
		{
			get
			{
				try
				{
					return Row.GPV2.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (this.GPV2 != value)
				{
					string s = "GPV2";
					PostFieldChange(s, this.GPV2, value);
					Row.GPV2 = value;
					Modified = true;
				}
			}
		}

		public short GPV2DelayTime
		{
			get
			{
				try
				{
					// Not trimmed. If the column read fails the getter returns 0, so assigning 0
					// is then treated as no change and nothing is written.
					return Row.GPV2DelayTime;
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				if (this.GPV2DelayTime != value)
				{
					string s = "GPV2DelayTime";
					// Both values go to PostFieldChange as strings, for example "0" and "15".
					PostFieldChange(s, this.GPV2DelayTime.ToString(), value.ToString());
					Row.GPV2DelayTime = value;
					Modified = true;
				}
			}
		}

		public string GPV2FeedbackSwitch
		{
			get
			{
				try
				{
					return Row.GPV2FeedbackSwitch.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				// Uses the same trimmed-versus-raw comparison and old-value-first logging as the
				// other string setters.
				if (this.GPV2FeedbackSwitch != value)
				{
					string s = "GPV2FeedbackSwitch";
					PostFieldChange(s, this.GPV2FeedbackSwitch, value);
					Row.GPV2FeedbackSwitch = value;
					Modified = true;
				}
			}
		}


	}
}
