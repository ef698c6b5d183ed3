/*
 * Offers three filter windows whose underlying values are the day counts themselves, so casting to
 * int gives 30, 60 or 90.
 */
namespace EvraTo.Framework.Common.Model.Crew.Enums
{
    public enum TravelSummaryFilterDays
    {
        ThirtyDays = 30,
        SixtyDays = 60,
        NinetyDays = 90
    }
}
