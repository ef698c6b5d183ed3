using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Common.DataServices
{
    /// <summary>
    /// Contract for chart-of-accounts lookups; every call is asynchronous and takes a cancellation
    /// token, so callers can abandon a slow lookup without waiting for the result.
    /// </summary>
    public interface IAccountingChartAPI
    {
        /// <summary>
        /// Gets the tranaction Type Summary Account Codes mapped
        /// </summary>
        /// <param name="request">request parameters</param>
        /// <param name="token">cancellation token</param>
        /// <returns>List of Account Type GL Mapping</returns>
        Task<List<TransactionMappedAccountResponse>> GetTransactionTypeMappedAccount(AccountDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Gets the Account Details
        /// </summary>
        /// <param name="request">request parameters</param>
        /// <param name="token">The cancellation token</param>
        /// <returns>The Account Details list</returns>
        Task<List<AccountDetailsResponse>> GetAccountDetails(AccountDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Gets the parent Account details for the selected summary account with parent account id
        /// </summary>
        /// <param name="request">request parameters</param>
        /// <param name="token">The cancellation token</param>
        /// <returns>The Parent Account Details</returns>
        Task<ParentAccountDetailsResponse> GetParentAccountDetailsForSummaryAccount( ParentAccountDetailsRequest request,  CancellationToken token);

        /// <summary>
        /// Gets the Details  of valid(accounting code with status true) Account 
        /// </summary>
        /// <param name="request">request parameters</param>
        /// <param name="token">The cancellation token</param>
        /// <returns>The Account Details List</returns>
        Task<List<AccountDetailsResponse>> GetAccountDetailsV1(AccountDetailsRequest request,  CancellationToken token);

    }
}
