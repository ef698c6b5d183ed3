namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Waiver type settings. The nullable flags stay null when the value was not set. IsStautory
    /// keeps its spelling in the JSON.
    /// </summary>
    public class CrewWaiverTypeDetails
    {
        /// <summary>
        /// specifies the waiver type id of a waiver
        /// </summary>
        public string WaiverTypeId { get; set; }
        /// <summary>
        /// specifies the waiver description of  a waiver
        /// </summary>
        public string WaiverDescription { get; set; }
        /// <summary>
        /// specifies the waiver process of a waiver
        /// </summary>
        public string WaiverProcess { get; set; }
        /// <summary>
        /// Specifies whether the waiver type is statutory or not
        /// </summary>
        public bool? IsStautory { get; set; }
        /// <summary>
        /// Specifies whether the document is required or not for a waiver type
        /// </summary>
        public bool? IsDocumentRequired { get; set; }
        /// <summary>
        /// Specifies the document subgroup id of a waiver type
        /// </summary>
        public string DsgId { get; set; }
        /// <summary>
        /// Specifies the attachment type Description of a waiver type
        /// </summary>
        public string AttachmentTypeDescription { get; set; }
        /// <summary>
        /// Specifies the generic Risk Assessment Id of a waiver type
        /// </summary>
        public string GenericRiskAssessmentId { get; set; }
    }
}
