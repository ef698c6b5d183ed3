/*
 * Capacity for a vessel's grade type. Capacity reads 0 when omitted.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA
{
    public class RenteviaTankCapacityDetail
    {
        public string? VesselId { get; set; }
        public string? GrdType { get; set; }
        public decimal Capacity { get; set; }
    }
}
