namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Filter generates filtered values from an input stream of values
    /// </summary>
    public static class Filter
    {
        /// <summary>
        /// First-order high-pass filter. Example: factor 0.9, prevFiltered 0, prevRaw 1, currRaw 2
        /// gives 0.9.
        /// </summary>
        public static float HighPass(
            float prevFiltered,
            float currRaw,
            float prevRaw,
            float smoothingFactor)
        {
            // Apply the results of a high-pass filter response to the input
            return smoothingFactor * (prevFiltered + currRaw - prevRaw);
        }

        /// <summary>
        /// Exponential smoothing where factor 0 keeps the old value and 1 takes the raw value.
        /// Example: 10, 20, 0.25 gives 12.5.
        /// </summary>
        public static float LowPass(float prevFiltered, float currRaw, float smoothingFactor)
        {
            // Apply the results of a low-pass filter response to the input
            return prevFiltered + smoothingFactor * (currRaw - prevFiltered);
        }
    }
}
