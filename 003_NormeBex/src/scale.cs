/***********************
 * CLASS: Scale
 *
 * This class simulates a scale controller and terminal scale interface.
 * Every instance of a Scale runs its own thread loop and waits for commands.
 * A scale feeds as gain in weight, loss in weight, or dump to empty; a destination
 * scale receives the weight fed into it by other scales. An overlap feed refers
 * basically to an open gate dump to another scale.
 *
 * Destination scales are keyed off the variable "destinationNode" which is initialized
 * to zero. When 0 the destination is ignored.
 *
 * Every instance of a scale is a class instance and equates to
 * 1 scale controller per node - so if you wish, it's not a hardware simulation of the number of
 * scales per node, it's the emulation of a node.
 ***********************/

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Text;

namespace NormeBex
{
	[Serializable]
	public partial class Scale 
	{
        /// <summary>
        /// Feed type codes held in feedType. GIW adds rate times time to the weight, LIW and DTE
        /// subtract it, and DEST scales only read the shared accumulator. RMT is the default, and a
        /// remote GIW scale reverts to it once its cycle completes.
        /// </summary>
        public const int GIW   = 1;
        public const int LIW   = 2;
        public const int DTE   = 3;		
        public const int DEST  = 4;
        public const int RMT   = 5;

        /// <summary>
        /// RUN and STOP are the values of feedState and fastFeedState. FastFeedControl parses a
        /// single digit straight into fastFeedState, so 1 means RUN and 0 means STOP.
        /// </summary>
        public const int RUN   = 1;
        public const int STOP  = 0;
        public const int ON    = 1;
        public const int OFF   = 0;
        /// <summary>
        /// Values of feedControlLocation. LOCAL clamps weights to segment targets and stops when
        /// the segments run out. REMOTE, which FeedControl always sets, skips the clamps and stays
        /// in the last segment until a remote stop arrives.
        /// </summary>
        public const int LOCAL = 1;
        public const int REMOTE = 2;

        public const int CONCURRENT = 0;
        public const int INDEPENDENT = 1;

        /// <summary>
        /// Values of feedPauseState. Segment and feed time, and therefore weight, advance only
        /// while it is RESUME; a paused scale still republishes its current weight each pass.
        /// </summary>
        public const bool PAUSE      = true;
        public const bool RESUME     = false;

		/// <summary>
		/// feedCycleState normally moves from FAST_FEED_INITIALIZE to FINE_FEED_INITIALIZE, or
		/// straight to SPILL_INITIALIZE when there is no fine segment, then to
		/// CYCLE_WAITING_FOR_COMPLETE and CYCLE_COMPLETE. The completion bookkeeping in ScaleThread
		/// then puts it back to FAST_FEED_INITIALIZE so the next start command re-initializes.
		/// </summary>
		public const int FAST_FEED_INITIALIZE  = 1;
		public const int FINE_FEED_INITIALIZE  = 2;
		public const int SPILL_INITIALIZE      = 3;
		public const int CYCLE_WAITING_FOR_COMPLETE        = 4;
		public const int CYCLE_COMPLETE        = 5;

		/// <summary>
		/// Values of weightMode. Tcommand and TAcommand set NET; TACcommand, Zcommand and
		/// ResetCommand set GROSS.
		/// </summary>
		public const int GROSS = 0;
		public const int NET = 1;

		/// <summary>
		/// Number of weight-update passes with an unchanged reading before the status line reports
		/// stable "S" instead of "D". For example, at a 200 ms node update rate, stability is
		/// reached after 30 × 200 ms = 6 s without change.
		/// </summary>
		private const int MOTION_COUNTS = 30;
		/// <summary>
		/// Capacity of the graph point and coordinate arrays. Writers stop advancing their offset
		/// at MAX_FEED_POINTS − 1, so the last slot is overwritten rather than overrun.
		/// </summary>
		public const int MAX_FEED_POINTS = 5000;

        public static bool[]    activeScaleNodes = new bool[20];
        public static int[]     feedTypesArray = new int[] { GIW, LIW, DTE, DEST, RMT };

        /// <summary>
        /// Shared by every Scale instance and thread, indexed (node − 1) * 4 + (scale − 1): 4
        /// scales per node, so 80 slots cover 20 nodes. For example, node 2, scale 3 is slot 6. The
        /// value of destinationScaleWeightSources drives readDestinationScaleAccumulator: 0 starts
        /// a destination read, above 0 means running, −1 means the final read is pending, and −2 is
        /// written once that final read is done.
        /// </summary>
        public static double[]  destinationScaleWeightAccumulator = new double[80];
        public static double[]  destinationScaleFinalTargetWeight = new double[80];
        public static double[]  destinationScaleLongestFeedTime = new double[80];
        public static double[]  destinationScaleInitialWeight = new double[80];
        public static int[]     destinationScaleWeightSources = new int[80];
        /// <summary>
        /// For each source scale slot, setDestinationScaleFeedState stores the destination id node
        /// * 10 + scale while the source is feeding, and 0 otherwise. For example, a source feeding
        /// node 3, scale 2 stores 32. readDestinationScaleAccumulator searches this array for its
        /// own id.
        /// </summary>
        public static int[]     destinationScaleSourcesFeeding = new int[80];
        [NonSerialized]
        public static int       scaleConfigureTimeInterval = 1000;

        /// <summary>
        /// Per-segment rates and durations of the piecewise profiles. Durations are in seconds
        /// because the loop advances time by the interval divided by 1000, so rate × duration is
        /// the weight moved in a segment. adjustFeedDurations trims these durations in place before
        /// each feed.
        /// </summary>
        private double[]        fastFeedPiecewiseRates = new double[Algorithms.MAX_PIECEWISE_INTERVALS];
        private double[]        fastFeedPiecewiseDurations = new double[Algorithms.MAX_PIECEWISE_INTERVALS];
        private int             fastFeedPiecewiseSegments = 0;
        private double[]        fineFeedPiecewiseRates = new double[Algorithms.MAX_PIECEWISE_INTERVALS];
        private double[]        fineFeedPiecewiseDurations = new double[Algorithms.MAX_PIECEWISE_INTERVALS];
        private int             fineFeedPiecewiseSegments = 0;

        private double          capacity = 0.0;                    
        private double          increment = 0.0;                   
        private String          scaleCapUnits = "";                
        private int             units = 0;      
        private int             feedType = RMT;           
        private int             fastFeedAlgorithm = 0;
        private int             fineFeedAlgorithm = 0;
        /// <summary>
        /// A zero value makes the fast-feed colour depend on the overall feed running; any other
        /// value lets fastFeedState alone select it (see setScaleFeedColor).
        /// </summary>
        private int             feedFCE = 0;                     
        private double          spillRate = 0.0;
        private double          spillDuration = 0.0;
        /// <summary>
        /// A destinationNode of 0 or 99 means this scale has no destination. FeedControl only links
        /// a destination when the node is above 0 and not 99, and setDestinationScaleFeedState
        /// writes 0 for 99.
        /// </summary>
        private int             destinationNode = 0;
        private int             destinationScale = 0;
        private int             thisNodeNumber = 0;
        private int             thisScaleNumber = 1;

        private bool            feedCycling = false;

		/// <summary>
		/// Starts equal to the loop interval, so ScaleThread sleeps 1000 ms per pass until the
		/// node's update rate first differs from this value. From then on the loop runs at 20 ms.
		/// </summary>
		private int				previousNodeScaleUpdateRate = 1000; 
		private	int				scaleLoopInterval = 1000;

        /// <summary>
        /// Weight at the start of the fast phase. GIW clamps and LIW floors are measured from it,
        /// because the segment targets are amounts moved rather than absolute weights.
        /// </summary>
        private double          feedStartWeight = 0.0;
        private double          target = 0.0;
        private double          fineFeedWeight = 0.0;
        private double          spill = 0.0;
        /// <summary>
        /// Display string built by formatScaleWeight: a 10-character right-aligned number, a space,
        /// the units and " D". Readers drop the last two characters to remove the motion flag, and
        /// getWeightOnly parses only the first 10 characters.
        /// </summary>
        private String          currentWeight = "";
        private double          netWeight = 0.0;

        private bool            scaleConnected = false;        
		private	bool			changesSaved = false;

		/// <summary>
		/// Cumulative targets filled by calculateSegmentTargets; the fine targets continue the
		/// running sum from the last fast target.
		/// </summary>
		private double[]		fastFeedSegmentTargets = new double[Algorithms.MAX_PIECEWISE_INTERVALS];
		private double[]		fineFeedSegmentTargets = new double[Algorithms.MAX_PIECEWISE_INTERVALS];

		private bool			feedDone = false;
		private bool			feedAborted = false;

		private Color			feedColor = Color.White;

		/// <summary>
		/// These flags make sure each overfeed correction (fast, fine, spill) is passed to the
		/// destination accumulator only once per cycle. FeedControl clears a destination's flags
		/// only when that destination has no active sources.
		/// </summary>
		public	bool	destinationScaleFastFeedCorrectionMade = false;
		public	bool	destinationScaleFineFeedCorrectionMade = false;
		public	bool	destinationScaleSpillCorrectionMade = false;

		/// <summary>
		/// When true, a new feed keeps the existing feedStartWeight, feedAccumulativeTime and graph
		/// points, so an overlap feed continues the primary's curve instead of restarting it.
		/// </summary>
		public	bool	scaleIsAPrimaryOverlapFeed = false;
		private int		feedControlLocation = LOCAL;
		private int		feedState = STOP;
		private int		fastFeedState = STOP;
		private bool	feedPauseState = RESUME;
		private int		feedCycleState = FAST_FEED_INITIALIZE;
		/// <summary>
		/// Active segment numbers are 1-based; 0 means the phase has not started. The spill branch
		/// of ScaleThread runs only while one of them is non-zero.
		/// </summary>
		private int		fastFeedSegmentActive = 0;
		private int		fineFeedSegmentActive = 0;
		private double	feedSegmentTime = 0.0;
		private double	feedAccumulativeTime = 0.0;
		private double	rawScaleWeight = 0.0;
		private int		spillActive = 0;

		/// <summary>
		/// Set only by signalPrimaryFeedToStart, and only on an overlap primary. While it is true,
		/// readDestinationScaleAccumulator just records points; it is cleared when the primary
		/// completes.
		/// </summary>
		public bool		primaryFeedOKtoStart = false;
	
		private double	tareWeight = 0.0;
		/// <summary>
		/// Each command handler sets its flag and response string. ScaleThread sends at most one of
		/// these responses per weight-update pass and then clears the flag.
		/// </summary>
		private bool	tareCommandReceived = false;
		private bool	tarePresetCommandReceived = false;
		private bool	tareClearCommandReceived = false;
		private bool	zeroCommandReceived = false;
		private String	tareCommandResponse = "";
		private String	presetTareCommandResponse = "";
		private String	clearTareCommandResponse = "";
		private String	zeroCommandResponse = "";
		private int		weightMode = 0;
		private double	previousWt = 0.0;
		/// <summary>
		/// Counts down over unchanged weight readings. Tcommand accepts a tare only when it is at
		/// most 1, which is the value it holds once the reading is stable.
		/// </summary>
		private int		motionCounter = MOTION_COUNTS;

