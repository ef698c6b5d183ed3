using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// IInsuranceAPI
    /// </summary>
    public interface IInsuranceAPI
    {
        /// <summary>
        /// Get record From paCoy
        /// </summary>
        /// <param name="request">The request to get coy</param>
        /// <returns> List of InsuranceCodeRes </returns>
        Task<List<InsuranceCodeRes>> GetInsuranceAuxByCoy(InsuranceCodeReq request, CancellationToken token);
    }
}
