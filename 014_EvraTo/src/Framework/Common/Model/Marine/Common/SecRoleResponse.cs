/*
 * One role row with its startup module and two nullable vessel flags matching those on
 * SecRoleRequest.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class SecRoleResponse
    {
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string StartupModuleIdentifier { get; set; }
        public string StartupModuleName { get; set; }
        public bool? ApplicableForVessel { get; set; }
        public bool? DefaultRoleForVessel { get; set; }
    }
}
