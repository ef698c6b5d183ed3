/*
 * Declares user, role, user email and GetOmniUser lookups, all asynchronous and cancellable.
 * GetUserDetails and GetOmniUser declare nullable results, so callers must handle null.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Security;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IVSSSecurityAPI
{
    
    Task<List<UserDetailResponse>?> GetUserDetails(UserDetailRequest request, CancellationToken token);
    
    Task<List<RoleDetailResponse>> GetRoleDetails(
        RoleDetailRequest request, CancellationToken token);
    
    Task<string?> GetOmniUser(CancellationToken token);

    Task<List<UserEmailDetailResponse>> GetUserEmailDetails(
        UserEmailDetailRequest request, CancellationToken token);
    
}
