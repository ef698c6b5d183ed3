/*
 * One row of per-ROB-type fuel consumption for a port activity, split into on-berth and in-transit
 * values, with a total and a sort position.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortActivityFuelConsumptionDetails
    {
        public string RobTypeId { get; set; }
        public string FuelType { get; set; }
        public string FuelDescription { get; set; }
        public decimal? OnBerthValue { get; set; }
        public decimal? InTransitValue { get; set; }
        public decimal? TotalValue { get; set; }
        public int SortIndex { get; set; }
    }
}
