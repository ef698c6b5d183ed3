/*
 * Holds one decimal TotalAmount, which reads 0 when never set.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class VesselCashOverview
    {
        public decimal TotalAmount { get; set; } 
    }
}
