namespace EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager
{
    /// <summary>
    /// An attribute lookup value of the fleet performance dashboard (e.g. the KPI exclusion
    /// reasons), read by its lookup code.
    /// </summary>
    public class AttributeLookupDetailResponse
    {
        public string AlkId { get; set; }
        public string AlkLookupCode { get; set; }
        public string AlkName { get; set; }
        public string AlkDescription { get; set; }
        public string AlkShortCode { get; set; }
        public bool AlkActive { get; set; }
    }
}
