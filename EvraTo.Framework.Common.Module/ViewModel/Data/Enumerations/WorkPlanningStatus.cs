/*
 * Work planning statuses valued by position, NotPlanned 0 to AwaitingForApproval 10;
 * OverdueTobeFinalized (2) and OverDue (4) are distinct, each with a previous-month counterpart.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Work planning status.
    /// </summary>
    public enum WorkPlanningStatus
    {
        NotPlanned,
        Due,
        OverdueTobeFinalized,
        PreviousMonthOverdueTobeFinalized,
        OverDue,
        PreviousMonthOverDue,
        Planned,
        DoneInCurrentMon,
        OverdueBeyondLimit,
        FinalOverdueBeyondLimit,
        AwaitingForApproval
    }
}
