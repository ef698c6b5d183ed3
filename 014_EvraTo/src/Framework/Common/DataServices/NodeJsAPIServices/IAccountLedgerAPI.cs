/*
 * Declares two asynchronous ledger calls: a paged pay-run lookup and saving bank statement mapping
 * details.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public interface IAccountLedgerAPI
    {
        /// <summary>
        /// The result is wrapped in BaseNodeJsApiPagedResponse, so callers read it page by page.
        /// </summary>
        Task<BaseNodeJsApiPagedResponse<GltPayRunResponse>> GetGltPayRunByCoyIdAndInvPayRun(GltPayRunRequest request, CancellationToken token);

        Task<bool> SaveBankStatementMappingDetails(BankDetailsMappingRequest request, CancellationToken token);
    }
}
