namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents fuel consumption information including fuel type, consumed value, and per-day average.
    /// </summary>
    public class FuelConsumptionDetailResponse
    {
        public string PlkIdRobType { get; set; }
        public string FuelType { get; set; }
        /// <summary>
        /// PpeValue and PerDayAverage are nullable here, whereas PpeValue in FuelRobDetailResponse
        /// is a plain decimal.
        /// </summary>
        public decimal? PpeValue { get; set; }
        public decimal? PerDayAverage { get; set; }
    }
}
