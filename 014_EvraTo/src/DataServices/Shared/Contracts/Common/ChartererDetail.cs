/*
 * Holds a charterer's reference, its ChtCharterer value and the loaded charter speed as a double.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class ChartererDetail
    {
        public double CharterSpeedLoaded { get; set; }
        public string ChartererRef { get; set; }
        public string ChtCharterer { get; set; }
    }
}
