/*
 * Declares one asynchronous save of a user login log entry, returning UpdateResponse<bool>; the
 * token is optional.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IVSSSecurityAPIOMNI
{
    // Save User login log
    Task<UpdateResponse<bool>> SaveUserLoginLogDetailsAsync(UserLoginLogDetail request, CancellationToken token = default);
}
