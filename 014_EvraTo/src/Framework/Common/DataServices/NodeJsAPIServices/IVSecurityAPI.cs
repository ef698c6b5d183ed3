/*
 * Declares a user sync call that takes a request, plus two calls that need no input besides an
 * optional token. The application id list they return may be null.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Security;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IVSecurityAPI
{
    public Task<SyncOmniUserResponseResult> SyncOmniUser(SyncOmniUserRequest request, CancellationToken token);

    public Task<bool> UserHasAccessToShipsureApp(CancellationToken token = default);

    public Task<List<string>?> GetApplicationIdsByUserId(CancellationToken token = default);
}
