/*
 * Declares asynchronous calls that read unbalanced journal details and update auxiliary data on GL
 * transactions.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public interface IAccountLedgerOMNI
    {
        /// <summary>
        /// Takes no filter, only the CancellationToken.
        /// </summary>
        Task<List<UnbalanceJournalDetailResponse>> GetUnbalanceJournalDetails(CancellationToken token);

        Task<UpdateResponse> UpdateEntityGLTransactionAuxiliary(EntityGLTransactionAuxRequest auxRequest, CancellationToken token);
    }
}
