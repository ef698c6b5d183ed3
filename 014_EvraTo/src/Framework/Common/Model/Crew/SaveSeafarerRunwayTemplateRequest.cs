/*
 * Saves a runway template choice for a crew member under a SET id; TemplateId is nullable.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class SaveSeafarerRunwayTemplateRequest
    {
        public string SetId { get; set; }
        public string CrewId { get; set; }
        public string UserId { get; set; }
        public int? TemplateId { get; set; }
        public string ChecklistHeaderId { get; set; }
    }
}
