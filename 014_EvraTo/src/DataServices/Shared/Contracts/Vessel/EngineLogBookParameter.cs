/*
 * Describes one parameter reading in an engine log book, placed under a component group and
 * component, with its time slot, unit, remark code and the ids of the log book rows it relates to.
 */
namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class EngineLogBookParameter
    {
        public string ComponentGroupId { get; set; }
        public string ComponentGroupName { get; set; }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string ParameterId { get; set; }
        public string ParameterName { get; set; }
        /// <summary>
        /// Nullable, so an unrecorded reading stays null rather than 0.
        /// </summary>
        public decimal? ParameterValue { get; set; }
        public string TimeSlotId { get; set; }
        public string MeasurementUnit { get; set; }
        public string RemarksShortCode { get; set; }
        public string EngineLogBookId { get; set; }
        public string EngineLogBookDefaultRemarksId { get; set; }
        public string EngineLogBookDetailId { get; set; }
        /// <summary>
        /// Two bound pairs sit side by side, this one and the manufacturer's pair below; each bound
        /// is nullable, so either end may be missing.
        /// </summary>
        public decimal? MinimumValue { get; set; }
        public decimal? MaximumValue { get; set; }
        public bool IsAutoCalculated { get; set; }
        public bool IsPreviousDayReading { get; set; }
        public string EngineLogBookParameterId { get; set; }
        public decimal? ManufacturerMinimumValue { get; set; }
        public decimal? ManufacturerMaximumValue { get; set; }
    }
}
