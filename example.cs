/*
 * Parses each command-line argument as a double and prints four statistics computed from them.
 */
#:project src/PelvoBex/PelvoBex
using PelvoBex;

var values = args.Select (double.Parse).ToList ();
var algorithm = new NumericAlgorithm ();
Console.WriteLine ($"sum {algorithm.Sum (values)}, mean {algorithm.Mean (values)}, median {algorithm.Median (values)}, variance {algorithm.Variance (values)}");
