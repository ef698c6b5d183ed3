/*
 * Pairs one user id with the list of MappingDetails entries held in RoleIds.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Security;

namespace EvraTo.Framework.Common.Model.SharedAPI
{
    public class MapRolesToUserRequest
    {
        public string UserId { get; set; }
        public List<MappingDetails> RoleIds { get; set; }
    }
}
