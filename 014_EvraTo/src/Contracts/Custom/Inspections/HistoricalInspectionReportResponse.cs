namespace EvraTo.Contracts.Custom.Inspections
{
    using System;

    /// <summary>
    /// HistoricalInspectionReportResponse
    /// </summary>
    public class HistoricalInspectionReportResponse
    {
        /// <summary>
        /// Gets or sets the VstId.
        /// </summary>
        public string VstId { get; set; }
        
        /// <summary>
        /// Gets or sets the VisId.
        /// </summary>
        public string VisId { get; set; }

        /// <summary>
        /// Gets or sets the FromDate.
        /// </summary>
        public DateTime? FromDate { get; set; }
    }
}
