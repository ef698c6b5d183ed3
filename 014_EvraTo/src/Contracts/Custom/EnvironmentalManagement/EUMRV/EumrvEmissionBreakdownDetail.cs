
/*
 * Gives fuel consumption and CO2 emission per SalId as non-nullable decimals, which default to
 * zero.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class EumrvEmissionBreakdownDetail 
    {
        public string SalId { get; set; }
        public decimal FuelConsumption { get; set; }
        public decimal CO2Emission { get; set; }
    }
}
