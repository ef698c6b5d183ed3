/*
 * Plain data with no logic, keyed by PosId, VesId and SpaId. Every figure is nullable, so a
 * missing value stays null.
 */
namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// A noon report's fuel ROB block: per fuel (FO, LSFO, DO, GO, LNG, LNG cargo) the ROB, the
    /// consumption and its split (main engine, main engine in breaks, boiler, cargo heating, other),
    /// the sulphur percentage, and the sea passage's deballasting, inerting and tank cleaning use.
    /// </summary>
    public class NoonReportFuelRob
    {
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string SpaId { get; set; }
        /// <summary>
        /// The FO, LSFO, DO and GO blocks are nullable floats, while the LNG and LNG cargo blocks
        /// below are nullable decimals.
        /// </summary>
        public float? FoRob { get; set; }
        /// <summary>
        /// Consumption is stored beside its split, not summed from it. For example, FoMainEngine 20
        /// and FoBoiler 3, with the other parts null, may come with any FoConsumption, not only 23.
        /// </summary>
        public float? FoConsumption { get; set; }
        public float? FoMainEngine { get; set; }
        public float? FoMainEngineBreak { get; set; }
        public float? FoBoiler { get; set; }
        public float? FoCargoHeat { get; set; }
        public float? FoOther { get; set; }
        /// <summary>
        /// Sulphur values follow their block's type: float? in the fuel blocks above and decimal?
        /// in the LNG blocks.
        /// </summary>
        public float? FoSulphur { get; set; }
        public float? LsfoRob { get; set; }
        public float? LsfoConsumption { get; set; }
        public float? LsfoMainEngine { get; set; }
        public float? LsfoMainEngineBreak { get; set; }
        public float? LsfoBoiler { get; set; }
        public float? LsfoCargoHeat { get; set; }
        public float? LsfoOther { get; set; }
        public float? LsfoSulphur { get; set; }
        public float? DoRob { get; set; }
        public float? DoConsumption { get; set; }
        public float? DoMainEngine { get; set; }
        public float? DoMainEngineBreak { get; set; }
        public float? DoBoiler { get; set; }
        public float? DoCargoHeat { get; set; }
        public float? DoOther { get; set; }
        public float? DoSulphur { get; set; }
        public float? GoRob { get; set; }
        public float? GoConsumption { get; set; }
        public float? GoMainEngine { get; set; }
        public float? GoMainEngineBreak { get; set; }
        public float? GoBoiler { get; set; }
        public float? GoCargoHeat { get; set; }
        public float? GoOther { get; set; }
        public float? GoSulphur { get; set; }
        /// <summary>
        /// From here the values are decimal?, so combining them with the float? fields above needs
        /// an explicit cast.
        /// </summary>
        public decimal? LngRob { get; set; }
        public decimal? LngConsumption { get; set; }
        public decimal? LngMainEngine { get; set; }
        public decimal? LngMainEngineBreak { get; set; }
        public decimal? LngBoiler { get; set; }
        public decimal? LngCargoHeat { get; set; }
        public decimal? LngOther { get; set; }
        public decimal? LngSulphur { get; set; }
        public decimal? LngCargoRob { get; set; }
        public decimal? LngCargoConsumption { get; set; }
        public decimal? LngCargoMainEngine { get; set; }
        public decimal? LngCargoMainEngineBreak { get; set; }
        public decimal? LngCargoBoiler { get; set; }
        /// <summary>
        /// Spelled LngcargoCargoHeat, with a lower-case c. C# names are case-sensitive, so code
        /// that refers to it by name must use this spelling.
        /// </summary>
        public decimal? LngcargoCargoHeat { get; set; }
        public decimal? LngCargoOther { get; set; }
        public decimal? LngCargoSulphur { get; set; }
        /// <summary>
        /// The sea passage uses do not all match their fuel block's type. The Fo and Do ones are
        /// float?, while the Lsfo and Go ones are decimal?, even though LsfoRob and GoRob are
        /// float?.
        /// </summary>
        public float? SpaFoDeball { get; set; }
        public float? SpaFoInert { get; set; }
        public float? SpaFoTnkClean { get; set; }
        /// <summary>
        /// Adding SpaLsfoDeball to LsfoConsumption therefore needs a cast, for example
        /// (decimal?)LsfoConsumption + SpaLsfoDeball.
        /// </summary>
        public decimal? SpaLsfoDeball { get; set; }
        public decimal? SpaLsfoInert { get; set; }
        public decimal? SpaLsfoTnkClean { get; set; }
        public float? SpaDoDeball { get; set; }
        public float? SpaDoInert { get; set; }
        public float? SpaDoTnkClean { get; set; }
        public decimal? SpaGoDeball { get; set; }
        public decimal? SpaGoInert { get; set; }
        public decimal? SpaGoTnkClean { get; set; }
        public decimal? SpaLngDeball { get; set; }
        public decimal? SpaLngInert { get; set; }
        public decimal? SpaLngTnkClean { get; set; }
        public decimal? SpaLngCargoDeball { get; set; }
        public decimal? SpaLngCargoInert { get; set; }
        public decimal? SpaLngCargoTnkClean { get; set; }
    }
}
