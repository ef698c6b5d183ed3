/*
 * Exposes a remote gross-payroll Web API as typed asynchronous methods, each building one relative
 * route and handing it to an inherited helper. Calls that take no argument, or only identifiers,
 * use Get and place the identifiers straight into the URL path. Calls with lists or several fields
 * use PostAsJSon to send one JSON body and read the reply back as the method's return type. Some
 * methods first pack loose arguments into a request object, so callers never build those types
 * themselves. The class holds no state of its own beyond what the base class keeps from
 * construction, and every method passes its cancellation token through unchanged.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System.Configuration;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using System;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.GrossPayroll;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class GrossPayrollServiceCoreAPI : CustomerAwareWebAPIService, IGrossPayrollServiceCoreAPI
    {
        /// <summary>
        /// The service address is read from the "GrossPayrollServiceCoreAPI" appSettings entry; if
        /// that key is absent, the AppSettings indexer returns null and that null goes to the base
        /// constructor. The token type is looked up separately through EndPoints.GetAppSetting, so
        /// the two settings can be configured on their own.
        /// </summary>
        public GrossPayrollServiceCoreAPI(Services.ILoggerService loggerService, ISecurityService securityService) 
            : base(loggerService, securityService, ConfigurationManager.AppSettings["GrossPayrollServiceCoreAPI"], true, EndPoints.GetAppSetting("GrossPayrollServiceCoreAPITokenType"))
        {
        }

        /// <summary>
        /// Passes no logger, security service, address or token type, so an instance built this way
        /// has only what the base class's parameterless constructor sets up.
        /// </summary>
        public GrossPayrollServiceCoreAPI()
        {
        }

        public async Task<UpdateResponse<SaveExtraCrewResponse>> RemoveExtraCrewFromPayroll(string ppcId, CancellationToken token)
        {
            // The id is placed into the path as given, with no escaping here, so a '/' or '?'
            // inside it changes the route that is called. A null id yields a path ending in a
            // slash. Get takes the token first and the path second, the reverse of PostAsJSon.
            return await Get<UpdateResponse<SaveExtraCrewResponse>>(token, $"api/v1/GrossPayrollAPI/RemoveExtraCrewFromPayroll/{ppcId}");
        }


        public async Task<UpdateResponse<SaveExtraCrewResponse>> RemoveExtraCrewFromPayroll_MV(string pecId, CancellationToken token)
        {
            // Same reply type and the same raw-path rules as RemoveExtraCrewFromPayroll, but keyed
            // by pecId and sent to its own route.
            return await Get<UpdateResponse<SaveExtraCrewResponse>>(token, $"api/v1/GrossPayrollAPI/RemoveExtraCrewFromPayroll_MV/{pecId}");
        }

        public async Task<string> ImportPayrollBulkAdjustmentBatch(ImportBulkAdjustmentRequest adjustmentRequest,
            CancellationToken token)
        {
            // The whole request object becomes the JSON body, and the reply is read back as a
            // plain string.
            return await PostAsJSon<string, ImportBulkAdjustmentRequest>("api/v1/GrossPayrollAPI/ImportPayrollBulkAdjustmentBatch", adjustmentRequest, token);
        }

        public async Task<string> ImportPayrollBulkAdjustmentBatch_MV(ImportBulkAdjustmentRequest adjustmentRequest,
            CancellationToken token)
        {
            // Takes the same request type as ImportPayrollBulkAdjustmentBatch, so the route is the
            // only thing that separates the two calls.
            return await PostAsJSon<string, ImportBulkAdjustmentRequest>("api/v1/GrossPayrollAPI/ImportPayrollBulkAdjustmentBatch_MV", adjustmentRequest, token);
        }

        public async Task<List<ExtraCrewPayrollPeriodInputsDetail>> GetExtraCrewInputsDetailsById(ExtraCrewInputDetailRequest inputDetailRequest, CancellationToken token)
        {
            // This lookup is sent as a POST, so the request fields travel in the body rather than
            // in the URL.
            return await PostAsJSon<List<ExtraCrewPayrollPeriodInputsDetail>, ExtraCrewInputDetailRequest>("api/v1/GrossPayrollAPI/GetExtraCrewInputsDetailsById", inputDetailRequest, token);
        }

        public async Task<List<ExtraCrewPayrollPeriodInputsDetail>> GetExtraCrewInputsDetailsById_MV(ExtraCrewInputDetailRequest inputDetailRequest, CancellationToken token)
        {
            return await PostAsJSon<List<ExtraCrewPayrollPeriodInputsDetail>, ExtraCrewInputDetailRequest>("api/v1/GrossPayrollAPI/GetExtraCrewInputsDetailsById_MV", inputDetailRequest, token);
        }

        public async Task<List<ExtraCrewTransactionDetail>> SaveExtraCrewInputs_MV(ExtraCrewAdjustmentDetails extraCrewInputs, CancellationToken token)
        {
            // Sends the adjustment details and returns the transaction detail list from the reply.
            return await PostAsJSon<List<ExtraCrewTransactionDetail>, ExtraCrewAdjustmentDetails>("api/v1/GrossPayrollAPI/SaveExtraCrewInputs_MV", extraCrewInputs, token);
        }

        public async Task<List<BulkAdjustmentExcelDetails>> ValidatePayrollBulkAdjustments(
            ValidateCrewBulkAdjustmentRequest adjustmentRequest, CancellationToken token)
        {
            // Returns the full result list in one reply, whereas
            // ValidatePayrollBulkAdjustmentsPaged_MV returns one page.
            return await PostAsJSon<List<BulkAdjustmentExcelDetails>, ValidateCrewBulkAdjustmentRequest>("api/v1/GrossPayrollAPI/ValidatePayrollBulkAdjustments",
                adjustmentRequest, token);
        }

        public async Task<PagedResponse<List<BulkAdjustmentExcelDetails>>> ValidatePayrollBulkAdjustmentsPaged_MV(
            ValidateCrewBulkAdjustmentRequest adjustmentRequest, PagedRequest pagedRequest, CancellationToken token)
        {
            // A POST carries only one body, so the paging settings and the validation filter are
            // wrapped together in a single CorePagedRequest before sending.
            CorePagedRequest<ValidateCrewBulkAdjustmentRequest> request = new CorePagedRequest<ValidateCrewBulkAdjustmentRequest>(pagedRequest, adjustmentRequest);
            return await PostAsJSon<PagedResponse<List<BulkAdjustmentExcelDetails>>, CorePagedRequest<ValidateCrewBulkAdjustmentRequest>>("api/v1/GrossPayrollAPI/ValidatePayrollBulkAdjustmentsPaged_MV",
                request, token);
        }

        public async Task<List<FundRequestStatus>> GetFundRequestStatuses(CancellationToken token)
        {
            // Takes no argument, so the route is fixed and only the token is passed.
            return await Get<List<FundRequestStatus>>(token, "api/v1/GrossPayrollAPI/GetFundRequestStatuses");
        }

        public async Task<VesselPayrollClientDetails> GetVesselPayrollClientDetails(string vesselId, CancellationToken token)
        {
            // The vesselId is placed into the path as given; a null value leaves a trailing slash.
            return await Get<VesselPayrollClientDetails>(token, $"api/v1/GrossPayrollAPI/GetVesselPayrollClientDetails/{vesselId}");
        }

        public async Task<string> SyncPayrollCrewDataBatch(SyncCrewDataRequest request, CancellationToken token)
        {
            // Sends the sync request as the body and returns the reply as a string.
            return await PostAsJSon<string, SyncCrewDataRequest>("api/v1/GrossPayrollAPI/SyncPayrollCrewDataBatch",
                request, token);
        }

        public async Task<string> GetAccountingCompanyDetailsByCoyId(string coyId, CancellationToken token)
        {
            // The reply is read as a string, not as a typed object, so callers parse its content
            // themselves.
            return await Get<string>(token, $"api/v1/GrossPayrollAPI/GetAccountingCompanyDetailsByCoyId/{coyId}");
        }

        public async Task<List<PendingSyncOnboardCrew>> GetPendingCrewForSync(string vesselId, string payId, string serviceIds, CancellationToken token)
        {
            // The three loose arguments are copied into one request object without any checks. The
            // serviceIds string is forwarded exactly as the caller formats it.
            GetPendingCrewForSyncRequest request = new GetPendingCrewForSyncRequest()
            {
                PayId = payId,
                VesselId = vesselId,
                ServiceIds = serviceIds
            };

            // The reply is read as a list of pending onboard crew.
            return await PostAsJSon<List<PendingSyncOnboardCrew>, GetPendingCrewForSyncRequest>("api/v1/GrossPayrollAPI/GetPendingCrewForSync", request, token);
        }

        public async Task<string> GeneratePayrollTransactionExcelByPayPeriodBatch(PayrollTransactionSummaryExportRequest exportRequest, CancellationToken token)
        {
            // Posts the export request and returns the reply as a string.
            return await PostAsJSon<string, PayrollTransactionSummaryExportRequest>("api/v1/GrossPayrollAPI/GeneratePayrollTransactionExcelByPayPeriodBatch",
                exportRequest, token);
        }

        public async Task<CrewOnboardTransactionDetails> GetOnboardTransactionsList(PayrollMenuHierarchyItem selectedMenuItem,
            DateTime selectedMonth, PayrollOBTransactionStatus? selectedTransactionStatus, CancellationToken token)
        {
            // A null transaction status stays null in the request object, since no default is put
            // in its place here. The selected month is copied as the caller passed it.
            GetOnboardTransactionsListRequest request = new GetOnboardTransactionsListRequest()
            {
                SelectedMenuItem = selectedMenuItem,
                SelectedMonth = selectedMonth,
                SelectedTransactionStatus = selectedTransactionStatus
            };
            // The reply is read as a single CrewOnboardTransactionDetails object, not as a list.
            return await PostAsJSon<CrewOnboardTransactionDetails, GetOnboardTransactionsListRequest>("api/v1/GrossPayrollAPI/GetOnboardTransactionsList",
                                                                                                  request, token);
        }

        public async Task<List<PayCenterSignCompanyDetail>> GetAvailableSigningCompaniesDetail(CancellationToken token)
        {
            // The interpolated string contains no placeholders, so it acts exactly like a constant
            // route.
            return await Get<List<PayCenterSignCompanyDetail>>(token, $"api/v1/GrossPayrollAPI/GetAvailableSigningCompaniesDetail");
        }

        public async Task<List<PayCenterSignCompanyDetail>> GetMappedSigningCompaniesDetail(string cenId, CancellationToken token)
        {
            // The cenId is placed into the path as given.
            return await Get<List<PayCenterSignCompanyDetail>>(token, $"api/v1/GrossPayrollAPI/GetMappedSigningCompaniesDetail/{cenId}");
        }

        public async Task<bool> SavePayAllowanceVesselDetail(List<PayAllowanceVesselDetail> payAllowanceVesselDetails, CancellationToken token)
        {
            // The list is posted as a JSON array, and the reply is read directly as a bool with no
            // UpdateResponse wrapper.
            return await PostAsJSon<bool, List<PayAllowanceVesselDetail>>("api/v1/GrossPayrollAPI/SavePayAllowanceVesselDetail", payAllowanceVesselDetails, token);
        }

        public async Task<UpdateResponse<bool>> SaveSigningCompanyDetail(List<PayCenterSignCompanyDetail> payCenterSigningCompanyDetail, CancellationToken token)
        {
            // Unlike SavePayAllowanceVesselDetail, the bool result comes wrapped in an
            // UpdateResponse.
            return await PostAsJSon<UpdateResponse<bool>, List<PayCenterSignCompanyDetail>>("api/v1/GrossPayrollAPI/SaveSigningCompanyDetail", payCenterSigningCompanyDetail, token);
        }

        public async Task<List<PayAllowanceHeaderPreview>> GetPayAllowanceHeaderPreviews(CancellationToken token)
        {
            // Takes no argument and uses a fixed route.
            return await Get<List<PayAllowanceHeaderPreview>>(token, "api/v1/GrossPayrollAPI/GetPayAllowanceHeaderPreviews");
        }

        public async Task<List<PayAllowanceDetailPreview>> GetPayAllowanceDetailPreviews(string alhId, CancellationToken token)
        {
            // The alhId goes into the path; the filtered search in GetAllowanceTemplateHeader
            // sends its alhId in the body instead.
            return await Get<List<PayAllowanceDetailPreview>>(token, $"api/v1/GrossPayrollAPI/GetPayAllowanceDetailPreviews/{alhId}");
        }

        public async Task<List<PayAllowanceTemplateHeader>> GetAllowanceTemplateHeader(string searchText, StatusFilter? statusFilter, string alhId, CancellationToken token)
        {
            // The search text, status filter and alhId are copied without null checks, and a null
            // status filter is sent as null.
            GetAllowanceTemplateHeaderRequest request = new GetAllowanceTemplateHeaderRequest()
            {
                SearchText = searchText,
                StatusFilter = statusFilter,
                AlhId = alhId
            };
            // Sends the assembled filter object and returns the matching template headers.
            return await PostAsJSon<List<PayAllowanceTemplateHeader>, GetAllowanceTemplateHeaderRequest>("api/v1/GrossPayrollAPI/GetAllowanceTemplateHeader", request, token);
        }

        public async Task<List<ExtraCrewTransactionSummaryResponse>> GetExtraCrewForEditStaticInput_MV(ExtraCrewSummaryRequest payrollSummaryRequest, CancellationToken token)
        {
            // Posts the summary request and returns the matching transaction summaries.
            return await PostAsJSon<List<ExtraCrewTransactionSummaryResponse>, ExtraCrewSummaryRequest>("api/v1/GrossPayrollAPI/GetExtraCrewForEditStaticInput_MV",
                payrollSummaryRequest, token);
        }

        public async Task<UpdateResponse<bool>> SaveExtraCrewStaticInputs_MV(List<ExtraCrewStaticInputDetail> crew, string clientId, CancellationToken token)
        {
            // The crew list and the clientId travel together in one body, because the POST carries
            // a single object.
            SaveExtraCrewStaticInputsRequest request = new SaveExtraCrewStaticInputsRequest()
            {
                CrewList = crew,
                ClientId = clientId
            };
            // The result comes wrapped in an UpdateResponse of bool.
            return await PostAsJSon<UpdateResponse<bool>, SaveExtraCrewStaticInputsRequest>("api/v1/GrossPayrollAPI/SaveExtraCrewStaticInputs_MV", request, token);
        }

        public async Task<List<PayrollCrewTransactionDetail>> GetExtraCrewTransactionById(
            ExtraCrewSummaryRequest request, CancellationToken token)
        {
            // Uses the same request and reply types as GetExtraCrewTransactionById_MV; only the
            // route differs.
            return await PostAsJSon<List<PayrollCrewTransactionDetail>, ExtraCrewSummaryRequest>("api/v1/GrossPayrollAPI/GetExtraCrewTransactionById",
                request, token);
        }

        public async Task<List<PayrollCrewTransactionDetail>> GetExtraCrewTransactionById_MV(
            ExtraCrewSummaryRequest request, CancellationToken token)
        {
            // Uses the same request and reply types as GetExtraCrewTransactionById, but calls the
            // _MV route.
            return await PostAsJSon<List<PayrollCrewTransactionDetail>, ExtraCrewSummaryRequest>("api/v1/GrossPayrollAPI/GetExtraCrewTransactionById_MV",
                request, token);
        }

        public async Task<string> GeneratePayrollTransactionExcelByVesselBatch(MonthlyPayrollTransactionSummaryExportRequest exportRequest, CancellationToken token)
        {
            // Takes its own request type, not the one used by
            // GeneratePayrollTransactionExcelByPayPeriodBatch, and also returns a string.
            return await PostAsJSon<string, MonthlyPayrollTransactionSummaryExportRequest>("api/v1/GrossPayrollAPI/GeneratePayrollTransactionExcelByVesselBatch",
                exportRequest, token);
        }

        public async Task<PagedResponse<List<Lookup>>> GetMappedVesselsByUserIdPaged(PagedRequest pageRequest, CancellationToken token)
        {
            // Sends the PagedRequest as the body with no filter wrapper, unlike
            // ValidatePayrollBulkAdjustmentsPaged_MV, which builds a CorePagedRequest.
            return await PostAsJSon<PagedResponse<List<Lookup>>, PagedRequest>("api/v1/GrossPayrollAPI/GetMappedVesselsByUserIdPaged",
                pageRequest, token);
        }

        public async Task<string> ExportCALNEVIOSeniorityRateFileTemplateBatch(string payId, CancellationToken token)
        {
            // The payId goes into the path, and the reply is read as a string.
            return await Get<string>(token, $"api/v1/GrossPayrollAPI/ExportCALNEVIOSeniorityRateFileTemplateBatch/{payId}");
        }

        public async Task<List<BulkAdjustmentMultiTypeTransactionDetails>> GetDuplicteTransactionDetailsForImport_MV(
            List<BulkAdjustmentMultiTypeTransactionDetails> importRequest, CancellationToken token)
        {
            // The body and the reply use the same list type, so a caller compares the entries it
            // sent with those that come back.
            return await PostAsJSon<List<BulkAdjustmentMultiTypeTransactionDetails>, List<BulkAdjustmentMultiTypeTransactionDetails>>("api/v1/GrossPayrollAPI/GetDuplicteTransactionDetailsForImport_MV",
                importRequest, token);
        }

        public async Task<CrewPayrollStatusDetail> GetCrewPayrollStatus(CrewPayrollStatusRequest request, CancellationToken token)
        {
            // Returns a single status object for the request it was given.
            return await PostAsJSon<CrewPayrollStatusDetail, CrewPayrollStatusRequest>("api/v1/GrossPayrollAPI/GetCrewPayrollStatus",
                request, token);
        }

        public async Task<List<Lookup>> GetCrewPayrollInputMissingPayscaleItem(CrewPayrollMissingPayscaleItemRequest request, CancellationToken token)
        {
            // The reply is read as a list of Lookup entries.
            return await PostAsJSon<List<Lookup>, CrewPayrollMissingPayscaleItemRequest>("api/v1/GrossPayrollAPI/GetCrewPayrollInputMissingPayscaleItem",
                request, token);
        }

        public async Task<bool> CreatePayPeriodTransationForLeaveLedger(
            CrewPayrollMissingPayscaleItemRequest request, CancellationToken token)
        {
            // Takes the same request type as GetCrewPayrollInputMissingPayscaleItem but returns a
            // bool.
            return await PostAsJSon<bool, CrewPayrollMissingPayscaleItemRequest>("api/v1/GrossPayrollAPI/CreatePayPeriodTransationForLeaveLedger",
                request, token);
        }

        public async Task<string> ImportCALNEVIOSeniorityRateFileTemplateBatch(ImportPayrollSeniorityRateRequest importRequest, CancellationToken token)
        {
            // Posts the import request and returns the reply as a string.
            return await PostAsJSon<string, ImportPayrollSeniorityRateRequest>("api/v1/GrossPayrollAPI/ImportCALNEVIOSeniorityRateFileTemplateBatch",
                importRequest, token);
        }

        public async Task<SeniorityRateFile> GetPayrollCALNEVIOSeniorityRateExcelConfiguration(string clientId, CancellationToken token)
        {
            // The clientId is placed into the path as given.
            return await Get<SeniorityRateFile>(token, $"api/v1/GrossPayrollAPI/GetPayrollCALNEVIOSeniorityRateExcelConfiguration/{clientId}");
        }

        public async Task<bool> CheckIfAllotmentFileImported(string importedFileIdentifier, string payId, CancellationToken token)
        {
            // The two ids fill consecutive path segments in a fixed order, file identifier then
            // payId, so swapping the arguments changes the request. A '/' inside either id would
            // add an extra segment.
            return await Get<bool>(token, $"api/v1/GrossPayrollAPI/CheckIfAllotmentFileImported/{importedFileIdentifier}/{payId}");
        }

        public async Task<List<PayrollCrewTransactionDetail>> GetPayrollCrewTransactionByPayScaleId(
            PayrollCrewDetailRequest request, CancellationToken token)
        {
            // Posts the crew detail request and returns the matching transactions.
            return await PostAsJSon<List<PayrollCrewTransactionDetail>, PayrollCrewDetailRequest>("api/v1/GrossPayrollAPI/GetPayrollCrewTransactionByPayScaleId",
                request, token);
        }

        public async Task<List<PayrollCrewIncludeExcludeDetail>> GetPRIncludeExcludeCrewList(
            PayrollSummaryRequest request, CancellationToken token)
        {
            // Returns the include/exclude list for the given summary request.
            return await PostAsJSon<List<PayrollCrewIncludeExcludeDetail>, PayrollSummaryRequest>("api/v1/GrossPayrollAPI/GetPRIncludeExcludeCrewList",
                request, token);
        }

        public async Task<UpdateResponse<bool>> SavePRIncludeExcludeCrewList(
            List<PayrollCrewIncludeExcludeDetail> request, CancellationToken token)
        {
            // Posts the edited list back and returns the result wrapped in an UpdateResponse.
            return await PostAsJSon<UpdateResponse<bool>, List<PayrollCrewIncludeExcludeDetail>>("api/v1/GrossPayrollAPI/SavePRIncludeExcludeCrewList",
                request, token);
        }

        public async Task<CreateInvoiceProcessResponse> CreateFundRequestsProcess(List<FundRequestDetail> fundRequests, CancellationToken token)
        {
            // This route uses the v2 prefix; every other route in this class is under v1.
            return await PostAsJSon<CreateInvoiceProcessResponse, List<FundRequestDetail>>("api/v2/GrossPayrollAPI/CreateFundRequestsProcess",
                fundRequests, token);
        }

        public async Task<List<CrewAllotmentBankDetails>> GetCrewAllotmentDetailList(
            List<string> ptaIdList, CancellationToken token)
        {
            // The id list goes in the body as a JSON array, which keeps any number of ids out of
            // the URL.
            return await PostAsJSon<List<CrewAllotmentBankDetails>, List<string>>("api/v1/GrossPayrollAPI/GetCrewAllotmentDetailList",
                ptaIdList, token);
        }

        public async Task<List<PayrollCrewSummaryResponse>> GetCrewForPayrollPayslip(PayrollSummaryRequest payslipRequest, CancellationToken token)
        {
            // Posts the payslip request and returns one summary entry per crew member in the
            // reply.
            return await PostAsJSon<List<PayrollCrewSummaryResponse>, PayrollSummaryRequest>("api/v1/GrossPayrollAPI/GetCrewForPayrollPayslip",
                payslipRequest, token);
        }

        public async Task<CrewAllotmentBankDetails> GetCrewAllotmentDetail(string ptaId, CancellationToken token)
        {
            // The single-id form of GetCrewAllotmentDetailList, with the ptaId placed into the
            // path.
            return await Get<CrewAllotmentBankDetails>(token, $"api/v1/GrossPayrollAPI/GetCrewAllotmentDetail/{ptaId}");
        }

        public async Task<string> GetPayNameForOffsignedCrewByContractId(string contractId, CancellationToken token)
        {
            // The contractId goes into the path, and the reply is read as a plain string.
            return await Get<string>(token, $"api/v1/GrossPayrollAPI/GetPayNameForOffsignedCrewByContractId/{contractId}");
        }

        public async Task<bool> SaveCrewAllotmentDetail(CrewAllotmentDetailRequest request, CancellationToken token)
        {
            // Returns the bool from the reply directly, with no UpdateResponse wrapper.
            return await PostAsJSon<bool, CrewAllotmentDetailRequest>("api/v1/GrossPayrollAPI/SaveCrewAllotmentDetail",
                request, token);
        }

        public async Task<bool> DeleteFundRequestDetail(List<string> ptaIdList, CancellationToken token)
        {
            // The deletion goes through POST with the ptaId list as its body rather than through a
            // path parameter.
            return await PostAsJSon<bool, List<string>>("api/v1/GrossPayrollAPI/DeleteFundRequestDetail",
                ptaIdList, token);
        }

        public async Task<List<CrewContractualEarningDetails>> GetContractualDetailsById(string ppcId, CancellationToken token)
        {
            // The ppcId goes into the path, and the reply is read as a list.
            return await Get<List<CrewContractualEarningDetails>>(token, $"api/v1/GrossPayrollAPI/GetContractualDetailsById/{ppcId}");
        }

        public async Task<ClientDetailReponse> GetPrlClientDetailsByInhId(string inhId, CancellationToken token)
        {
            // The inhId is placed into the path as given.
            return await Get<ClientDetailReponse>(token, $"api/v1/GrossPayrollAPI/GetPrlClientDetailsByInhId/{inhId}");
        }

        public async Task<List<AllotmentValidationResponse>> GetExportAllotmentValidationErrors(
                                                                    ExportCrewAllotmentRequest request, CancellationToken token)
        {
            // Posts the export request and returns the validation errors reported in the reply.
            return await PostAsJSon<List<AllotmentValidationResponse>, ExportCrewAllotmentRequest>
                ("api/v1/GrossPayrollAPI/GetExportAllotmentValidationErrors", request, token);
        }
    }
}
