namespace EvraTo.Contracts.Custom.Inspections
{
    using System;

    /// <summary>
    /// HistoricalInspectionReportRequest
    /// </summary>
    public class HistoricalInspectionReportRequest
    {
        /// <summary>
        /// Gets or sets the VstId.
        /// </summary>
        public string VstId { get; set; }

        /// <summary>
        /// Gets or sets the FromDate.
        /// </summary>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Gets or sets the VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the VrpId.
        /// </summary>
        public string VrpId { get; set; }

        /// <summary>
        /// Gets or sets the TplId.
        /// </summary>
        public string TplId { get; set; }

        /// <summary>
        /// Gets or sets the SectionId.
        /// </summary>
        public string SectionId { get; set; }

        /// <summary>
        /// Gets or sets the PtrId.
        /// </summary>
        public string PtrId { get; set; }
    }
}
