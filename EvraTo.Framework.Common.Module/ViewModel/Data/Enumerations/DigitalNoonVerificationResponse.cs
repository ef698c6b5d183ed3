/*
 * Outcomes of a digital noon verification check, with no attributes; values follow order, Yes 0
 * through WithinRange 7.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Digital noon verification response.
    /// </summary>
    public enum DigitalNoonVerificationResponse
    {
        Yes,
        CannotPerform,
        OutsideRange,
        NoData,
        RangeIndication,
        Manual,
        NotMatching,
        WithinRange
    }
}
