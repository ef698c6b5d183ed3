/*
 * Role query with a list of startup module identifiers, a role identifier, and two nullable vessel
 * flags that may be left unset.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class SecRoleRequest
    {
        public List<string> StartupModuleIdentifiers { get; set; }
        public bool? ApplicableForVessel { get; set; }
        public bool? DefaultRoleForVessel { get; set; }
        public string RoleIdentifier { get; set; }
    }

}
