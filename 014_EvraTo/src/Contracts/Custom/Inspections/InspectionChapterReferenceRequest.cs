namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// InspectionChapterReferenceRequest
    /// </summary>
    public class InspectionChapterReferenceRequest
    {
        /// <summary>
        /// Gets or sets the InspectionReferenceNumber.
        /// </summary>
        public string InspectionReferenceNumber { get; set; }
        
        /// <summary>
        /// Gets or sets the InspectionTypeId.
        /// </summary>
        public string InspectionTypeId { get; set; }
    }
}
