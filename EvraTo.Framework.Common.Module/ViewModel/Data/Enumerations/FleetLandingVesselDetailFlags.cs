namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Fleet landing vessel detail flags: the flag a planning list is filtered by.
    /// </summary>
    public enum FleetLandingVesselDetailFlags
    {
        FROM_PLANNING,
        NAN,
        CUSTOMER_APPROVAL,
        RECRUITMENT,
        ESCALATION,
        IsNotFlaggedCrewList,
        IsFlaggedCrewList,
        ContractReviewPending,
        Approved,
        Pending
    }
}
