/*
 * Declares cancellable asynchronous loading and saving of insurance claim damage reports.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.InsuranceClaim;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSInsuranceClaimAPI
    {
        /// <summary>
        /// Takes the same details type that GetInsuranceClaimDamageReport returns, so a loaded
        /// report's type can be sent back here; the saved details come back inside an update
        /// response.
        /// </summary>
        Task<UpdateResponse<InsuranceClaimDamageDetailsResponse>> SaveInsuranceClaimDamageReport(InsuranceClaimDamageDetailsResponse request, CancellationToken cancelToken);
        Task<InsuranceClaimDamageDetailsResponse> GetInsuranceClaimDamageReport(InsuranceClaimDamageReportRequest request, CancellationToken cancelToken);
    }
}
