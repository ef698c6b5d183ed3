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
        public float? FoRob { get; set; }
        public decimal? FoConsumption { get; set; }
        public decimal? FoMainEngine { get; set; }
        public decimal? FoMainEngineBreak { get; set; }
        public decimal? FoBoiler { get; set; }
        public decimal? FoCargoHeat { get; set; }
        public decimal? FoOther { get; set; }
        public decimal? FoSulphur { get; set; }
        public float? LsfoRob { get; set; }
        public decimal? LsfoConsumption { get; set; }
        public decimal? LsfoMainEngine { get; set; }
        public decimal? LsfoMainEngineBreak { get; set; }
        public decimal? LsfoBoiler { get; set; }
        public decimal? LsfoCargoHeat { get; set; }
        public decimal? LsfoOther { get; set; }
        public decimal? LsfoSulphur { get; set; }
        public float? DoRob { get; set; }
        public decimal? DoConsumption { get; set; }
        public decimal? DoMainEngine { get; set; }
        public decimal? DoMainEngineBreak { get; set; }
        public decimal? DoBoiler { get; set; }
        public decimal? DoCargoHeat { get; set; }
        public decimal? DoOther { get; set; }
        public decimal? DoSulphur { get; set; }
        public float? GoRob { get; set; }
        public decimal? GoConsumption { get; set; }
        public decimal? GoMainEngine { get; set; }
        public decimal? GoMainEngineBreak { get; set; }
        public decimal? GoBoiler { get; set; }
        public decimal? GoCargoHeat { get; set; }
        public decimal? GoOther { get; set; }
        public decimal? GoSulphur { get; set; }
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
        public decimal? LngcargoCargoHeat { get; set; }
        public decimal? LngCargoOther { get; set; }
        public decimal? LngCargoSulphur { get; set; }
        public decimal? SpaFoDeball { get; set; }
        public decimal? SpaFoInert { get; set; }
        public decimal? SpaFoTnkClean { get; set; }
        public decimal? SpaLsfoDeball { get; set; }
        public decimal? SpaLsfoInert { get; set; }
        public decimal? SpaLsfoTnkClean { get; set; }
        public decimal? SpaDoDeball { get; set; }
        public decimal? SpaDoInert { get; set; }
        public decimal? SpaDoTnkClean { get; set; }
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
