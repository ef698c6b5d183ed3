using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.InspectionComponent
{
    /// <summary>
    /// Vessel Inspection Template Section Details
    /// </summary>
    public class VesselInspectionTemplateSectionDetail
    {
        /// <summary>
        /// Aircraft Section Detail Id
        /// </summary>
        public string AsdId { get; set; }
        /// <summary>
        /// Aircraft Section Parent Detail Id
        /// </summary>
        public string AsdIdParent { get; set; }
        /// <summary>
        /// Section Id
        /// </summary>
        public string SecId { get; set; }
        /// <summary>
        /// Section Parent Id
        /// </summary>
        public string SecIdParent { get; set; }
        /// <summary>
        /// Section Name
        /// </summary>
        public string SectionName { get; set; }
        /// <summary>
        /// Standard Scale
        /// </summary>
        public decimal? StandardScale { get; set; }
        /// <summary>
        /// Section Code
        /// </summary>
        public string SectionCode { get; set; }
        /// <summary>
        /// Sequence Number
        /// </summary>
        public decimal? SequenceNumber { get; set; }
        /// <summary>
        /// Child Sections
        /// </summary>
        public List<VesselInspectionTemplateSectionDetail> ChildSectionDetail { get; set; }
        /// <summary>
        /// Remark
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// Is Deleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Maintainer Scale
        /// </summary>
        public decimal? MaintainerSectionStandardScale { get; set; }
    }
}
