/*
 * Simulates one flow meter channel of a node. It reads configuration (report 2) and feed commands
 * (report 4) as space-separated decimal byte strings, runs a feed built from rate and duration
 * segments followed by a spill phase, and publishes a status report (report 1) every reporting
 * interval. FlowMeterThread drives the feed state machine. readReport4 supplies the target, the
 * preset counts and the RUN state it reads. adjustFeedDurations trims the segments to the target
 * and sizes the graph scale that SetFeedCoordinates uses. Report 2 must come before report 4,
 * because report 4 commands are ignored until report 2 sets the channel-enabled bit.
 */
using System;
using System.Drawing;

namespace NormeBex
{
    [Serializable()]
    public partial class FlowMeter
    {
        /// <summary>
        /// Indexed by the units value, matching the LITER through GRAM constants below. Only
        /// indexes 0 to 5 have entries; readReport2 copies units from the k-factor units word.
        /// </summary>
        public static string[] fmUnits = new string[6] { "liter", "cc", "gal", "lb", "kg", "g" };
        // FM Config Bits
        public enum FMconfigBits
        {
            /// <summary>
            /// Each member's value is a bit position in the configuration word that readReport2
            /// loads into a BitArray. Bit 0 is the lowest bit of the word's low byte, so
            /// declaration order must match the wire layout.
            /// </summary>
            CHANNEL_ENABLED,
            COUNT_DIRECTION,
            RATE_MODE,
            FCE_POLARITY,
            FCE_ENABLED,
            DIGITAL_FILTER_ENABLED,
            COUNT_ROLLOVER_ENABLED,
        }

        // FM Status Bits
        public enum FMstat
        {
            OUTPUT_ON,
            AUTO_FEED_IN_PROGRESS,
            MAN_FEED_IN_PROGRESS,
            FEED_PAUSED,
            FEED_TARGET_REACHED,
            MAX_RATE_EXCEEDED,
            DATA_OK,
            ZERO_FLOW_RATE,
            COUNTER_DIRECTION,
            COUNT_ROLLOVER,
            HARDWARE_ERROR,
            FLOW_METER_ERROR,
            CONFIGURATION_ERROR,
        }

        // Flow Meter Commands
        private enum cmdType
        {
            /// <summary>
            /// Values match the command byte at offset 6 of a report 4 payload. readReport4
            /// compares that byte against them, and any other value changes no feed state.
            /// </summary>
            START_AUTO_FEED = 1,
            START_MAN_FEED = 2,
            ABORT_FEED = 3,
            PAUSE_FEED = 4,
            RESUME_FEED = 5,
            SET_NEW_TARGET = 6,
            TURN_ON_FCE = 7,
            TURN_OFF_FCE = 8,
        }

        /// <summary>
        /// RUN and STOP are the feedState values, ON and OFF are FCEstate values, and LOCAL and
        /// REMOTE are feedControlLocation values. PAUSE and RESUME match feedPauseState being true
        /// and false.
        /// </summary>
        public const int RUN = 1;
        public const int STOP = 0;
        public const int ON = 1;
        public const int OFF = 0;
        public const int LOCAL = 1;
        public const int REMOTE = 2;
        public const bool PAUSE = true;
        public const bool RESUME = false;

        // Bits in Report 1 Flow Meter Status Word
        public const ushort BIT_FCE_ON = 1;
        /// <summary>
        /// Single-bit masks that sendReport1 ORs into the report 1 status word. calculateFeedRate
        /// then sets or clears the 32, 64 and 128 bits itself, so their final values come from that
        /// method.
        /// </summary>
        public const ushort BIT_AUTO_FEED_IN_PROGRESS = 2;
        public const ushort BIT_MAN_FEED_IN_PROGRESS = 4;
        public const ushort BIT_FEED_PAUSED = 8;
        public const ushort BIT_FEED_TARGET_REACHED = 16;
        public const ushort BIT_MAX_RATE_EXCEEDED = 32;
        public const ushort BIT_DATA_OK = 64;
        public const ushort BIT_ZERO_FLOW_RATE = 128;
        public const ushort BIT_COUNT_UP = 256;

        // Flow units
        public const int LITER = 0;
        public const int CC = 1;
        public const int GAL = 2;
        public const int LB = 3;
        public const int KG = 4;
        public const int GRAM = 5;

        // Feed cycle states
        public const int FEED_INITIALIZE = 1;
        /// <summary>
        /// A feed passes through these states in order: FEED_INITIALIZE, then SPILL_INITIALIZE
        /// after the first RUN tick, then CYCLE_WAITING_FOR_COMPLETE on the first stop tick, then
        /// CYCLE_COMPLETE when the spill ends, and back to FEED_INITIALIZE.
        /// </summary>
        public const int SPILL_INITIALIZE = 2;
        public const int CYCLE_WAITING_FOR_COMPLETE = 3;
        public const int CYCLE_COMPLETE = 4;

        /// <summary>
        /// Capacity of feed_x and feed_y. SetFeedCoordinates stops storing once the offset reaches
        /// MAX_FEED_POINTS - 1, so at most 4999 points are kept.
        /// </summary>
        public const int MAX_FEED_POINTS = 5000;
        
        /// <summary>
        /// Number of segments defined for the feed. adjustFeedDurations walks only this many, while
        /// the feed loop ends the feed at the first zero duration instead.
        /// </summary>
        private int feedPiecewiseSegments = 0;

        /// <summary>
        /// Rate of each segment in counts per second, since the loop adds rate * timePeriod to the
        /// counts each tick. Segment n (1-based) is stored at index n - 1, as in the Get and Set
        /// accessors.
        /// </summary>
        private double[] feedPiecewiseRates = new double[Algorithms.MAX_PIECEWISE_INTERVALS];
        /// <summary>
        /// Duration of each segment in seconds. A zero duration marks the end of the feed in the
        /// loop.
        /// </summary>
        private double[] feedPiecewiseDurations = new double[Algorithms.MAX_PIECEWISE_INTERVALS];
        /// <summary>
        /// Counts per flow unit. It converts spillRate from units to counts and is loaded from
        /// bytes 8 and 9 of report 2.
        /// </summary>
        private ushort pulsesPerUnit = 1; // k-factor
        private int units = 0; // K-factor units - see 'fmUnits' above
        private int feedAlgorithm = 0;
        /// <summary>
        /// spillDuration is in seconds and spillRate in flow units per second. The loop multiplies
        /// spillRate by pulsesPerUnit to get counts.
        /// </summary>
        private double spillDuration = 0;
        private double spillRate = 0;
        /// <summary>
        /// A destinationNode of 99 leaves out the destination scale in setDestinationScaleFeedState
        /// and readReport4. Any other value, together with destinationScale, selects a scale slot.
        /// </summary>
        private int destinationNode = 0;
        private int destinationScale = 0;
        public static bool[] activeFlowMeterNodes = new bool[20];
        private int thisNodeNumber = 0;
        private int thisFlowMeterNumber = 0;
        public int controlSource = 0;
        /// <summary>
        /// limit, maxCountsPerSecond and preset are loaded from report 4 at byte offsets 15, 19 and
        /// 23. A start command copies limit into target and preset into counts.
        /// </summary>
        private uint limit = 0;
        private uint preset = 0;
        private uint accumulatedFlow = 0;
        /// <summary>
        /// Counts per second of the active segment, truncated to int. sendReport1 compares it with
        /// rateLimit, and the stop path sets it back to 0.
        /// </summary>
        private int rate = 0;
        private ushort Mfactor = 0;
        private ushort kfactorUnits = 0;
        private ushort Rfactor = 0;
        private int rateLimit = 0;
        private int configuration = 0;
        /// <summary>
        /// Status word most recently built by sendReport1 and sent in report 1.
        /// </summary>
        private ushort status = 0;
        /// <summary>
        /// Maximum counts per second from report 4. When it is 0, calculateFeedRate skips the
        /// over-rate check.
        /// </summary>
        private uint maxCountsPerSecond = 0;
        private byte command = 0;
        /// <summary>
        /// Holds ON while a remote feed is driving the output. sendReport1 turns it into
        /// BIT_FCE_ON.
        /// </summary>
        private int FCEstate = 0;
        /// <summary>
        /// These two flags pick the in-progress bit in report 1. A start command sets one of them
        /// and an abort clears both.
        /// </summary>
        private bool autoFeedStart = false;
        private bool manFeedStart = false;
        private bool countDirectionDown = false;
        /// <summary>
        /// Set from bit 0 of the report 2 configuration word. While it is false, readReport4
        /// ignores every command.
        /// </summary>
        private bool channelEnabled = false;
        private bool rateModeInstantaneous = false;
        /// <summary>
        /// Passed to SimMain.flowMeterFCEenable each time the output is switched on or off.
        /// </summary>
        private bool outputPolarityNormalON = true;
        private bool outputEnabled = false;
        private bool digitalFilterEnabled = false;
        private bool countRolloverEnabled = false;

