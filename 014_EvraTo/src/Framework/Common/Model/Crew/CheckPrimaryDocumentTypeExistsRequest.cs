/*
 * Groups crew, document type and document identifiers, all as strings with no validation here.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CheckPrimaryDocumentTypeExistsRequest
    {
        public string CrewId { get; set; }
        public string DocumentTypeId { get; set; }
        public string DocumentId { get; set; }
    }
}
