namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// What a crew member's service record is used as (its SasId): onboard, signed off, or as
    /// shore staff.
    /// </summary>
    public enum CrewUsedForServiceAs
    {
        Onboard = 1,
        SignedOff = 2,
        OnShoreStaff = 3
    }
}
