/*
 * Identifies one crew member for form generation by id, PCN, SetId and a digitized flag.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class FormTemplateCrewDetails
    {
        public string CrewId { get; set; }
        public string CrewPCN { get; set; }
        public string SetId { get; set; }
        public bool IsDigitized { get; set; }
    }

}