        /// <summary>
        /// Equals 2^32, one more than the largest uint value.
        /// </summary>
        public static long MAX_ACCUMULATOR_COUNTS = 4294967296; // maximum value of the destination accumulator
        public static int secondaryOverlapFeedsRunning = 0; // two or more secondary FMs projecting into the same destination accumulator

        /// <summary>
        /// One slot per flow meter, 20 * 4 * 3 = 240 in all, indexed as (node - 1) * 12 + flowMeter
        /// - 1. Each slot holds destinationNode * 10 + destinationScale while that meter feeds, or
        /// 0 otherwise.
        /// </summary>
        public static int[] destinationScaleSourcesFeeding = new int[20*4*3];


        /// <summary>
        /// One row per flow unit (liter, cc, gallon, lb, kg, gram). convertCountsToWeight picks a
        /// row by flow unit and a column by destination unit 0 to 7.
        /// </summary>
        private double[] weightPerLiter =   { 2.202448, 0.999014, 999.014, 0.000999, 0.001101, 32.1189, 642.380000, 35.2392 };
        private double[] weightPerCC =      { 0.002202, 0.000999, 0.999014, 0.000000, 0.000000, 0.032112, 0.642380000, 0.035232 };
        private double[] weightPerGallon =  { 8.337176, 3.781679, 3781.679, 0.000378, 0.004168, 121.584, 2431.670000, 133.394 };
        private double[] weightPerLB =      {   1.000000, 0.453592,  453.5927, 0.000454, 0.000500, 14.5833, 291.666, 16.00 };
        private double[] weightPerKG =      { 2.204622, 1.000000, 1000, 0.001000,   0.001102,   35.1506,  643.014000, 35.2739 };
        private double[] weightPerGram =    { 0.002204, 0.001000,   1.000000, 0.000000, 0.000000, 0.032142, 0.643014, 0.035254 };


        /// <summary>
        /// String form of the counts, read and written only through the CurrentCounts property.
        /// </summary>
        private string currentCounts = "0.0";
        /// <summary>
        /// Published accumulated count behind Counts. A start command sets it to the preset, each
        /// feed tick copies rawFlowMeterCounts into it, and report 1 sends it truncated to uint.
        /// </summary>
        private double counts = 0.0;
        /// <summary>
        /// Count at the previous report, used by calculateFeedRate to get the change per interval.
        /// </summary>
        private double previousCounts = 0;
        private ushort countsPerSecond = 0;
        /// <summary>
        /// Reports in a row without a count change. calculateFeedRate resets it whenever the count
        /// moves.
        /// </summary>
        private ulong withinZeroFlowRateCounter = 0;
        private bool zeroFlowRate = false;
        /// <summary>
        /// Counts reports over maxCountsPerSecond, so that a single over-rate report does not yet
        /// set maxRateExceeded.
        /// </summary>
        private ulong maxFlowRateViolationCounter = 0;
        private bool maxRateExceeded = false;
        /// <summary>
        /// Working count that the loop advances and clamps before copying it into Counts.
        /// </summary>
        private double rawFlowMeterCounts = 0;
        /// <summary>
        /// Reporting intervals in milliseconds. A start command switches the current interval to
        /// the active one and an abort switches it to the idle one. The loop sleeps for the current
        /// interval and derives timePeriod from it.
        /// </summary>
        private ushort activeReportingInterval = 100; // initial active reporting interval = 100ms
        private ushort idleReportingInterval = 1000; // initial idle reporting interval = 1 sec
        private ushort currentReportingInterval = 1000;
        private ushort previousReportingInterval = 0;
        private double spill = 0.0;
        /// <summary>
        /// 1 while the spill phase runs after the segments stop, 0 otherwise.
        /// </summary>
        private int spillActive = 0;

        /// <summary>
        /// Target in counts. The local clamp on spill counts adds the spill volume on top of it.
        /// </summary>
        private double target = 0.0;
        private bool flowMeterConnected = false;
        private bool dataOK = false;


        private int feedControlLocation = LOCAL; // local control location
        /// <summary>
        /// feedState is RUN or STOP. The feed loop sets STOP when the segments run out, and
        /// readReport4 sets it on start and abort.
        /// </summary>
        private int feedState = STOP;
        private bool feedPauseState = false;
        /// <summary>
        /// Current stage of the feed cycle, with values from the feed cycle state constants above.
        /// </summary>
        private int feedCycleState = FEED_INITIALIZE;
        /// <summary>
        /// Running total of counts at the end of each segment, filled by calculateSegmentTargets.
        /// Local feeds clamp to these values.
        /// </summary>
        private double[] feedSegmentTargets = new double[Algorithms.MAX_PIECEWISE_INTERVALS];
        /// <summary>
        /// Seconds spent in the current segment. The first stop tick resets it to 0 so that it
        /// times the spill.
        /// </summary>
        private double feedSegmentTime = 0.0;
        /// <summary>
        /// Seconds since the feed started, including the spill. It is the x value of each graph
        /// point.
        /// </summary>
        private double feedAccumulativeTime = 0;
        /// <summary>
        /// 1-based number of the active segment. 0 means no feed or spill is in progress.
        /// </summary>
        private int feedSegmentActive = 0;
        /// <summary>
        /// Set once per completed cycle. It drives BIT_FEED_TARGET_REACHED and guards the one-time
        /// completion work.
        /// </summary>
        private bool feedDone = false;
        private bool changesSaved = false;
        private Color feedColor = Color.White;
        /// <summary>
        /// Number of report 1 messages actually sent. It is passed to
        /// SimMain.updateFMreport1SentCounter.
        /// </summary>
        private long report_1_sentCounter = 0;

        /// <summary>
        /// Seconds per loop tick, worked out from currentReportingInterval on every pass.
        /// </summary>
        private double timePeriod = 0;
        /// <summary>
        /// Counts and seconds per graph pixel. adjustFeedDurations divides the total feed by 400,
        /// so a whole feed spans about 400 pixels on each axis.
        /// </summary>
        private double countDivisions = 0;
        private double timeDivisions = 0;
        private double totalFeedTime = 0;
        private int[] feed_x = new int[MAX_FEED_POINTS];
        private int[] feed_y = new int[MAX_FEED_POINTS];
        /// <summary>
        /// adjustFeedDurations sets the expected number of graph points and the step between
        /// plotted points from the feed length.
        /// </summary>
        private int graphPointsTotal = 400;
        private int graphPointIncrement = 1;
        private int feedCoordinatesOffset = 0;
        private System.Threading.Mutex destScaleAccumMutex = new System.Threading.Mutex();

        public FlowMeter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Node and flow meter numbers are 1-based, since every index formula subtracts 1 from
        /// them.
        /// </summary>
        public FlowMeter(int node, int flowMeter)
        {
            this.thisNodeNumber = node;
            this.thisFlowMeterNumber = flowMeter;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
        }

        #region FlowMeterThread functions

