namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report fresh water lube oil returned by GetNoonReportFreshWaterLubeOil.
    /// </summary>
    public class NoonReportFreshWaterLubeOil
    {
        public string PlaId { get; set; }
        public string PosId { get; set; }
        public float? SpaAuxLubeOilConsumption { get; set; }
        public float? SpaAuxLubeOilProduction { get; set; }
        public float? SpaAuxLubeOilRob { get; set; }
        public float? SpaClyLubeOilConsumption { get; set; }
        public float? SpaClyLubeOilProduction { get; set; }
        public float? SpaClyLubeOilRob { get; set; }
        public float? SpaCrankCaseConsumption { get; set; }
        public float? SpaCrankCaseProdcution { get; set; }
        public float? SpaCrankCaseRob { get; set; }
        public float? SpaFwCons { get; set; }
        public float? SpaFwGener { get; set; }
        public float? SpaFwRob { get; set; }
        public float? SpaFwTechCons { get; set; }
        public float? SpaFwTechGener { get; set; }
        public float? SpaFwTechRob { get; set; }
        public float? SpaGeneralLubeOilConsumption { get; set; }
        public float? SpaGeneralLubeOilProduction { get; set; }
        public float? SpaGeneralLubeOilRob { get; set; }
        public string SpaId { get; set; }
    }
}
