
/*
 * Pairs EvhId, EvdId and PosId with fuel consumption and CO2 emission, both nullable decimals that
 * may be absent.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class EumrvConsumptionEmissionDetail 
    {
        public string EvhId { get; set; }
        public string EvdId { get; set; }
        public string PosId { get; set; }
        public decimal? FuelConsumption { get; set; }
        public decimal? CO2Emission { get; set; }
    }
}
