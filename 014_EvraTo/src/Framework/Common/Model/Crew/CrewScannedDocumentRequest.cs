/*
 * Request naming a crew member, a matched id and a table name, with an optional cloud status and
 * free-text search.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewScannedDocumentRequest
    {
        public string CrewId { get; set; }

        public string FkMatchedId { get; set; }

        public string TableName { get; set; }

        public int? CloudStatus { get; set; }

        public string SearchText { get; set; }
    }
}
