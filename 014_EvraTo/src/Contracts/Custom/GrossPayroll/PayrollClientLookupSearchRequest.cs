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
    }
}
