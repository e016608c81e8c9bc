/*
 * Computes the mean, median and sample variance of a list of doubles; Mean and Variance build on
 * Sum, which rejects a null list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelvoBex
{
	public class NumericAlgorithm
	{
		public double Mean(List<double> sequence)
		{
			double total = this.Sum(sequence);
			// An empty list returns the zero sum instead of dividing by zero.
			return (sequence.Count == 0) ? total : total / sequence.Count;
		}

		public double Median(List<double> sequence)
		{
			if(sequence == null) throw new ArgumentNullException ("sequence", "Sequence must not be null");
			if(sequence.Count == 0) return 0;
			var mutablSequence = new List<double> (sequence);
			mutablSequence.Sort ();
			// Even counts average the two middle values, e.g. 1,2,3,4 gives (2+3)/2 = 2.5.
			if(mutablSequence.Count % 2 == 0) return (mutablSequence [mutablSequence.Count / 2 - 1] + mutablSequence [mutablSequence.Count / 2]) / 2;
			return mutablSequence [mutablSequence.Count / 2];
		}

		public double Variance(List<double> sequence)
		{
			double total = this.Sum (sequence);
			List<double> squared = sequence.Select (n => n * n).ToList ();
			double squaredTotal = this.Sum (squared);

			// Sample variance by the sum-of-squares shortcut, divided by n-1: for 1,2,3 this gives
			// (14 - 36/3)/2 = 1.
			return (squaredTotal - (total * total) / sequence.Count) / (sequence.Count - 1);
		}

		public double Sum(List<double> sequence)
		{
			if (sequence == null) {
				throw new ArgumentNullException ("sequence", "Sequence must not be null");
			}
			double total = 0;
			sequence.ForEach (
				delegate (double num) {
					total += num;
				});
			return total;
		}
	}
}
