namespace EvraTo.Framework.Common.Model.Crew.Enums
{
    /// <summary>
    /// Starts at 1: odd values are below target and even values are above target.
    /// </summary>
    public enum TravelTargetCostSummaryStatusType
    {
        OnboardBelowTarget = 1,
        OnboardAboveTarget = 2,
        RelieverBelowTarget = 3,
        RelieverAboveTarget = 4,

        // The overview's travel target statuses, in the same odd/even order; no file gives
        // their values.
        BelowOrAtTravelTarget = 5,
        ExceedsTravelTarget = 6,
        BelowOrAtTravelTargetHumanMedical = 7,
        ExceedsTravelTargetHumanMedical = 8
    }
}
