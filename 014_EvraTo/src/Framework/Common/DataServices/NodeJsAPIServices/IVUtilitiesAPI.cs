using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.VUtilities;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

/// <summary>
/// Generic over the data type carried in the request, so each payload type uses the same call.
/// </summary>
public interface IVUtilitiesAPI
{
    /// <summary>
    /// To generate short value (Key) for site url and data values 
    /// </summary>
    /// <returns>short value</returns>
    Task<GenerateShortValueResponse>
        GetShortenURL<T>(GenerateShortValueRequest<T> request, CancellationToken token);
}
