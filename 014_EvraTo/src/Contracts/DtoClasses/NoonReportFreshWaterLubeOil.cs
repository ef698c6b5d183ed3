namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report fresh water lube oil returned by GetNoonReportFreshWaterLubeOil.
    /// </summary>
    public class NoonReportFreshWaterLubeOil
    {
        public string PlaId { get; set; }
        public string PosId { get; set; }
        public string SpaAuxLubeOilConsumption { get; set; }
        public string SpaAuxLubeOilProduction { get; set; }
        public string SpaAuxLubeOilRob { get; set; }
        public string SpaClyLubeOilConsumption { get; set; }
        public string SpaClyLubeOilProduction { get; set; }
        public string SpaClyLubeOilRob { get; set; }
        public string SpaCrankCaseConsumption { get; set; }
        public string SpaCrankCaseProdcution { get; set; }
        public string SpaCrankCaseRob { get; set; }
        public string SpaFwCons { get; set; }
        public string SpaFwGener { get; set; }
        public string SpaFwRob { get; set; }
        public string SpaFwTechCons { get; set; }
        public string SpaFwTechGener { get; set; }
        public string SpaFwTechRob { get; set; }
        public string SpaGeneralLubeOilConsumption { get; set; }
        public string SpaGeneralLubeOilProduction { get; set; }
        public string SpaGeneralLubeOilRob { get; set; }
        public string SpaId { get; set; }
    }
}
