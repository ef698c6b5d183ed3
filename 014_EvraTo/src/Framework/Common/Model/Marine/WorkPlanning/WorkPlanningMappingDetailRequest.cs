/*
 * Mapping state for one work-planning task: four mapped flags and four required flags, one pair
 * for each linked record kind.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningMappingDetailRequest
    {
        public string PpwId { get; set; }

        public string VesselId { get; set; }

        /// <summary>
        /// All flags are nullable, so each can be true, false or unset; they come in pairs,
        /// IsXMapped with IsXRequired.
        /// </summary>
        public bool? IsJsaMapped { get; set; }

        public bool? IsPermitMapped { get; set; }

        public bool? IsHseMapped { get; set; }

        public bool? IsMocMapped { get; set; }

        public bool? IsJsaRequired { get; set; }

        public bool? IsPermitRequired { get; set; }

        public bool? IsHseRequired { get; set; }

        public bool? IsMocRequired { get; set; }
    }
}
