/*
 * Describes a crew document type with two pairs of id and description fields, a primary-document
 * flag, a document reference and a future-issue-date flag.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewDocumentTypeLookup
    {
        public string Identifier { get; set; }
        public string Description { get; set; }
        public bool IsValidPrimary { get; set; }

		public string CrewDocumentTypeId { get; set; }
		public string CrewDocumentTypeDescription { get; set; }
		public string DocumentRef { get; set; }
		public bool DocAllowFutureIssueDate { get; set; }
    }
}
