using System;

namespace NormeBex
{
	public class Algorithms
	{
		public double nonlinearFastFeedAlpha,nonlinearFastFeedBeta,nonlinearFastFeedTimeConstant;
		public double nonlinearFineFeedAlpha,nonlinearFineFeedBeta,nonlinearFineFeedTimeConstant;
		/// <summary>
		/// The index of each algorithm in this array matches its constant value, so the array
		/// length drives MAX_PIECEWISE_INTERVALS below; adding or removing an entry changes how
		/// many intervals every instance holds.
		/// </summary>
		public static int[] algorithmArray = new int[] {LINEAR,TWO_POINT,THREE_POINT,FOUR_POINT,FIVE_POINT,CUSTOM,NONE};
		
		// for version 2.0.0.6 and higher of modifier script, there can be 5 fast/fine feeds for any algorithm.  
		// however, for backwards compatability, nonlinear dispenser must use real algorithm constants (2,3,4,5)
		// for linear dispenser it must be 0
		// therefore, max allowed intervals is:  MAX_PIECEWISE_INTERVALS = (# of elements in Algorithms) - 2
		public static int MAX_PIECEWISE_INTERVALS = algorithmArray.Length - 2;
		/// <summary>
		/// Each array holds MAX_PIECEWISE_INTERVALS entries (7 - 2 = 5), so valid offsets are 0 to
		/// 4 for every piecewise setter and getter.
		/// </summary>
		public double[] piecewiseLinearFastFeedRate =  new double [MAX_PIECEWISE_INTERVALS];
		public double[] piecewiseLinearFineFeedRate =  new double [MAX_PIECEWISE_INTERVALS];
		public double[] piecewiseLinearFastFeedDuration =  new double [MAX_PIECEWISE_INTERVALS];
		public double[] piecewiseLinearFineFeedDuration =  new double [MAX_PIECEWISE_INTERVALS];

		public const int LINEAR = 0;
		public const int TWO_POINT = 1;
		public const int THREE_POINT = 2;
		public const int FOUR_POINT = 3;
		public const int FIVE_POINT = 4;
		public const int CUSTOM = 5;
		public const int NONE = 6;
/// <summary>
/// A default constructor for the Algorithms Class.  Will initialize all the internal values to 0 and go on without any warning 
/// that the parameters are not set yet.
/// </summary>
		public Algorithms()
		{
			// New double arrays already start at zero, so this loop and the assignments below only
			// restate the default state.
			for (int offset=0; offset<MAX_PIECEWISE_INTERVALS; offset++)
			{
				this.piecewiseLinearFastFeedRate[offset] = 0; this.piecewiseLinearFineFeedRate[offset] = 0;
				this.piecewiseLinearFastFeedDuration[offset] = 0; this.piecewiseLinearFineFeedDuration[offset] = 0;
			}
			
			this.nonlinearFastFeedAlpha = 0;
			this.nonlinearFastFeedBeta = 0;
			this.nonlinearFastFeedTimeConstant = 0;

			this.nonlinearFineFeedAlpha = 0;
			this.nonlinearFineFeedBeta = 0;
			this.nonlinearFineFeedTimeConstant = 0;
		}

/// <summary>
/// This function will set the Fast Feed linear algorithm parameters, the rate and cutoff time for fast
/// </summary>
		public void setPiecewiseLinearFastFeedParameters (double rate, double duration, int offset)
		{
			// The offset is not checked; a value outside 0 to MAX_PIECEWISE_INTERVALS - 1 throws
			// IndexOutOfRangeException.
			this.piecewiseLinearFastFeedRate[offset] =rate;
			this.piecewiseLinearFastFeedDuration[offset]=duration;
		}
		public double getPiecewiseLinearFastFeedRate (int offset)
		{
			return this.piecewiseLinearFastFeedRate[offset];
		}
		public double getPiecewiseLinearFastFeedDuration (int offset)
		{
			return this.piecewiseLinearFastFeedDuration[offset];
		}
		
		/// <summary>
		/// This function will set the Fine Feed linear algorithm parameters, the rate and cutoff time for fine
		/// </summary>
		public void setPiecewiseLinearFineFeedParameters (double rate, double duration, int offset)
		{
			// Same offset range as the fast feed setter: 0 to MAX_PIECEWISE_INTERVALS - 1.
			this.piecewiseLinearFineFeedRate[offset] =rate;
			this.piecewiseLinearFineFeedDuration[offset]=duration;
		}
		public double getPiecewiseLinearFineFeedRate (int offset)
		{
			return this.piecewiseLinearFineFeedRate[offset];
		}
		public double getPiecewiseLinearFineFeedDuration (int offset)
		{
			return this.piecewiseLinearFineFeedDuration[offset];
		}
		
		/// <summary>
		/// This function will set the  Fast Feed algorithm parameters, Alpha, Beta, and time constant for fast
		/// </summary>
		public void setNonlinearFastFeedParameters (double alpha, double beta, double timeConstant)
		{
			this.nonlinearFastFeedAlpha = alpha;
			this.nonlinearFastFeedBeta = beta;
			this.nonlinearFastFeedTimeConstant =timeConstant;
		}
		public double getNonlinearFastFeedAlpha ()
		{
			return this.nonlinearFastFeedAlpha;
		}
		public double getNonlinearFastFeedBeta ()
		{
			return this.nonlinearFastFeedBeta;
		}
		public double getNonlinearFastFeedTimeConstant ()
		{
			return this.nonlinearFastFeedTimeConstant;
		}
		
		/// <summary>
		/// This function will set the  Fine Feed algorithm parameters, Alpha, Beta, and time constant for fine
		/// </summary>
		public void setNonlinearFineFeedParameters (double alpha, double beta, double timeConstant)
		{
			this.nonlinearFineFeedAlpha = alpha;
			this.nonlinearFineFeedBeta = beta;
			this.nonlinearFineFeedTimeConstant =timeConstant;
		}
		public double getNonlinearFineFeedAlpha ()
		{
			return this.nonlinearFineFeedAlpha;
		}
		public double getNonlinearFineFeedBeta ()
		{
			return this.nonlinearFineFeedBeta;
		}
		public double getNonlinearFineFeedTimeConstant ()
		{
			return this.nonlinearFineFeedTimeConstant;
		}
/// <summary>
/// This function returns a double of the gross weight converge function.  Requires slope (coeff) in seconds, time in seconds, and the gross weight initial time.
/// Max weight initial is the maximum allowable weight at the moment of initial detection. 
/// </summary>
		public double getGIWlinearWeight (double slope, double time, double initialWeight) {
			// The sign of slope is dropped so the weight only rises over time; for example slope
			// -2, time 3, initial 10 gives 16.
			return (System.Math.Abs(slope) * time + initialWeight);
		}
/// <summary>
/// This function returns a double of the loss-in-weight converge function.  Requires slope (coeff) in seconds, time in seconds, and the initial weight.
/// </summary>
		public double getLIWlinearWeight (double slope, double time, double initialWeight) {
			// The sign of slope is dropped so the weight only falls over time; for example slope 2
			// or -2, time 3, initial 10 gives 4.
			return (-1 * System.Math.Abs(slope) * time + initialWeight);
		}
		
	}
}
