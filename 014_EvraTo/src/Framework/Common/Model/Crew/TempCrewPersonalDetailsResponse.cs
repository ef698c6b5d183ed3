/*
 * Returns one temporary crew record: its own id, a linked CrewId, a rank id and the three name
 * parts.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class TempCrewPersonalDetailsResponse 
    {
        public string CrewIdTp { get; set; }
        public string CrewId { get; set; }
        public string RankId { get; set; }
        public string ForeName { get; set; }
        public string SurName { get; set; }
        public string MiddleName { get; set; }
    }
}
