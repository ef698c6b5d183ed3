/*
 * Seven interval units, valued 0 (Week) to 6 (Days); singular and plural forms are separate
 * members.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Calendar interval types.
    /// </summary>
    public enum CalendarIntervalTypes
    {
        Week,
        Month,
        Months,
        Weeks,
        AfterXMonths,
        AfterXDays,
        Days
    }
}
