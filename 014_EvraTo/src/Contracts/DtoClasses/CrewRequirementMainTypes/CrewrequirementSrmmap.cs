/*
 * Maps a ReqId to an SrmUsrId under its own RsmId, with primary and cancellation flags.
 */
namespace EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes
{
    public class CrewrequirementSrmmap
    {
        public string ReqId { get; set; }
        public bool RsmCancelled { get; set; }
        public string RsmId { get; set; }
        public bool RsmIsPrimary { get; set; }
        public string SrmUsrId { get; set; }
    }
}
