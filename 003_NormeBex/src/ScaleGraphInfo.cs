using System;

namespace NormeBex
{
	/// <summary>
	/// Per-scale graph slot of the saved simulation (Serialize.scaleGraphInfo). It carries no data
	/// of its own, so its slots are saved as empty elements.
	/// </summary>
	[Serializable]
	public class ScaleGraphInfo
	{
		public ScaleGraphInfo() {}
	}
}
