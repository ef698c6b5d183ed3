/*
 * Declares three asynchronous, cancellable calls: one re-authenticates with a user name and
 * password and reports success as a bool, and two take no input besides the token.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IOmniAPI
{
    Task<bool> ReAuthenticateUser(string userName, string password, CancellationToken token);
    Task<string> GetOmniUserIdForVessel(CancellationToken token);
    
    Task<OmniVesselUserResponse> GetOmniTokenForVessel(CancellationToken token);
}
