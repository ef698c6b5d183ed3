/*
 * Maps a ReqId to a NatId, with its own RnmId and a cancellation flag.
 */
namespace EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes
{
    public class CrewrequirementNatMap
    {
        public string NatId { get; set; }
        public string ReqId { get; set; }
        public bool RnmCancelled { get; set; }
        public string RnmId { get; set; }
    }
}
