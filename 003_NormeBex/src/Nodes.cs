/*
 * Holds one rate value per node, twenty entries, for simulation snapshots.
 */
namespace NormeBex
{
	public class Nodes
	{
		public int[] nodeScaleUpdateRates = new int[20];
	}
}
