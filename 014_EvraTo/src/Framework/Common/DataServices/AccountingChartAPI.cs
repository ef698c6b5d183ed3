/*
 * Posts account-chart requests as JSON to a web API and returns the deserialized replies. The base
 * address comes from the "AccountingChartAPI" app setting. Each method picks a versioned relative
 * route and hands it to the inherited PostAsJSon helper with the caller's request and cancellation
 * token. Any failure comes back as null rather than as an exception.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices
{
    /// <summary>
    /// Implementation of the IAccountingChartAPI and their respective methods created in this class 
    /// which returns the Accounting Charts (Accounts Codes Drop dwon)
    /// </summary>
    public class AccountingChartAPI : WebApiService, IAccountingChartAPI
    {
        /// <summary>
        /// The base receives the logger, the security service, the address read from the
        /// AccountingChartAPI app setting and a flag of true. AppSettings yields null when that key
        /// is absent, and that null is what the base receives.
        /// </summary>
        public AccountingChartAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["AccountingChartAPI"], true)
        {
        }

        /// <summary>
        /// Does no configuration of its own, so any setup comes from the base parameterless
        /// constructor.
        /// </summary>
        public AccountingChartAPI()
        {
        }

        public async Task<List<TransactionMappedAccountResponse>> GetTransactionTypeMappedAccount(AccountDetailsRequest request, CancellationToken token)
        {
            // Every exception is swallowed, including cancellation raised through the token.
            // Callers must test for null instead of catching, and cannot tell a failed call from a
            // null reply.
            try
            {
                string _uri = "v1/getTransactionTypeMappedAccount";
                List<TransactionMappedAccountResponse> response = await PostAsJSon<List<TransactionMappedAccountResponse>, AccountDetailsRequest>(_uri, request, token);
                return response;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        public async Task<List<AccountDetailsResponse>> GetAccountDetails(AccountDetailsRequest request, CancellationToken token)
        {
            try
            {
                // Route v2. GetAccountDetailsV1 posts the same request type to the v1 route.
                string _uri = "v2/getAccountDetails";
                List<AccountDetailsResponse> response = await PostAsJSon<List<AccountDetailsResponse>, AccountDetailsRequest>(_uri, request, token);
                return response;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        public async Task<ParentAccountDetailsResponse> GetParentAccountDetailsForSummaryAccount(ParentAccountDetailsRequest request, CancellationToken token)
        {
            try
            {
                // Returns a single object rather than a list like the other methods.
                string _uri = "v1/getParentAccountDetailsForSummaryAccount";
                ParentAccountDetailsResponse response = await PostAsJSon<ParentAccountDetailsResponse, ParentAccountDetailsRequest>(_uri, request, token);
                return response;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        // Added as new end point is created v2 api for getting account details.
        // Kept v1. api so that old requests wont break
        public async Task<List<AccountDetailsResponse>> GetAccountDetailsV1(AccountDetailsRequest request, CancellationToken token)
        {
            try
            {
                string _uri = "v1/getAccountDetails";
                // Returns the awaited result directly; the behaviour matches the other methods.
                return await PostAsJSon<List<AccountDetailsResponse>, AccountDetailsRequest>(_uri, request, token);
            }
            catch (System.Exception)
            {
                return null;
            }
        }


    }
}
