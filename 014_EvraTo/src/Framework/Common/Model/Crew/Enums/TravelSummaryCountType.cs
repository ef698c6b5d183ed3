namespace EvraTo.Framework.Common.Model.Crew.Enums
{
    /// <summary>
    /// Values 0 to 3 are on-signer counts and 4 to 7 are off-signer counts; each group is total,
    /// accepted, awaiting, missing.
    /// </summary>
    public enum TravelSummaryCountType
    {
        OnSignerTotalCount = 0,
        OnSignerAcceptedCount = 1,
        OnSignerAwaitingAcceptanceCount = 2,
        OnSignerMissingTravelCount = 3,
        OffSignerTotalCount = 4,
        OffSignerAcceptedCount = 5,
        OffSignerAwaitingAcceptanceCount = 6,
        OffSignerMissingTravelCount = 7,
    }
}