        /// <summary>
        /// ticksDelta holds the milliseconds spent on one loop pass, measured from tocks.
        /// </summary>
        private int ticksDelta = 0;
        private int tocks = 0;
        /// <summary>
        /// Drives the feed state machine once per reporting interval and never returns, so it has
        /// to run on its own thread. Each pass either advances a RUN feed through its segments, or
        /// runs the spill and completion steps after STOP. Every pass then publishes the counts and
        /// sends report 1.
        /// </summary>
        public void FlowMeterThread()
        {
            while (true)
            {
                tocks = System.Environment.TickCount;
                if (this.previousReportingInterval != this.currentReportingInterval)
                {
                    this.previousReportingInterval = this.currentReportingInterval;
                }
                // For example, a 100 ms interval gives a timePeriod of 0.1 s per tick.
                this.timePeriod = (double)currentReportingInterval / 1000d;
                if (this.feedState == RUN)
                {
                    // Feed algorithm 5 is not simulated here, so a RUN feed with it changes no
                    // counts or state.
                    if (feedAlgorithm != 5)
                    {
                        // First tick of a new feed: it resets the timers, seeds the working count
                        // from Counts (the preset from report 4), and fills the segment targets
                        // before moving to SPILL_INITIALIZE.
                        if ((this.feedSegmentActive == 0) && (this.feedCycleState == FEED_INITIALIZE))
                        {
                            this.feedSegmentActive = 1;
                            this.feedSegmentTime = 0;
                            this.feedAccumulativeTime = 0;
                            this.feedDone = false;

                            this.rawFlowMeterCounts = Counts;
                            initializeDestinationScale();

                            // Has to run before the first advancing tick, because local feeds
                            // clamp to the feedSegmentTargets it fills.
                            calculateSegmentTargets();
                            this.feedCycleState = SPILL_INITIALIZE;

                            SimMain.logCommand("FM", FlowMeterNumber.ToString(), "Flow Meter Thread in Run Mode");
                        }
                        else
                        {
                            // The active segment has used its time. On this tick the code moves to
                            // the next segment or stops, without adding any counts.
                            if (this.feedSegmentTime >= this.feedPiecewiseDurations[this.feedSegmentActive - 1])
                            {
                                // A zero-length segment means no more segments, so the feed stops.
                                // The stop path then starts the spill.
                                if (feedPiecewiseDurations[this.feedSegmentActive - 1] == 0)
                                {
                                    this.feedState = STOP;
                                }
                                else
                                {
                                    this.feedSegmentActive++;
                                    this.feedSegmentTime = 0;

                                    // Stepping past the last slot, or landing on a zero-duration
                                    // slot, also ends the feed.
                                    if (this.feedSegmentActive == Algorithms.MAX_PIECEWISE_INTERVALS + 1)
                                    {
                                        this.feedState = STOP;
                                    }
                                    else if (feedPiecewiseDurations[this.feedSegmentActive - 1] == 0)
                                    {
                                        this.feedState = STOP;
                                    }
                                }
                            }
                            else
                            {
                                // While paused, time and counts stay frozen, but the current
                                // values are still published below.
                                if (this.feedPauseState == false)
                                {
                                    this.feedSegmentTime += timePeriod;
                                    this.feedAccumulativeTime += timePeriod;
                                    // For example, a rate of 50 counts/s with a timePeriod of 0.1
                                    // s adds 5 counts this tick.
                                    rawFlowMeterCounts += feedPiecewiseRates[this.feedSegmentActive - 1] * timePeriod;
                                    this.rate = (int)feedPiecewiseRates[this.feedSegmentActive - 1];

                                    // Under local control the count can't pass the segment's
                                    // running target. Overshoot from the last partial tick is cut
                                    // back to the target.
                                    if ((this.feedControlLocation == LOCAL) && (this.rawFlowMeterCounts > this.feedSegmentTargets[this.feedSegmentActive - 1]))
                                        this.rawFlowMeterCounts = this.feedSegmentTargets[this.feedSegmentActive - 1];

                                    // update the destination units scale accumulator
                                    this.addWeightToDestinationScaleAccumulator(this.feedPiecewiseRates[this.feedSegmentActive - 1] * timePeriod, true);

                                    // the flow meters feed state for its destination scale can only by 0 or 1   
                                    this.setDestinationScaleFeedState(1);

                                    // the flowmeter has been assigned remote control
                                    if (this.feedControlLocation == REMOTE)
                                    {
                                        // Remote feeds turn the output on again on every feeding
                                        // tick, with the polarity from report 2.
                                        FCEstate = FlowMeter.ON;
                                        SimMain.flowMeterFCEenable(thisNodeNumber, thisFlowMeterNumber, true, this.outputPolarityNormalON);
                                    }
                                }
                            }
                            // Publishes the count, updates the display and appends a graph point
                            // on every RUN tick, paused ticks included.
                            Counts = this.rawFlowMeterCounts;
                            SimMain.updateFlowMeterOutput(this);
                            this.SetFeedCoordinates(this.feedAccumulativeTime, Counts);
                        }
                    }
                }
                else
                {
                    // A segment number above 0 after STOP means the segments have just ended or
                    // the spill is running.
                    if (this.feedSegmentActive > 0)
                    {
                        // the flow meter has just stopped feeding - stop feeding into the destination units scale
                        this.setDestinationScaleFeedState(0);

                        // the flowmeter has been assigned remote control
                        if (this.feedControlLocation == REMOTE)
                        {
                            this.FCEstate = 0;
                            SimMain.flowMeterFCEenable(thisNodeNumber, thisFlowMeterNumber, false, this.outputPolarityNormalON);
                            this.setFlowMeterFeedColor();
                        }

                        // The first tick after the segments end only switches to the spill stage.
                        // The spill starts adding counts from the next tick.
                        if ((this.spillActive == 0) && (this.feedCycleState == SPILL_INITIALIZE))
                        {
                            // stop the flow meter and move to spill state
                            this.spillActive = 1;
                            this.feedSegmentTime = 0;
                            this.feedCycleState = CYCLE_WAITING_FOR_COMPLETE;
                        }
                        else
                        {
                            // the spill is still running
                            if ((this.spillActive == 1) && (this.spillDuration > 0) && (this.feedSegmentTime <= this.spillDuration))
                            {
                                this.feedSegmentTime += timePeriod;
                                this.feedAccumulativeTime += timePeriod;
                                // For example, a spillRate of 2 units/s with 10 pulses per unit
                                // and a timePeriod of 0.1 s adds 2 counts per tick.
                                this.rawFlowMeterCounts += this.spillRate * this.pulsesPerUnit * timePeriod;
                                this.rate = (int)this.spillRate * this.pulsesPerUnit;

                                // The local cap is the target plus the full spill volume. For
                                // example, a target of 1000 with 2 units/s, 10 pulses per unit and
                                // 3 s gives 1060.
                                if ((this.feedControlLocation == LOCAL) && (this.rawFlowMeterCounts > this.target + (this.spillRate * this.pulsesPerUnit * this.spillDuration)))
                                    this.rawFlowMeterCounts = this.target + (this.spillRate * this.pulsesPerUnit * this.spillDuration);

                                // update the destination units scale accumulator
                                this.addWeightToDestinationScaleAccumulator(this.spillRate * this.pulsesPerUnit * timePeriod, true);

                                // the flow meters feed state for its destination scale can only by 0 or 1   
                                this.setDestinationScaleFeedState(1);
                            }
                            else
                            {
                                // the spill cycle has just ended - prepare to reset all feed values on the next 
                                // thread loop
                                feedCycleState = CYCLE_COMPLETE;
                                // Only local feeds report completion to
                                // SimMain.flowMeterLocalFeedComplete.
                                if (this.feedControlLocation == LOCAL)
                                {
                                    SimMain.flowMeterLocalFeedComplete();
                                }

                                if (this.feedCycleState == CYCLE_COMPLETE)
                                {
                                    // Clearing the segment and spill markers sends the next tick
                                    // to the idle branch below, which finishes the cycle.
                                    this.feedSegmentActive = 0;
                                    this.spillActive = 0;
                                }
                            }

                            // The rate is 0 in the report on every stop-path tick, including spill
                            // ticks.
                            this.rate = 0;
                            Counts = this.rawFlowMeterCounts;
                            SimMain.updateFlowMeterOutput(this);
                            this.SetFeedCoordinates(this.feedAccumulativeTime, Counts);
                        }
                    }
                    else
                    {
                        // With no feed active and the cycle not started, it keeps the segment
                        // marker at 0.
                        if (feedCycleState == FEED_INITIALIZE)
                        {
                            this.feedSegmentActive = 0;
                        }

                        // feedDone makes the completion work run once. After that the cycle
                        // returns to FEED_INITIALIZE, ready for the next start command.
                        if (!this.feedDone && (feedCycleState == CYCLE_COMPLETE))
                        {
                            // go through this check only once after each feed completes
                            this.feedDone = true;

                            SimMain.enableFlowMeterToolTip(true);

                            // decrement the flow meter destination accumulator feed flag
                            this.decrementDestinationScaleWeightSource();

                            this.feedCycleState = FEED_INITIALIZE;
                            this.feedState = STOP;
                        }
                    }
                }

                // accumulatedFlow drops the fractional part of Counts. Report 1 is sent on every
                // pass, in any state.
                accumulatedFlow = (uint)Counts;
                sendReport1(thisNodeNumber, thisFlowMeterNumber);
                // Measures how long this pass took, from tocks taken at the top of the loop.
                ticksDelta = System.Environment.TickCount - tocks;

                // The sleep does not subtract ticksDelta, so one pass takes the interval plus the
                // work time.
                System.Threading.Thread.Sleep((int)this.currentReportingInterval);
            }
        }