		private long	ticksPrevious = 0;
		private long	ticksDelta = 0;
		
		private int		nUpdateCounter = 0;

		private double	weightDivisions = 0.0;
		private double	timeDivisions = 0.0;
		private double	totalFeedTime = 0.0;


		/// <summary>
		/// Raw destination or overlap samples recorded during a feed. The final read replays them
		/// into feed_x and feed_y; a zero time marks the end of the recorded data.
		/// </summary>
		private double[] destinationScaleWeightPoints = new double[MAX_FEED_POINTS];
		private double[] destinationScaleTimePoints = new double[MAX_FEED_POINTS];
		public int[] feed_x = new int[MAX_FEED_POINTS];
		public int[] feed_y = new int[MAX_FEED_POINTS];
		/// <summary>
		/// Recomputed as the feed duration divided by the update period; the increment is that
		/// total divided by 80, with a minimum of 1.
		/// </summary>
		private int graphPointsTotal = 400;
		private int graphPointIncrement = 1;
		public int feedCoordinatesOffset = 0;
		private double dumpToEmptyStartWeight = 0.0;

		/// <summary>
		/// Response lines for I0, one per supported command name. I0command sends them in order,
		/// each as a separate message. The last entry differs in its status letter.
		/// </summary>
		private String[] SICScommandListI0response = {"I0 B 0 \"I0\"\r\n",
			"I0 B 0 \"I1\"\r\n",
			"I0 B 0 \"I2\"\r\n",
			"I0 B 0 \"I3\"\r\n",
			"I0 B 0 \"I4\"\r\n",
			"I0 B 0 \"I5\"\r\n",
			"I0 B 0 \"SIR\"\r\n",
			"I0 B 0 \"S\"\r\n",
			"I0 B 0 \"T\"\r\n",
			"I0 B 0 \"TA\"\r\n",
			"I0 B 0 \"TAC\"\r\n",
			"I0 B 0 \"Z\"\r\n",
			"I0 A 0 \"@\"\r\n"};

		/// <summary>
		/// Gates all simulation and output in ScaleThread. SIRcommand sets it and ResetCommand
		/// clears it, so the loop only sleeps until an SIR command arrives.
		/// </summary>
		private bool SIRcommandActive = false;
		private int resetCommandCounter = 0;

		/// <summary>
		/// Node and scale numbers must be set through NodeNumber and ScaleNumber before ScaleThread
		/// runs, because the loop indexes the node update rates with thisNodeNumber − 1.
		/// </summary>
		public Scale ()
		{
			InitializeComponent();
            for (int i = 0; i < Algorithms.MAX_PIECEWISE_INTERVALS; i++)
            {
                fastFeedPiecewiseRates[i] = 0.0;
                fastFeedPiecewiseDurations[i] = 0.0;
                fineFeedPiecewiseRates[i] = 0.0;
                fineFeedPiecewiseDurations[i] = 0.0;
            }
		}
		/// <summary>
		/// Sets identity first and clears the graph buffers. initializeFeedCoordinates does nothing
		/// here only if scaleIsAPrimaryOverlapFeed were already true, and it is false at
		/// construction.
		/// </summary>
		public Scale (int node, int scale)
		{
			thisNodeNumber = node;
			thisScaleNumber = scale;
			initializeFeedCoordinates();
			InitializeComponent();
		}

		private void InitializeComponent()
		{
		}

		/// <summary>
		/// Skipped for an overlap primary so that its recorded curve and offset survive into the
		/// overlapping feed.
		/// </summary>
		public	void	initializeFeedCoordinates()
		{
			if (scaleIsAPrimaryOverlapFeed == false)
			{
				feedCoordinatesOffset = 0;
				for (int i = 0; i < MAX_FEED_POINTS; i++)
				{
					feed_x[i] = 0;
					feed_y[i] = 0;
					destinationScaleWeightPoints[i] = 0.0;
					destinationScaleTimePoints[i] = 0.0;
				}
				graphPointIncrement = 1;
			}
		}

