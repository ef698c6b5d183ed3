/*
 * Per-ROB-type summary for a port call: ROB at several points, consumption inbound, outbound and
 * in port, capacity, and bunkered and de-bunkered quantities.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortRobSummary
    {
        public string RobTypeId { get; set; }
        public string Description { get; set; }
        public decimal? EospRob { get; set; }
        public decimal? InitialRob { get; set; }
        public decimal? FinalRob { get; set; }
        public decimal? FaopRob { get; set; }
        /// <summary>
        /// Consumption and bunkered quantities appear in plain and Calculated forms, which may
        /// differ; nothing here enforces any relation between them.
        /// </summary>
        public decimal? InboundConumption { get; set; }
        public decimal? CalculatedInboundConumption { get; set; }
        public decimal? OutBoundConsumption { get; set; }
        public decimal? CalculatedOutBoundConsumption { get; set; }
        public decimal? PortConsumption { get; set; }
        public decimal? CalculatedPortConsumption { get; set; }
        public decimal? Capacity { get; set; }
        public decimal? BunkeredQty { get; set; }
        public decimal? LatestRob { get; set; }
        public decimal? DeBunkeredQty { get; set; }
        public decimal? CalculatedBunkeredQty { get; set; }
    }
}
