/*
 * An equivalence document's id and description, returned as a plain pair.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class ComplianceEquivalenceDocumentResponse
    {
        public string DocumentId { get; set; }
        public string DocumentDescription { get; set; }
    }
}
