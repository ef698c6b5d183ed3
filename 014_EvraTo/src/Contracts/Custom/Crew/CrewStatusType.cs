/*
 * Describes a crew status by id and text, with a flag for event linkage.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewStatusType
    {
        public string StatusId { get; set; }
        public string StatusDescription { get; set; }
        public bool IsLinkedToEvent { get; set; }
    }
}
