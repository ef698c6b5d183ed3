/*
 * Maps a ReqId to a CplIdRecruitment value, with its own RrmId and a cancellation flag.
 */
namespace EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes
{
    public class CrwRequirementRecCellMap
    {
        public string CplIdRecruitment { get; set; }
        public string ReqId { get; set; }
        public bool RrmCancelled { get; set; }
        public string RrmId { get; set; }
    }
}
