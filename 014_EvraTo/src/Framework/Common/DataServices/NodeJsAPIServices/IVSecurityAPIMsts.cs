/*
 * Declares role and user detail lookups over the Shared alias of the security model namespace.
 * Both members are marked Obsolete, so callers are warned at build time to use the SS.Shared API
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Shared=EvraTo.Framework.Common.Model.Security;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IVSecurityAPIMsts
{
    [Obsolete("Use SS.Shared API")]
    Task<List<Shared.RoleDetailResponse>> GetRoleDetails(
        Shared.RoleDetailRequest request, CancellationToken token);
    
    [Obsolete("Use SS.Shared API")]
    Task<List<Shared.UserDetailResponse>?> GetUserDetails(
        Shared.UserDetailRequest request, CancellationToken token);
}
