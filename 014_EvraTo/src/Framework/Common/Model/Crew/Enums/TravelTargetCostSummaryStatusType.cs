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
        RelieverAboveTarget = 4
    }
}
