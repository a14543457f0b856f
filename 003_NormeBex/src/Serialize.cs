using System.Windows.Forms;
using System.Xml.Serialization;

namespace NormeBex
{
	/// <summary>
	/// Root of the saved simulation XML. The array sizes match 20 nodes: 4 scales, 12 flow meters
	/// and 16 algorithms per node.
	/// </summary>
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

		public string[] IPaddresses = new string[20];

		public string[] usernames = new string[20];

		public string[] passwords = new string[20];

		/// <summary>
		/// -1 means there is no master node, so resync requests are ignored.
		/// </summary>
		public int masterNodeNumber = -1;

		public string simulationName;

		/// <summary>
		/// Same indexing as scaleObject and flowMeterObject. Only true slots can be selected to
		/// run.
		/// </summary>
		public bool[] simulationScalesFound = new bool[80];

		public bool[] simulationFlowMetersFound = new bool[240];
	}
}
