/*
 * Describes one measurable engine log book parameter with its component group, unit and two pairs
 * of limits.
 */
namespace EvraTo.Contracts.Custom.Vessel
{
    public class EngineLogBookVesselParameter
    {
        public string VesselParameterId { get; set; }

        public string ComponentGroupId { get; set; }
        
        public string ComponentGroupName { get; set; }
        
        public string ParameterName { get; set; }

        public string MeasurementUnit { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Manufacturer limits and vessel limits are kept as separate nullable pairs, and null
        /// means that bound is absent. Nothing here checks that a minimum lies below its maximum.
        /// </summary>
        public decimal? ManufactureMinimumValue { get; set; }

        public decimal? ManufactureMaximumValue { get; set; }

        public decimal? VesselParameterMinimumValue { get; set; }

        public decimal? VesselParameterMaximumValue { get; set; }
        
        public string VesselParameterCode { get; set; }

        public string MutId { get; set; }
    }
}
