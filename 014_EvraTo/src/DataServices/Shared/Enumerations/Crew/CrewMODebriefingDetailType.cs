namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew MO Debriefing Detail Type (sent by member name).
    /// </summary>
    public enum CrewMODebriefingDetailType
    {
    }
}
