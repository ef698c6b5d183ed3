namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// What a crew travel record is linked to.
    /// </summary>
    public enum CrewTravelServiceType
    {
        VESSEL_TRAVEL,
        MEDICAL_SJO
    }
}
