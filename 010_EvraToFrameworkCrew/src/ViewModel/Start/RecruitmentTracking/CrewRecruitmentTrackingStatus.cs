namespace EvraTo.Framework.Crew.ViewModel.Start.RecruitmentTracking
{
    /// <summary>
    /// Recruitment tracking statuses the screens compare by number (RecruitmentTrackingStatusId).
    /// </summary>
    public enum CrewRecruitmentTrackingStatus
    {
        Suggested,
        Selected
    }
}
