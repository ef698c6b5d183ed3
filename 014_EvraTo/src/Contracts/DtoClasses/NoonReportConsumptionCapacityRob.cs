/*
 * Holds one noon report's waste and bilge tanks, keyed by PosId, SpaId and VesId. For bilge, cow,
 * sewage, sewage grey water, slops and sludge, it gives a capacity, a free capacity and a ROB, all
 * as nullable decimals. Production quantities exist for each of these except cow.
 */
namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report consumption capacity rob returned by GetNoonReportConsumptionCapacityRob.
    /// </summary>
    public class NoonReportConsumptionCapacityRob
    {
        public string PosId { get; set; }
        public decimal? SpaBilgeProductionQty { get; set; }
        public decimal? SpaCapacityBilge { get; set; }
        public decimal? SpaCapacityCow { get; set; }
        public decimal? SpaCapacitySewage { get; set; }
        public decimal? SpaCapacitySewageGreyWater { get; set; }
        public decimal? SpaCapacitySlops { get; set; }
        public decimal? SpaCapacitySludge { get; set; }
        /// <summary>
        /// Free capacity is stored, not computed, so nothing keeps it equal to capacity minus ROB.
        /// For example, a capacity of 50 with a ROB of 20 may come with any free capacity, not only
        /// 30.
        /// </summary>
        public decimal? SpaFreeCapacityBilge { get; set; }
        public decimal? SpaFreeCapacityCow { get; set; }
        public decimal? SpaFreeCapacitySewage { get; set; }
        public decimal? SpaFreeCapacitySewageGreyWater { get; set; }
        public decimal? SpaFreeCapacitySlops { get; set; }
        public decimal? SpaFreeCapacitySludge { get; set; }
        public string SpaId { get; set; }
        public decimal? SpaRobSewageGreyWater { get; set; }
        public decimal? SpaRobbilge { get; set; }
        public decimal? SpaRobcow { get; set; }
        public decimal? SpaRobsewage { get; set; }
        public decimal? SpaRobslops { get; set; }
        public decimal? SpaRobsludge { get; set; }
        public decimal? SpaSewageProductionQty { get; set; }
        public decimal? SpaSewageProductionQtyGreyWater { get; set; }
        public decimal? SpaSlopProductionQty { get; set; }
        public decimal? SpaSludgeProductionQty { get; set; }
        public string VesId { get; set; }
    }
}
