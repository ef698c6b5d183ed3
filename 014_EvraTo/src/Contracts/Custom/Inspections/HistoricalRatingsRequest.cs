namespace EvraTo.Contracts.Custom.Inspections
{
    using System.Collections.Generic;

    /// <summary>
    /// HistoricalRatingsRequest
    /// </summary>
    public class HistoricalRatingsRequest
    {
        /// <summary>
        /// Gets or sets the SectionId.
        /// </summary>
        public string SectionId { get; set; }

        /// <summary>
        /// Gets or sets the InspectionIds.
        /// </summary>
        public List<string> InspectionIds { get; set; }

        /// <summary>
        /// Gets or sets the PtrId.
        /// </summary>
        public string PtrId { get; set; }
    }
}
