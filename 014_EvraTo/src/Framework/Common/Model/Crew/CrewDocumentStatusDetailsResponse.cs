/*
 * Pairs a document status id with its description text.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewDocumentStatusDetailsResponse
    {
        public string DocStatusId { get; set; }
        public string DocStatusDesc { get; set; }
    }
}
