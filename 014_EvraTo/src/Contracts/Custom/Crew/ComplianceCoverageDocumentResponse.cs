/*
 * Links a coverage document to its parent document, with a flag marking first-level parents.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class ComplianceCoverageDocumentResponse
    {
        public string DocumentId { get; set; }
        public string DocumentDescription { get; set; }
        public string ParentDocumentId { get; set; }
        public string ParentDocumentDescription { get; set; }
        public bool IsFirstLevelParent { get; set; }
    }
}
