namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report consumption capacity rob returned by GetNoonReportConsumptionCapacityRob.
    /// </summary>
    public class NoonReportConsumptionCapacityRob
    {
        public string PosId { get; set; }
        public string SpaBilgeProductionQty { get; set; }
        public string SpaCapacityBilge { get; set; }
        public string SpaCapacityCow { get; set; }
        public string SpaCapacitySewage { get; set; }
        public string SpaCapacitySewageGreyWater { get; set; }
        public string SpaCapacitySlops { get; set; }
        public string SpaCapacitySludge { get; set; }
        public string SpaFreeCapacityBilge { get; set; }
        public string SpaFreeCapacityCow { get; set; }
        public string SpaFreeCapacitySewage { get; set; }
        public string SpaFreeCapacitySewageGreyWater { get; set; }
        public string SpaFreeCapacitySlops { get; set; }
        public string SpaFreeCapacitySludge { get; set; }
        public string SpaId { get; set; }
        public string SpaRobSewageGreyWater { get; set; }
        public string SpaRobbilge { get; set; }
        public string SpaRobcow { get; set; }
        public string SpaRobsewage { get; set; }
        public string SpaRobslops { get; set; }
        public string SpaRobsludge { get; set; }
        public string SpaSewageProductionQty { get; set; }
        public string SpaSewageProductionQtyGreyWater { get; set; }
        public string SpaSlopProductionQty { get; set; }
        public string SpaSludgeProductionQty { get; set; }
        public string VesId { get; set; }
    }
}
