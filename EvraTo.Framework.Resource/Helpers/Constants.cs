namespace EvraTo.Framework.Resource.Helpers
{
    /// <summary>
    /// Display formats shared by every module, so dates read the same on each screen and export.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The date format of the application, e.g. 05 Mar 2024.
        /// </summary>
        public const string ApplicationDateFormat = "dd MMM yyyy";

        /// <summary>
        /// The month and year format of the application, e.g. Mar 2024.
        /// </summary>
        public const string ApplicationMonthYearDateFormat = "MMM yyyy";

        /// <summary>
        /// The date and time format of the application, e.g. 05 Mar 2024 14:30.
        /// </summary>
        public const string ApplicationLongDateTimeFormat = "dd MMM yyyy HH:mm";

        /// <summary>
        /// The currency shown when an amount has none.
        /// </summary>
        public const string DefaultCurrencyTargetNullValue = "";

        /// <summary>
        /// The text shown in place of a value that is missing, e.g. a vessel without a CMP cell.
        /// </summary>
        public const string MissingFallbackValue = "NA";
    }
}
