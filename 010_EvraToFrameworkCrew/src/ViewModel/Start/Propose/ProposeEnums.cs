namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    /// <summary>
    /// Which crew the plan reliever search lists; its value is sent as the search's planned search type.
    /// </summary>
    public enum PlannedSearchType
    {
        ALL = 0
    }

    /// <summary>
    /// The crew list the user searches from: the available crew or the crew the planner suggests.
    /// </summary>
    public enum PlannedCrewModel
    {
        AvailableCrew = 1,
        SuggestedCrew = 2
    }

    /// <summary>
    /// The approval of a plan that overlaps the previous crew member's service.
    /// </summary>
    public enum OverlapingCrewApprovalStatus
    {
        NotApplied = 0,
        Rejected = 1
    }
}