        /// <summary>
        /// Runs one pass of the feed and spill state machine without looping, sleeping or logging.
        /// Time advances by the local timePeriod declared here, which hides the field of the same
        /// name. When it resets a completed cycle it does not set feedState.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            double timePeriod = 0;
            if (this.previousReportingInterval != this.currentReportingInterval)
            {
                this.previousReportingInterval = this.currentReportingInterval;
            }

            if (this.feedState == RUN)
            {
                if (feedAlgorithm != 5)
                {
                    if ((this.feedSegmentActive == 0) && (this.feedCycleState == FEED_INITIALIZE))
                    {
                        this.feedSegmentActive = 1;
                        this.feedSegmentTime = 0;
                        this.feedAccumulativeTime = 0;
                        this.feedDone = false;

                        this.rawFlowMeterCounts = Counts;
                        initializeDestinationScale();

                        calculateSegmentTargets();
                        this.feedCycleState = SPILL_INITIALIZE;
                    }
                    else
                    {
                        if (this.feedSegmentTime >= this.feedPiecewiseDurations[this.feedSegmentActive - 1])
                        {
                            if (feedPiecewiseDurations[this.feedSegmentActive - 1] == 0)
                            {
                                this.feedState = STOP;
                            }
                            else
                            {
                                this.feedSegmentActive++;
                                this.feedSegmentTime = 0;

                                if (this.feedSegmentActive == Algorithms.MAX_PIECEWISE_INTERVALS + 1)
                                {
                                    this.feedState = STOP;
                                }
                                else if (feedPiecewiseDurations[this.feedSegmentActive - 1] == 0)
                                {
                                    this.feedState = STOP;
                                }
                            }
                        }
                        else
                        {
                            if (this.feedPauseState == false)
                            {
                                this.feedSegmentTime += timePeriod;
                                this.feedAccumulativeTime += timePeriod;
                                rawFlowMeterCounts += feedPiecewiseRates[this.feedSegmentActive - 1] * timePeriod;
                                this.rate = (int)feedPiecewiseRates[this.feedSegmentActive - 1];

                                if ((this.feedControlLocation == LOCAL) && (this.rawFlowMeterCounts > this.feedSegmentTargets[this.feedSegmentActive - 1]))
                                    this.rawFlowMeterCounts = this.feedSegmentTargets[this.feedSegmentActive - 1];

                                // update the destination units scale accumulator
                                this.addWeightToDestinationScaleAccumulator(this.feedPiecewiseRates[this.feedSegmentActive - 1] * timePeriod, true);

                                // the flow meters feed state for its destination scale can only by 0 or 1   
                                this.setDestinationScaleFeedState(1);

                                // the flowmeter has been assigned remote control
                                if (this.feedControlLocation == REMOTE)
                                {
                                    FCEstate = FlowMeter.ON;
                                    SimMain.flowMeterFCEenable(thisNodeNumber, thisFlowMeterNumber, true, this.outputPolarityNormalON);
                                }
                            }
                        }
                        Counts = this.rawFlowMeterCounts;
                        SimMain.updateFlowMeterOutput(this);
                        this.SetFeedCoordinates(this.feedAccumulativeTime, Counts);
                    }
                }
            }
            else
            {
                if (this.feedSegmentActive > 0)
                {
                    // the flow meter has just stopped feeding - stop feeding into the destination units scale
                    this.setDestinationScaleFeedState(0);

                    // the flowmeter has been assigned remote control
                    if (this.feedControlLocation == REMOTE)
                    {
                        this.FCEstate = 0;
                        SimMain.flowMeterFCEenable(thisNodeNumber, thisFlowMeterNumber, false, this.outputPolarityNormalON);
                        this.setFlowMeterFeedColor();
                    }

                    if ((this.spillActive == 0) && (this.feedCycleState == SPILL_INITIALIZE))
                    {
                        // stop the flow meter and move to spill state
                        this.spillActive = 1;
                        this.feedSegmentTime = 0;
                        this.feedCycleState = CYCLE_WAITING_FOR_COMPLETE;
                    }
                    else
                    {
                        // the spill is still running
                        if ((this.spillActive == 1) && (this.spillDuration > 0) && (this.feedSegmentTime <= this.spillDuration))
                        {
                            this.feedSegmentTime += timePeriod;
                            this.feedAccumulativeTime += timePeriod;
                            this.rawFlowMeterCounts += this.spillRate * this.pulsesPerUnit * timePeriod;
                            this.rate = (int)this.spillRate * this.pulsesPerUnit;

                            if ((this.feedControlLocation == LOCAL) && (this.rawFlowMeterCounts > this.target + (this.spillRate * this.pulsesPerUnit * this.spillDuration)))
                                this.rawFlowMeterCounts = this.target + ((double)this.spillRate * (double)this.pulsesPerUnit * (double)this.spillDuration);

                            // update the destination units scale accumulator
                            this.addWeightToDestinationScaleAccumulator(this.spillRate * this.pulsesPerUnit * timePeriod, true);

                            // the flow meters feed state for its destination scale can only by 0 or 1   
                            this.setDestinationScaleFeedState(1);
                        }
                        else
                        {
                            // the spill cycle has just ended - prepare to reset all feed values on the next 
                            // thread loop
                            feedCycleState = CYCLE_COMPLETE;
                            if (this.feedControlLocation == LOCAL)
                            {
                                SimMain.flowMeterLocalFeedComplete();
                            }

                            if (this.feedCycleState == CYCLE_COMPLETE)
                            {
                                this.feedSegmentActive = 0;
                                this.spillActive = 0;
                            }
                        }

                        this.rate = 0;
                        Counts = this.rawFlowMeterCounts;
                        SimMain.updateFlowMeterOutput(this);
                        this.SetFeedCoordinates(this.feedAccumulativeTime, Counts);
                    }
                }
                else
                {
                    if (feedCycleState == FEED_INITIALIZE)
                    {
                        this.feedSegmentActive = 0;
                    }

                    if (!this.feedDone && (feedCycleState == CYCLE_COMPLETE))
                    {
                        // go through this check only once after each feed completes
                        this.feedDone = true;

                        SimMain.enableFlowMeterToolTip(true);

                        // decrement the flow meter destination accumulator feed flag
                        this.decrementDestinationScaleWeightSource();

                        this.feedCycleState = FEED_INITIALIZE;
                    }
                }
            }

            accumulatedFlow = (uint)Counts;
            sendReport1(thisNodeNumber, thisFlowMeterNumber);
        }
#endregion

        /// <summary>
        /// Converts counts to the destination unit. First counts / countsPerVol gives flow units,
        /// then that value is multiplied by the table entry for the flow unit row and the destUnits
        /// column. For example, 500 counts at 100 per liter is 5 liters; with destUnits 1 that
        /// gives 5 * 0.999014 = 4.99507.
        /// </summary>
        private double convertCountsToWeight(double counts, int countsPerVol, int flowUnits, int destUnits)
        {
            // A zero countsPerVol would divide by zero, and a destUnits outside 0 to 7 would index
            // past the eight-entry rows, so both return 0.
            if ((countsPerVol == 0) || (destUnits < 0) || (destUnits > 7))
                return 0.0;
            double numFlowunits = counts / (double)countsPerVol;
            double numDestUnits = 0;

            switch (flowUnits)
            {
                //0-> Liter, 1-> CC, 2-> Gal, 3-> LB, 4-> KG, 5-> Gram
                case 0:
                    numDestUnits = numFlowunits * weightPerLiter[destUnits];
                    break;

                case 1:
                    numDestUnits = numFlowunits * weightPerCC[destUnits];
                    break;

                case 2:
                    numDestUnits = numFlowunits * weightPerGallon[destUnits];
                    break;

                case 3:
                    numDestUnits = numFlowunits * weightPerLB[destUnits];
                    break;

                case 4:
                    numDestUnits = numFlowunits * weightPerKG[destUnits];
                    break;

                case 5:
                    numDestUnits = numFlowunits * weightPerGram[destUnits];
                    break;

                default:
                    numDestUnits = 0;
                    break;
            }
            return numDestUnits;
        }

