/*
 * Wraps invoice, payment-receipt, pay-run and electronic-payment-file endpoints of a web service
 * behind IInvoiceAPI. Each method builds a relative "v1/..." path and hands it to the inherited
 * Get or PostAsJSon helpers of WebApiService. Lookups pass company and voucher ids as extra
 * arguments that match the path's query placeholders. Richer queries and updates send a request
 * object as a JSON body. Every method catches any exception and returns a fallback value (null,
 * false or a null count), and several list methods also turn an empty list into null, so callers
 * check for those values instead of catching exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using System.Threading;

using System.Configuration;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// Declares no fields of its own, so each call depends only on what the WebApiService base was
    /// given when the instance was constructed.
    /// </summary>
    public class InvoiceAPI : WebApiService, IInvoiceAPI
    {
        /// <summary>
        /// The service address is read from the "InvoiceAPI" app setting once, at construction;
        /// ConfigurationManager yields null for a missing key, and that null is what the base then
        /// receives. The trailing true is passed through unchanged.
        /// </summary>
        public InvoiceAPI(ILoggerService loggerService, ISecurityService securityService)
          : base(loggerService, securityService, ConfigurationManager.AppSettings["InvoiceAPI"], true)
        {
        }

        /// <summary>
        /// Runs the base's parameterless constructor, so this path supplies no logger, no security
        /// service and no configured address.
        /// </summary>
        public InvoiceAPI()
        {
        }

        /// <summary>
        /// Returns the header for one voucher of one company, or null when the service sends
        /// nothing back or the call throws.
        /// </summary>
        public async Task<InvoiceHeaderDetailResponse> GetInvoiceHeaderDetails(string coyId, string voucherNo, CancellationToken token)
        {
            try
            {

                // coyId and voucherNo are passed to Get in the same order as the {0} and {1}
                // placeholders, so swapping the arguments would put each value under the other
                // query key.
                var uri = "v1/getInvoiceHeaderDetails?coyId={0}&voucherNo={1}";

                var response = await Get<InvoiceHeaderDetailResponse>(token, uri, coyId, voucherNo);
                var result = response != null ? response : null;
                return result;
            }
            catch (Exception ex)
            {
                // Any exception ends here as null, including one raised because the token was
                // cancelled. A caller therefore cannot tell a failed call from a voucher that has
                // no header.
                return null;
            }
        }

        /// <summary>
        /// Unlike the filtered list methods further down, an empty list from the service is
        /// returned as it is; only a null response or an exception gives null.
        /// </summary>
        public async Task<List<SalesInvoicePaymentDetailResponse>> GetSalesInvoicePaymentDetails(string coyId, string voucherNo, CancellationToken token)
        {
            try
            {

                var uri = "v1/getSalesInvoicePaymentDetails?coyId={0}&voucherNo={1}";

                var response = await Get<List<SalesInvoicePaymentDetailResponse>>(token, uri, coyId, voucherNo);
                var result = response != null ? response : null;
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends only the path with no query arguments, so the set of invoices returned depends
        /// entirely on the endpoint.
        /// </summary>
        public async Task<List<InactiveInvoiceDetailsResponse>> GetInactiveInvoiceDetails(CancellationToken token)
        {
            try
            {

                var uri = "v1/getInactiveInvoiceDetails";

                var response = await Get<List<InactiveInvoiceDetailsResponse>>(token, uri);
                // An empty result collapses to null: a [] response fails Any() and becomes null,
                // while a list with one entry is returned unchanged. Callers only need a null
                // check before they iterate.
                var result = response != null && response.Any() ? response : null;
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the invoice ids as a JSON array and returns the service's boolean. A false result
        /// covers both a refusal reported by the service and a call that threw.
        /// </summary>
        public async Task<bool> UpdateInactiveInvoices(List<string> invIds, CancellationToken token)
        {
            try
            {
                var uri = "v1/updateInactiveInvoices";

                var response = await PostAsJSon<bool, List<string>>(uri, invIds, token);

                return response;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<List<InvoiceDetailsResponse>> GetInvoiceDetails(InvoiceDetailsRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/getInvoiceDetails";

                var response = await PostAsJSon<List<InvoiceDetailsResponse>, InvoiceDetailsRequest>(uri, request, token);
                // For a List type, default is null, so this applies the same empty-to-null
                // collapse as GetInactiveInvoiceDetails.
                var result = response != null && response.Any() ? response : default;
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The request and result types come from the Marine.ProjectList namespace, which no using
        /// directive here imports, so they are written fully qualified.
        /// </summary>
        public async Task<List<EvraTo.Framework.Common.Model.Marine.ProjectList.ProjectLinkedInvoiceCountRes>> GetProjectLinkedInvoiceCount(EvraTo.Framework.Common.Model.Marine.ProjectList.ProjectLinkedInvoiceCountReq request, CancellationToken token)
        {
            try
            {
                var uri = "v1/getProjectLinkedInvoiceCount";

                var response = await PostAsJSon<List<EvraTo.Framework.Common.Model.Marine.ProjectList.ProjectLinkedInvoiceCountRes>, EvraTo.Framework.Common.Model.Marine.ProjectList.ProjectLinkedInvoiceCountReq>(uri, request, token);
                var result = response != null && response.Any() ? response : default;
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The paged wrapper is returned whole, even when its page holds no rows, because no Any()
        /// check applies to it; only a null response or an exception gives null.
        /// </summary>
        public async Task<BaseNodeJsApiPagedResponse<PRPayRunNoListResponse>> GetPRPayRunNoListByCoyId(PRPayRunNoListRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/getPayRunNoListByCoyId";

                var response = await PostAsJSon<BaseNodeJsApiPagedResponse<PRPayRunNoListResponse>, PRPayRunNoListRequest>(uri, request, token);
                var result = response != null ? response : default;
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<BaseNodeJsApiPagedResponse<PRPaidInvoicesByPayRunNoResponse>> GetPRPaidInvoicesByPayRunNo(PRPaidInvoicesByPayRunNoRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/getPaidInvoicesByPayRunNo";

                var response = await PostAsJSon<BaseNodeJsApiPagedResponse<PRPaidInvoicesByPayRunNoResponse>, PRPaidInvoicesByPayRunNoRequest>(uri, request, token);
                // Same pass-through as the pay-run list above: an empty page is still returned as
                // a wrapper.
                var result = response != null ? response : default;
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<PartialPaymentDetailsResponse>> GetPartialPayInfoOfVouchersByPayrun(PartialPaymentDetailsRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/getPartialPayInfoOfVouchersByPayrun";

                var response = await PostAsJSon<List<PartialPaymentDetailsResponse>, PartialPaymentDetailsRequest>(uri, request, token);
                // An empty list of partial payments becomes null here, so "no partial payments"
                // and "call failed" look the same to the caller.
                var result = response != null && response.Any() ? response : default;
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes the same PartialPaymentDetailsRequest type as GetPartialPayInfoOfVouchersByPayrun
        /// but posts it to the rollback endpoint. It returns false on any exception.
        /// </summary>
        public async Task<bool> RollbackPaymentReceiptsInvoice(PartialPaymentDetailsRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/rollbackPaymentReceiptsInvoice";

                var response = await PostAsJSon<bool, PartialPaymentDetailsRequest>(uri, request, token);

                return response;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<BaseNodeJsApiPagedResponse<TransferFileData>> GetElectronicPayFileList(ElectronicPayFileRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/getElectronicPayFileList";

                var response = await PostAsJSon<BaseNodeJsApiPagedResponse<TransferFileData>, ElectronicPayFileRequest>(uri, request, token);
                // Paged file lists pass through unchanged when the response is present.
                var result = response != null ? response : default;
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<ElectronicPayFileContent>> GetElectronicPayFileContent(ElectronicPayFileContentRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/getElectronicPayFileContent";

                var response = await PostAsJSon<List<ElectronicPayFileContent>, ElectronicPayFileContentRequest>(uri, request, token);
                // An empty file content list is mapped to null, like the other filtered list
                // results.
                var result = response != null && response.Any() ? response : default;
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<BankDetails>> GetBankListByCoyType(BankListRequest request, CancellationToken token)
        {
            try
            {

                var uri = "v1/getBankListByCoyType";

                var response = await PostAsJSon<List<BankDetails>, BankListRequest>(uri, request, token);
                // A company type with no banks yields null rather than an empty list.
                var result = response != null && response.Any() ? response : default;
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The nullable count keeps "count unknown" apart from a real zero, because default for
        /// int? at the catch is null rather than 0.
        /// </summary>
        public async Task<int?> GetSalesInvAwaitingApprovalCount(SalesInvAwaitingApprovalCountRequest request, CancellationToken token)
        {
            try
            {

                var uri = "v1/getSalesInvAwaitingApprovalCount";

                var response = await PostAsJSon<int?, SalesInvAwaitingApprovalCountRequest>(uri, request, token);

                return response;
            }
            catch (Exception ex)
            {
                return default;
            }
        }

        /// <summary>
        /// Uses the same request type as GetElectronicPayFileContent. InvoiceServiceOMNI has a
        /// method with this name and endpoint path that posts through a different base class,
        /// passing two extra false arguments.
        /// </summary>
        public async Task<bool> UpdateElectronicPayFileDownloaded(ElectronicPayFileContentRequest request, CancellationToken token)
        {
            try
            {

                var uri = "v1/updateElectronicPayFileDownloaded";

                var response = await PostAsJSon<bool, ElectronicPayFileContentRequest>(uri, request, token);

                return response;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

    }

}
