using System.Collections.Generic;

namespace SharedResources
{
    /// <summary>
    /// holds all the extensions for shared resources
    /// </summary>
    public static class Extention
    {
        /// <summary>
        /// The tolerance is absolute, so values smaller than 1e-10 count as zero whatever the scale
        /// of the model.
        /// </summary>
        public static bool IsZero(this double number)
        {
            return System.Math.Abs(number) < 1e-10;
        }

        public static bool IsZero(this float number)
        {
            return System.Math.Abs(number) < 1e-7f;
        }

        /// <summary>
        /// This returns the element with the largest magnitude and keeps its sign. For example, {3,
        /// -5} gives -5. An empty list gives 0, and on equal magnitudes the first one wins.
        /// </summary>
        public static float AbsoluteMaximum(this List<float> values)
        {
            // from list of values find the maximum value - returns it
            float maximum = 0;

            foreach (var value in values)
            {
                if (System.Math.Abs(maximum) < System.Math.Abs(value))
                    maximum = value;
            }

            return maximum;
        }
    }
}
