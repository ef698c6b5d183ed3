/*
 * Describes a sign-off type by id and texts, with flags for whether it is valid for transfer or
 * for sign-on.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewSignOffTypeDetails
    {
        public string Identifier { get; set; }
        public string Description { get; set; }
        public string LongDescription { get; set; }
        public bool IsValidForTransfer { get; set; }
        public bool IsValidForSignOn { get; set; }
    }
}