		/// <summary>
		/// Never returns and must run on its own thread. Each pass works out elapsed simulated
		/// time, decides whether this pass is a weight-update pass, steps the fast, fine or spill
		/// phase, publishes weight and graph points, and sends one status or command response
		/// before sleeping.
		/// </summary>
		public void ScaleThread()
		{
			double	timeLapse = 0.0;
			bool	weightLoopUpdate = false;
			
			while (true)
			{
                //***timing
                DateTime timeNow = DateTime.Now;
                long ticksCurrent = timeNow.Ticks;

                if (ticksPrevious != 0)
                {
                    ticksDelta = ticksCurrent - ticksPrevious; //this is in 100 nanosec updates - 10 million* is 1 second
                }

                ticksPrevious = ticksCurrent;
                weightLoopUpdate = false;

				// Simulated time, not measured ticks, drives the weight. At a 20 ms interval
				// timeLapse is 0.02 s, so a segment rate of 5 moves 0.1 per pass. The value is
				// taken before a rate change alters the interval.
				timeLapse = scaleLoopInterval/1000.0;

				//if we have a change in scale node refresh rates calculate a new scale loop interval.
				if (previousNodeScaleUpdateRate != SimMain.nodeObject.nodeScaleUpdateRates[thisNodeNumber-1])
				{
					scaleLoopInterval = 20;
					previousNodeScaleUpdateRate = SimMain.nodeObject.nodeScaleUpdateRates[thisNodeNumber-1];
					nUpdateCounter = previousNodeScaleUpdateRate/scaleLoopInterval;
					weightLoopUpdate = true;
				}
				else
				{
					// Countdown to the next publish pass. It starts at 0, so the very first pass
					// publishes and reloads the counter.
					nUpdateCounter--;
					if (nUpdateCounter <= 0)
					{
						nUpdateCounter = previousNodeScaleUpdateRate/scaleLoopInterval;
						weightLoopUpdate = true;
					}
				}

                if (SIRcommandActive == true)
				{
					// Source scales simulate feeding; DEST scales only poll the accumulator on
					// update passes.
					if (feedType != DEST)
					{
						if (feedState == RUN)
						{
							// Any fastFeedState other than RUN, including an unexpected parsed
							// digit, falls through to the fine and stop handling.
							switch (fastFeedState)
							{
								case RUN:
								{
									// A fast algorithm of 5 skips the fast phase entirely,
									// including weight formatting and publishing.
									// adjustFeedDurations likewise only trims for values 0 to 4.
									if (FastFeedAlgorithm != 5)
									{
										// The first pass of a cycle snapshots the start weight,
										// resets timers, and builds the segment targets from the
										// durations that adjustFeedDurations already trimmed.
										if (fastFeedSegmentActive == 0 && feedCycleState == FAST_FEED_INITIALIZE)
										{
											if (scaleIsAPrimaryOverlapFeed == true)
											{
												//save for primary scale - this is an overlap
												rawScaleWeight = netWeight;
											}
											else
											{
												//save for every other feeder type
												rawScaleWeight = feedStartWeight = netWeight;
											}

											if (feedType == DTE)
											{
												dumpToEmptyStartWeight = netWeight;
											}

											fastFeedSegmentActive = 1;
											feedSegmentTime = 0.0;
											if (scaleIsAPrimaryOverlapFeed == false)
											{
												feedAccumulativeTime = 0.0;
											}
											feedDone = false;
											SimMain.enableScaleToolTip(false);
											destinationScaleSpillCorrectionMade = false;
											initializeDestinationScale();
											calculateSegmentTargets();
											// Selects the next phase: with a zero first fine
											// duration there is no fine feed, so spill follows
											// fast directly.
											if (fineFeedPiecewiseDurations[0] != 0.0)
											{
												feedCycleState = FINE_FEED_INITIALIZE;
											}
											else
											{
												feedCycleState = SPILL_INITIALIZE;
											}
										}
										else if (fastFeedSegmentActive > 0) //the other side - processing initialized
										{
											// A zero-duration segment stops the fast phase. This
											// is how trimming, which zeroes every segment after
											// the target crossing, ends the fast feed.
											if (feedSegmentTime > fastFeedPiecewiseDurations[fastFeedSegmentActive-1])
											{
												//went to zero time spend in particular segment, skip this segment
												if (fastFeedPiecewiseDurations[fastFeedSegmentActive-1] == 0.0)
												{
													fastFeedState = STOP;
												}
												else
												{
													fastFeedSegmentActive++;
													// Past the last configured segment, a local feed
													// stops. A remote feed steps back and keeps running
													// at the last segment's rate until the remote fast
													// stop arrives.
													if (fastFeedSegmentActive == Algorithms.MAX_PIECEWISE_INTERVALS+1)
													{
														if (feedControlLocation == LOCAL)
														{
															fastFeedState = STOP;
														}
														else
														{
															fastFeedSegmentActive--;
														}
													}
													else if (fastFeedPiecewiseDurations[fastFeedSegmentActive-1] == 0.0)
													{
														if (feedControlLocation == LOCAL)
														{
															fastFeedState = STOP;
														}
														else
														{
															fastFeedSegmentActive--;
														}
													}
													feedSegmentTime = 0.0;
												}
											}
											else if (feedPauseState == RESUME)
											{
												feedSegmentTime += timeLapse;
												feedAccumulativeTime += timeLapse;
										
												// GIW: the weight rises, and a local feed clamps it
												// to start plus the cumulative target. For example,
												// start 10, a first segment at 5 per second for 2 s
												// gives a target of 10, so the weight is clamped at
												// 20.
												if (feedType == GIW)
												{
													rawScaleWeight += fastFeedPiecewiseRates[fastFeedSegmentActive-1] * timeLapse;
													if (feedControlLocation == LOCAL && rawScaleWeight > fastFeedSegmentTargets[fastFeedSegmentActive-1] + feedStartWeight)
													{
														rawScaleWeight = fastFeedSegmentTargets[fastFeedSegmentActive-1] + feedStartWeight;
													}
												}
												else if (feedType == LIW || feedType == DTE)
												{
													rawScaleWeight -= fastFeedPiecewiseRates[fastFeedSegmentActive-1] * timeLapse;
													if (feedControlLocation == LOCAL)
													{
														if (rawScaleWeight < feedStartWeight - fastFeedSegmentTargets[fastFeedSegmentActive-1])
														{
															double	overFeedAmount = feedStartWeight - fastFeedSegmentTargets[fastFeedSegmentActive-1] - rawScaleWeight;
															rawScaleWeight += overFeedAmount;
															if (destinationScaleFastFeedCorrectionMade == false)
															{
																addWeightToDestinationScaleAccumulator(overFeedAmount, true);
																destinationScaleFastFeedCorrectionMade = true;
															}
														}
														else
														{
															addWeightToDestinationScaleAccumulator((fastFeedPiecewiseRates[fastFeedSegmentActive-1] * timeLapse), true);
														}
													}
													else
													{
														addWeightToDestinationScaleAccumulator((fastFeedPiecewiseRates[fastFeedSegmentActive-1] * timeLapse), true);
														setDestinationScaleFeedState(RUN);
													}
												}
											}
										}

										//convert to string - no motion checks (unstable per scale - stable for all scales in the system)
										currentWeight = formatScaleWeight(rawScaleWeight, Increment.ToString(), units);
										netWeight = rawScaleWeight;

										// GIW scales also read their own accumulator slot on
										// publish passes, so they can show weight fed into them.
										if (weightLoopUpdate == true)
										{
											if (FeedType == GIW)
											{
												readDestinationScaleAccumulator(1);
											}

											SimMain.updateScaleOutput(this);
											// The overlap primary plots nothing here. LIW plots
											// netWeight − (start − target), which is what remains
											// to remove. For example, start 100, target 30, net 90
											// gives 90 − 70 = 20.
											if (scaleIsAPrimaryOverlapFeed == false)
											{
												if (FeedType == GIW || FeedType == DTE)
												{
													SetFeedCoordinates(feedAccumulativeTime, netWeight);
												}
												else
												{
													double tempnetWeight = feedStartWeight-target;
													SetFeedCoordinates(feedAccumulativeTime, (netWeight - tempnetWeight));
												}
											}
										}
									}
									break;
								}

								case STOP:
								default:
								{
									// A zero first fine duration means there is no fine phase, so
									// stopping feedState here sends the next pass to the spill
									// branch.
									if (fineFeedPiecewiseDurations[0] != 0.0) //don't process if first segment time is 0
									{
										// As in the fast phase, a fine algorithm of 5 disables
										// fine simulation and publishing.
										if (FineFeedAlgorithm != 5)
										{
											// This branch is also entered when the fast phase
											// never ran (the state is still FAST_FEED_INITIALIZE).
											// In that case the full feed-start setup is done here
											// instead.
											if (fineFeedSegmentActive == 0 && (feedCycleState == FINE_FEED_INITIALIZE || feedCycleState == FAST_FEED_INITIALIZE))
											{
												if (fastFeedSegmentActive == 0)
												{
													rawScaleWeight = feedStartWeight;
												}

												if (feedCycleState == FAST_FEED_INITIALIZE)
												{
													rawScaleWeight = feedStartWeight = netWeight;
													if (scaleIsAPrimaryOverlapFeed == false)
													{
														feedAccumulativeTime = 0.0;
													}
													feedDone = false;
													SimMain.enableScaleToolTip(false);
													destinationScaleSpillCorrectionMade = false;
													initializeDestinationScale();
													calculateSegmentTargets();
												}

												fineFeedSegmentActive = 1;
												feedSegmentTime = 0.0;
												feedCycleState = SPILL_INITIALIZE;
											}
											else if (feedSegmentTime >= fineFeedPiecewiseDurations[fineFeedSegmentActive-1])
											{
												//went to zero time spend in particular segment, skip this segment
												//this also accounts for the next fine feed segment bein set to 0 - ending fine feed
												if (fineFeedPiecewiseDurations[fineFeedSegmentActive-1] == 0.0)
												{
													feedState = STOP;
												}
												else
												{
													// Past the last fine segment, a local feed stops and
													// a remote feed holds the last segment's rate.
													fineFeedSegmentActive++;
													feedSegmentTime = 0.0;
													if (fineFeedSegmentActive == Algorithms.MAX_PIECEWISE_INTERVALS+1)
													{
														if (feedControlLocation == LOCAL)
														{
															feedState = STOP;
														}
														else
														{
															fineFeedSegmentActive--;
														}
													}
													else if (fineFeedPiecewiseDurations[fineFeedSegmentActive-1] == 0.0)
													{
														if (feedControlLocation == LOCAL)
														{
															feedState = STOP;
														}
														else
														{
															fineFeedSegmentActive--;
														}
													}
												}
											}
											else if (feedPauseState == RESUME)
											{
												feedSegmentTime += timeLapse;
												feedAccumulativeTime += timeLapse;
												if (feedType == GIW)
												{
													rawScaleWeight += fineFeedPiecewiseRates[fineFeedSegmentActive-1] * timeLapse;
													// Fine segment targets are cumulative weights from
													// zero, continuing from the fast targets. As in the
													// fast branch, this clamp adds feedStartWeight.
													if (feedControlLocation == LOCAL && rawScaleWeight > fineFeedSegmentTargets[fineFeedSegmentActive-1] + feedStartWeight)
													{
														rawScaleWeight = fineFeedSegmentTargets[fineFeedSegmentActive-1] + feedStartWeight;
													}
												}
												else if (feedType == LIW)
												{
													rawScaleWeight -= (fineFeedPiecewiseRates[fineFeedSegmentActive-1] * timeLapse);
													if (feedControlLocation == LOCAL)
													{
														if (rawScaleWeight < FeedStartWeight - fineFeedSegmentTargets[fineFeedSegmentActive-1])
														{
															double	overFeedAmount = FeedStartWeight - fineFeedSegmentTargets[fineFeedSegmentActive-1] - rawScaleWeight;
															rawScaleWeight += overFeedAmount;
															if (destinationScaleFineFeedCorrectionMade == false)
															{
																addWeightToDestinationScaleAccumulator(-overFeedAmount, true);
																destinationScaleFineFeedCorrectionMade = true;
															}
														}
														else
														{
															addWeightToDestinationScaleAccumulator((fineFeedPiecewiseRates[fineFeedSegmentActive-1] * timeLapse), true);
														}
													}
													else
													{
														addWeightToDestinationScaleAccumulator((fineFeedPiecewiseRates[fineFeedSegmentActive-1] * timeLapse), true);
														setDestinationScaleFeedState(RUN);
													}
												}
											}

											//convert to string - no motion checks (unstable per scale - stable for all scales in the system)
											currentWeight = formatScaleWeight(rawScaleWeight, Increment.ToString(), units);
											netWeight = rawScaleWeight;

											if (weightLoopUpdate == true)
											{
												if (FeedType == GIW)
												{
													readDestinationScaleAccumulator(2);
												}
												SimMain.updateScaleOutput(this);
												// Unlike the fast phase, this plot is not suppressed
												// for an overlap primary, and DTE takes the
												// start-minus-target form.
												if (FeedType == GIW)
												{
													SetFeedCoordinates(feedAccumulativeTime, netWeight);
												}
												else
												{
													double tempnetWeight = feedStartWeight-target;
													SetFeedCoordinates(feedAccumulativeTime, (netWeight - tempnetWeight));
												}
											}
										}
									}
									else
									{
										feedState = STOP;
									}

									break;
								}
							}
						}
						else if (fastFeedSegmentActive > 0  || fineFeedSegmentActive > 0)  //fast is complete on or fine is complete and spill needs to start
						{
							// The first pass only arms the spill and resets segment time; weight
							// starts moving on the next pass.
							if (spillActive == 0 && feedCycleState == SPILL_INITIALIZE)
							{
								spillActive = 1;
								feedSegmentTime = 0.0;
								feedCycleState = CYCLE_WAITING_FOR_COMPLETE;
							}
							else
							{
								// The spill runs while elapsed time is at most spillDuration. A
								// zero duration skips straight to completion.
								if (spillDuration > 0.0 && feedSegmentTime <= spillDuration)
								{
									feedSegmentTime += timeLapse;
									feedAccumulativeTime += timeLapse;
									// GIW clamps at target plus spill weight. For example, target
									// 100 with a rate of 2 for 1.5 s clamps at 103.
									if (feedType == GIW)
									{
										rawScaleWeight += spillRate * timeLapse;
										if (feedControlLocation == LOCAL && rawScaleWeight > target + (spillRate * spillDuration))
										{
											rawScaleWeight = target + (spillRate * spillDuration);
										}
									}
									else if (feedType == LIW)
									{
										rawScaleWeight -= (spillRate * timeLapse);
										if (feedControlLocation == LOCAL)
										{
											if (rawScaleWeight < FeedStartWeight-(target + (spillRate*spillDuration)))
											{
												double	overFeedAmount = FeedStartWeight-(target + (spillRate*spillDuration)) - rawScaleWeight;
												rawScaleWeight += overFeedAmount;
												if (destinationScaleSpillCorrectionMade == false)
												{
													addWeightToDestinationScaleAccumulator(-overFeedAmount, true);
													destinationScaleSpillCorrectionMade = true;
													fastFeedSegmentActive = 0;
													fineFeedSegmentActive = 0;
													spillActive = 0;
													feedCycleState = CYCLE_COMPLETE;
												}
											}
											else
											{
												addWeightToDestinationScaleAccumulator((spillRate * timeLapse), true);
											}
										}
										else
										{
											addWeightToDestinationScaleAccumulator((spillRate * timeLapse), true);
											setDestinationScaleFeedState(RUN);
										}
									}
									else if (feedType == DTE)
									{
										rawScaleWeight -= (spillRate * timeLapse);
										if (feedControlLocation == LOCAL)
										{
											if (rawScaleWeight < 0.0)
											{
												double	overFeedAmount = 0.0 - rawScaleWeight;
												rawScaleWeight += overFeedAmount;
												if (destinationScaleSpillCorrectionMade == false)
												{
													addWeightToDestinationScaleAccumulator(overFeedAmount, true);
													destinationScaleSpillCorrectionMade = true;
													fastFeedSegmentActive = 0;
													spillActive = 0;
													feedCycleState = CYCLE_COMPLETE;
												}
											}
											else
											{
												addWeightToDestinationScaleAccumulator((spillRate * timeLapse), true);
											}
										}
										else
										{
											addWeightToDestinationScaleAccumulator((spillRate * timeLapse), true);
											setDestinationScaleFeedState(RUN);
										}
									}
								}
								else
								{
									//time is zero continue with spill amount being 0 here and at end of active feed cycle
									if (feedControlLocation == LOCAL)
									{
										//this is the control scale
										feedCycleState = CYCLE_COMPLETE;
										SimMain.scaleLocalFeedComplete();
									}

									// Clearing the counters makes the spill branch's condition
									// false, so the next pass falls into the final bookkeeping.
									if (feedCycleState == CYCLE_COMPLETE)
									{
										//this inhibits scale thread loop for everybody
										fastFeedSegmentActive = 0;
										fineFeedSegmentActive = 0;
										spillActive = 0;
										// A remote GIW scale turns back into RMT, so its GIW-only
										// accumulator reads stop after the feed.
										if (FeedControlLocation == REMOTE && feedType == GIW)
										{
											feedType = RMT;
										}
									}

									// LIW and DTE sources clear their feeding entry on every pass
									// in this state, which lets the destination stop counting
									// them.
									if (feedType == LIW || feedType == DTE)
									{
										setDestinationScaleFeedState(STOP);
									}
								}

								//convert to string - no motion checks (unstable per scale - stable for all scales in the system)
								currentWeight = formatScaleWeight(rawScaleWeight, Increment.ToString(), units);
								netWeight = rawScaleWeight;

								if (weightLoopUpdate == true)
								{
									if (FeedType == GIW)
									{
										readDestinationScaleAccumulator(3);
									}

									SimMain.updateScaleOutput(this);
									if (FeedType == GIW || FeedType == DTE)
									{
										SetFeedCoordinates(feedAccumulativeTime, netWeight);
									}
									else
									{
										double tempnetWeight = feedStartWeight-target;
										SetFeedCoordinates(feedAccumulativeTime, (netWeight - tempnetWeight));
									}
								}
							}
						}
						else
						{//fix up destination scale feed state here
							// A stop received before any segment ran leaves the counters at zero,
							// ready for the next initialization.
							if (feedCycleState == FAST_FEED_INITIALIZE) //last cycle was a dictate stop or stops
							{
								fastFeedSegmentActive = 0;
								fineFeedSegmentActive = 0;
							}

							// feedDone makes this run once per completed cycle. An overlap primary
							// writes its final net weight into its own accumulator slot and stops
							// capturing points before the read. feedCycleState is reset so the
							// next start re-initializes.
							if (feedDone == false && feedCycleState == CYCLE_COMPLETE)
							{
								feedDone = true;
								if (scaleIsAPrimaryOverlapFeed == true)
								{
									//save state for final weight reading from overlap scale
									int	scaleIndex = (thisNodeNumber-1) * 4 + (thisScaleNumber-1);
									destinationScaleWeightAccumulator[scaleIndex] = netWeight;
									primaryFeedOKtoStart = false;
									readDestinationScaleAccumulator(4);
								}
								SimMain.enableScaleToolTip(true);
								decrementDestinationScaleWeightSource();
								feedCycleState = FAST_FEED_INITIALIZE;
							}
						}
					}
					else if (weightLoopUpdate == true)
					{
						int	scaleIndex = (thisNodeNumber - 1) * 4 + (thisScaleNumber - 1);
						readDestinationScaleAccumulator(5);//we need to keep running this until 0 due to the decrement made above
						if (destinationScaleWeightSources[scaleIndex] > 0 || destinationScaleWeightSources[scaleIndex] == -1)
						{
							SimMain.updateScaleOutput(this);
						}
					}

					// Every publish pass sends one line. Motion is judged on the parsed value of
					// the displayed weight, so changes below the display resolution count as no
					// motion.
					if (weightLoopUpdate == true)
					{
						string	wt_unit_motion = GetScaleWeight(thisScaleNumber);
						double wt_value = getWeightOnly(wt_unit_motion);

						string motionStr = "";
						// Any change sends "D" and restarts the countdown. After MOTION_COUNTS
						// unchanged passes the counter is held at 1, so every later unchanged pass
						// decrements it to 0 and sends "S" again until the weight moves.
						if (previousWt != wt_value)
						{
							motionStr = "D";
							motionCounter = MOTION_COUNTS;
						}
						else
						{
							motionCounter--;
							if (motionCounter == 0)
							{
								motionStr = "S"; //this is supposed to be a pulse
								motionCounter = 1;
							}
							else
							{
								motionStr = "D";
							}
						}

						previousWt = wt_value;

						// Queued command responses take priority in the order tare, preset tare,
						// clear tare, zero. Only one is sent per pass, and the weight line is
						// skipped on that pass.
						if (tareCommandReceived == true)
						{
							tareCommandReceived = false;
							convertSDstringToByteArrayAndSend("sm0" + thisScaleNumber.ToString() + "01", tareCommandResponse, thisNodeNumber);
							SimMain.updateScaleOutput(this);
						}
						else if (tarePresetCommandReceived == true)
						{
							tarePresetCommandReceived = false;
							convertSDstringToByteArrayAndSend("sm0" + thisScaleNumber.ToString() + "01", presetTareCommandResponse, thisNodeNumber);
							SimMain.updateScaleOutput(this);
						}
						else if (tareClearCommandReceived == true)
						{
							tareClearCommandReceived = false;
							convertSDstringToByteArrayAndSend("sm0" + thisScaleNumber.ToString() + "01", clearTareCommandResponse, thisNodeNumber);
							SimMain.updateScaleOutput(this);
						}
						else if (zeroCommandReceived == true)
						{
							zeroCommandReceived = false;
							convertSDstringToByteArrayAndSend("sm0" + thisScaleNumber.ToString() + "01", zeroCommandResponse, thisNodeNumber);
							SimMain.updateScaleOutput(this);
						}
						else
						{
							// The weight line is "S", the motion flag and the weight string with
							// its trailing " D" removed.
							string wt_string = formatScaleWeight(netWeight, Increment.ToString(), units);
							convertSDstringToByteArrayAndSend("sm0" + thisScaleNumber.ToString() + "01", "S " + motionStr + " " + wt_string.Substring(0, wt_string.Length-2) + "\r\n", thisNodeNumber);
						}
					}
				}

				Thread.Sleep(scaleLoopInterval);
			}
		}

