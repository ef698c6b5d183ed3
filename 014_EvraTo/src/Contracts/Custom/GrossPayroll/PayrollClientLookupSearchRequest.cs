namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Client lookup filters; the two flags choose the search mode and are false by default.
    /// </summary>
    public class PayrollClientLookupSearchRequest
    {
        public string ClientName { get; set; }
        public string VesselName { get; set; }
        public string SearchText { get; set; }

        public bool IsSingleVesselClientSearch { get; set; }
        public bool IsQuickSearch { get; set; }

        /// <summary>
        /// The crew's current client, its owner pool, and whether clients of all crew are searched.
        /// </summary>
        public string ClientId { get; set; }
        public string CrewOwnerPoolId { get; set; }
        public bool IncludeAllCrew { get; set; }
    }
}
