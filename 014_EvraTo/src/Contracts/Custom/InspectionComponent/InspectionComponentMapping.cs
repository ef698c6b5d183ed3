using Newtonsoft.Json;

namespace EvraTo.Contracts.Custom.InspectionComponent
{
    /// <summary>
    /// Inspection Component Mapping
    /// </summary>
    public class InspectionComponentMapping
    {
        /// <summary>
        /// ITC Id
        /// </summary>
        public string ItcId { get; set; }
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Section Id
        /// </summary>
        public string SectionId { get; set; }
        /// <summary>
        /// Part Ref Id
        /// </summary>
        public string PtrId { get; set; }
        /// <summary>
        /// Purchasing Group Id
        /// </summary>
        public string PgrId { get; set; }
        /// <summary>
        /// Template Id
        /// </summary>
        public string TemplateId { get; set; }
        /// <summary>
        /// Inspection type id
        /// </summary>
        public string InspectionTypeId { get; set; }
        /// <summary>
        /// Is Deleted
        /// </summary>
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Is Applicable For Vessel
        /// </summary>
        public bool? IsApplicableForVessel { get; set; }
    }
}
