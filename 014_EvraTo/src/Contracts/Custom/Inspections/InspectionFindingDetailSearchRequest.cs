namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// InspectionFindingDetailSearchRequest
    /// </summary>
    public class InspectionFindingDetailSearchRequest
    {
        /// <summary>
        /// Gets or sets the VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the FindingTypeId.
        /// </summary>
        public string FindingTypeId { get; set; }

        /// <summary>
        /// Gets or sets the InspectionId.
        /// </summary>
        public string InspectionId { get; set; }

        /// <summary>
        /// Gets or sets the VesRefNo.
        /// </summary>
        public string VesRefNo { get; set; }

        /// <summary>
        /// Gets or sets the ChapterRefNo.
        /// </summary>
        public string ChapterRefNo { get; set; }

        /// <summary>
        /// Gets or sets the IsFetchClearedFindings.
        /// </summary>
        public bool IsFetchClearedFindings { get; set; }
    }
}
