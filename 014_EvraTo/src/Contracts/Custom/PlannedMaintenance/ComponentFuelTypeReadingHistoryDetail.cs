/*
 * Holds one fuel type history row for a meter mode with its current, meter and total readings,
 * each nullable.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentFuelTypeReadingHistoryDetail
    {
        public string FuelTypeHistoryId { get; set; }
        public string MlaIdMeterMode { get; set; }
        public string MeterMode { get; set; }
        public int? CurrentReading { get; set; }
        public int? MeterReading { get; set; }
        public int? TotalReading { get; set; }
    }
}
