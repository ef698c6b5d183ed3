/*
 * One memo to save against a crew member and vessel, with a match id, an int memo type and notes;
 * RecruitmentTrackingSaveRequest carries a list of these.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class SaveCrewMemoDetailsRequest
    {
        public string CrewId { get; set; }
        public string VesselId { get; set; }
        public string FkMatchId { get; set; }
        public int MemoType { get; set; }
        public string Notes { get; set; }
    }
}
