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

        // The names the planning manager's overview gives the same counts.
        OnSignerTotal = OnSignerTotalCount,
        OnSignerAwaitingAccpetance = OnSignerAwaitingAcceptanceCount,
        OffSignerTotal = OffSignerTotalCount,
        OffSignerAwaitingAccpetance = OffSignerAwaitingAcceptanceCount,

        // The overview's flight and planned travel counts; no file gives their values, so they
        // follow on.
        Scheduled = 8,
        ReScheduled = 9,
        UnScheduled = 10,
        NewFlights = 11,
        Missing = 12,
        MissingNewFlights = 13,
        TotalPlannedTravel = 14,
        TotalPlannedTravelReimbursable = 15,
        AcceptedPlannedTravel = 16,
        AcceptedPlannedTravelReimbursable = 17,
        AwaitingAcceptancePlannedTravel = 18,
        AwaitingAcceptancePlannedTravelReimbursable = 19,
        MissingPlannedTravel = 20,
        MissingPlannedTravelReimbursable = 21,
    }
}
