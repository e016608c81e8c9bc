/*
 * Checks NumericAlgorithm's sum, mean, median and sample variance on one shared list, plus empty
 * and null input.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace PelvoBex.Tests
{
	public class NumericAlgorithmTests
	{
		NumericAlgorithm algorithm = new NumericAlgorithm ();
		/// <summary>
		/// Sorted, this is 1, 2, 3, 4: sum 10, mean 2.5, and median is the mean of 2 and 3.
		/// </summary>
		List<double> values = new List<double> { 4, 1, 3, 2 };

		[Fact]
		public void SumAddsTheValues()
		{
			Assert.Equal (10, algorithm.Sum (values));
		}

		[Fact]
		public void MeanDividesTheSumByTheCount()
		{
			Assert.Equal (2.5, algorithm.Mean (values));
		}

		[Fact]
		public void MedianTakesTheMiddleOfTheSortedValues()
		{
			Assert.Equal (2.5, algorithm.Median (values));
			Assert.Equal (5, algorithm.Median (new List<double> { 9, 1, 5 }));
		}

		[Fact]
		public void VarianceDividesBySampleCountLessOne()
		{
			// Deviations from 2.5 square to 2.25, 0.25, 0.25 and 2.25, totalling 5, divided by 3,
			// and compared to 12 decimal places.
			Assert.Equal (5.0 / 3, algorithm.Variance (values), 12);
		}

		[Fact]
		public void EmptyGivesZeroAndNullThrows()
		{
			Assert.Equal (0, algorithm.Mean (new List<double> ()));
			Assert.Equal (0, algorithm.Median (new List<double> ()));
			Assert.Throws<ArgumentNullException> (() => algorithm.Sum (null));
			Assert.Throws<ArgumentNullException> (() => algorithm.Median (null));
		}
	}
}
