namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// How a tracker stage is drawn.
    /// </summary>
    public enum TrackerStatus
    {
        None,
        Inactive,
        Current,
        BeyondCurrent,
        Completed,
        Rejected,
        Returned,
        Future,
        Present,
        NonCompletedStage,
        CompletedStage,
        CurrentlyAt
    }
}
