namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Carries a request id, a vessel id and a request type, all plain strings.
    /// </summary>
    public class PMSJobCheckListRequest
    {

        public string RequestId { get; set; }
        public string VesselId { get; set; }
        public string RequestType { get; set; }

    }
}
