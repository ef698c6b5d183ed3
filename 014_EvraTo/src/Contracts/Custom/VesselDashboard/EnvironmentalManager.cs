/*
 * Dashboard figures for emissions and efficiency. The four emission values are float, while EEOI,
 * the derived values and Transportation are decimal, so arithmetic mixing them needs an explicit
 * cast.
 */
namespace EvraTo.Contracts.Custom.VesselDashboard
{
    public class EnvironmentalManager
    {
        public float NoEmission { get; set; }
        public float SoxEmission { get; set; }
        public float Co2Emission { get; set; }
        public float Pmemission { get; set; }
        public decimal EEOI { get; set; }
        public decimal DerivedEmission { get; set; }
        public decimal DerivedEEOI { get; set; }
        public decimal Transportation { get; set; }
    }
}
