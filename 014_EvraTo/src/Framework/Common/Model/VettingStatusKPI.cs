using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Ordinal values are implicit, so reordering changes stored or compared numbers.
    /// </summary>
    public enum VettingStatusKPI
    {
        Requested,
        ReadyForVetting,
        VettingInProgress,
        PendingSignOff,
        Approved,
        Rejected,
        Cancelled,
        RequestIncomplete
    }
}
