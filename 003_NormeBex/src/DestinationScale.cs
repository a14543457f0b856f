/***********************
 * Destination scales
 *
 * A LIW or DTE scale, or a flow meter, whose destination names another scale (node 1-20,
 * scale 1-4; node 99 bypasses any destination) is a weight source of that scale. The sources
 * share the static Scale.destinationScale* arrays, indexed like SimMain.scaleObject:
 *   destinationScaleWeightSources     0 = start, >0 = number of sources running,
 *                                     -1 = last source done, -2 = graph done
 *   destinationScaleWeightAccumulator the destination's present weight
 *   destinationScaleFinalTargetWeight the destination's weight once every source has fed its
 *                                     planned amount
 * readDestinationScaleAccumulator shows them on the destination scale.
 ***********************/

using System;

namespace NormeBex
{
	public partial class Scale
	{
		/// <summary>
		/// Index of the destination this scale counted itself into for the present feed, or -1.
		/// </summary>
		private int destinationScaleIndexFed = -1;

		/// <summary>
		/// Start of a feed cycle: resets this scale's once-per-cycle corrections and, for a LIW or
		/// DTE feed into another scale, counts this scale in as a source of it with the weight it
		/// plans to deliver (target plus spill, or everything on the scale for DTE). A GIW scale is
		/// its own destination: it counts itself in without marking itself as fed, so its own
		/// reads of the accumulator leave its weight and graph to the feed.
		/// </summary>
		private void initializeDestinationScale()
		{
			destinationScaleFastFeedCorrectionMade = false;
			destinationScaleFineFeedCorrectionMade = false;

			if ((feedType != LIW && feedType != DTE && feedType != GIW) || destinationScaleIndexFed != -1)
			{
				return;
			}
			int scaleIndex = getDestinationScaleIndex(destinationNode, destinationScale);
			if (scaleIndex == -1 || (SimMain.scaleObject[scaleIndex] == this) != (feedType == GIW))
			{
				return;
			}

			double plannedWeight = (feedType == DTE) ? netWeight : target + (spillRate * spillDuration);
			startDestinationScaleSource(scaleIndex, plannedWeight, totalFeedTime);
			destinationScaleIndexFed = scaleIndex;
			if (feedType != GIW)
			{
				setDestinationScaleFeedState(RUN);
			}
		}

		/// <summary>
		/// Adds (or, with add false, takes away) weight this scale passed to its destination.
		/// Nothing happens unless this scale is counted as a source of a destination.
		/// </summary>
		private void addWeightToDestinationScaleAccumulator(double weight, bool add)
		{
			if (destinationScaleIndexFed != -1)
			{
				addToDestinationScaleAccumulator(destinationScaleIndexFed, add ? weight : -weight);
			}
		}

		/// <summary>
		/// End of this scale's feed: counts it out of its destination. Returns false when it was
		/// not counted in.
		/// </summary>
		public bool decrementDestinationScaleWeightSource()
		{
			if (destinationScaleIndexFed == -1)
			{
				return false;
			}
			endDestinationScaleSource(destinationScaleIndexFed);
			destinationScaleIndexFed = -1;
			return true;
		}

		/// <summary>
		/// Index of the destination scale in SimMain.scaleObject, or -1 when the node and scale
		/// name no configured scale.
		/// </summary>
		internal static int getDestinationScaleIndex(int node, int scale)
		{
			if (node < 1 || node > SimMain.NODES || scale < 1 || scale > SimMain.SCALES)
			{
				return -1;
			}
			int scaleIndex = (node - 1) * SimMain.SCALES + (scale - 1);
			if (SimMain.scaleObject[scaleIndex] == null)
			{
				return -1;
			}
			return scaleIndex;
		}

		/// <summary>
		/// Counts one more source into a destination. The first source (weight sources 0, -1 or
		/// -2) starts a new destination feed from the destination's present weight, and a
		/// destination scale's graph starts again.
		/// </summary>
		internal static void startDestinationScaleSource(int scaleIndex, double plannedWeight, double plannedTime)
		{
			Scale destScale = SimMain.scaleObject[scaleIndex];
			lock (destinationScaleWeightAccumulator)
			{
				if (destinationScaleWeightSources[scaleIndex] <= 0)
				{
					destinationScaleWeightAccumulator[scaleIndex] = destScale.netWeight;
					destinationScaleInitialWeight[scaleIndex] = destScale.netWeight;
					destinationScaleFinalTargetWeight[scaleIndex] = destScale.netWeight;
					destinationScaleLongestFeedTime[scaleIndex] = 0.0;
					destinationScaleWeightSources[scaleIndex] = 0;
					destScale.feedAborted = false;
					if (destScale.feedType == DEST)
					{
						destScale.feedAccumulativeTime = 0.0;
						destScale.initializeFeedCoordinates();
					}
				}
				destinationScaleWeightSources[scaleIndex]++;
				destinationScaleFinalTargetWeight[scaleIndex] += plannedWeight;
				if (plannedTime > destinationScaleLongestFeedTime[scaleIndex])
				{
					destinationScaleLongestFeedTime[scaleIndex] = plannedTime;
				}
			}
		}

