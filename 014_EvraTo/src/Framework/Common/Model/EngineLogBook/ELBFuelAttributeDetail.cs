/*
 * Describes one fuel consumption parameter in the engine log book: its ids, its fuel and
 * consumption names, its value and unit, its display order, and flags for read-only,
 * auto-calculated and previous-day readings.
 */
namespace EvraTo.Framework.Common.Model.EngineLogBook
{
    public class ELBFuelAttributeDetail
    {
        public string EldId { get; set; }
        public string ElbId { get; set; }
        public string ElgId { get; set; }
        public string EvpId { get; set; }
        public string FuelId { get; set; }
        public string FuelName { get; set; }
        public string ConsumptionId { get; set; }
        public string ConsumptionName { get; set; }
        /// <summary>
        /// Nullable, so a reading that has not been entered stays null rather than zero.
        /// </summary>
        public decimal? ParameterValue { get; set; }
        public bool IsReadOnly { get; set; }
        public int SortIndex { get; set; }
        public string MeasurementUnit { get; set; }
        public bool IsAutoCalculated { get; set; }
        //SOL-3886 - ELB changes - Previous Day Reading
        public bool IsPreviousDayReading { get; set; }
    }
}
