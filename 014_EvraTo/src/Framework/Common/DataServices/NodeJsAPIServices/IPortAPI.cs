/*
 * Declares one asynchronous, cancellable call that returns a list of port details for a port
 * details request.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Port;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IPortAPI
{
    Task<List<PortDetailsResponse>> GetPortDetails(PortDetailsRequest request, CancellationToken token);
}
