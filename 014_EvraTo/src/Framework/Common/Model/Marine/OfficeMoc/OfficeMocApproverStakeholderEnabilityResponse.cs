/*
 * Response holding two rights flags, approver and stakeholder, for the given ModId.
 */
namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    public class OfficeMocApproverStakeholderEnabilityResponse
    {
        public bool HasApproverRights { get; set; }
        public bool HasStakeholderRights { get; set; }
        public string ModId { get; set; }
    }
}
