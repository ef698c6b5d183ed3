/*
 * Holds one noon report's weather observations as a plain property bag. Temperatures, pressure,
 * bad-weather figures and true wind are nullable decimals, while sea, swell, wave and wind
 * descriptions are free strings, so no range or unit check happens here.
 */
namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report weather returned by GetNoonReportWeather.
    /// </summary>
    public class NoonReportWeather
    {
        public string PlaId { get; set; }
        public string PosId { get; set; }
        public decimal? SpaAirTemp { get; set; }
        public decimal? SpaBadWeatherDist { get; set; }
        public decimal? SpaBadWeatherHrs { get; set; }
        public string SpaBarMovement { get; set; }
        public decimal? SpaBarPressure { get; set; }
        public string SpaCurrent { get; set; }
        public string SpaId { get; set; }
        public string SpaPitchRoll { get; set; }
        public string SpaSeaDir { get; set; }
        public string SpaSeaHeig { get; set; }
        public string SpaSeaState { get; set; }
        public decimal? SpaSeaTemp { get; set; }
        public decimal? SpaTrueWindDirection { get; set; }
        public decimal? SpaTrueWindSpeed { get; set; }
        public string SwellDir { get; set; }
        public string SwellHeig { get; set; }
        public string SwellLen { get; set; }
        public string VesId { get; set; }
        public string WaveDir { get; set; }
        public string WindDir { get; set; }
        public string WindForce { get; set; }
        /// <summary>
        /// The only float reading here; combining it with the decimal true wind speed needs an
        /// explicit cast, since C# has no implicit float-to-decimal conversion.
        /// </summary>
        public float? WindSpeed { get; set; }
    }
}
