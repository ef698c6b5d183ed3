/*
 * Links a contact action id to a contact type's id and description.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewContactAction
    {
        public string CrewContactActionIdentifier { get; set; }
        public string CrewContactTypeDescription { get; set; }
        public string CrewContactTypeIdentifier { get; set; }
    }
}
