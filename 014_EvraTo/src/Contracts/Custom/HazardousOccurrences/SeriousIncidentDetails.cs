namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The serious incident details returned by GetTMDBSeriousIncidentAccidentDetails.
    /// </summary>
    public class SeriousIncidentDetails
    {
    }
}
