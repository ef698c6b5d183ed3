namespace EvraTo.Contracts.Custom.Inspections
{
    using System.Collections.Generic;

    /// <summary>
    /// InspectionRatingDocumentRequest
    /// </summary>
    public class InspectionRatingDocumentRequest
    {
        /// <summary>
        /// Gets or sets the VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the VstId.
        /// </summary>
        public string VstId { get; set; }

        /// <summary>
        /// Gets or sets the RatingId.
        /// </summary>
        public List<string> RatingId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating is Vessel View.
        /// </summary>
        public bool IsVesselView { get; set; }
        
        /// <summary>
        /// Gets or sets the InspectionReportAttributeId.
        /// </summary>
        public string InspectionReportAttributeId { get; set; }

        /// <summary>
        /// Gets or sets the VisId.
        /// </summary>
        public string VisId { get; set; }

        /// <summary>
        /// Gets or sets the GetChildSectionAttachments.
        /// </summary>
        public bool? GetChildSectionAttachments { get; set; }
    }
}
