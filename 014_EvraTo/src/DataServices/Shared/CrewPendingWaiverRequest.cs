/*
 * Like CrewPendingApprovalRequest without CoyId: TypeId, Identifier and three management flags set
 * independently.
 */
namespace EvraTo.DataServices.Shared
{
    public class CrewPendingWaiverRequest
    {
        public int TypeId { get; set; }
        public string Identifier { get; set; }
        public bool IsEnteringMgmt { get; set; }
        public bool IsLeftMgmt { get; set; }
        public bool IsLeavingMgmt { get; set; }
    }
}
