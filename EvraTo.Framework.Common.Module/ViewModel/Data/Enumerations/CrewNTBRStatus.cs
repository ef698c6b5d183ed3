/*
 * Six status values, 0 (Active) to 5 (Overuned), by declaration order.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Crew ntbrstatus.
    /// </summary>
    public enum CrewNTBRStatus
    {
        Active,
        Y,
        HasToBeRemoved,
        ConfirmedNTBRInspection,
        Overtune,
        Overuned
    }
}
