namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// Emission masses are float, while the EEOI, derived and transport figures are decimal, so
    /// combining them needs an explicit cast. A float holds about seven significant digits; for
    /// example, 123456789 g is stored as 123456792 g.
    /// </summary>
    public class EnvironmentalManager
    {
        /// <summary>
        /// Represents the total amount of nitrogen oxide (NOx) emissions measured in grams (g)
        /// </summary>
        public float NoEmission { get; set; }

        /// <summary>
        /// Represents the total amount of sulfur oxide (SOx) emissions measured in grams (g)
        /// </summary>
        public float SoxEmission { get; set; }

        /// <summary>
        /// Represents the total amount of carbon dioxide (CO₂) emissions measured in grams (g)
        /// </summary>
        public float Co2Emission { get; set; }

        /// <summary>
        /// Represents the total amount of particulate matter (PM) emissions measured in grams (g)
        /// </summary>
        public float Pmemission { get; set; }

        /// <summary>
        /// Represents the Energy Efficiency Operational Indicator (EEOI) value
        /// </summary>
        public decimal EEOI { get; set; }

        /// <summary>
        /// Represents the total emissions calculated for each month and quarter
        /// </summary>
        public decimal DerivedEmission { get; set; }

        /// <summary>
        /// Represents the calculated Energy Efficiency Operational Indicator (EEOI) for each month and quarter
        /// </summary>
        public decimal DerivedEEOI { get; set; }

        /// <summary>
        /// Represents the total cargo transportation measured in tonnes nautical miles
        /// </summary>
        public decimal Transportation { get; set; }
    }
}
