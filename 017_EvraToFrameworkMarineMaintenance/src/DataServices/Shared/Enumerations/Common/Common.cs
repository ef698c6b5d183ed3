namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// Common values, imported with <c>using static</c>.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Named numbers.
        /// </summary>
        public static class Constants
        {
            /// <summary>One.</summary>
            public const int One = 1;
        }
    }
}
