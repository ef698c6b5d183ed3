/*
 * Stakeholder statuses by position; Approved is 0, so an unset value is Approved.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Stakeholder status.
    /// </summary>
    public enum StakeholderStatus
    {
        Approved,
        Pending,
        SendBack,
        PendingReview,
        Acknowledged
    }
}