		/// <summary>
		/// Writes this scale's own slot. The destination id is stored only for RUN with a
		/// destination node other than 99; otherwise 0 is stored. Note that RUN with destination
		/// node 0 stores just destinationScale.
		/// </summary>
		private void setDestinationScaleFeedState(int state)
		{
			int scaleCountMax = 4;
			int scaleIndex = (thisNodeNumber - 1) * scaleCountMax + (thisScaleNumber - 1);
			if (scaleIndex >= 0)
			{
				int	destType = 0;
				if (state == RUN && destinationNode != 99)
				{
					destType = destinationNode * 10 + destinationScale;
				}
				destinationScaleSourcesFeeding[scaleIndex] = destType;
			}
		}

		/// <summary>
		/// Three roles. An overlap primary that has been signalled records samples only. Otherwise
		/// the sources count in this scale's slot selects start, running or final read. Any branch
		/// that does not return early updates the displayed weight from the chosen value.
		/// </summary>
		private void readDestinationScaleAccumulator(int from)
		{
			double	destinationScaleWeight = 0.0;

			// Called only on publish passes, so the time step is the node update period in seconds
			// rather than the loop interval.
			double timeLapse = (SimMain.nodeObject.nodeScaleUpdateRates[thisNodeNumber - 1]) / 1000.0;
			int scaleIndex = (thisNodeNumber - 1) * 4 + (thisScaleNumber - 1);

			if (primaryFeedOKtoStart == true)
			{
				destinationScaleWeightPoints[feedCoordinatesOffset] = netWeight;
				feedAccumulativeTime += timeLapse;
				destinationScaleTimePoints[feedCoordinatesOffset] = feedAccumulativeTime;
				if (feedCoordinatesOffset < (MAX_FEED_POINTS-1))
				{
					feedCoordinatesOffset++;
				}
				return;
			}
			else //this not a primary feed with an overlap
			{
				// While sources are counted, nothing happens unless some scale or flow meter
				// currently lists this scale's id as its destination. The displayed weight
				// therefore holds still between source bursts.
				if (destinationScaleWeightSources[scaleIndex] > 0)
				{
					//if not participating in feed, dump this call, we're done...
					int destInScaleFeeding = 0;
					int destInFlowFeeding = 0;
					int j = 0;
					int	destinationID = thisNodeNumber*10 + thisScaleNumber;

					//check destination scales
					j = 0;
					for (; j < destinationScaleSourcesFeeding.Length; j++)
					{
						if (destinationScaleSourcesFeeding[j] == destinationID)
						{
							destInScaleFeeding = 1;
							break;
						}
					}

					//check destination flows too
					j = 0;
					for (; j < FlowMeter.destinationScaleSourcesFeeding.Length; j++)
					{
						if (FlowMeter.destinationScaleSourcesFeeding[j] == destinationID)
						{
							destInFlowFeeding = 1;
							break;
						}
					}

					if ((destInScaleFeeding == 0) && (destInFlowFeeding == 0))
					{
						return;
					}
				}

				// Start of a destination feed: capture the initial weight and reset time and point
				// offset. The count has not yet been raised at this point.
				if (destinationScaleWeightSources[scaleIndex] == 0)
				{
					//start - doesn't change until end of feeding
					feedAccumulativeTime = 0.0;
					feedCoordinatesOffset = 0;
					destinationScaleWeight = destinationScaleInitialWeight[scaleIndex] = netWeight;
				}
				else if (destinationScaleWeightSources[scaleIndex] > 0)
				{
					//running
					destinationScaleWeight = destinationScaleWeightAccumulator[scaleIndex];
					destinationScaleWeightPoints[feedCoordinatesOffset] = destinationScaleWeight;
					feedAccumulativeTime += timeLapse;
					destinationScaleTimePoints[feedCoordinatesOffset] = feedAccumulativeTime;
					if (feedCoordinatesOffset < (MAX_FEED_POINTS-1))
					{
						feedCoordinatesOffset++;
					}
				}
				else if (destinationScaleWeightSources[scaleIndex] == -1)
				{
					//running by reporting scale done and last accumulation outstanding start read of values
					if (feedControlLocation == LOCAL && feedAborted == false)
					{
						destinationScaleWeight = destinationScaleFinalTargetWeight[scaleIndex];
						destinationScaleWeight += feedStartWeight;
					}
					else
					{
						destinationScaleWeight = destinationScaleWeightAccumulator[scaleIndex];
					}
					//save last point
					destinationScaleWeightPoints[feedCoordinatesOffset] = destinationScaleWeight;
					feedAccumulativeTime += timeLapse;
					destinationScaleTimePoints[feedCoordinatesOffset] = feedAccumulativeTime; //we normalize at the end of the feed
					timeDivisions = feedAccumulativeTime/400.0;
					weightDivisions = destinationScaleWeight/400.0;

					// For example, a 12 s feed at 0.2 s per update gives 60 points, and 60 / 80 =
					// 0 is raised to an increment of 1.
					graphPointsTotal = (int)(feedAccumulativeTime / timeLapse);
					graphPointIncrement = graphPointsTotal / 80;
					if (graphPointIncrement == 0)
					{
						graphPointIncrement = 1;
					}

					feedCoordinatesOffset = 0;
					// SetFeedCoordinates advances feedCoordinatesOffset. The loop ends at the
					// first unused slot (time 0) or when the coordinate arrays are full.
					while (destinationScaleTimePoints[feedCoordinatesOffset] != 0.0)
					{
						bool retVal = SetFeedCoordinates(destinationScaleTimePoints[feedCoordinatesOffset], 
							                             destinationScaleWeightPoints[feedCoordinatesOffset]);
						if (retVal == false)
						{
							break;
						}
					}

					target = destinationScaleFinalTargetWeight[scaleIndex];
					destinationScaleWeightSources[scaleIndex] = -2;
				}
				else
				{
					return;
				}
			}

			//convert to string - no motion checks (unstable per scale - stable for all scales in the system)
			currentWeight = formatScaleWeight(destinationScaleWeight, Increment.ToString(), units);
			netWeight = destinationScaleWeight;

			return;
		}

