/*
 * Forwards gross-payroll queries and saves to a remote web API, one method per endpoint under the
 * "api/v1/GrossPayrollAPI/" route. Each method hands a relative route, its request object and the
 * caller's cancellation token to the inherited PostAsJSon or Get helper, awaits it, and returns
 * whatever that helper yields. The methods do no validation, null checks or mapping of their own,
 * so any shaping of the result happens in the helpers or in the caller. The methods share no state
 * and need no call order. Paged endpoints exchange a CorePagedRequest wrapper for a PagedResponse
 * of a list.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Model.Common;
using Telerik.Windows.Controls;
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class GrossPayrollServiceCoreAPI : CustomerAwareWebAPIService, IGrossPayrollServiceCoreAPI
    {
        /// <summary>
        /// Returns the unpaged open-payroll crew summary. GetPermanentEmploymentPayrollListPaged
        /// and GetPermanentEmploymentCrewSummaryListPaged give back the same
        /// CrewEarningDeductionSummaryResponse item type, but one page at a time.
        /// </summary>
        public async Task<List<CrewEarningDeductionSummaryResponse>> GetOpenPayrollCrewSummaryList(PayrollSummaryRequest_NS request, CancellationToken token)
        {
            var result = await PostAsJSon<List<CrewEarningDeductionSummaryResponse>, PayrollSummaryRequest_NS>("api/v1/GrossPayrollAPI/GetOpenPayrollCrewSummaryList", request, token);
            return result;
        }
        public async Task<List<PayrollCrewSummaryResponse>> GetProcessedPayrollCrewSummaryList(PayrollSummaryRequest_NS request, CancellationToken token)
        {
            var result = await PostAsJSon<List<PayrollCrewSummaryResponse>, PayrollSummaryRequest_NS>("api/v1/GrossPayrollAPI/GetProcessedPayrollCrewSummaryList", request, token);
            return result;
        }
        /// <summary>
        /// The whole list of contract parameters is posted in one call, so an empty list is still
        /// sent as a request.
        /// </summary>
        public async Task<List<InvalidCrewContractResponse>> GetInvalidCrewContractDetails_MV(List<CrewContractParameter> requestParameters, CancellationToken token)
        {
            var result = await PostAsJSon<List<InvalidCrewContractResponse>, List<CrewContractParameter>>("api/v1/GrossPayrollAPI/GetInvalidCrewContractDetails_MV", requestParameters, token);
            return result;
        }

        /// <summary>
        /// Unlike the other paged methods, this one builds the CorePagedRequest itself from the
        /// filter and the separate paging settings. Callers pass the two parts, not a ready-made
        /// wrapper.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<ServiceValidationResponse>>> GetServiceValidationErrors(ServiceValidationRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            CorePagedRequest<ServiceValidationRequest> corePageRequest = new CorePagedRequest<ServiceValidationRequest>(pageRequest, request);
            var result = await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<ServiceValidationResponse>>, CorePagedRequest<ServiceValidationRequest>>("api/v1/GrossPayrollAPI/GetServiceValidationErrors", corePageRequest, token);
            return result;
        }

        /// <summary>
        /// The format string has no placeholders, so string.Format returns the route unchanged.
        /// </summary>
        public async Task<List<PayPeriodDetails>> GetPayPeriodDetails(PayPeriodDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<PayPeriodDetails>, PayPeriodDetailRequest>(string.Format("api/v1/GrossPayrollAPI/GetPayPeriodDetails"), request, token);
            return result;
        }
        /// <summary>
        /// Takes the same ServiceValidationRequest as GetServiceValidationErrors, so one filter
        /// object can fetch both the count and the paged errors. The count call sends the filter
        /// bare, without paging.
        /// </summary>
        public async Task<ServiceValidationCountResponse> GetServiceValidationErrorCount(ServiceValidationRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<ServiceValidationCountResponse, ServiceValidationRequest>("api/v1/GrossPayrollAPI/GetServiceValidationErrorCount", request, token);
            return result;
        }

        /// <summary>
        /// Uses Get with a fixed route and no request body. The token comes first here, the reverse
        /// of PostAsJSon's argument order.
        /// </summary>
        public async Task<List<BulkAdjustmentConfig>> GetBulkAdjustmentConfig(CancellationToken token)
        {
            var result = await Get<List<BulkAdjustmentConfig>>(token, "api/v1/GrossPayrollAPI/GetBulkAdjustmentConfig");            
            return result;
        }

        /// <summary>
        /// Uses the same request type as ImportExternalAdjustmentTransactionsBatch, so one built
        /// request can be sent to both.
        /// </summary>
        public async Task<List<ExternalBulkAdjustmentTransactionDetails>> ValidateExternalAdjustments(ExternalBulkAdjustmentTransactionRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<ExternalBulkAdjustmentTransactionDetails>, ExternalBulkAdjustmentTransactionRequest>("api/v1/GrossPayrollAPI/ValidateExternalAdjustments", request, token);
            return result;
        }

        /// <summary>
        /// The paged wrapper arrives already built from the caller and is posted as is. The return
        /// type is written with its full namespace to pin which PagedResponse is meant.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<PayrollCrewIncludeExcludeDetail>>> GetPRLPermanentlyExcludeCrewList(CorePagedRequest<PayrollSummaryRequest> request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<PayrollCrewIncludeExcludeDetail>>, CorePagedRequest<PayrollSummaryRequest>>("api/v1/GrossPayrollAPI/GetPRLPermanentlyExcludeCrewList", request, token);
            return result;
        }
        /// <summary>
        /// The boolean payload comes wrapped in an UpdateResponse, unlike SaveBackDateDetails,
        /// which returns a bare bool.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SavePRLPermanentExcludeCrewList(SavePRLPermanentExcludeCrewListRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, SavePRLPermanentExcludeCrewListRequest>("api/v1/GrossPayrollAPI/SavePRLPermanentExcludeCrewList", request, token);
            return result;
        }

        /// <summary>
        /// The result is read as a plain string rather than a structured response.
        /// </summary>
        public async Task<string> ImportExternalAdjustmentTransactionsBatch(ExternalBulkAdjustmentTransactionRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<string, ExternalBulkAdjustmentTransactionRequest>("api/v1/GrossPayrollAPI/ImportExternalAdjustmentTransactionsBatch", request, token);
            return result;
        }

        /// <summary>
        /// Takes the PayrollSummaryRequest_NS filter inside the paged wrapper, while
        /// GetOpenPayrollCrewEarningDeductionSummaryPaged and GetCrewAwaitingForReviewListPaged
        /// wrap PayrollSummaryRequest.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<CrewEarningDeductionSummaryResponse>>> GetPermanentEmploymentPayrollListPaged(EvraTo.Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.GrossPayroll.PayrollSummaryRequest_NS> request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<CrewEarningDeductionSummaryResponse>>, EvraTo.Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.GrossPayroll.PayrollSummaryRequest_NS>>("api/v1/GrossPayrollAPI/GetPermanentEmploymentPayrollListPaged", request, token);
            return result;
        }

        /// <summary>
        /// Same request and result types as GetPermanentEmploymentPayrollListPaged. The two differ
        /// only in the endpoint route they post to.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<CrewEarningDeductionSummaryResponse>>> GetPermanentEmploymentCrewSummaryListPaged(EvraTo.Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.GrossPayroll.PayrollSummaryRequest_NS> request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<CrewEarningDeductionSummaryResponse>>, EvraTo.Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.GrossPayroll.PayrollSummaryRequest_NS>>("api/v1/GrossPayrollAPI/GetPermanentEmploymentCrewSummaryListPaged", request, token);
            return result;
        }

        /// <summary>
        /// Returns a single response object for the request, not a list.
        /// </summary>
        public async Task<BackDateDetailsResponse> GetBackDateDetails(BackDateDetailsRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<BackDateDetailsResponse, BackDateDetailsRequest>("api/v1/GrossPayrollAPI/GetBackDateDetails", request, token);
            return result;
        }

        /// <summary>
        /// Posts a list of save requests in one call and returns the bool result from PostAsJSon
        /// directly.
        /// </summary>
        public async Task<bool> SaveBackDateDetails(List<SaveBackDateDetailsRequest> request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, List<SaveBackDateDetailsRequest>>("api/v1/GrossPayrollAPI/SaveBackDateDetails", request, token);
            return result;
        }

        /// <summary>
        /// Returns a list of back-date pay summaries for the crew-service filter in the request.
        /// </summary>
        public async Task<List<BackDatePaySummaryForCrewServiceResponse>> GetBackDatePaySummaryForCrewService(BackDatePaySummaryForCrewServiceRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<BackDatePaySummaryForCrewServiceResponse>, BackDatePaySummaryForCrewServiceRequest>("api/v1/GrossPayrollAPI/GetBackDatePaySummaryForCrewService", request, token);
            return result;
        }

        /// <summary>
        /// Takes a ClosePayrollPeriodsRequest rather than a dedicated validation request, so a
        /// caller can pass the same object it holds for closing payroll periods.
        /// </summary>
        public async Task<List<ValidateConfirmedPaymentModesResponse>> ValidateCrewSalaryPaymentModes(ClosePayrollPeriodsRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<ValidateConfirmedPaymentModesResponse>, ClosePayrollPeriodsRequest>("api/v1/GrossPayrollAPI/ValidateCrewSalaryPaymentModes", request, token);
            return result;
        }

        /// <summary>
        /// Pages through open-payroll earning and deduction summaries using the
        /// PayrollSummaryRequest filter.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<CrewEarningDeductionSummaryResponse>>> GetOpenPayrollCrewEarningDeductionSummaryPaged(CorePagedRequest<PayrollSummaryRequest> request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<CrewEarningDeductionSummaryResponse>>, CorePagedRequest<PayrollSummaryRequest>>("api/v1/GrossPayrollAPI/GetOpenPayrollCrewEarningDeductionSummaryPaged", request, token);
            return result;
        }

        /// <summary>
        /// Same wrapper and result types as GetOpenPayrollCrewEarningDeductionSummaryPaged. Only
        /// the route differs.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<CrewEarningDeductionSummaryResponse>>> GetCrewAwaitingForReviewListPaged(CorePagedRequest<PayrollSummaryRequest> request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<CrewEarningDeductionSummaryResponse>>, CorePagedRequest<PayrollSummaryRequest>>("api/v1/GrossPayrollAPI/GetCrewAwaitingForReviewListPaged", request, token);
            return result;
        }

        /// <summary>
        /// The method name and its route share the same spelling, and the contract types are
        /// written with full namespaces.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<SaveExtraCrewResponse>> SaveExtraCrewInPayoll(ExtraCrewAddRequest saveRequest, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.GrossPayroll.SaveExtraCrewResponse>, EvraTo.Contracts.Custom.GrossPayroll.ExtraCrewAddRequest>("api/v1/GrossPayrollAPI/SaveExtraCrewInPayoll", saveRequest, token);
            return result;
        }
        /// <summary>
        /// The id is placed into the path as a segment by string.Format, with no encoding in this
        /// method. For coyId "A12" the route is "api/v1/GrossPayrollAPI/GetSupplierDetails/A12". A
        /// null coyId formats as an empty string, which leaves the route ending in a slash.
        /// </summary>
        public async Task<SupplierDetailsResponse> GetSupplierDetails(string coyId, CancellationToken token)
        {
            var result = await Get<SupplierDetailsResponse>(token, string.Format("api/v1/GrossPayrollAPI/GetSupplierDetails/{0}", coyId));

            return result;
        }

        /// <summary>
        /// Returns a list of pay-scale to account-code mappings for the posted request.
        /// </summary>
        public async Task<List<PayScaleAccountMappingDetail>> GetPayscaleAccountCodeMapping(PayscaleAccountMappingRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<EvraTo.Contracts.Custom.GrossPayroll.PayScaleAccountMappingDetail>, PayscaleAccountMappingRequest>("api/v1/GrossPayrollAPI/GetPayscaleAccountCodeMapping", request, token);
            return result;
        }
        /// <summary>
        /// Like GetSupplierDetails, the payId becomes a path segment with no encoding here. This
        /// header call and GetPreviewPayslipDetailsPaged together cover one payslip preview.
        /// </summary>
        public async Task<PreviewPayslipHeaderResponse> GetPreviewPayslipHeader(string payId, CancellationToken token)
        {
            var result = await Get<PreviewPayslipHeaderResponse>(token, string.Format("api/v1/GrossPayrollAPI/GetPreviewPayslipHeader/{0}", payId));

            return result;
        }
        /// <summary>
        /// Posts the detail filter inside the paged wrapper and returns one page of preview payslip
        /// lines, separate from the header fetched by GetPreviewPayslipHeader.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<PreviewPayslipDetailsResponse>>> GetPreviewPayslipDetailsPaged(EvraTo.Framework.Common.Model.Common.CorePagedRequest<PreviewPayslipDetailsRequest> request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List< PreviewPayslipDetailsResponse >>, EvraTo.Framework.Common.Model.Common.CorePagedRequest<PreviewPayslipDetailsRequest>>("api/v1/GrossPayrollAPI/GetPreviewPayslipDetailsPaged", request, token);
            return result;
        }
    }
}
