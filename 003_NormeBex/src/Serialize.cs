/*
 * Carries a whole simulation as one XML-serializable object: fixed arrays of 80 scales, 240 flow
 * meters and 320 algorithms, four graph-info entries per device kind, ten unit names each, twenty
 * IP, user and password strings, the master node number, and per-device "found" flags. The
 * parameterless constructor lets XmlSerializer rebuild it from a file. The other constructor fills
 * it from live arrays when a simulation is saved.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace NormeBex
{
	[Serializable]
	public class Serialize
	{
		public Nodes nodeObject = new Nodes();

		public Scale[] scaleObject = new Scale[80];

		public FlowMeter[] flowMeterObject = new FlowMeter[240];

		public Algorithms[] algorithmObject = new Algorithms[320];

		public ScaleGraphInfo[] scaleGraphInfo = new ScaleGraphInfo[4];

		public FlowMeterGraphInfo[] flowMeterGraphInfo = new FlowMeterGraphInfo[4];

		public string[] scaleUnits = new string[10];

		public string[] flowMeterUnits = new string[10];

		public string[] IPaddresses = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

		public string[] UserNames = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

		public string[] PassWords = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

		public int masterNodeNumber = -1;

		public string simulationName;

		public bool[] simulationScalesFound = new bool[80];

		public bool[] simulationFlowMetersFound = new bool[240];

		public Serialize()
		{ }

		/// <summary>
		/// Copies element by element up to this object's own array sizes, so each argument array
		/// needs at least 80, 240, 320 or 20 entries, or indexing throws; an element of the wrong
		/// type makes its cast throw, while null entries are kept as null. nodeObject is taken from
		/// the static SimMain.nodeObject.
		/// </summary>
		public Serialize(object[] scales, object[] flowMeters, object[] algorithms, object node,
			string[] ipAddrs, string[] usernames, string[] passwords)
		{
			for (int I = 0; I < scaleObject.Length; I++)
			{
				scaleObject[I] = (Scale)scales[I];
			}
			for (int I = 0; I < flowMeterObject.Length; I++)
			{
				flowMeterObject[I] = (FlowMeter)flowMeters[I];
			}
			for (int I = 0; I < algorithmObject.Length; I++)
			{
				algorithmObject[I] = (Algorithms)algorithms[I];
			}

			for (int I = 0; I < IPaddresses.Length; I++)
			{
				IPaddresses[I] = ipAddrs[I];
			}

			for (int I = 0; I < UserNames.Length; I++)
			{
				UserNames[I] = usernames[I];
			}

			for (int I = 0; I < PassWords.Length; I++)
			{
				PassWords[I] = passwords[I];
			}

			nodeObject = SimMain.nodeObject;
		}
	}
}
