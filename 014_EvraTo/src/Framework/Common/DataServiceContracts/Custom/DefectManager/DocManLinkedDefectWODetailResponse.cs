using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.DefectManager
{
    /// <summary>
    /// Defect work order linked to a document. StatusId is the key, Status the status code and
    /// StatusDescription the readable text. ReportedDate may be null.
    /// </summary>
    public class DocManLinkedDefectWODetailResponse
    {
        /// <summary>
        /// Combination of Vessel system area category
        /// </summary>
        public string DatId { get; set; }
        /// <summary>
        /// Describes the vessel ID.
        /// </summary>
        public string VesId { get; set; }
        /// <summary>
        /// Get the name of vessel.
        /// </summary>
        public string VesName { get; set; }
        /// <summary>
        /// Get the Defect Worklist ID
        /// </summary>
        public string DwoId { get; set; }
        /// <summary>
        /// Get the Defect Number
        /// </summary>
        public string DefectNumber { get; set; }
        /// <summary>
        /// Get the Defect Description
        /// </summary>
        public string DefectName { get; set; }
        /// <summary>
        /// Get the Status of the Defect
        /// </summary>
        public string StatusId { get; set; }
        /// <summary>
        /// Get the Status Code of Status Id
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// Get the Status Description of Defect
        /// </summary>
        public string StatusDescription { get; set; }
        /// <summary>
        /// Get the Reported Date of the defect
        /// </summary>
        public Nullable<DateTime> ReportedDate { get; set; }
        /// <summary>
        /// Get the System area for the defect
        /// </summary>
        public string SystemArea { get; set; }
        /// <summary>
        /// Get the category for the defect
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// Get the Site Type Description
        /// </summary>
        public string SiteTypeDescription { get; set; }
        /// <summary>
        /// Get the priority of defect
        /// </summary>
        public string Priority { get; set; }
    }
}