		/// <summary>
		/// commandString is space-separated decimal byte values. Each value becomes one character,
		/// and a 0 value ends the command; for example "84 13 10 0" becomes "T\r\n". The first
		/// token, up to a space or carriage return, selects the handler. Unknown tokens get an "ES"
		/// reply written straight to shared data.
		/// </summary>
		public void SICScommandHandler(String commandString, int node, int scaleNo)
		{
			int i = 0;
			StringBuilder sbSICScommand = new StringBuilder();
			String data = commandString;
			String[] words = data.Split( new Char [] {' '} );
			for (i = 0; i < words.Length; i++)
			{
				// Byte.Parse throws on a non-numeric value or a value above 255.
				byte cmdByte = Byte.Parse(words[i]);
				byte[] bArr = new byte[2];
				bArr[0] = cmdByte;
				bArr[1] = 0;
				if (cmdByte == 0)//end of string
				{
					break;
				}
				sbSICScommand.Append(Encoding.Unicode.GetString(bArr, 0, 2));
			}

			String SICScommand = sbSICScommand.ToString();
			String testResponse = "";

			// The command must be at least 3 characters and must contain a space or carriage
			// return, because the token scan has no other stop.
			if (SICScommand.Length >= 3)
			{
				//while there is more string ignore the u12 characters and get the first line feed delimited token
				String buildCommand = "";
				i = 0;
				while (SICScommand.Substring(i,1) != " " && SICScommand.Substring(i,1) != "\r")
				{
					buildCommand += SICScommand.Substring(i++,1);
				}
				switch (buildCommand)
				{
					case "COM":
						COMcommand(scaleNo, node);
						break;
					case "I0":
						I0command(scaleNo, node);
						break;
					case "I1":
						I1command(scaleNo, node);
						break;
					case "I2":
						I2command(scaleNo, node);
						break;
					case "I3":
						I3command(scaleNo, node);
						break;
					case "I4":
						I4command(scaleNo, node);
						break;
					case "I5":
						I5command(scaleNo, node);
						break;
					case "S":
						Scommand(scaleNo, node);
						break;
					case "SIR":
						SIRcommand(scaleNo, node);
						break;
					case "T":
						Tcommand(scaleNo, node);
						break;
					case "TA":
						// TA also receives the full command text so that its preset value can be
						// parsed.
						TAcommand(SICScommand, scaleNo, node);
						break;
					case "TAC":
						TACcommand(scaleNo, node);
						break;
					case "Z":
						Zcommand(scaleNo, node);
						break;
					case "@":
						ResetCommand(scaleNo, node);
						break;
					default:
						testResponse = convertStringToByteArrayString("ES\r\n");
						SimMain.sds.SetSharedData("sm0" + scaleNo.ToString() + "01", testResponse, thisNodeNumber);
						break;
				}
			}
		}
		
		private void COMcommand(int scaleNo, int node)
		{
			String testResponse = "";
			testResponse = "COM A 0 7 3 1\r\n";
			convertSDstringToByteArrayAndSend("sm0" + scaleNo.ToString() + "01", testResponse, node);
		}

		/// <summary>
		/// Sends each I0 line as a separate shared-data write to the same key, in list order.
		/// </summary>
		private void I0command(int scaleNo, int node)
		{
			for (int i = 0; i < SICScommandListI0response.Length; i++)
			{
				convertSDstringToByteArrayAndSend("sm0" + scaleNo.ToString() + "01", SICScommandListI0response[i], node);
			}
		}

		private void I1command(int scaleNo, int node)
		{
			String testResponse = "";
			testResponse = "I1 A \"0\"\r\n"; //Firmware Part number
			convertSDstringToByteArrayAndSend("sm0" + scaleNo.ToString() + "01", testResponse, node);
		}

		private void I2command(int scaleNo, int node)
		{
			String testResponse = "";
			// The second field of the reply is the configured capacity and units text.
			testResponse = "I2 A \"X " + scaleCapUnits + "\"\r\n";
			convertSDstringToByteArrayAndSend("sm0" + scaleNo.ToString() + "01", testResponse, node);
		}

		private void I3command(int scaleNo, int node)
		{
			String testResponse = "";
			testResponse = "I3 A \"12.19.2007\"\r\n"; //Firmware Revision
			convertSDstringToByteArrayAndSend("sm0" + scaleNo.ToString() + "01", testResponse, node);
		}

		private void I4command(int scaleNo, int node)
		{
			String testResponse = "";
			testResponse = "I4 A \"1234567890\"\r\n"; //Firmware Serial Number
			convertSDstringToByteArrayAndSend("sm0" + scaleNo.ToString() + "01", testResponse, node);
		}

		private void I5command(int scaleNo, int node)
		{
			String testResponse = "";
			testResponse = "I5 A \"0987654321\"\r\n"; //Hardware Serial Number
			convertSDstringToByteArrayAndSend("sm0" + scaleNo.ToString() + "01", testResponse, node);
		}

		private void Scommand(int scaleNo, int node)
		{
			String testResponse = "";
			testResponse = "S S      101.00 kg\r\n";
			convertSDstringToByteArrayAndSend("sm0" + scaleNo.ToString() + "01", testResponse, node);
		}

		/// <summary>
		/// Replies with the current weight twice, 50 ms apart, blocking the caller for that time.
		/// It then enables the ScaleThread work. A scale that has not formatted a weight yet
		/// reports a formatted zero.
		/// </summary>
		private void SIRcommand(int scaleNo, int node)
		{
			String testResponse = "";
			if (currentWeight.Length == 0)
			{
				currentWeight = formatScaleWeight(0.0, Increment.ToString(), units);
			}

			string wt_string = currentWeight.Substring(0, currentWeight.Length-2);
			testResponse = "S S " + wt_string + "\r\n";
			convertSDstringToByteArrayAndSend("sm0" + scaleNo.ToString() + "01", testResponse, node);
			Thread.Sleep(50);
			convertSDstringToByteArrayAndSend("sm0" + scaleNo.ToString() + "01", testResponse, node);

			SIRcommandActive = true;
		}

		/// <summary>
		/// The reply is only queued here; ScaleThread sends it on the next publish pass. A tare is
		/// accepted only after SIR and when stable. On acceptance the current reading becomes
		/// tareWeight, net is zeroed and the mode becomes NET.
		/// </summary>
		private void Tcommand(int scaleNo, int node)
		{
			//do tareloop functions in ScaleThread based on the changes in scale
			if (SIRcommandActive == true)
			{
				if (motionCounter > 1)
				{
					tareCommandResponse = "T I\r\n";
				}
				else
				{
					string wt_unit_motion = GetScaleWeight(scaleNo);
					wt_unit_motion = wt_unit_motion.Substring(0, wt_unit_motion.Length-2);
					tareCommandResponse = "T S " + wt_unit_motion + "\r\n";
					tareWeight = getWeightOnly(wt_unit_motion);
					netWeight = 0.0;
					weightMode = NET;
				}
			}
			else
			{
				tareCommandResponse = "T I\r\n";
			}
			tareCommandReceived = true;
		}

		/// <summary>
		/// The preset value runs from index 3 to the next space. For example, "TA 12.5 kg\r\n"
		/// gives "12.5", and net becomes current − 12.5. With no space at index 2, the existing
		/// tare is reported unchanged. A value with no trailing space is refused with "TA I".
		/// Double.Parse throws on a non-numeric value.
		/// </summary>
		private void TAcommand(String command, int scaleNo, int node)
		{
			String checkString = "";
			if (command.Substring(2,1) == " ")
			{
				int i = command.Substring(3).IndexOf(" ",0);
				if (i != -1)
				{
					double tmpNetWeight = getWeightOnly(currentWeight);
					checkString = command.Substring(3,i);
                    tareWeight = Double.Parse(checkString);
                    netWeight = tmpNetWeight - tareWeight;
					weightMode = NET;
				}
				else //doesn't have a preset weight - send a command invalid back
				{
					presetTareCommandResponse = "TA I\r\n";
					tarePresetCommandReceived = true;
					return;
				}
			}

			checkString = formatScaleWeight(tareWeight, Increment.ToString(), units);
			checkString = checkString.Substring(0, checkString.Length-2);
			presetTareCommandResponse = "TA A " + checkString + "\r\n";
			tarePresetCommandReceived = true;
		}

		/// <summary>
		/// Clearing the tare makes the net weight equal the current displayed reading, in GROSS
		/// mode.
		/// </summary>
		private void TACcommand(int scaleNo, int node)
		{
			tareWeight = 0.0;
			netWeight = getWeightOnly(currentWeight);
			weightMode = GROSS;

			clearTareCommandResponse = "TAC A\r\n";
			tareClearCommandReceived = true;
		}

		/// <summary>
		/// The current reading becomes tareWeight and net is zeroed, but the mode is set to GROSS,
		/// not NET.
		/// </summary>
		private void Zcommand(int scaleNo, int node)
		{
			tareWeight = getWeightOnly(currentWeight);
			netWeight = 0.0;
			weightMode = GROSS;

			zeroCommandResponse = "Z A\r\n";
			zeroCommandReceived = true;
		}

		/// <summary>
		/// Clears the tare, disables ScaleThread work until the next SIR, replies with the I4 line
		/// and counts the reset.
		/// </summary>
		private void ResetCommand(int scaleNo, int node)
		{
			tareWeight = 0.0;
			netWeight = getWeightOnly(currentWeight);
			weightMode = GROSS;
			SIRcommandActive = false;

			I4command(scaleNo, node);
			resetCommandCounter++;
		}

