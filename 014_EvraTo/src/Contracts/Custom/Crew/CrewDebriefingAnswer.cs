/*
 * One answer to a debriefing question. It links answer, debriefing and question ids with the
 * answer text, remarks and a cancelled flag.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewDebriefingAnswer
    {
        public string DbaId { get; set; }
        public string CdbId { get; set; }
        public string DbqId { get; set; }
        public string Answer { get; set; }
        public string Remarks { get; set; }
        public bool IsCancelled { get; set; }
    }
}