		internal static void addToDestinationScaleAccumulator(int scaleIndex, double weight)
		{
			lock (destinationScaleWeightAccumulator)
			{
				if (destinationScaleWeightSources[scaleIndex] > 0)
				{
					destinationScaleWeightAccumulator[scaleIndex] += weight;
				}
			}
		}

		/// <summary>
		/// Counts one source out of a destination; when the last one is done the count becomes -1,
		/// and the destination's next read draws its graph and sets -2.
		/// </summary>
		internal static void endDestinationScaleSource(int scaleIndex)
		{
			lock (destinationScaleWeightAccumulator)
			{
				if (destinationScaleWeightSources[scaleIndex] > 1)
				{
					destinationScaleWeightSources[scaleIndex]--;
				}
				else if (destinationScaleWeightSources[scaleIndex] == 1)
				{
					destinationScaleWeightSources[scaleIndex] = -1;
				}
			}
		}
	}

	public partial class FlowMeter
	{
		/// <summary>
		/// Index of the destination this flow meter counted itself into for the present feed, or
		/// -1.
		/// </summary>
		private int destinationScaleIndexFed = -1;

		/// <summary>
		/// Weight this flow meter has added to its destination during the present feed, in the
		/// destination's units.
		/// </summary>
		private double weightAddedToDestinationScale = 0.0;

		/// <summary>
		/// Start of a feed: counts this flow meter in as a source of its destination scale, with
		/// the counts still to go to target plus the spill, converted to the destination's units.
		/// </summary>
		private void initializeDestinationScale()
		{
			if (destinationScaleIndexFed != -1)
			{
				return;
			}
			int scaleIndex = Scale.getDestinationScaleIndex(destinationNode, destinationScale);
			if (scaleIndex == -1)
			{
				return;
			}

			double plannedCounts = (target - counts) + (spillRate * pulsesPerUnit * spillDuration);
			Scale.startDestinationScaleSource(scaleIndex, convertCountsToWeight(plannedCounts, pulsesPerUnit, units, SimMain.scaleObject[scaleIndex].Units), totalFeedTime);
			destinationScaleIndexFed = scaleIndex;
			weightAddedToDestinationScale = 0.0;
			SimMain.updateNumberOfFlowMetersFeedingDestScale(++secondaryOverlapFeedsRunning);
		}

		/// <summary>
		/// Adds the weight of counts passed to the destination scale (with add false, takes it
		/// away). Nothing happens unless this meter is counted as a source of a destination.
		/// </summary>
		private void addWeightToDestinationScaleAccumulator(double flowCounts, bool add)
		{
			if (destinationScaleIndexFed == -1)
			{
				return;
			}
			double weight = convertCountsToWeight(flowCounts, pulsesPerUnit, units, SimMain.scaleObject[destinationScaleIndexFed].Units);
			if (!add)
			{
				weight = -weight;
			}
			Scale.addToDestinationScaleAccumulator(destinationScaleIndexFed, weight);
			weightAddedToDestinationScale += weight;
			SimMain.updateFMweightAddedToDestScale(weightAddedToDestinationScale, thisFlowMeterNumber);
		}

		/// <summary>
		/// End of this flow meter's feed: counts it out of its destination. Returns false when it
		/// was not counted in.
		/// </summary>
		public bool decrementDestinationScaleWeightSource()
		{
			if (destinationScaleIndexFed == -1)
			{
				return false;
			}
			Scale.endDestinationScaleSource(destinationScaleIndexFed);
			destinationScaleIndexFed = -1;
			SimMain.updateNumberOfFlowMetersFeedingDestScale(--secondaryOverlapFeedsRunning);
			return true;
		}
	}

	public partial class SimMain
	{
		/// <summary>
		/// A feed stopped with the Stop button never reaches its cycle-complete step, so the scale
		/// is counted out of its destination here; the destination then ends on the weight it
		/// received rather than the planned final weight.
		/// </summary>
		private void destinationScaleSourceScaleStoppedLocally(Scale sc)
		{
			if (sc.decrementDestinationScaleWeightSource())
			{
				int scaleIndex = (sc.DestinationNode - 1) * 4 + sc.DestinationScale - 1;
				scaleObject[scaleIndex].FeedAborted = true;
				NormeBex.Scale.destinationScaleSourcesFeeding[(sc.NodeNumber - 1) * 4 + sc.ScaleNumber - 1] = 0;
			}
		}

		/// <summary>
		/// The flow meter counterpart of destinationScaleSourceScaleStoppedLocally.
		/// </summary>
		private void destinationScaleSourceFlowMeterStoppedLocally(FlowMeter fm)
		{
			if (fm.decrementDestinationScaleWeightSource())
			{
				int scaleIndex = (fm.DestinationNode - 1) * 4 + fm.DestinationScale - 1;
				scaleObject[scaleIndex].FeedAborted = true;
				FlowMeter.destinationScaleSourcesFeeding[(fm.NodeNumber - 1) * FLOW_METERS + fm.FlowMeterNumber - 1] = 0;
			}
		}
	}
}
