/*
 * Free and total tank capacity as nullable decimals; either may be null.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class DischargeTankSummaryResponse
    {
        public decimal? FreeCapacity { get; set; }

        public decimal? TankCapacity { get; set; }

        
    }
}
