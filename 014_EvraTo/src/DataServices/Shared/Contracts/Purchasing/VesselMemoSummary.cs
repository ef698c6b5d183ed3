namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The vessel memo summary returned by GetVesselMemoSummary.
    /// </summary>
    public class VesselMemoSummary
    {
        public string AccountingCompanyId { get; set; }
        public int MemosCount { get; set; }
        public string VesselId { get; set; }
    }
}
