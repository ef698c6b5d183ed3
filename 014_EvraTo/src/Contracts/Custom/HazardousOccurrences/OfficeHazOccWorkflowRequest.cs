namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office haz occ workflow request sent with GetOfficeHazOccControlRights.
    /// </summary>
    public class OfficeHazOccWorkflowRequest
    {
    }
}
