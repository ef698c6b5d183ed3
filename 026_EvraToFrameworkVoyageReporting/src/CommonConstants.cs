namespace EvraTo.Framework.VoyageReporting
{
    /// <summary>
    /// Constants shared by the voyage reporting screens.
    /// </summary>
    public static class CommonConstants
    {
        /// <summary>
        /// The length, in hours, of one slot of the 24-hour weather.
        /// </summary>
        public const int Hours4 = 4;
    }
}