        /// <summary>
        /// Writes this meter's slot in destinationScaleSourcesFeeding. The slot gets the packed
        /// destination while feeding (state 1), and 0 when stopped or when destinationNode is 99.
        /// </summary>
        private void setDestinationScaleFeedState(int state)
        {
            // determine the array index of this FM as a destination scale weight source
            int thisFlowMeterIndex = ((thisNodeNumber - 1) * 12) + thisFlowMeterNumber - 1;
            // For example, node 2, meter 5 gives slot (2 - 1) * 12 + 5 - 1 = 16. Node 0 or meter 0
            // can give a negative index, which is skipped.
            if (thisFlowMeterIndex >= 0)
            {
                int scaleIndex = 0;

                if ((state == 1) && (destinationNode != 99))
                {
                    // For example, destination node 3, scale 2 is stored as 32.
                    scaleIndex = destinationNode * 10 + destinationScale;
                }
                destinationScaleSourcesFeeding[thisFlowMeterIndex] = scaleIndex;
            }
        }

        /// <summary>
        /// Clears out the array index pointers of the feed curve coordinates.
        /// </summary>
        public void initializeFeedCoordinates()
        {
            // Resetting the offset makes SetFeedCoordinates start a new curve at slot 0.
            feedCoordinatesOffset = 0;
            for (int index = 0; index < MAX_FEED_POINTS; index++)
            {
                feed_x[index] = 0;
                feed_y[index] = 0;
            }
            graphPointIncrement = 1;
        }

        /// <summary>
        /// Calculates the accumulated target counts at the end of each feed segment.
        /// </summary>
        private void calculateSegmentTargets()
        {
            // Running totals of rate * duration. For example, rates 10 and 5 over 60 s and 80 s
            // give targets of 600 and 1000, and later zero slots keep 1000.
            double accumulatedTarget = 0;
            for (int segment = 0; segment < Algorithms.MAX_PIECEWISE_INTERVALS; segment++)
            {
                accumulatedTarget += feedPiecewiseRates[segment] * feedPiecewiseDurations[segment];
                feedSegmentTargets[segment] = accumulatedTarget;
            }
        }

        /// <summary>
        /// Trims the feed segment durations to the target and sets the graph scaling of the feed.
        /// </summary>
        /// <param name="fm">The selected FM</param>
        /// <param name="node">The node of the FM</param>
        /// <param name="flowMeterNo">The number of the FM on the node</param>
        public void adjustFeedDurations(FlowMeter fm, int node, int flowMeterNo)
        {
            // Trims or extends segment durations so that the segments deliver exactly the target.
            // It then adds the spill and derives the graph scale from the total counts and time.
            // It returns early, changing nothing, when no algorithm object exists for this meter.
            int counter = 0;
            int segmentNo = 0;
            double spillRate = 0;
            double spillDuration = 0;
            double feedUnitCounts = 0;
            double accumFeedUnits = 0;
            double accumFeedTime = 0;
            double pw_duration = 0;
            double pw_rate = 0;
            int activeSegments = 0;
            // For example, node 1, meter 1 gives algorithm slot 0 + 1 + 4 - 1 = 4.
            int feedAlgoObjIndex = ((node - 1) * 16) + flowMeterNo + 4 - 1;


            if (SimMain.algorithmObject[feedAlgoObjIndex] == null)
                return;

            // Durations are adjusted only for algorithms 0 to 4, only when segments are defined,
            // and only while the count is still below the target. Otherwise the totals stay 0 for
            // the scale below.
            if ((fm.FeedAlgorithm >= 0) && (fm.FeedAlgorithm < 5))
            {
                feedUnitCounts = fm.target;

                if ((fm.feedPiecewiseSegments > 0) && (fm.counts < feedUnitCounts))
                {
                    // now validate that the existing feed algorithm is legitimate, i.e.,
                    // make certain the segment durations do not exceed the target
                    // will also determine the number of 'active' segments
                    activeSegments = fm.feedPiecewiseSegments;
                    for (counter = 0; counter < activeSegments; counter++)
                    {
                        segmentNo = counter + 1;
                        pw_duration = fm.GetFeedPiecewiseDuration(segmentNo);
                        pw_rate = fm.GetFeedPiecewiseRate(segmentNo);

                        // Zero-rate segments add no counts and no time, and they are skipped.
                        if (pw_rate != 0)
                        {
                            accumFeedUnits += pw_rate * pw_duration;

                            // have to trim the last segment duration so the accumulated counts 'exactly' equals target
                            if (accumFeedUnits > feedUnitCounts)
                            {
                                // For example, with a target of 1000: 10 counts/s for 60 s (600)
                                // and then 5 counts/s for 100 s reaches 1100, so the second
                                // duration is cut by 100 / 5 = 20 to 80 s.
                                pw_duration -= ((accumFeedUnits - feedUnitCounts) / pw_rate);
                                fm.SetFeedPiecewiseDuration(segmentNo, pw_duration);
                                accumFeedUnits = feedUnitCounts;
                                accumFeedTime += pw_duration;
                                segmentNo++;
                                // Every slot after the trimmed one is set to 0 s, so the feed loop
                                // stops there.
                                while (segmentNo < Algorithms.MAX_PIECEWISE_INTERVALS + 1)
                                {
                                    fm.SetFeedPiecewiseDuration(segmentNo++, 0);
                                }
                                break;
                            }
                            accumFeedTime += pw_duration;
                        }
                    }

                    // the segments end short of the target - extend the last segment
                    // so the feed fills the remaining portion of the target
                    if ((activeSegments != 0) && (counter == fm.feedPiecewiseSegments) && (accumFeedUnits < feedUnitCounts) && (pw_rate != 0))
                    {
                        fm.SetFeedPiecewiseDuration(segmentNo, pw_duration + ((feedUnitCounts - accumFeedUnits) / pw_rate));
                        accumFeedTime += (feedUnitCounts - accumFeedUnits) / pw_rate;
                        accumFeedUnits = feedUnitCounts;
                    }

                    // The spill volume is converted to counts with PulsesPerUnit and added to the
                    // totals, so the graph also covers the spill.
                    spillRate = fm.spillRate;
                    spillDuration = fm.SpillDuration;
                    accumFeedUnits += (spillRate * spillDuration * fm.PulsesPerUnit);
                    accumFeedTime += spillDuration;
                }
            }

            // Each axis is split into 400 divisions, which SetFeedCoordinates uses as counts per
            // pixel and seconds per pixel.
            double countIncrements = accumFeedUnits / 400;
            fm.countDivisions = countIncrements;

            double timeIncrements = accumFeedTime / 400;
            fm.totalFeedTime = accumFeedTime;
            fm.timeDivisions = timeIncrements;

            // For example, a 50 s feed at a 100 ms active interval expects 500 points, and 500 /
            // 80 = 6 is the plotting step. It is never less than 1.
            fm.graphPointsTotal = (int)(accumFeedTime / ((double)fm.activeReportingInterval / 1000));
            fm.graphPointIncrement = fm.graphPointsTotal / 80;
            if (fm.graphPointIncrement == 0)
                fm.graphPointIncrement = 1;
        }

