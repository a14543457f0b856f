namespace NormeBex
{
	/// <summary>
	/// Feed state of a scale or flow meter (Scale.STOP / Scale.RUN).
	/// </summary>
	public enum FeedStates
	{
		FEED_INACTIVE = 0,
		FEED_ACTIVE = 1,
	}

	/// <summary>
	/// Active fast or fine segment number; 0 means no segment is running.
	/// </summary>
	public enum FeedSegmentStates
	{
		FEED_SEGMENT_INACTIVE = 0,
	}

	/// <summary>
	/// Scale feed types, the values of Scale.feedTypesArray: GIW, LIW, DTE.
	/// </summary>
	public enum FeedType
	{
		PRIMARY = 1,
		GROSS_WEIGHT_TO_NET = 2,
		DUMP_BATCH_TO_ZERO = 3,
	}

	/// <summary>
	/// Selected index of a piecewise feed algorithm combo box: index n gives n+1 intervals, and
	/// the last entry is the custom (nonlinear) curve.
	/// </summary>
	public enum PiecewiseAlgorithm
	{
		PIECE_2 = 1,
		PIECE_3 = 2,
		PIECE_4 = 3,
		PIECE_5 = 4,
		CUSTOM = 5,
	}

	/// <summary>
	/// Fast feed algorithm without piecewise segments (Algorithms.CUSTOM).
	/// </summary>
	public enum LinearityControl
	{
		RANDOM = 5,
	}

	/// <summary>
	/// Fine feed algorithms without piecewise segments (Algorithms.CUSTOM and Algorithms.NONE).
	/// </summary>
	public enum FineFeedAlgorithm
	{
		NON_LINEAR = 5,
		RANDOM = 6,
	}

	/// <summary>
	/// Destination node numbers that name no real destination scale: 0 (the scale itself or none)
	/// and 99 (the material bypasses any destination).
	/// </summary>
	public enum FakeScaleNodeSpecifier
	{
		PRIMARY_DEVICE = 0,
		BYPASS_DESTINATION = 99,
	}

	/// <summary>
	/// Scale.destinationScaleWeightSources value of a destination that no source feeds yet, so a
	/// scale source starting now begins its weight accumulation.
	/// </summary>
	public enum SourceWeightType
	{
		SOURCE_WT_TYPE_SCALE = 0,
	}

	/// <summary>
	/// Flow meter Report 1 intervals in milliseconds.
	/// </summary>
	public enum ReportingIntervals
	{
		FAST = 100,
	}

	/// <summary>
	/// Tab that opened the Algorithms tab (SimMain.fromMeasuringDeviceTab).
	/// </summary>
	public enum MeasuringDeviceTabSource
	{
		SCALE = 1,
		FLOW_METER = 2,
	}
}
