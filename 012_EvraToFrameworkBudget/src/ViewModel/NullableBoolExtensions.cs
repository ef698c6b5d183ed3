namespace EvraTo.Framework.Budget.ViewModel
{
    /// <summary>
    /// Reads the answer a confirm dialog closes with.
    /// </summary>
    public static class NullableBoolExtensions
    {
        /// <summary>
        /// True only when the value is true (Yes), not when it is false or null.
        /// </summary>
        public static bool True(this bool? value)
        {
            return value == true;
        }
    }
}
