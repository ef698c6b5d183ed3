/*
 * Declares one asynchronous, cancellable call that creates an observer group from a vessels
 * request and returns an untyped object.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.VLink;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IVLinkServiceAPI
{
    Task<object> CreateObserverGroupByVessels(
        CreateObserverGroupByVesselsRequest request, CancellationToken token);

}
