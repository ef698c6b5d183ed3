namespace EvraTo.Contracts.Custom.Inspections
{
    using System.Collections.Generic;

    using EvraTo.DataServices.Shared.Enumerations.Common;

    /// <summary>
    /// MultipleInspectionSectionPhotographReportRequest
    /// </summary>
    public class MultipleInspectionSectionPhotographReportRequest
    {
        /// <summary>
        /// Gets or sets the VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the InspectionIds.
        /// </summary>
        public List<string> InspectionIds { get; set; }
        
        /// <summary>
        /// Gets or sets the SectionId.
        /// </summary>
        public string SectionId { get; set; }

        /// <summary>
        /// Gets or sets the ImageDownloadForRptTempPath.
        /// </summary>
        public string ImageDownloadForRptTempPath { get; set; }

        /// <summary>
        /// Gets or sets the ReportExportType.
        /// </summary>
        public ReportExportTypes ReportExportType { get; set; }

        /// <summary>
        /// Gets or sets the Tpl Id.
        /// </summary>
        public string TplId { get; set; }
    }
}
