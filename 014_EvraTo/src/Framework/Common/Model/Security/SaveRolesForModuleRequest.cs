/*
 * Saves role mappings, given as a list of MappingDetails, for the module named by
 * ModuleIdentifier.
 */
#region using

using System.Collections.Generic;

using EvraTo.Contracts.Custom.Security;

#endregion

namespace EvraTo.Framework.Common.Model.Security
{
    public class SaveRolesForModuleRequest
    {
        public string ModuleIdentifier { get; set; }
        public List<MappingDetails> RolesRequest { get; set; }
    }
}
