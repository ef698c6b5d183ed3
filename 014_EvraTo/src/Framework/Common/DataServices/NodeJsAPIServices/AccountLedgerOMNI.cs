/*
 * Reads unbalanced journal details with a GET and updates GL transaction auxiliary data with a
 * JSON POST. It uses the JWT-aware base and reads the same AccountLedgerAPI app setting as the
 * ledger API class. Both calls catch every exception and return null, so callers must treat null
 * as either no data or a failed call.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class AccountLedgerOmni : NodeJsAPIServiceOMNIAndVesselJWT, IAccountLedgerOMNI
    {
        public AccountLedgerOmni(ILoggerService loggerService, ISecurityService securityService) :
            base(loggerService, securityService, ConfigurationManager.AppSettings["AccountLedgerAPI"], true)
        {
        }

        public AccountLedgerOmni() : base()
        {

        }

        public async Task<List<UnbalanceJournalDetailResponse>> GetUnbalanceJournalDetails(CancellationToken token)
        {
            try
            {
                var uri = $"v1/getUnbalanceJournalDetails";
                var response = await this.Get<List<UnbalanceJournalDetailResponse>>(token, uri);

                // The response is returned unchanged, so an empty reply from the helper and a
                // failed request look alike to the caller.
                return response != null ? response : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<UpdateResponse> UpdateEntityGLTransactionAuxiliary(EntityGLTransactionAuxRequest auxRequest, CancellationToken token)
        {
            try
            {
                // A null UpdateResponse means either the helper threw or nothing came back, and
                // the caller cannot tell which.
                return await this.PostAsJSon<UpdateResponse, EntityGLTransactionAuxRequest>("V1/updateEntityGLTransactionAuxiliary", auxRequest, token, false);
            }
            catch (Exception)
            {
                return null;
            }

        }
    }
}
