using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// IFleetAPI
    /// </summary>
    public interface IFleetAPI
    {
        /// <summary>
        /// Get fleet details
        /// </summary>
        /// <param name="request">The request details</param>
        /// <returns> List of VesFleetDetailResponseV2 </returns>
        Task<List<VesFleetDetailResponseV2>> GetVesFleetDetails(VesFleetDetailRequestV2 request, CancellationToken token);
    }
}
