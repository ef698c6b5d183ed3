/*
 * Request identifying a crew member, a document, its document type and a country, all as string
 * ids.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class ExpiredCrewDocumentExistRequest
    {
        public string CrewId { get; set; }

        public string DocumentId { get; set; }

        public string DocumentTypeId { get; set; }

        public string CountryId { get; set; }
    }
}
