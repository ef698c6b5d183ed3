/*
 * Holds one noon report's fresh water and lube oil figures: consumption, production and ROB for
 * each lube oil, and for domestic and technical fresh water.
 */
namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report fresh water lube oil returned by GetNoonReportFreshWaterLubeOil.
    /// </summary>
    public class NoonReportFreshWaterLubeOil
    {
        public string PlaId { get; set; }
        public string PosId { get; set; }
        public decimal? SpaAuxLubeOilConsumption { get; set; }
        public decimal? SpaAuxLubeOilProduction { get; set; }
        public decimal? SpaAuxLubeOilRob { get; set; }
        public decimal? SpaClyLubeOilConsumption { get; set; }
        public decimal? SpaClyLubeOilProduction { get; set; }
        public decimal? SpaClyLubeOilRob { get; set; }
        public decimal? SpaCrankCaseConsumption { get; set; }
        public decimal? SpaCrankCaseProdcution { get; set; }
        public decimal? SpaCrankCaseRob { get; set; }
        /// <summary>
        /// Fresh water types are mixed: SpaFwCons and SpaFwGener are float? but SpaFwRob is
        /// decimal?, so SpaFwRob + SpaFwGener does not compile without an explicit cast. The
        /// technical fresh water fields are all float?.
        /// </summary>
        public float? SpaFwCons { get; set; }
        public float? SpaFwGener { get; set; }
        public decimal? SpaFwRob { get; set; }
        public float? SpaFwTechCons { get; set; }
        public float? SpaFwTechGener { get; set; }
        public float? SpaFwTechRob { get; set; }
        public decimal? SpaGeneralLubeOilConsumption { get; set; }
        public decimal? SpaGeneralLubeOilProduction { get; set; }
        public decimal? SpaGeneralLubeOilRob { get; set; }
        public string SpaId { get; set; }
    }
}
