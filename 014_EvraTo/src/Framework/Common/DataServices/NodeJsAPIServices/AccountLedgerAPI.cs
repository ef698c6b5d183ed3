/*
 * Posts ledger requests as JSON to the service whose base address comes from the AccountLedgerAPI
 * app setting. One call returns a paged pay-run result and the other returns a save flag. Each
 * call goes through the inherited PostAsJSon helper and catches every exception, so callers see
 * null or false instead of an error.
 */
using System;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class AccountLedgerAPI : WebApiService, IAccountLedgerAPI
    {
        public AccountLedgerAPI(ILoggerService loggerService, ISecurityService securityService) :
            base(loggerService, securityService, ConfigurationManager.AppSettings["AccountLedgerAPI"], true)
        {
        }

        public AccountLedgerAPI() : base()
        {

        }

        public async Task<BaseNodeJsApiPagedResponse<GltPayRunResponse>> GetGltPayRunByCoyIdAndInvPayRun(GltPayRunRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"v1/getGltPayRunByCoyIdAndInvPayRun";
                var response = await this.PostAsJSon<BaseNodeJsApiPagedResponse<GltPayRunResponse>, GltPayRunRequest>(uri, request, token, false);

                // The ternary hands back the response unchanged, so a null reply and a swallowed
                // exception both reach the caller as null.
                return response != null ? response : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<bool> SaveBankStatementMappingDetails(BankDetailsMappingRequest request, CancellationToken token)
        {
            try
            {
                // No trailing flag is passed here, unlike the pay-run call, so the helper's own
                // default applies. False covers both a refused save and a thrown exception.
                return await this.PostAsJSon<bool, BankDetailsMappingRequest>("V1/saveBankStatementMappingDetails", request, token);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