		/// <summary>
		/// data is positional: the digit at index 7 stops (0) or starts (1) the feed, and the digit
		/// at index 5 equal to "3" selects GIW. A start reads the target and fine weight from
		/// shared data, refuses a fine weight with no fine segments, picks GIW, DTE (target 0) or
		/// LIW, trims durations, and marks the feed as remote and running.
		/// </summary>
		public void FeedControl(Scale sc, String data, int node, int scaleNo)
		{
			int	sirControl = Int16.Parse(data.Substring(7,1));

			if (sirControl == 0)
			{
				// A stop logs the net weight only once per feed, using feedCycling, and only when
				// the two characters at index 4 read "03".
				if (data.Substring(4,2) == "03" && sc.feedCycling == true)
				{
					sc.feedCycling = false;
					SimMain.logCommand("Scale", sc.ScaleNumber.ToString(), "Feed Done, net weight: " + sc.netWeight.ToString());
				}

				feedState = STOP;
			}
			else if (sirControl == 1)
			{
				sc.TargetWeight = Double.Parse(SimMain.sds.ReadSharedData("sm0" + scaleNo.ToString() + "07", true, node));
				sc.FineFeedWeight = Double.Parse(SimMain.sds.ReadSharedData("sm0" + scaleNo.ToString() + "08", true, node));
				if (sc.FineFeedWeight > 0.0 && sc.FineFeedPiecewiseSegments == 0)
				{
					MessageBox.Show("Node " + sc.NodeNumber.ToString() + ", Scale " + sc.ScaleNumber.ToString()
						+ " Error. Please choose a Fine Feed Algorithm and restart.",
						"NormeBex Setup Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return; //ignore this feed command
				}

				if (data.Substring(5,1) == "3")
				{
					sc.feedType = GIW;
					sc.feedCycleState = FAST_FEED_INITIALIZE;
					SimMain.logCommand("Scale", scaleNo.ToString(), "GIW Start, Target = " + sc.TargetWeight.ToString());
				}
				else
				{
					if (sc.TargetWeight == 0.0)
					{
						sc.feedType = DTE;
						SimMain.logCommand("Scale", scaleNo.ToString(), "DTE Start");
					}
					else
					{
						sc.feedType = LIW;
						SimMain.logCommand("Scale", scaleNo.ToString(), "LIW Start");
					}

					// For LIW and DTE with a real destination, the destination's correction flags
					// are reset only when it has no active sources, so a feed already in progress
					// keeps its state.
					if (sc.destinationNode > 0 && sc.destinationNode != 99)
					{
						int	destIndex = (sc.destinationNode - 1) * 4 + (sc.destinationScale - 1);
						Scale	destScale = SimMain.scaleObject[destIndex];
						if (destScale != null)
						{
							lock(this)
							{
								if (destinationScaleWeightSources[destIndex] == 0)
								{
									destScale.destinationScaleFastFeedCorrectionMade = false;
									destScale.destinationScaleFineFeedCorrectionMade = false;
									destScale.destinationScaleSpillCorrectionMade = false;
								}
							}
						}
					}
				}

				//always do this part of the initialization
				sc.initializeFeedCoordinates();
				// Durations must be trimmed before the loop's first pass of the cycle, because
				// calculateSegmentTargets builds the targets from them.
				sc.adjustFeedDurations(sc, node, scaleNo);
				sc.feedAborted = false;
				sc.feedControlLocation = REMOTE;
				sc.feedPauseState = RESUME;
				sc.feedState = RUN;
				sc.feedCycling = true;
			}

			sc.setScaleFeedColor();

		}

		/// <summary>
		/// The digit at index 7 becomes fastFeedState directly, with no range check.
		/// </summary>
		public void FastFeedControl(string data)
		{
			fastFeedState = Int16.Parse(data.Substring(7,1));

			setScaleFeedColor();
		}

		/// <summary>
		/// Ignored while a fine phase is still waiting to initialize, so a completion signal cannot
		/// skip the fine feed.
		/// </summary>
		public	void	FeedCycleCompleteState(string data)
		{
			int	scaleComplete = Int16.Parse(data.Substring(7,1));

			if (scaleComplete == 1 && feedCycleState != FINE_FEED_INITIALIZE)
			{
				feedColor = Color.White;
				feedCycleState = CYCLE_COMPLETE;
				SimMain.logCommand("Scale", ScaleNumber.ToString(), "Feed Cycle Complete");
			}
		}

		/// <summary>
		/// Light green means fast feed, light blue means feed running without fast, and white means
		/// otherwise. With a zero feedFCE the fast colour also requires feedState RUN.
		/// </summary>
		private	void	setScaleFeedColor()
		{
			if (feedFCE == 0)
			{
				if (feedState == RUN)
				{
					if (fastFeedState == RUN)
					{
						feedColor = Color.LightGreen;
						return;
					}
					else
					{
						feedColor = Color.LightBlue;
						return;
					}
				}
			}
			else
			{
				if (fastFeedState == RUN)
				{
					feedColor = Color.LightGreen;
					return;
				}
				else if (feedState == RUN)
				{
					feedColor = Color.LightBlue;
					return;
				}
			}

			feedColor = Color.White;
		}

		//functions to control/set the scale's settings
		public void adjustFeedDurations(Scale sc, int node, int scaleNo)
		{
			int i = 0;
			int iSegment = 0;
			double feedWeightToTarget = 0.0;
            double feedWeight = 0.0;
            double feedRate = 0.0;
            double spillRateValue = 0.0;
            double spillDurationValue = 0.0;
            double netCheckWeight = 0.0;
            double netDivisor = 0.0;
            double spillWeight = 0.0;
            double fineFeedWeight = 0.0;
            double totalFeedDuration = 0.0;
            double fastFeedActualTarget = 0.0;
            double feedVariance = 0.0;
            double fastFeedSegmentWeight = 0.0;
            double fastFeedSegmentTime = 0.0;
            int fastFeedSegments = 0;
            int fineFeedSegments = 0;
            // Algorithm objects use 16 slots per node; for example, node 2, scale 1 is slot 16.
            // With none configured, nothing is trimmed and the graph scaling is left unchanged.
            int scaleIndex = (node - 1) * 16 + (scaleNo - 1);
            Algorithms algorithm = SimMain.algorithmObject[scaleIndex];

            if (algorithm == null)
			{
                return;
			}

            spillDurationValue = sc.SpillDuration;
            spillRateValue = sc.SpillRate;
            spillWeight = spillDurationValue * spillRateValue;

            if (sc.FastFeedAlgorithm >= 0 && sc.FastFeedAlgorithm < 5)
			{
				// DTE removes the whole current net weight. The others feed to target minus fine
				// weight, counting from the current net weight.
				if (sc.FeedType == DTE)
				{
					feedWeightToTarget = sc.NetWeight;
					feedWeight = 0.0;
				}
				else
				{
					feedWeightToTarget = (sc.TargetWeight - sc.FineFeedWeight);
					feedWeight = sc.NetWeight;
				}
				//fixed point orig algorithm

				//for each time segment accumulate weight and check for match - adjust last segment to last complete unit of time
				//and put remainder into final segment time

				if (sc.FastFeedPiecewiseSegments > 0)
				{
					// For example, with net 0, target 100 and fine 10, the fast target is 90. A
					// segment of 10 per second for 5 s reaches 50. A segment of 20 per second for
					// 5 s would reach 150, so it is cut to 5 − 60/20 = 2 s and later segments are
					// zeroed, for a total of 7 s.
					if (sc.FeedType == GIW)
					{
						if (sc.NetWeight >= feedWeightToTarget)
						{
							iSegment = 0;
						}
						else
						{
							iSegment = sc.FastFeedPiecewiseSegments;
						}

						for (i = 0; i < iSegment; i++)
						{
							fastFeedSegments = i + 1;
							fastFeedSegmentTime = sc.GetFastFeedPiecewiseDuration(fastFeedSegments);
							fastFeedSegmentWeight = sc.GetFastFeedPiecewiseRate(fastFeedSegments);
							if (fastFeedSegmentWeight != 0.0)
							{
								feedWeight += fastFeedSegmentWeight * fastFeedSegmentTime;

								if (feedWeight > feedWeightToTarget)
								{
									fastFeedSegmentTime -= (feedWeight - feedWeightToTarget)/fastFeedSegmentWeight;
									sc.SetFastFeedPiecewiseDuration(fastFeedSegments, fastFeedSegmentTime);
									feedWeight = feedWeightToTarget;
									totalFeedDuration += fastFeedSegmentTime;

									fastFeedSegments++;
									for (; fastFeedSegments < Algorithms.MAX_PIECEWISE_INTERVALS+1; fastFeedSegments++)
									{
										sc.SetFastFeedPiecewiseDuration(fastFeedSegments, 0.0);
									}
									break;
								}
								else
								{
									totalFeedDuration += fastFeedSegmentTime;
								}
							}
						}
						
						// If the segments end short, the last segment is extended. For example, a
						// single segment of 10 per second for 5 s reaches 50 of 90, so it becomes
						// 5 + 40/10 = 9 s. A last segment with a rate of zero gets no extension.
						if (iSegment != 0 && i == sc.FastFeedPiecewiseSegments && feedWeight < feedWeightToTarget && fastFeedSegmentWeight != 0.0)
						{
							sc.SetFastFeedPiecewiseDuration(fastFeedSegments, fastFeedSegmentTime + (feedWeightToTarget - feedWeight)/fastFeedSegmentWeight);
							totalFeedDuration += ((feedWeightToTarget - feedWeight)/fastFeedSegmentWeight);
							feedWeight = feedWeightToTarget;
						}
					}
					else if (sc.FeedType == LIW || sc.FeedType == DTE)
					{
						// Only when gross (net + tare) exceeds the target. fastFeedActualTarget
						// tracks what remains to remove. The fast phase ends when that remainder
						// drops below the fine weight (LIW) or the spill weight (DTE).
						if (sc.NetWeight + sc.TareWeight > sc.TargetWeight)
						{
							if (sc.FeedType == LIW)
							{
								feedWeight = sc.TargetWeight;
							}
							else //DTE
							{
								feedWeight = sc.NetWeight;
							}
							fastFeedActualTarget = feedWeight;
							fineFeedWeight = sc.FineFeedWeight;
							iSegment = sc.FastFeedPiecewiseSegments;
						}
						else
						{
							iSegment = 0; //ignore this request, a right check should prevent processing here
						}

						for (i = 0; i < iSegment; i++)
						{
							fastFeedSegments = i + 1;
							fastFeedSegmentTime = sc.GetFastFeedPiecewiseDuration(fastFeedSegments);
							fastFeedSegmentWeight = sc.GetFastFeedPiecewiseRate(fastFeedSegments);
							if (fastFeedSegmentWeight != 0.0)
							{
								// For example, LIW with target 50 and fine 5 at 10 per second:
								// after 3 s, 20 remains. The next 3 s would leave −10, so that
								// segment is cut to 3 − 15/10 = 1.5 s, leaving exactly 5.
								fastFeedActualTarget -= fastFeedSegmentWeight * fastFeedSegmentTime;

								if ((fastFeedActualTarget < fineFeedWeight && sc.FeedType == LIW)
									|| (fastFeedActualTarget < spillWeight && sc.FeedType == DTE))
								{
									if (sc.FeedType == LIW)
									{
										fastFeedSegmentTime -= (fineFeedWeight - fastFeedActualTarget)/fastFeedSegmentWeight;
										fastFeedActualTarget = fineFeedWeight;
									}
									else //DTE
									{
										fastFeedSegmentTime -= (spillWeight - fastFeedActualTarget)/fastFeedSegmentWeight;
										fastFeedActualTarget = spillWeight;
									}
									totalFeedDuration += fastFeedSegmentTime;

									sc.SetFastFeedPiecewiseDuration(fastFeedSegments, fastFeedSegmentTime);

									fastFeedSegments++;
									for (; fastFeedSegments < Algorithms.MAX_PIECEWISE_INTERVALS+1; fastFeedSegments++)
									{
										sc.SetFastFeedPiecewiseDuration(fastFeedSegments, 0.0);
									}
									break;
								}
								else
								{
									totalFeedDuration += fastFeedSegmentTime;
								}
							}
						}

						if (sc.FeedType == LIW)
						{
							if (iSegment != 0 && i == sc.FastFeedPiecewiseSegments && fastFeedActualTarget > fineFeedWeight && fastFeedSegmentWeight != 0.0)
							{
								sc.SetFastFeedPiecewiseDuration(fastFeedSegments, fastFeedSegmentTime + (fastFeedActualTarget - fineFeedWeight)/fastFeedSegmentWeight);
								totalFeedDuration += ((fastFeedActualTarget - fineFeedWeight)/fastFeedSegmentWeight);
								fastFeedActualTarget = fineFeedWeight;
							}
						}
						else
						{
							if (iSegment != 0 && i == sc.FastFeedPiecewiseSegments && fastFeedActualTarget > spillWeight && fastFeedSegmentWeight != 0.0)
							{
								sc.SetFastFeedPiecewiseDuration(fastFeedSegments, fastFeedSegmentTime + (fastFeedActualTarget - spillWeight)/fastFeedSegmentWeight);
								totalFeedDuration += ((fastFeedActualTarget - spillWeight)/fastFeedSegmentWeight);
								fastFeedActualTarget = spillWeight;
							}
						}
					}
				}
			}

			// Fine trimming continues from where fast trimming left off, so it depends on
			// feedWeight, feedWeightToTarget and fastFeedActualTarget from the section above.
			if (sc.FineFeedAlgorithm >= 0 && sc.FineFeedAlgorithm < 5)
			{
				fineFeedWeight = sc.FineFeedWeight;
				if (sc.FeedType == GIW)
				{
					if (sc.NetWeight > sc.TargetWeight && sc.FineFeedPiecewiseSegments > 0)
					{
						iSegment = 0; //ignore this request, a left check should prevent processing here
					}
					else
					{
						iSegment = sc.FineFeedPiecewiseSegments;
					}

					for (i = 0; i < iSegment; i++)
					{
						fineFeedSegments = i + 1;
						fastFeedSegmentTime = sc.GetFineFeedPiecewiseDuration(fineFeedSegments);
						fastFeedSegmentWeight = sc.GetFineFeedPiecewiseRate(fineFeedSegments);
						if (fastFeedSegmentWeight != 0.0)
						{
							feedWeight += fastFeedSegmentWeight * fastFeedSegmentTime;

							// The GIW fine end point is the fast target plus the fine weight,
							// which is the full target.
							if (feedWeight > feedWeightToTarget + fineFeedWeight)
							{
								fastFeedSegmentTime -= (feedWeight - (feedWeightToTarget + fineFeedWeight))/fastFeedSegmentWeight;
								sc.SetFineFeedPiecewiseDuration(fineFeedSegments, fastFeedSegmentTime);
								feedWeight = feedWeightToTarget + fineFeedWeight;
								totalFeedDuration += fastFeedSegmentTime;

								fineFeedSegments++;
								for (; fineFeedSegments < Algorithms.MAX_PIECEWISE_INTERVALS+1; fineFeedSegments++)
								{
									sc.SetFineFeedPiecewiseDuration(fineFeedSegments, 0.0);
								}
								break;
							}
							else
							{
								totalFeedDuration += fastFeedSegmentTime;
								sc.SetFineFeedPiecewiseDuration(fineFeedSegments, fastFeedSegmentTime);
							}
						}
					}
					
					if (iSegment != 0 && i == sc.FineFeedPiecewiseSegments && feedWeight < feedWeightToTarget + fineFeedWeight && fastFeedSegmentWeight != 0.0)
					{
						sc.SetFineFeedPiecewiseDuration(fineFeedSegments, fastFeedSegmentTime + ((feedWeightToTarget + fineFeedWeight) - feedWeight)/fastFeedSegmentWeight);
						totalFeedDuration += (((feedWeightToTarget + fineFeedWeight) - feedWeight)/fastFeedSegmentWeight);
						feedWeight = feedWeightToTarget + fineFeedWeight;
					}
					

					// For GIW the spill weight and time are added to the graph totals only if some
					// segment was processed.
					if (fastFeedSegments > 0 || fineFeedSegments > 0)
					{
						spillRateValue = sc.spillRate;
						spillDurationValue = sc.SpillDuration;
						feedWeight += (spillRateValue * spillDurationValue);
						totalFeedDuration += spillDurationValue;
					}
				}
				else if (sc.FeedType == LIW)
				{
					if (sc.NetWeight + sc.TareWeight <= 0)
					{
						iSegment = 0;
					}
					else
					{
						iSegment = sc.FineFeedPiecewiseSegments;
					}

					// Requires a positive remainder left by the LIW fast trimming. The fine
					// segments then remove it down to exactly zero.
					if (fastFeedActualTarget > 0)
					{
						for (i = 0; i < iSegment; i++)
						{
							fineFeedSegments = i + 1;
							fastFeedSegmentTime = sc.GetFineFeedPiecewiseDuration(fineFeedSegments);
							fastFeedSegmentWeight = sc.GetFineFeedPiecewiseRate(fineFeedSegments);
							if (fastFeedSegmentWeight != 0.0)
							{
								fastFeedActualTarget -= fastFeedSegmentWeight * fastFeedSegmentTime;

								if (fastFeedActualTarget > 0.0)
								{
									totalFeedDuration += fastFeedSegmentTime;
									sc.SetFineFeedPiecewiseDuration(fineFeedSegments, fastFeedSegmentTime);
								}
								else
								{
									fastFeedSegmentTime -= fastFeedActualTarget/fastFeedSegmentWeight;
									fastFeedActualTarget = 0.0;
									totalFeedDuration += fastFeedSegmentTime;
									sc.SetFineFeedPiecewiseDuration(fineFeedSegments, fastFeedSegmentTime);

									fineFeedSegments++;
									for (; fineFeedSegments < Algorithms.MAX_PIECEWISE_INTERVALS+1; fineFeedSegments++)
									{
										sc.SetFineFeedPiecewiseDuration(fineFeedSegments, 0.0);
									}
									break;
								}
							}
						}


						if (iSegment != 0 && i == sc.FineFeedPiecewiseSegments && fastFeedActualTarget > 0.0 && fastFeedSegmentWeight != 0.0)
						{
							sc.SetFineFeedPiecewiseDuration(fineFeedSegments, fastFeedSegmentTime + (fastFeedActualTarget)/fastFeedSegmentWeight);
							totalFeedDuration += ((fastFeedActualTarget)/fastFeedSegmentWeight);
							fastFeedActualTarget = 0.0;
						}
					}

					// With a positive rate, spill weight divided by rate reproduces the configured
					// spill duration.
					if (fastFeedSegments > 0 || fineFeedSegments > 0)
					{
						spillRateValue = sc.SpillRate;
						if (spillRateValue > 0.0)
						{
							spillDurationValue = spillWeight/spillRateValue;
							totalFeedDuration += spillDurationValue;
						}
					}
				}
			}
			else if (sc.FineFeedAlgorithm != 5 && fastFeedSegments > 0)
			{
				if (sc.FeedType == GIW || sc.FeedType == LIW)
				{
					spillRateValue = sc.SpillRate;
					if (spillRateValue > 0.0)
					{
						feedWeight += spillWeight;
						spillDurationValue = spillWeight/spillRateValue;
						totalFeedDuration += spillDurationValue;
					}
				}
				else if (sc.FeedType == DTE)
				{
					spillRateValue = sc.SpillRate;
					if (spillRateValue > 0.0)
					{
						spillDurationValue = spillWeight/spillRateValue;
						totalFeedDuration += spillDurationValue;
					}
				}
			}

			// Weight and time are each split into 400 graph divisions. For example, a 20 s feed at
			// a 250 ms update rate gives 80 points and an increment of 1.
			double	divisor = feedWeight/400.0;
			sc.WeightDivisions = divisor;
			divisor = totalFeedDuration/400.0;
			sc.totalFeedTime = totalFeedDuration;
			sc.TimeDivisions = divisor;
			sc.graphPointsTotal = (int)(totalFeedDuration / (SimMain.nodeObject.nodeScaleUpdateRates[thisNodeNumber-1] / 1000.0));
			sc.graphPointIncrement = sc.graphPointsTotal/80;
			if (sc.graphPointIncrement == 0)
			{
				sc.graphPointIncrement = 1;
			}
		}

		/// <summary>
		/// Running sum over all segments; fine targets start from the total of the fast targets.
		/// For example, fast segments of 10 per second for 2 s and 5 per second for 2 s give
		/// targets 20 and 30, and a fine segment of 1 per second for 4 s gives 34.
		/// </summary>
		private void calculateSegmentTargets()
		{
			int	i = 0;
			double	lastTarget = 0.0;
			for (i = 0; i < Algorithms.MAX_PIECEWISE_INTERVALS; i++)
			{
				lastTarget += fastFeedPiecewiseRates[i] * fastFeedPiecewiseDurations[i];
				fastFeedSegmentTargets[i] = lastTarget;
			}

			for (i = 0; i < Algorithms.MAX_PIECEWISE_INTERVALS; i++)
			{
				lastTarget += fineFeedPiecewiseRates[i] * fineFeedPiecewiseDurations[i];
				fineFeedSegmentTargets[i] = lastTarget;
			}

			return;
		}

		/// <summary>
		/// The scale number argument does not affect the result. A scale with no weight string yet
		/// gets a formatted zero.
		/// </summary>
		private String GetScaleWeight(int scaleNo)
		{
			if (currentWeight.Length == 0)
			{
				currentWeight = formatScaleWeight(0.0, Increment.ToString(), units);
			}

			return currentWeight;
		}

		//condition string upon request
		private String formatScaleWeight(double wtValue, String increment, int unitsIndex)
		{
			String wt_units = SimMain.scaleUnits[unitsIndex];
			String	leftPad = "";
			String	lbsStr = "";

			//get this done prior to string formats
			int i = increment.IndexOf(".", 0);
			if (i == -1)
			{
				i = 0;
			}
			else
			{
				i = (increment.Length - 1) - i;
			}

			int j;
			lbsStr = String.Format("{0:F" + i.ToString() + "}", wtValue);
			for (j = lbsStr.Length; j < 10; j++)
			{
				leftPad += " ";
			}
			lbsStr = leftPad + lbsStr + " " + wt_units + " D"; //we're dynamic during feeding

			return lbsStr;
		}

		/// <summary>
		/// Parses the first 10 characters after skipping leading spaces. A string that is too
		/// short, all spaces or not numeric returns 0.0. For example, "     12.35 kg D" returns
		/// 12.35.
		/// </summary>
		private double getWeightOnly(String weight_unit_motion)
		{
			String	w_u_m = "";

			try
			{
				//get the left 10 characters
				w_u_m = weight_unit_motion.Substring(0,10);
				int	i = 0;
				for (; w_u_m.Substring(i,1) == " "; i++);
				return Double.Parse(w_u_m.Substring(i));
			}
			catch
			{
				return 0.0;
			}
		}

		private void convertSDstringToByteArrayAndSend(String sharedData, String data, int node)
		{
			String byteArrayString = convertStringToByteArrayString(data);
			SimMain.sds.SetSharedData(sharedData, byteArrayString, node);
		}

		/// <summary>
		/// Produces the same decimal-byte text that SICScommandHandler parses. Each character
		/// becomes its low byte in decimal, followed by a space, and "0 " terminates the text. For
		/// example, "Z A\r\n" becomes "90 32 65 13 10 0 ". Padding bytes at odd positions print as
		/// spaces, while a real space character prints as "32".
		/// </summary>
		private	String	convertStringToByteArrayString(String command)
		{
			StringBuilder	sbByteString = new StringBuilder();
			int	i = 0;
			char[] charArray = command.ToCharArray();
			byte[] arr = new byte[charArray.Length*2+2];
			int	index = 0;
			for (i = 0; i < charArray.Length; i++)
			{
				arr[index++] = (byte)charArray[i];
				arr[index++] = 32;
			}
			arr[index++] = 0; //null buffer to avoid formatting problem on \r\n
			arr[index++] = 32; 

			for (i = 0; i < index; i++)
			{
				if (arr[i] == 32 && i%2 != 0)
				{
					sbByteString.Append(" ");
				}
				else
				{
					sbByteString.Append(arr[i]);
				}
			}

			String	byteArrayString = sbByteString.ToString();
			return byteArrayString;
		}

		public int NodeNumber
		{
			get { return thisNodeNumber;}
			set {thisNodeNumber = value;}
		}
		public int ScaleNumber
		{
			get { return thisScaleNumber;}
			set
			{
				thisScaleNumber = value;
			}
		}
		public String ScaleCapacity
		{
			get { return scaleCapUnits;}
			set
			{
				scaleCapUnits = value;
			}
		}
		public double Capacity
		{
			get { return capacity;}
			set {capacity = value;}
		}
		/// <summary>
		/// Its text form sets the number of decimals in every formatted weight.
		/// </summary>
		public double Increment
		{
			get { return increment;}
			set {increment = value;}
		}
		public int Units
		{
			get { return units;}
			set { units = value;}
		}
		public int FeedType
		{
			get { return feedType;}
			set { feedType = value;}
		}
		public double FeedStartWeight
		{
			get { return feedStartWeight;}
			set { feedStartWeight = value;}
		}
		public int FeedControlLocation
		{
			get { return feedControlLocation;}
			set { feedControlLocation = value;}
		}

		public	int FineFeedAlgorithm
		{
			get { return fineFeedAlgorithm; }
			set { fineFeedAlgorithm = value; }
		}
		public	int FastFeedAlgorithm
		{
			get { return fastFeedAlgorithm; }
			set { fastFeedAlgorithm = value; }
		}
		public	double DumpToEmptyStartWeight
		{
			get { return dumpToEmptyStartWeight; }
			set { dumpToEmptyStartWeight = value; }
		}
		public int DestinationNode
		{
			get { return destinationNode;}
			set { destinationNode = value;}
		}
		public int DestinationScale
		{
			get { return destinationScale;}
			set { destinationScale = value;}
		}
		public double TargetWeight
		{
			get { return target;}
			set { target = value;}
		}
		public	double FineFeedWeight
		{
			get { return fineFeedWeight;}
			set { fineFeedWeight = value;}
		}
		public	double SpillWeight
		{
			get { return spill;}
			set { spill = value;}
		}
		public	double SpillRate
		{
			get { return spillRate;}
			set { spillRate = value;}
		}
		public	double SpillDuration
		{
			get { return spillDuration;}
			set { spillDuration = value;}
		}
		public double WeightDivisions
		{
			get { return weightDivisions;}
			set { weightDivisions = value;}
		}
		public double TimeDivisions
		{
			get { return timeDivisions;}
			set { timeDivisions = value;}
		}
		public int GraphPointIncrement
		{
			get { return graphPointIncrement;}
			set { graphPointIncrement = value;}
		}
		public int GraphPointsTotal
		{
			get { return graphPointsTotal;}
			set { graphPointsTotal = value;}
		}
		public int FeedCoordinateOffset
		{
			get { return feedCoordinatesOffset;}
			set { feedCoordinatesOffset = value;}
		}
		public String CurrentWeight
		{
			get { return currentWeight;}
			set { currentWeight = value;}
		}
		public double NetWeight
		{
			get { return netWeight;}
			set { netWeight = value;}
		}
		public double TareWeight
		{
			get { return tareWeight; }
			set { tareWeight = value;}
		}
		public int WeightMode
		{
			get { return weightMode;}
			set { weightMode = value;}
		}
		public bool ScaleConnected
		{
			get { return scaleConnected;}
			set { scaleConnected = value;}
		}
		public bool SIRstate
		{
			get { return SIRcommandActive;}
			set { SIRcommandActive = value;}
		}
		public double	PreviousWt
		{
			get { return previousWt;}
			set { previousWt = value;}
		}
		public int MotionCounter
		{
			get { return motionCounter;}
			set { motionCounter = value;}
		}
		public bool	ChangesSaved
		{
			get {return changesSaved;}
			set {changesSaved = value;}
		}

		public int FastFeedPiecewiseSegments
		{
			get { return fastFeedPiecewiseSegments; }
			set { fastFeedPiecewiseSegments = value; }
		}
		public int FineFeedPiecewiseSegments
		{
			get { return fineFeedPiecewiseSegments; }
			set { fineFeedPiecewiseSegments = value; }
		}

		public int FastFeedState
		{
			get { return fastFeedState; }
			set { fastFeedState = value; }
		}
		public int FeedState
		{
			get { return feedState; }
			set { feedState = value; }
		}
		public bool FeedPauseState
		{
			get { return feedPauseState; }
			set { feedPauseState = value; }
		}
		public int FeedCycleState
		{
			get { return feedCycleState; }
			set { feedCycleState = value; }
		}
		public bool FeedAborted
		{
			get { return feedAborted; }
			set { feedAborted = value; }
		}
		public int FastFeedSegmentActive
		{
			get { return fastFeedSegmentActive; }
			set { fastFeedSegmentActive = value; }
		}
		public int FineFeedSegmentActive
		{
			get { return fineFeedSegmentActive; }
			set { fineFeedSegmentActive = value; }
		}
		public int FeedFCE
		{
			get { return feedFCE; }
			set { feedFCE = value; }
		}
		public double FeedAccumulativeTime
		{
			get { return feedAccumulativeTime; }
			set { feedAccumulativeTime = value; }
		}
		public	bool FeedDone
		{
			get { return feedDone; }
			set { feedDone = value; }
		}
		public	bool DestinationScaleSpillCorrectionMade
		{
			get { return destinationScaleSpillCorrectionMade; }
			set { destinationScaleSpillCorrectionMade = value; }
		}
		public bool DestinationScaleFastFeedCorrectionMade
		{
			get { return destinationScaleFastFeedCorrectionMade; }
			set { destinationScaleFastFeedCorrectionMade = value; }
		}
		public bool DestinationScaleFineFeedCorrectionMade
		{
			get { return destinationScaleFineFeedCorrectionMade; }
			set { destinationScaleFineFeedCorrectionMade = value; }
		}
		public Color FeedColor
		{
			get { return feedColor; }
			set { feedColor = value; }
		}

		/// <summary>
		/// Segment numbers are 1-based. Out-of-range reads return 0.0 and out-of-range writes are
		/// ignored, which lets the trimming loops index one past the last segment safely.
		/// </summary>
		public double GetFastFeedPiecewiseRate(int segmentNumber)
		{
			if (segmentNumber > 0 && segmentNumber <= Algorithms.MAX_PIECEWISE_INTERVALS)
			{
				return fastFeedPiecewiseRates[segmentNumber - 1];
			}

			return 0.0;
		}

		public void SetFastFeedPiecewiseRate(int segmentNumber, double rate)
		{
			if (segmentNumber > 0 && segmentNumber <= Algorithms.MAX_PIECEWISE_INTERVALS)
			{
				fastFeedPiecewiseRates[segmentNumber - 1] = rate;
			}

			return;
		}

		public double GetFineFeedPiecewiseRate(int segmentNumber)
		{
			if (segmentNumber > 0 && segmentNumber <= Algorithms.MAX_PIECEWISE_INTERVALS)
			{
				return fineFeedPiecewiseRates[segmentNumber - 1];
			}

			return 0.0;
		}

		public void SetFineFeedPiecewiseRate(int segmentNumber, double rate)
		{
			if (segmentNumber > 0 && segmentNumber <= Algorithms.MAX_PIECEWISE_INTERVALS)
			{
				fineFeedPiecewiseRates[segmentNumber - 1] = rate;
			}

			return;
		}

		public double GetFastFeedPiecewiseDuration(int segmentNumber)
		{
			if (segmentNumber > 0 && segmentNumber <= Algorithms.MAX_PIECEWISE_INTERVALS)
			{
				return fastFeedPiecewiseDurations[segmentNumber - 1];
			}

			return 0.0;
		}

		public void SetFastFeedPiecewiseDuration(int segmentNumber, double duration)
		{
			if (segmentNumber > 0 && segmentNumber <= Algorithms.MAX_PIECEWISE_INTERVALS)
			{
				fastFeedPiecewiseDurations[segmentNumber - 1] = duration;
			}

			return;
		}

		public double GetFineFeedPiecewiseDuration(int segmentNumber)
		{
			if (segmentNumber > 0 && segmentNumber <= Algorithms.MAX_PIECEWISE_INTERVALS)
			{
				return fineFeedPiecewiseDurations[segmentNumber - 1];
			}

			return 0.0;
		}

		public void SetFineFeedPiecewiseDuration(int segmentNumber, double duration)
		{
			if (segmentNumber > 0 && segmentNumber <= Algorithms.MAX_PIECEWISE_INTERVALS)
			{
				fineFeedPiecewiseDurations[segmentNumber - 1] = duration;
			}

			return;
		}

		/// <summary>
		/// Out-of-range offsets return −1 instead of throwing.
		/// </summary>
		public double GetDestinationScaleWeightPoint(int offset)
		{
			if (offset >= 0 && offset < MAX_FEED_POINTS)
			{
				return destinationScaleWeightPoints[offset];
			}

			return -1.0;
		}

		public double GetDestinationScaleTimePoint(int offset)
		{
			if (offset >= 0 && offset < MAX_FEED_POINTS)
			{
				return destinationScaleTimePoints[offset];
			}

			return -1.0;
		}
		public int GetFeed_X_Coordinate(int offset)
		{
			if (offset >= 0 && offset < MAX_FEED_POINTS)
			{
				return feed_x[offset];
			}

			return -1;
		}
		public int GetFeed_Y_Coordinate(int offset)
		{
			if (offset >= 0 && offset < MAX_FEED_POINTS)
			{
				return feed_y[offset];
			}

			return -1;
		}

		/// <summary>
		/// y = 480 − weight / weightDivisions, clamped to 80..478; x = 144 + time / timeDivisions,
		/// not clamped. For example, weightDivisions 0.25 and weight 50 give y = 280. Returns false
		/// without storing once the offset reaches MAX_FEED_POINTS − 1.
		/// </summary>
		public bool SetFeedCoordinates(double time, double weight)
		{
			int	y = 480 - (int)(weight / weightDivisions);
			int	x = 144 + (int)(time / timeDivisions);

			if (feedCoordinatesOffset < (MAX_FEED_POINTS-1))
			{
				if (y > 478)
				{
					y = 478;
				}
				else if (y < 80)
				{
					y = 80;
				}
				feed_y[feedCoordinatesOffset] = y;
				feed_x[feedCoordinatesOffset] = x;
				feedCoordinatesOffset++;
				return true;
			}

			return false;
		}

		//tell this particular scale to start capturing the overlap the feeder for reporting
		public static void signalPrimaryFeedToStart(int node, int scale)
		{
			int	scaleIndex = (node-1)*4 + (scale-1);
			Scale primaryScale = SimMain.scaleObject[scaleIndex];
			if (primaryScale != null)
			{
				if (primaryScale.scaleIsAPrimaryOverlapFeed == true)
				{
					primaryScale.primaryFeedOKtoStart = true;
				}
			}
		}
	}
}
