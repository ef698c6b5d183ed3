/*
 * Carries the values for a counter calibration: vessel, PtrId and PprId references, date, interval
 * type, meter condition, remarks and a child-component option.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class CalibrateComponentCounterRequest
    {
        public string VesselId { get; set; }

        public string PtrId { get; set; }

        public string PprId { get; set; }

        public System.DateTime? CalibrationDate { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from an explicit false.
        /// </summary>
        public bool? UpdateChildComponents { get; set; }

        public string IntervalTypeId { get; set; }

        public string MeterConditionId { get; set; }

        public string Remarks { get; set; }
    }
}
