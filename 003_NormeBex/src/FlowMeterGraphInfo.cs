using System;

namespace NormeBex
{
	/// <summary>
	/// Per-flow-meter graph slot of the saved simulation (Serialize.flowMeterGraphInfo). It carries
	/// no data of its own, so its slots are saved as empty elements.
	/// </summary>
	[Serializable]
	public class FlowMeterGraphInfo
	{
		public FlowMeterGraphInfo() {}
	}
}
