using System;

namespace GarmeDor.PrimaryProjects
{
    public static class AppMathOperations
    {
        /// <summary>
        /// Rounds the value to the given number of decimal places.
        /// </summary>
        public static double RemoveTrailingDecimals(double value, int decimals)
        {
            return Math.Round(value, decimals);
        }

        /// <summary>
        /// The fraction (0 to 1) as a whole number of the given precision: 0.75 with precision 3
        /// gives 750.
        /// </summary>
        public static int GetFractionPartAsInt(double fraction, int precision)
        {
            return (int)Math.Round(fraction * Math.Pow(10, precision));
        }

        /// <summary>
        /// Rebuilds a double from its whole part and its fraction in thousandths, as written by
        /// GetFractionPartAsInt with precision 3: (12, 50) gives 12.050. The sign rides on the
        /// whole part, or on the fraction when the whole part is 0: (0, -500) gives -0.5.
        /// </summary>
        public static double GetDoubleFromDecimalAndFractional(int whole, int fraction)
        {
            double fractional = fraction / 1000.0d;
            return whole < 0 ? whole - fractional : whole + fractional;
        }

        /// <summary>
        /// The exponents of the powers of ten that bracket the value: floor and ceiling of its
        /// base-10 logarithm (2500 gives 3 and 4).
        /// </summary>
        public static AppRange GetLogarithmicExponentsAsRangeForValue(double value)
        {
            double exponent = Math.Log10(value);
            AppRange range = new AppRange();
            range.LowerValue = Math.Floor(exponent);
            range.UpperValue = Math.Ceiling(exponent);
            return range;
        }
    }
}
