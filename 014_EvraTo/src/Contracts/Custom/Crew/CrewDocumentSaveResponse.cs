/*
 * Reports whether a crew document save succeeded and the resulting document id.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewDocumentSaveResponse
    {
        public bool IsSuccessful { get; set; }
        public string CrewDocumentId { get; set; }
    }
}
