namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office haz occ workflow request sent with GetOfficeHazOccControlRights.
    /// </summary>
    public class OfficeHazOccWorkflowRequest
    {
        public string ImrId { get; set; }
        public string SeverityId { get; set; }
        public string StatusId { get; set; }
        public string TypeId { get; set; }
        public string VesselId { get; set; }
    }
}