        /// <summary>
        /// Update the current feed coordinate array for the feed algorithm specifications.
        /// </summary>
        /// <param name="time">Current time of feed</param>
        /// <param name="counts">Current accumulated counts for this feed algorithm</param>
        ///<returns></returns>
        public bool SetFeedCoordinates(double time, double counts)
        {
            // Maps counts upward from y = 480 and time rightward from x = 144. For example, half
            // of the total counts gives 200 divisions, so y = 280.
            int y = 480 - (int)((double)counts / countDivisions);
            int x = 144 + (int)((double)time / timeDivisions);

            // Once the array is full, it returns false and drops the point.
            if (feedCoordinatesOffset < MAX_FEED_POINTS - 1)
            {
                // Points are kept inside x 146 to 542 and y 80 to 478.
                if (x > 542)
                    x = 542;
                if (x < 146)
                    x = 146;
                if (y > 478)
                    y = 478;
                if (y < 80)
                    y = 80;

                feed_y[feedCoordinatesOffset] = y;
                feed_x[feedCoordinatesOffset] = x;
                feedCoordinatesOffset++;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns -1 for an offset outside the array.
        /// </summary>
        public int GetFeed_X_Coordinate(int offset)
        {
            if ((offset >= 0) && (offset < MAX_FEED_POINTS))
                return feed_x[offset];
            return -1;
        }
        /// <summary>
        /// Returns -1 for an offset outside the array.
        /// </summary>
        public int GetFeed_Y_Coordinate(int offset)
        {
            if ((offset >= 0) && (offset < MAX_FEED_POINTS))
                return feed_y[offset];
            return -1;
        }

        /// <summary>
        /// Encodes data with convertStringToByteArrayString and stores it under the sharedData name
        /// for the given node.
        /// </summary>
        private void convertSDstringToByteArrayAndSend(string sharedData, string data, int node)
        {
            string SDstring = convertStringToByteArrayString(data);
            SimMain.sds.SetSharedData(sharedData, SDstring, node);
        }

        /// <summary>
        /// Turns each character into its byte value in decimal, separated by spaces, and ends with
        /// "0 ". For example, "AB" becomes the bytes 65, 32, 66, 32, 0, 32, which are written as
        /// "65 66 0 ".
        /// </summary>
        private string convertStringToByteArrayString(string command)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int i = 0;
            char[] commandChar = command.ToCharArray();
            byte[] result = new byte[(commandChar.Length * 2) + 2];
            int j = 0;

            for (i = 0; i < commandChar.Length; i++)
            {
                // The byte cast keeps only the low 8 bits of each char. A 0x20 follows each byte
                // as a separator.
                result[j++] = (byte)commandChar[i];
                result[j++] = 0x20;
            }
            result[j++] = 0x00;
            result[j++] = 0x20;

            for (i = 0; i < j; i++)
            {
                // Only 0x20 bytes at odd positions turn into spaces. A space character in the
                // input sits at an even position and is written as "32".
                if (((result[i] == 0x20) && ((i % 2) != 0)))
                    sb.Append(' ');
                else
                    sb.Append(result[i]);
            }

            string SDstring = sb.ToString();
            return SDstring;
        }

        public string CurrentCounts
        {
            get { return currentCounts; }
            set { currentCounts = value; }
        }

        /// <summary>
        /// Set on feed start to the preset and on every feed tick. Report 1 and the rate
        /// calculation read it.
        /// </summary>
        public double Counts
        {
            get { return counts; }
            set { counts = value; }
        }

        public int Units
        {
            get { return units; }
            set { units = value; }
        }

        public ushort PulsesPerUnit
        {
            get { return pulsesPerUnit; }
            set { pulsesPerUnit = value; }
        }

        public int NodeNumber
        {
            get { return thisNodeNumber; }
            set { thisNodeNumber = value; }
        }

        public int FlowMeterNumber
        {
            get { return thisFlowMeterNumber; }
            set { thisFlowMeterNumber = value; }
        }

        /// <summary>
        /// Target in counts. readReport4 sets it from the limit field on start and on a new-target
        /// command.
        /// </summary>
        public double TargetCounts
        {
            get { return target; }
            set { target = value; }
        }

        public double SpillWeight
        {
            get { return spill; }
            set { spill = value; }
        }

        public int FeedAlgorithm
        {
            get { return feedAlgorithm; }
            set { feedAlgorithm = value; }
        }

        public int FeedPiecewiseSegments
        {
            get { return feedPiecewiseSegments; }
            set { feedPiecewiseSegments = value; }
        }

        public double FeedAccumulativeTime
        {
            get { return feedAccumulativeTime; }
            set { feedAccumulativeTime = value; }
        }

        public int FeedState
        {
            get { return feedState; }
            set { feedState = value; }
        }

        public int FeedCycleState
        {
            get { return feedCycleState; }
            set { feedCycleState = value; }
        }

        public bool FeedPauseState
        {
            get { return feedPauseState; }
            set { feedPauseState = value; }
        }

        public int FeedControlLocation
        {
            get { return feedControlLocation; }
            set { feedControlLocation = value; }
        }

        /// <summary>
        /// 0 means no feed or spill is in progress. Otherwise it is the 1-based active segment.
        /// </summary>
        public int FeedSegmentActive
        {
            get { return feedSegmentActive; }
            set { feedSegmentActive = value; }
        }

        public uint Limit
        {
            get { return limit; }
            set { limit = value; }
        }

        public uint Preset
        {
            get { return preset; }
            set { preset = value; }
        }

        public uint AccumulatedFlow
        {
            get { return accumulatedFlow; }
            set { accumulatedFlow = value; }
        }

        public int Rate
        {
            get { return rate; }
            set { rate = value; }
        }

        public ushort MFactor
        {
            get { return Mfactor; }
            set { Mfactor = value; }
        }

        public ushort KFactorUnits
        {
            get { return kfactorUnits; }
            set { kfactorUnits = value; }
        }

        public ushort RFactor
        {
            get { return Rfactor; }
            set { Rfactor = value; }
        }

        public int RateLimit
        {
            get { return rateLimit; }
            set { rateLimit = value; }
        }

        public int Configuration
        {
            get { return configuration; }
            set { configuration = value; }
        }

        public ushort Status
        {
            get { return status; }
            set { status = value; }
        }

        public ushort CurrentReportingInterval
        {
            get { return currentReportingInterval; }
            set { currentReportingInterval = value; }
        }

        /// <summary>
        /// Segment numbers are 1-based. Out-of-range numbers return 0.0, which the duration loop
        /// treats like an unused segment.
        /// </summary>
        public double GetFeedPiecewiseRate(int segmentNumber)
        {
            if ((segmentNumber > 0) && (segmentNumber <= Algorithms.MAX_PIECEWISE_INTERVALS))
                return feedPiecewiseRates[segmentNumber - 1];
            else
                return 0.0;
        }

        /// <summary>
        /// Out-of-range segment numbers are ignored.
        /// </summary>
        public void SetFeedPiecewiseRate(int segmentNumber, double rate)
        {
            if ((segmentNumber > 0) && (segmentNumber <= Algorithms.MAX_PIECEWISE_INTERVALS))
                feedPiecewiseRates[segmentNumber - 1] = rate;
        }

        public double GetFeedPiecewiseDuration(int segmentNumber)
        {
            if ((segmentNumber > 0) && (segmentNumber <= Algorithms.MAX_PIECEWISE_INTERVALS))
                return feedPiecewiseDurations[segmentNumber - 1];
            else
                return 0.0;
        }

        /// <summary>
        /// Out-of-range segment numbers are ignored, so adjustFeedDurations can pass a number one
        /// past the last segment safely.
        /// </summary>
        public void SetFeedPiecewiseDuration(int segmentNumber, double duration)
        {
            if ((segmentNumber > 0) && (segmentNumber <= Algorithms.MAX_PIECEWISE_INTERVALS))
                feedPiecewiseDurations[segmentNumber - 1] = duration;
        }

        public double SpillRate
        {
            get { return spillRate; }
            set { spillRate = value; }
        }

        public double SpillDuration
        {
            get { return spillDuration; }
            set { spillDuration = value; }
        }

        public double CountDivisions
        {
            get { return countDivisions; }
            set { countDivisions = value; }
        }

        public double TimeDivisions
        {
            get { return timeDivisions; }
            set { timeDivisions = value; }
        }

        public int DestinationNode
        {
            get { return destinationNode; }
            set { destinationNode = value; }
        }

        public int DestinationScale
        {
            get { return destinationScale; }
            set { destinationScale = value; }
        }

        public bool FlowMeterConnected
        {
            get { return flowMeterConnected; }
            set { flowMeterConnected = value; }
        }

        public bool ChangesSaved
        {
            get { return changesSaved; }
            set { changesSaved = value; }
        }


        public bool FeedDone
        {
            get { return feedDone; }
            set { feedDone = value; }
        }

        public Color FeedColor
        {
            get { return feedColor; }
            set { feedColor = value; }
        }

        public int FeedCoordinatesOffset
        {
            get { return feedCoordinatesOffset; }
            set { feedCoordinatesOffset = value; }
        }

        public int GraphPointIncrement
        {
            get { return graphPointIncrement; }
            set { graphPointIncrement = value; }
        }

        public int GraphPointsTotal
        {
            get { return graphPointsTotal; }
            set { graphPointsTotal = value; }
        }



        /// <summary>
        /// Handles a report 4 command. When the channel is enabled, it parses the payload, acts on
        /// the command byte, and for a start sets RUN with a fresh graph and trimmed segments. In
        /// every case it updates the feed colour and writes an acknowledgement back to shared data.
        /// </summary>
        public void readReport4(FlowMeter fm, string data, int node, int flowMeterNo)
        {
            // The first seven characters are dropped. The rest must hold at least 27
            // space-separated tokens that each parse as a byte, or an exception leaves this
            // method.
            string portData = data.Substring(7);

            if (fm.channelEnabled == true)
            {
                string[] allnodes = portData.Split(' ');
                byte[] theData = new byte[27];
                for (int i = 0; i < theData.Length; i++)
                {
                    theData[i] = byte.Parse(allnodes[i]);
                }

                fm.command = theData[6];
                // BitConverter reads each four-byte value starting at the given offset, in the
                // platform's byte order.
                fm.limit = BitConverter.ToUInt32(theData, 15);  // Target Counts
                fm.maxCountsPerSecond = BitConverter.ToUInt32(theData, 19); // Max Flow Rate Counts
                fm.preset = BitConverter.ToUInt32(theData, 23); // Preset Value

                if ((fm.command == (byte)cmdType.START_AUTO_FEED) || (fm.command == (byte)cmdType.START_MAN_FEED))
                {
                    // for command validation only   
                    if (fm.command == (byte)cmdType.START_AUTO_FEED)
                    {
                        fm.autoFeedStart = true;
                        fm.manFeedStart = false;
                    }
                    else
                    {
                        fm.manFeedStart = true;
                        fm.autoFeedStart = false;
                    }

                    // A start loads the target from limit and the starting count from preset, so
                    // the feed loop continues from the preset.
                    fm.TargetCounts = (double)fm.limit;
                    fm.counts = (double)fm.preset;

                    if (fm.destinationNode != 99)
                    {
                        // For example, destination node 2, scale 3 gives scale slot (2 - 1) * 4 +
                        // 3 - 1 = 6.
                        int destinationScaleObjIndex = ((fm.destinationNode - 1) * 4) + fm.destinationScale - 1;
                        {
                            Scale dsObj = SimMain.scaleObject[destinationScaleObjIndex];
                            if (dsObj != null)
                            {
                                // The correction-flag reset and the feed-type change run together
                                // under a lock on this FlowMeter.
                                lock (this)
                                {
                                    // this FM is initializing a new feed from a zeroed accumulator, make sure it's destination scale
                                    // correction flags are reset
                                    if (Scale.destinationScaleWeightSources[destinationScaleObjIndex] == 0)
                                    {
                                        dsObj.destinationScaleFastFeedCorrectionMade = false;
                                        dsObj.destinationScaleFineFeedCorrectionMade = false;
                                        dsObj.destinationScaleSpillCorrectionMade = false;
                                    }

                                    // a FM is initializing a new feed - change the feed type of the scale
                                    if (dsObj.FeedType == 5)
                                        dsObj.FeedType = 4;
                                }
                            }
                        }
                    }

                    // The order matters. The cycle must be back at FEED_INITIALIZE, and the graph
                    // and durations ready, before RUN lets the loop start the feed.
                    fm.feedCycleState = FEED_INITIALIZE;
                    fm.initializeFeedCoordinates();
                    fm.adjustFeedDurations(fm, node, flowMeterNo);
                    fm.feedPauseState = false;
                    fm.feedState = RUN;
                    // While feeding, reports go out at the faster active interval.
                    fm.currentReportingInterval = fm.activeReportingInterval;
                    SimMain.loadFlowMeterTargetWt(fm);
                }
                else if (fm.command == (byte)cmdType.ABORT_FEED)
                {
                    // An abort clears the start flags and feedDone, so report 1 shows neither
                    // in-progress nor target reached. The loop then runs the stop path.
                    fm.feedState = STOP;
                    fm.FCEstate = STOP;
                    fm.autoFeedStart = false;
                    fm.manFeedStart = false;
                    fm.dataOK = false;
                    fm.feedDone = false;
                    fm.currentReportingInterval = fm.idleReportingInterval;
                }
                else if (fm.command == (byte)cmdType.PAUSE_FEED)
                {
                    // Pause and resume only toggle the flag. The loop freezes feed time and counts
                    // while it is set.
                    fm.feedPauseState = true;
                }
                else if (fm.command == (byte)cmdType.RESUME_FEED)
                {
                    fm.feedPauseState = false;
                }
                else if (fm.command == (byte)cmdType.SET_NEW_TARGET)
                {
                    // A new target trims the durations again mid-feed, but the segment targets the
                    // loop clamps to stay as they were at the start.
                    fm.TargetCounts = (double)fm.limit;
                    fm.adjustFeedDurations(fm, node, flowMeterNo);
                    SimMain.loadFlowMeterTargetWt(fm);
                }
                else if (fm.command == (byte)cmdType.TURN_ON_FCE)
                {
                    // These commands switch the output directly and do not change FCEstate.
                    SimMain.flowMeterFCEenable(node, flowMeterNo, true, fm.outputPolarityNormalON);
                }
                else if (fm.command == (byte)cmdType.TURN_OFF_FCE)
                {
                    SimMain.flowMeterFCEenable(node, flowMeterNo, false, fm.outputPolarityNormalON);
                }
            }
            // The colour update and the acknowledgement happen even when the channel is disabled.
            fm.setFlowMeterFeedColor();
            // For example, meter 3 writes to "sm0702". The payload goes back with its first
            // character replaced by "0".
            string sharedData = "sm" + (flowMeterNo + 4).ToString().PadLeft(2, '0') + "02";
            portData = "0" + portData.Substring(1);
            SimMain.sds.SetSharedData(sharedData, portData, node);
            SimMain.logCommand("FM", flowMeterNo.ToString(), "Report 4 Response: " + portData);
        }

        /// <summary>
        /// Light green while RUN, white otherwise. Callers refresh it after state changes.
        /// </summary>
        private void setFlowMeterFeedColor()
        {
            if (feedState == RUN)
                feedColor = Color.LightGreen;
            else
                feedColor = Color.White;
        }

        /// <summary>
        /// Update a FlowMeter's configuration from a remote control Applications computer. Receiving this report
        /// puts the flow meter into remote control.
        /// </summary>
        public void readReport2(FlowMeter fm, string data, int node, int flowMeterNo)
        {
            // Loads the configuration from a report 2 payload: 22 byte tokens after a
            // seven-character prefix. It sets the k-factor, the factors, the reporting intervals
            // and the configuration bits. It switches the meter to remote control, updates the
            // controls and acknowledges under the same name as report 4.
            string portData = data.Substring(7);
            string[] allnodes = portData.Split(' ');
            byte[] theData = new byte[22];
            byte[] theStatusBits = new byte[2];
            ushort status = 0;

            for (int i = 0; i < theData.Length; i++)
            {
                theData[i] = byte.Parse(allnodes[i]);
            }

            // Bytes 2 and 3 are the configuration word. The other fields are two-byte values at
            // offsets 8 to 20.
            status = BitConverter.ToUInt16(theData, 2); // status
            fm.pulsesPerUnit = BitConverter.ToUInt16(theData, 8); // pulses per unit - k-factor
            fm.kfactorUnits = BitConverter.ToUInt16(theData, 10); // units
            fm.MFactor = BitConverter.ToUInt16(theData, 12); // M-factor
            fm.Rfactor = BitConverter.ToUInt16(theData, 14); // R-factor
            fm.activeReportingInterval = BitConverter.ToUInt16(theData, 18); // reporting rate - active
            fm.idleReportingInterval = BitConverter.ToUInt16(theData, 20); // reporting rate - idle

            // Splits the word into low and high bytes, so BitArray index n is bit n of the word.
            theStatusBits[0] = (byte)(status & 0xFF);
            theStatusBits[1] = (byte)((status >> 8) & 0xFF);

            // For example, a word of 0x0009 enables the channel and sets FCE polarity (bits 0 and
            // 3) and clears the others.
            System.Collections.BitArray ba = new System.Collections.BitArray(theStatusBits);
            fm.channelEnabled = ba[(int)FMconfigBits.CHANNEL_ENABLED]; // channel enabled
            fm.countDirectionDown = ba[(int)FMconfigBits.COUNT_DIRECTION]; // count direction - down
            fm.rateModeInstantaneous = ba[(int)FMconfigBits.RATE_MODE]; // rate - instant
            fm.outputPolarityNormalON = ba[(int)FMconfigBits.FCE_POLARITY]; // FCE polarity - normal ON
            fm.outputEnabled = ba[(int)FMconfigBits.FCE_ENABLED]; // FCE enabled
            fm.digitalFilterEnabled = ba[(int)FMconfigBits.DIGITAL_FILTER_ENABLED]; // digital filter enabled
            fm.countRolloverEnabled = ba[(int)FMconfigBits.COUNT_ROLLOVER_ENABLED]; // count rollover enabled

            // The k-factor units word also becomes the units index into fmUnits.
            fm.units = fm.kfactorUnits;
            // From here on, feeds run under remote rules: no clamping to targets, and the output
            // is driven on every feed tick.
            fm.feedControlLocation = FlowMeter.REMOTE; // remote required for this report
            SimMain.updateFMcontrols(fm);
            SimMain.disableLocalFeedControl(node, flowMeterNo);

            SimMain.updateFlowMeterFastFeedSegments(fm);

            string sharedData = "sm" + (flowMeterNo + 4).ToString().PadLeft(2, '0') + "02";
            portData = "0" + portData.Substring(1);
            SimMain.sds.SetSharedData(sharedData, portData, node);
            SimMain.logCommand("FM", flowMeterNo.ToString(), "Report 2 Response: " + portData);
        }

        /// <summary>
        /// Builds and sends report 1. It sets status bits from the feed flags, lets
        /// calculateFeedRate finish the rate, zero-flow and data-OK bits, stores the word and
        /// encodes the payload. It sends only when the remote connection flag for this meter is
        /// set.
        /// </summary>
        private void sendReport1(int node, int flowMeterNo)
        {
            ushort fs = 0;
            int flowMeterIndex = ((node - 1) * 12) + flowMeterNo - 1;
            // Looks up the meter by the same (node - 1) * 12 + meter - 1 index as flowMeterIndex.
            FlowMeter fmObj = SimMain.flowMeterObject[((node - 1) * 12) + flowMeterNo - 1];

            if (fmObj.FCEstate == FlowMeter.ON)
            {
                fs |= FlowMeter.BIT_FCE_ON;
            }

            // Auto start takes precedence, so only one in-progress bit is ever set.
            if (fmObj.autoFeedStart)
            {
                fs |= FlowMeter.BIT_AUTO_FEED_IN_PROGRESS;
            }
            else if (fmObj.manFeedStart)
            {
                fs |= FlowMeter.BIT_MAN_FEED_IN_PROGRESS;
            }

            if (fmObj.feedPauseState)
            {
                fs |= FlowMeter.BIT_FEED_PAUSED;
            }

            if (fmObj.feedDone)
            {
                fs |= FlowMeter.BIT_FEED_TARGET_REACHED;
            }

            // calculateFeedRate sets or clears this bit again from maxRateExceeded, so its final
            // value depends only on that flag.
            if (fmObj.rate > fmObj.rateLimit)
            {
                fs |= FlowMeter.BIT_MAX_RATE_EXCEEDED;
            }

            // Count-up is always reported.
            fs |= FlowMeter.BIT_COUNT_UP;


            fs = calculateFeedRate(fmObj, fs);

            fmObj.status = fs;

            string portData = copyFlowMeterDataToReport1(fmObj);

            // For example, meter 2 gives "sm0601". Meter numbers that make the suffix three digits
            // long fail the length check, and no report is sent.
            string sharedData = "sm" + (flowMeterNo + 4).ToString().PadLeft(2, '0') + "01";
            if ((sharedData.Length == 6) && SimMain.remoteFMSDserverConnectedCB[flowMeterIndex])
            {
                SimMain.sds.SetSharedData(sharedData, portData, node);
                fmObj.report_1_sentCounter++;
                SimMain.updateFMreport1SentCounter(fmObj.report_1_sentCounter, fmObj.FlowMeterNumber);                    
            }
        }

        /// <summary>
        /// Works out counts per second from the change in counts since the last report, scaled to
        /// one second by the active interval. It applies the rate checks, then sets or clears the
        /// max-rate, zero-flow and data-OK bits in status and returns it.
        /// </summary>
        private ushort calculateFeedRate(FlowMeter fm, ushort status)
        {
            float rateRefreshFactor = 0;
            float rawCounts = 0;

            // The rate is measured only while a feed is in progress or its target has been
            // reached. Otherwise the else branch reports no rate and no valid data.
            if (((status & FlowMeter.BIT_AUTO_FEED_IN_PROGRESS) == FlowMeter.BIT_AUTO_FEED_IN_PROGRESS)
                || ((status & FlowMeter.BIT_MAN_FEED_IN_PROGRESS) == FlowMeter.BIT_MAN_FEED_IN_PROGRESS)
                || ((status & FlowMeter.BIT_FEED_TARGET_REACHED) == FlowMeter.BIT_FEED_TARGET_REACHED))
            {
                // When counts drop, for example after a new preset, the baseline is reset so that
                // the difference is never negative.
                if (fm.previousCounts > fm.counts)
                    fm.previousCounts = fm.counts;

                if (fm.counts != fm.previousCounts)
                {
                    // For example, a 100 ms active interval gives a factor of 10, so 5 new counts
                    // report 50 counts per second.
                    rateRefreshFactor = 1000F / (float)fm.activeReportingInterval;
                    rawCounts = (float)(fm.counts - fm.previousCounts);
                    fm.countsPerSecond = (ushort)(rawCounts * rateRefreshFactor);

                    // Two reports over the limit in a row are needed. The first only sets the
                    // counter to 1, and the second sets maxRateExceeded. Any report within the
                    // limit clears both.
                    if ((fm.countsPerSecond > fm.maxCountsPerSecond) && (fm.maxCountsPerSecond != 0))
                    {
                        if (fm.maxFlowRateViolationCounter > 0)
                        {
                            fm.maxRateExceeded = true;
                        }
                        else
                        {
                            fm.maxFlowRateViolationCounter++;
                            if (fm.maxFlowRateViolationCounter == 0)
                                fm.maxFlowRateViolationCounter++;
                        }
                    }
                    else
                    {
                        fm.maxRateExceeded = false;
                        fm.maxFlowRateViolationCounter = 0;
                    }

                    fm.zeroFlowRate = false;
                    fm.withinZeroFlowRateCounter = 0;
                    fm.previousCounts = fm.counts;
                }
                else
                {
                    // A report without a count change marks zero flow rate and resets the
                    // over-rate counter.
                    fm.withinZeroFlowRateCounter++;
                    if (fm.withinZeroFlowRateCounter == 0)
                        fm.withinZeroFlowRateCounter = (ulong)rateRefreshFactor;

                    if (fm.withinZeroFlowRateCounter >= (ulong)rateRefreshFactor)
                    {
                        fm.zeroFlowRate = true;
                    }
                    fm.maxFlowRateViolationCounter = 0;
                }
                fm.dataOK = true;
            }
            else
            {
                fm.countsPerSecond = 0;
                fm.previousCounts = 0;
                fm.maxRateExceeded = false;
                fm.zeroFlowRate = true;
                fm.dataOK = false;
            }

            // Each flag ends up in exactly one state. The masks 0xFFDF, 0xFF7F and 0xFFBF clear
            // bits 32, 128 and 64 and keep the other bits.
            if (fm.maxRateExceeded)
            {
                status |= FlowMeter.BIT_MAX_RATE_EXCEEDED; // max flow rate exceeded
            }
            else
            {
                status &= 0xFFDF; // clear max flow rate exceeded
            }


            if (fm.zeroFlowRate)
            {
                status |= FlowMeter.BIT_ZERO_FLOW_RATE; // zero flow rate
            }
            else
            {
                status &= 0xFF7F; // zero flow rate
            }

            if (fm.dataOK)
            {
                status |= FlowMeter.BIT_DATA_OK; // is data OK
            }
            else
            {
                status &= 0xFFBF; // is data OK
            }

            return status;
        }

        /// <summary>
        /// Encodes report 1 as 16 decimal byte values separated by single spaces: status (2),
        /// accumulated counts (4), rate (4), time (4) and counts per second (2).
        /// </summary>
        public string copyFlowMeterDataToReport1(FlowMeter fm)
        {
            int i = 0;
            string portData = "";
            byte[] status;
            byte[] accumCounts;
            byte[] rateCounts;
            byte[] time;
            byte[] spare;
            byte[] countsPerSec;

            status = new byte[2];
            accumCounts = new byte[4];
            rateCounts = new byte[4];
            time = new byte[4];
            spare = new byte[2];

            status = BitConverter.GetBytes(fm.status);
            // The count is truncated to uint before its bytes are taken, so any fraction is
            // dropped.
            accumCounts = BitConverter.GetBytes((uint)fm.counts);
            countsPerSec = BitConverter.GetBytes((ushort)fm.countsPerSecond);

            for (i = 0; i < status.Length; i++)
            {
                portData = portData + status[i].ToString() + " ";
            }

            for (i = 0; i < accumCounts.Length; i++)
            {
                portData = portData + accumCounts[i].ToString() + " ";
            }

            for (i = 0; i < rateCounts.Length; i++)
            {
                portData = portData + rateCounts[i].ToString() + " ";
            }

            for (i = 0; i < time.Length; i++)
            {
                portData = portData + time[i].ToString() + " ";
            }

            for (i = 0; i < countsPerSec.Length; i++)
            {
                portData = portData + countsPerSec[i].ToString() + " ";
            }

            // Removes the trailing space left by the last value.
            return portData.TrimEnd(' ');
        }
    }
}
