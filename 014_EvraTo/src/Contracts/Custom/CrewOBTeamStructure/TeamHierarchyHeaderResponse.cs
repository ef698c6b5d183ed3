/*
 * Minimal team header made of CthId, ParentCthId, a name and an int SerialNumber that reads 0 when
 * unset.
 */
namespace EvraTo.Contracts.Custom.CrewOBTeamStructure
{
    public class TeamHierarchyHeaderResponse
    {
        public string CthId { get; set; }
        public string ParentCthId { get; set; }
        public string TeamName { get; set; }
        public int SerialNumber { get; set; }
    }
}
