namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office incident event detail returned by GetOfficeIncidentEventDetails.
    /// </summary>
    public class OfficeIncidentEventDetail
    {
    }
}
