/*
 * One workflow row pairing a role with a WfaId and a status id.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class WorkFlowDetailResponse
    {
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string WfaId { get; set; }
        public string StatusId { get; set; }
    }
}
