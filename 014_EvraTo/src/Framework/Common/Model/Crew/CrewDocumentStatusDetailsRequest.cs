/*
 * Requests details for one document status, identified by its DocStatusId string.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewDocumentStatusDetailsRequest
    {
        public string DocStatusId { get; set; }
    }
}
