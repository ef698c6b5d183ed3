/*
 * Declares an asynchronous service contract over payroll, crew, allotment, timesheet and
 * client-setup data types. Every member returns a Task and takes a CancellationToken as its last
 * parameter, so callers await each result and can pass a token for cancellation. Inputs arrive as
 * string ids, request objects, lists or paging wrappers, and results come back as lists, single
 * models, paged responses or UpdateResponse wrappers. The interface holds no state and fixes no
 * call order, so any ordering between members, such as validating before importing, is up to
 * callers and implementations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using System.Threading;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.ZENNOZA;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Model.Common;
using VesselSearchItem = EvraTo.Framework.Common.DataServiceContracts.Custom.Crew.VesselSearchItem;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// An implementation must supply every member below. The token has effect only where an
    /// implementation observes it. The region directives inside are editor folding only and place
    /// no rule on which members belong together.
    /// </summary>
    public interface IGrossPayrollServiceCoreAPI
    {
        #region MVExtraCrew
        /// <summary>
        /// Same parameter and return types as the _MV member that follows. Callers can switch
        /// between the two without reshaping the request; only the name tells them apart at compile
        /// time.
        /// </summary>
        Task<List<ExtraCrewPayrollPeriodInputsDetail>> GetExtraCrewInputsDetailsById(ExtraCrewInputDetailRequest inputDetailRequest, CancellationToken token);

        Task<List<ExtraCrewPayrollPeriodInputsDetail>> GetExtraCrewInputsDetailsById_MV(ExtraCrewInputDetailRequest inputDetailRequest, CancellationToken token);

        /// <summary>
        /// Takes the same input type and returns the same list type as SaveExtraCrewAdjustments_MV
        /// further down, so the two are interchangeable at the type level.
        /// </summary>
        Task<List<ExtraCrewTransactionDetail>> SaveExtraCrewInputs_MV(ExtraCrewAdjustmentDetails extraCrewInputs, CancellationToken token);

        /// <summary>
        /// The id is a plain string here, and the _MV variant below names its string pecId instead
        /// of ppcId. The compiler will not catch one kind of id being passed where the other is
        /// meant.
        /// </summary>
        Task<UpdateResponse<SaveExtraCrewResponse>> RemoveExtraCrewFromPayroll(string ppcId, CancellationToken token);

        Task<UpdateResponse<SaveExtraCrewResponse>> RemoveExtraCrewFromPayroll_MV(string pecId, CancellationToken token);

        /// <summary>
        /// Returns a plain string rather than a typed result. Validation of bulk adjustments is a
        /// separate member below, and this signature does not require it to be called first.
        /// </summary>
        Task<string> ImportPayrollBulkAdjustmentBatch(ImportBulkAdjustmentRequest adjustmentRequest, CancellationToken token);

        Task<string> ImportPayrollBulkAdjustmentBatch_MV(ImportBulkAdjustmentRequest adjustmentRequest, CancellationToken token);

        /// <summary>
        /// Returns every validated row in one list, while the _MV variant below takes a separate
        /// PagedRequest and wraps its rows in a PagedResponse.
        /// </summary>
        Task<List<BulkAdjustmentExcelDetails>> ValidatePayrollBulkAdjustments(ValidateCrewBulkAdjustmentRequest adjustmentRequest, CancellationToken token);

        Task<PagedResponse<List<BulkAdjustmentExcelDetails>>> ValidatePayrollBulkAdjustmentsPaged_MV(ValidateCrewBulkAdjustmentRequest adjustmentRequest, PagedRequest pagedRequest, CancellationToken token);

        #endregion

        #region NAPA

        /// <summary>
        /// Takes no filter, so the result is whatever full list the implementation returns.
        /// </summary>
        Task<List<FundRequestStatus>> GetFundRequestStatuses(CancellationToken token);

        Task<VesselPayrollClientDetails> GetVesselPayrollClientDetails(string vesselId, CancellationToken token);

        /// <summary>
        /// Takes the same SyncCrewDataRequest as SyncCrewDataToPayrollBatch_MV, and both return a
        /// string.
        /// </summary>
        Task<string> SyncPayrollCrewDataBatch(SyncCrewDataRequest request, CancellationToken token);

        Task<string> GetAccountingCompanyDetailsByCoyId(string coyId, CancellationToken token);

        /// <summary>
        /// serviceIds is a single string despite its plural name. The type does not express how
        /// several ids are packed into it, so callers must match the implementation's expected
        /// format.
        /// </summary>
        Task<List<PendingSyncOnboardCrew>> GetPendingCrewForSync(string vesselId, string payId, string serviceIds, CancellationToken token);

        Task<string> GeneratePayrollTransactionExcelByPayPeriodBatch(PayrollTransactionSummaryExportRequest exportRequest, CancellationToken token);

        /// <summary>
        /// selectedTransactionStatus is a nullable enum, so null is a legal argument alongside
        /// every enum value. selectedMonth is a full DateTime, and nothing in the signature limits
        /// it to a particular day of the month.
        /// </summary>
        Task<CrewOnboardTransactionDetails> GetOnboardTransactionsList(PayrollMenuHierarchyItem selectedMenuItem, DateTime selectedMonth,
              PayrollOBTransactionStatus? selectedTransactionStatus, CancellationToken token);

        /// <summary>
        /// Returns the same element type as GetMappedSigningCompaniesDetail. That mapped list is
        /// narrowed by a cost-centre id, and SaveSigningCompanyDetail takes this element type back
        /// as a list.
        /// </summary>
        Task<List<PayCenterSignCompanyDetail>> GetAvailableSigningCompaniesDetail(CancellationToken token);

        Task<List<PayCenterSignCompanyDetail>> GetMappedSigningCompaniesDetail(string cenId, CancellationToken token);

        /// <summary>
        /// Wraps its bool in UpdateResponse, while SavePayAllowanceVesselDetail just below returns
        /// a bare bool. Callers therefore read the outcome differently for the two saves.
        /// </summary>
        Task<UpdateResponse<bool>> SaveSigningCompanyDetail(List<PayCenterSignCompanyDetail> payCenterSigningCompanyDetail, CancellationToken token);

        Task<bool> SavePayAllowanceVesselDetail(List<PayAllowanceVesselDetail> payAllowanceVesselDetails, CancellationToken token);

        /// <summary>
        /// Takes no argument. The detail previews below take a single alhId string, so a caller
        /// picks a header from this list to fetch its details.
        /// </summary>
        Task<List<PayAllowanceHeaderPreview>> GetPayAllowanceHeaderPreviews(CancellationToken token);

        Task<List<PayAllowanceDetailPreview>> GetPayAllowanceDetailPreviews(string alhId, CancellationToken token);

        /// <summary>
        /// Three filters are passed positionally. statusFilter is a nullable enum written with its
        /// full namespace, so the name binds to that namespace whatever else is imported.
        /// </summary>
        Task<List<PayAllowanceTemplateHeader>> GetAllowanceTemplateHeader(string searchText, EvraTo.DataServices.Shared.Enumerations.Crew.StatusFilter? statusFilter, string alhId, CancellationToken token);

        Task<List<ExtraCrewTransactionSummaryResponse>> GetExtraCrewForEditStaticInput_MV(ExtraCrewSummaryRequest payrollSummaryRequest, CancellationToken token);

        /// <summary>
        /// Takes the clientId as a separate string next to the crew list, in the same shape as
        /// SavePayrollStaticInputs and its _MV variant.
        /// </summary>
        Task<UpdateResponse<bool>> SaveExtraCrewStaticInputs_MV(List<ExtraCrewStaticInputDetail> crew, string clientId, CancellationToken token);

        /// <summary>
        /// Shares its exact signature with the _MV member that follows.
        /// </summary>
        Task<List<PayrollCrewTransactionDetail>> GetExtraCrewTransactionById(ExtraCrewSummaryRequest request, CancellationToken token);

        Task<List<PayrollCrewTransactionDetail>> GetExtraCrewTransactionById_MV(ExtraCrewSummaryRequest request, CancellationToken token);

        Task<string> GeneratePayrollTransactionExcelByVesselBatch(MonthlyPayrollTransactionSummaryExportRequest exportRequest, CancellationToken token);

        /// <summary>
        /// Paging comes in only through PagedRequest; there is no filter parameter besides it.
        /// </summary>
        Task<PagedResponse<List<Lookup>>> GetMappedVesselsByUserIdPaged(PagedRequest pageRequest, CancellationToken token);

        /// <summary>
        /// The export returns a string, and the matching import further down takes an
        /// ImportPayrollSeniorityRateRequest. The signatures do not tie the two together.
        /// </summary>
        Task<string> ExportCALNEVIOSeniorityRateFileTemplateBatch(string payId, CancellationToken token);

        /// <summary>
        /// Takes and returns lists of the same element type, so a caller's import rows can be
        /// compared directly with the returned rows.
        /// </summary>
        Task<List<BulkAdjustmentMultiTypeTransactionDetails>> GetDuplicteTransactionDetailsForImport_MV(
          List<BulkAdjustmentMultiTypeTransactionDetails> importRequest, CancellationToken token);

        Task<CrewPayrollStatusDetail> GetCrewPayrollStatus(CrewPayrollStatusRequest request, CancellationToken token);

        /// <summary>
        /// Shares its request type with CreatePayPeriodTransationForLeaveLedger just below. One
        /// request object can feed both the lookup query and the bool-returning create.
        /// </summary>
        Task<List<Lookup>> GetCrewPayrollInputMissingPayscaleItem(CrewPayrollMissingPayscaleItemRequest request, CancellationToken token);

        Task<bool> CreatePayPeriodTransationForLeaveLedger(CrewPayrollMissingPayscaleItemRequest request, CancellationToken token);

        Task<string> ImportCALNEVIOSeniorityRateFileTemplateBatch(ImportPayrollSeniorityRateRequest importRequest, CancellationToken token);

        Task<SeniorityRateFile> GetPayrollCALNEVIOSeniorityRateExcelConfiguration(string clientId, CancellationToken token);

        /// <summary>
        /// Two string parameters are positional, importedFileIdentifier then payId. Swapping them
        /// still compiles, so named arguments help here.
        /// </summary>
        Task<bool> CheckIfAllotmentFileImported(string importedFileIdentifier, string payId, CancellationToken token);

        /// <summary>
        /// Takes the same PayrollCrewDetailRequest and returns the same list type as
        /// GetPayrollCrewTransactionById. Only the member name selects which lookup runs.
        /// </summary>
        Task<List<PayrollCrewTransactionDetail>> GetPayrollCrewTransactionByPayScaleId(PayrollCrewDetailRequest request, CancellationToken token);

        /// <summary>
        /// The element type matches SavePRIncludeExcludeCrewList below, so a list read here can be
        /// edited and passed straight back to the save.
        /// </summary>
        Task<List<PayrollCrewIncludeExcludeDetail>> GetPRIncludeExcludeCrewList(PayrollSummaryRequest request, CancellationToken token);

        Task<UpdateResponse<bool>> SavePRIncludeExcludeCrewList(List<PayrollCrewIncludeExcludeDetail> request, CancellationToken token);

        /// <summary>
        /// Returns the same CreateInvoiceProcessResponse type as CreateInvoiceFromCrewAllotments,
        /// though the two take different inputs.
        /// </summary>
        Task<CreateInvoiceProcessResponse> CreateFundRequestsProcess(List<FundRequestDetail> fundRequests, CancellationToken token);

        /// <summary>
        /// Takes a list of ptaId strings. GetCrewAllotmentDetail is the single-id form, and
        /// DeleteFundRequestDetail takes the same kind of list.
        /// </summary>
        Task<List<CrewAllotmentBankDetails>> GetCrewAllotmentDetailList(List<string> ptaIdList, CancellationToken token);

        Task<List<PayrollCrewSummaryResponse>> GetCrewForPayrollPayslip(PayrollSummaryRequest payslipRequest, CancellationToken token);

        Task<CrewAllotmentBankDetails> GetCrewAllotmentDetail(string ptaId, CancellationToken token);

        /// <summary>
        /// isInclude is bool?, so a caller can pass null as a third value besides true and false.
        /// </summary>
        Task<List<PayrollCrewIncludeExcludeDetail>> GetPRIncludeExcludePpcIdList(string payId, bool? isInclude, CancellationToken token);

        /// <summary>
        /// The _NS variant just below has the identical signature.
        /// GetPRLIncludeExcludeCrewSummary_MV returns the same type but takes only a payId string.
        /// </summary>
        Task<IncludeExcludeCrewSummaryDetail> GetPRIncludeExcludeCrewSummary(PayrollCrewCountRequest countRequest, CancellationToken token);

        Task<IncludeExcludeCrewSummaryDetail> GetPRIncludeExcludeCrewSummary_NS(PayrollCrewCountRequest countRequest, CancellationToken token);

        /// <summary>
        /// The _NS variant shares this signature. The _MV variant takes just a payId string instead
        /// of PayrollCrewCountRequest.
        /// </summary>
        Task<List<MismatchedCrewDetails>> GetMismatchedCrewDetails(PayrollCrewCountRequest request, CancellationToken token);

        Task<List<MismatchedCrewDetails>> GetMismatchedCrewDetails_NS(PayrollCrewCountRequest request, CancellationToken token);

        Task<List<MismatchedCrewDetails>> GetMismatchedCrewDetails_MV(string payId, CancellationToken token);

        /// <summary>
        /// Takes the MismatchedCrewDetails list that the GetMismatchedCrewDetails members return,
        /// with payId placed first. IncludeAndExcludeTimesheetCrewFromPayroll takes the same list
        /// but puts payId last.
        /// </summary>
        Task<string> SyncMismatchCrewToPayroll(string payId, List<MismatchedCrewDetails> crewList, CancellationToken token);

        Task<string> SyncMismatchCrewToPayroll_MV(string payId, List<MismatchedCrewDetails> crewList, CancellationToken token);

        Task<string> GetPayNameForOffsignedCrewByContractId(string contractId, CancellationToken token);

        Task<bool> SaveCrewAllotmentDetail(CrewAllotmentDetailRequest request, CancellationToken token);

        Task<bool> DeleteFundRequestDetail(List<string> ptaIdList, CancellationToken token);

        /// <summary>
        /// Keyed by a single ppcId string rather than a request object.
        /// </summary>
        Task<List<CrewContractualEarningDetails>> GetContractualDetailsById(string ppcId, CancellationToken token);

        Task<ClientDetailReponse> GetPrlClientDetailsByInhId(string inhId, CancellationToken token);

        /// <summary>
        /// The import-side validation below takes an ImportCrewAllotmentRequest.
        /// GetDuplicateAllotmentsWhileImport takes that same request and also returns
        /// AllotmentValidationResponse rows.
        /// </summary>
        Task<List<AllotmentValidationResponse>> GetExportAllotmentValidationErrors(ExportCrewAllotmentRequest request, CancellationToken token);

        Task<List<AllotmentValidationResponse>> GetImportAllotmentValidationErrors(ImportCrewAllotmentRequest importRequest, CancellationToken token);

        /// <summary>
        /// Takes ClientSetUpListFilter bare, while GetClientSetUpListPaged wraps the same filter
        /// type in CorePagedRequest.
        /// </summary>
        Task<List<CostCenterDetail>> GetCostCenterSideDetailsList(ClientSetUpListFilter filter, CancellationToken token);

        Task<CostCenterDetail> GetCostCenterHeaderDetails(string cenId, CancellationToken token);

        Task<CostCenterDetail> GetCostCenterDetailById(string cenId, CancellationToken token);

        /// <summary>
        /// refetchAfterSave is a positional bool, the same shape used by SaveClientSetUpDetail and
        /// SavePayscaleItemDetail.
        /// </summary>
        Task<CostCenterUpdateResponse> SavePayCenterDetail(CostCenterDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Returns an int, not a string id, which is unlike most members here.
        /// </summary>
        Task<int> GetCostCenterNextSequenceNo(CancellationToken token);

        Task<string> PushAllotmentToAPSBatch(List<string> ptaIds, CancellationToken token);

        /// <summary>
        /// The count queries here and the detail queries below all take a PayrollMenuHierarchyItem
        /// and a DateTime startDate, so one selection can drive the summary and its details.
        /// </summary>
        Task<OverallPayrollAllotmentCount> GetOverallShipManOfficeAllotmentCount(PayrollMenuHierarchyItem selectedMenuItem,
               DateTime startDate, CancellationToken token);

        Task<List<OverallPayrollAllotmentCountDetails>> GetOverallPayCenterAllotmentCount(PayrollMenuHierarchyItem selectedMenuItem,
              DateTime startDate, CancellationToken token);

        /// <summary>
        /// Selects rows with a DashboardAllotmentStatusTracker enum written with its full
        /// namespace, while the pay-centre detail query below selects with a fundRequestStatusIds
        /// string.
        /// </summary>
        Task<PagedResponse<List<CrewPostAllotmentDetails>>> GetOverallShipManOfficeAllotmentDetails(PagedRequest pageRequest, PayrollMenuHierarchyItem selectedMenuItem,
               DateTime startDate, EvraTo.DataServices.Shared.Enumerations.GrossPayroll.DashboardAllotmentStatusTracker fetchCategory,CancellationToken token);

        /// <summary>
        /// fundRequestStatusIds is one string, and the type does not show how several ids are
        /// combined in it.
        /// </summary>
        Task<PagedResponse<List<CrewPostAllotmentDetails>>> GetOverallPayCenterAllotmentDetails(PagedRequest pageRequest, PayrollMenuHierarchyItem selectedMenuItem,
               DateTime startDate, string fundRequestStatusIds,CancellationToken token);

        Task<List<CrewInvalidAllotmentDetail>> GetCrewInvalidAllotment(string payId, CancellationToken token);

        Task<bool> CheckInitialBalancesNotSubmittedByMaster(string payId, CancellationToken token);

        Task<string> SyncInvalidAllotmentsForPayId(string payId, CancellationToken token);

        Task<PortageSignedStampDetails> GetVesselMasterAndSignedDate(string payId, CancellationToken token);

        /// <summary>
        /// Shares its exact signature with GetInvalidCrewContractDetails_MV.
        /// </summary>
        Task<List<InvalidCrewContractResponse>> GetInvalidCrewContractDetails(List<CrewContractParameter> requestParameters, CancellationToken token);

        /// <summary>
        /// The multi-period form takes a list of payIds and returns one SyncCrewDataResponse per
        /// entry in a list. SyncCrewDataToPayroll returns a single response from a
        /// CrewDataPayrollRequest.
        /// </summary>
        Task<List<SyncCrewDataResponse>> SyncCrewDataToPayrollForMultiplePayPeriods(List<string> payIds, CancellationToken token);

        /// <summary>
        /// The _MV variant just below has the identical signature.
        /// </summary>
        Task<List<AccumulatorHistoryResponse>> GetAccumulatorHistoryForCrew(AccumulationHistoryRequest request, CancellationToken token);

        Task<List<AccumulatorHistoryResponse>> GetAccumulatorHistoryForCrew_MV(AccumulationHistoryRequest request, CancellationToken token);

        /// <summary>
        /// Takes one ppcId. The _MV variant takes a list of ppcIds and returns a different row
        /// type.
        /// </summary>
        Task<List<ProcSsftpPRLRollbackCrewProjectionRow>> RollBackCrewByTranHeaderId(string ppcId, CancellationToken token);

        Task<List<PROCPRLRollbackCrewMVResultRow>> RollBackCrewByTranHeaderIds_MV(List<string> ppcIds, CancellationToken token);

        /// <summary>
        /// Works on one crewId and serviceId as strings and returns row objects.
        /// ResetCrewInPayrollBatch takes a CrewServiceDetails list plus a resetPayPeriod flag and
        /// returns a string instead.
        /// </summary>
        Task<List<ProcSsftpPRLResetCrewsInPayrollResultRow>> ResetCrewInPayroll_Old(string payId, string crewId, string serviceId, List<string> excludeCrewSetIdList, CancellationToken token);

        Task<string> ResetCrewInPayrollBatch(string payId, List<CrewServiceDetails> crewList, List<string> excludeCrewPpcIdList, bool resetPayPeriod, CancellationToken token);

        /// <summary>
        /// GetCrewForEditOpeningBalance_MV and GetCrewForEditOpeningBalanceByCrewId_MV share this
        /// parameter list of request plus ppcId.
        /// </summary>
        Task<List<CrewEarningDeductionSummaryResponse>> GetCrewForEditOpeningBalance(PayrollSummaryRequest payrollSummaryRequest, string ppcId, CancellationToken token);

        /// <summary>
        /// The crew-level save just below has the same signature, so only the member name decides
        /// which save is run.
        /// </summary>
        Task<UpdateResponse<bool>> SaveCrewOpeningBalance(List<CrewOpeningBalanceDetail> crewDetails, CancellationToken token);

        Task<UpdateResponse<bool>> SaveCrewOpeningBalanceAtCrewLevel(List<CrewOpeningBalanceDetail> crewDetails, CancellationToken token);

        Task<List<AllotmentValidationResponse>> GetDuplicateAllotmentsWhileImport(ImportCrewAllotmentRequest importRequest, CancellationToken token);

        Task<List<PayRollPayScaleItemDetail>> GetEarningsAndContributionByWagescaleId(string pswId, CancellationToken token);

        #endregion

        #region NSPayroll

        /// <summary>
        /// Looks up by a contract id string, like GetPayNameForOffsignedCrewByContractId.
        /// </summary>
        Task<PayrollCrewContractDetails> GetPayrollCrewContractDetails(string contractId, CancellationToken token);

        Task<List<PayAllowanceVesselDetail>> GetPayAllowanceVesselDetails(string vesId, CancellationToken token);

        Task<List<PayAllowanceTemplateDetail>> GetAllowanceTemplateDetailsByAlhId(string alhId, CancellationToken token);

        /// <summary>
        /// The header save returns a PayAllowanceHeaderResponse, while the detail save below
        /// returns only a bool, so each outcome is read from a different type.
        /// </summary>
        Task<PayAllowanceHeaderResponse> SavePayAllowanceTemplateHeader(PayAllowanceTemplateHeader payAllowanceTemplate, CancellationToken token);

        Task<bool> SavePayAllowanceTemplateDetails(List<PayAllowanceTemplateDetail> payAllowanceDetailList, CancellationToken token);

        Task<List<Lookup>> GetAllowancePayScaleLookup(CancellationToken token);

        /// <summary>
        /// Takes a list of id strings and returns one string rather than one result per id.
        /// </summary>
        Task<string> DownloadMultiplePayslipsInZip(List<string> payEttIds, CancellationToken token);

        /// <summary>
        /// The summary and the detail query below take the same TimesheetTrackerSearchRequest, so
        /// one request object serves both views.
        /// </summary>
        Task<List<TimesheetTrackerVesselSummary>> GetTimesheetTrackerVesselSummary(TimesheetTrackerSearchRequest request, CancellationToken token);

        Task<List<TimesheetTrackerSearchResponse>> GetTimesheetTrackerVesselDetails(TimesheetTrackerSearchRequest request, CancellationToken token);

        /// <summary>
        /// The parameter is spelled PtkId, with a capital first letter, unlike the other id
        /// parameters.
        /// </summary>
        Task<List<CrewTimesheetTrackerDetails>> GetCrewTimesheetTrackerDetails(string PtkId, CancellationToken token);

        /// <summary>
        /// Returns the saved list inside UpdateResponse, so callers get both an outcome wrapper and
        /// the resulting rows.
        /// </summary>
        Task<UpdateResponse<List<CrewTimesheetTrackerDetails>>> SaveCrewTimesheetTrackerDetails(List<CrewTimesheetTrackerDetails> crewTimesheetTrackerDetails, CancellationToken token);

        /// <summary>
        /// The period bounds come in as two separate DateTime values. Nothing in the signature
        /// makes periodFromDate come before periodToDate.
        /// </summary>
        Task<List<CrewTimesheetTrackerDetails>> ValidationForApproveCrewTimesheetTrackerDetails(DateTime periodFromDate, 
                                                                                     DateTime periodToDate, 
                                                                                     List<CrewTimesheetTrackerDetails> crewTimesheetTrackerDetails,
                                                                                     CancellationToken token);

        Task<List<CrewPayrollPeriodInputsDetail>> GetCrewPayrollPeriodInputsDetails(SearchCrewPayrollPeriodInputsDetailsRequest request, CancellationToken token);

        Task<List<CrewTimesheetPayscaleDetail>> GetDynamicTimesheetPayscale(SearchDynamicTimesheetPayscaleRequest request, CancellationToken token);

        Task<List<Lookup>> GetVesselNamesByAllowanceId(string alhId, CancellationToken token);

        /// <summary>
        /// Returns the same element type that ImportTimesheetDetails accepts, so validated rows can
        /// be passed to the import without conversion. The signatures do not force the validation
        /// step to run first.
        /// </summary>
        Task<List<CrewTimesheetTrackerDetails>> ValidateImportedTimesheets(List<ValidateImportedTimesheetsRequest> validateImportedTimesheetsRequests, CancellationToken token);

        Task<UpdateResponse<List<CrewTimesheetTrackerDetails>>> ImportTimesheetDetails(List<CrewTimesheetTrackerDetails> detailsList, CancellationToken token);

        /// <summary>
        /// The timesheet and allowance revision requests below both take lists and return a bare
        /// bool, not an UpdateResponse.
        /// </summary>
        Task<bool> SaveTimesheetRequestForRevision(List<TimesheetRevisionRequest> request, CancellationToken token);

        Task<bool> RequestForRevisionOfCrewAllowances(List<CrewAllowanceRevisionRequest> request, CancellationToken token);

        /// <summary>
        /// payId comes after the crew list here but before it in SyncMismatchCrewToPayroll, so
        /// callers moving between the two must reorder the arguments.
        /// </summary>
        Task<string> IncludeAndExcludeTimesheetCrewFromPayroll(List<MismatchedCrewDetails> inputCrewList, string payId, CancellationToken token);

        /// <summary>
        /// Same parameter and return types as GetVesselDetailsByClientId further down.
        /// </summary>
        Task<List<ClientVesselDetail>> GetClientVesselDetailsByClientId(string clientIdentifier, CancellationToken token);

        Task<UpdateResponse<bool>> SaveClientVesselDetail(SaveClientVesselRequest request, CancellationToken token);

        /// <summary>
        /// Returns reset-crew details inside an UpdateResponse even though it only takes a payId.
        /// </summary>
        Task<UpdateResponse<List<PayrollPeriodResetCrewDetails>>> ValidatePayrollPeriodForReset(string payId, CancellationToken token);

        Task<List<Lookup>> GetPayrollClientList(CancellationToken token);

        /// <summary>
        /// Same signature as GetPayscaleAccountMapping. GetPayscaleAccountCodeMapping returns the
        /// same type from a request object, and SavePayscaleAccountMappingDetails takes the element
        /// type back.
        /// </summary>
        Task<List<PayScaleAccountMappingDetail>> GetPayscaleAccountMappingByClientId(string clientId, CancellationToken token);

        /// <summary>
        /// The tracker summary, column and detail queries that follow all take
        /// CrewAllowanceTrackerSearchRequest, so one request can load a full grid.
        /// </summary>
        Task<List<CrewAllowanceTrackerSummary>> GetCrewAllowanceTrackerSummary(CrewAllowanceTrackerSearchRequest request, CancellationToken token);

        Task<List<CrewAllowanceTrackerPayscaleColumns>> GetCrewAllowanceTrackerPayscaleColumns(CrewAllowanceTrackerSearchRequest request, CancellationToken token);

        Task<List<PayrollCrewAllowanceResponse>> GetPayrollCrewAllowanceDetailsByCrewId(SearchCrewMultiServicePayrollDetailRequest request, CancellationToken token);

        Task<List<CrewAllowanceTrackingDetails>> GetCrewAllowanceTrackingDetails(CrewAllowanceTrackerSearchRequest request, CancellationToken token);

        Task<List<CrewAllowanceTrackingDetails>> GetCrewAllowanceSummaryTrackingDetails(CrewAllowanceTrackerSearchRequest request, CancellationToken token);

        /// <summary>
        /// The AllowanceTrackerType enum travels with the list on save, so a caller must send the
        /// same tracker kind it loaded the rows for.
        /// </summary>
        Task<UpdateResponse<List<CrewAllowanceTrackingDetails>>> SaveCrewAllowanceTrackingDetails(List<CrewAllowanceTrackingDetails> crewAllowanceTrackingDetails, 
                                                                                                            AllowanceTrackerType allowanceTrackerType, CancellationToken token);

        /// <summary>
        /// The id parameter is written ptk_ID here, unlike the PtkId spelling used earlier.
        /// </summary>
        Task<UpdateResponse<bool>> RollbackTimesheet(string ptk_ID, CancellationToken token);

        Task<List<CrewAllowanceTrackerPayscaleColumns>> GetCrewAllowanceTrackerEarningsDeductionsPayscaleColumns(CrewAllowanceTrackerSearchRequest request, CancellationToken token);

        Task<List<CrewAllowanceTrackingDetails>> GetCrewAllowanceTrackerEarningsDeductionDetails(CrewAllowanceTrackerSearchRequest request, CancellationToken token);

        /// <summary>
        /// VesselSearchItem resolves through the using alias at the top of the file to the Crew
        /// data-service contract type, not to any other type of that name the imports may also
        /// bring in.
        /// </summary>
        Task<PagedResponse<List<VesselDetails>>> GetAllVesselsLookup(CorePagedRequest<VesselSearchItem> request, CancellationToken token);

        Task<List<TimesheetTrackerMissingCrewDetails>> GetTimesheetTrackerMissingCrew(string timesheetTrackerId, CancellationToken token);

        /// <summary>
        /// The tracker id is passed separately from the crew list, and the result is an
        /// UpdateResponse over a list of strings.
        /// </summary>
        Task<UpdateResponse<List<string>>> SaveTimesheetTrackerMissingCrew(string timesheetTrackerId, List<TimesheetTrackerMissingCrewDetails> crewDetails, CancellationToken token);

        /// <summary>
        /// The client id parameter is named cliId here, not clientId.
        /// </summary>
        Task<List<ValidationMaster>> GetPayrollValidations(string cliId, CancellationToken token);

        Task<List<TimesheetApprovalPendingSummary>> GetTimesheetApprovalPendingSummary(CrewAllowanceTrackerSearchRequest searchRequest, CancellationToken token);

        /// <summary>
        /// The validation rows come from this query, and approval below takes a different
        /// PayrollCrewDetailForApprove list, so callers must build the approval items themselves.
        /// </summary>
        Task<List<PayrollCrewValidationDetails>> GetPayrollCrewValidationDetails(PayrollCrewValidationRequest request, CancellationToken token);

        Task<bool> ApprovedPayrollCrewFromValidationProcess(List<PayrollCrewDetailForApprove> request, CancellationToken token);

        Task<List<Lookup>> GetPayrollConfigurableStatuses(CancellationToken token);

        /// <summary>
        /// The non-MV GetCrewInitialBalanceList has the same parameter and return types.
        /// </summary>
        Task<List<CrewEarningDeductionSummaryResponse>> GetCrewInitialBalanceList_MV(PayrollSummaryRequest payrollSummaryRequest, CancellationToken token);

        Task<List<CrewEarningDeductionSummaryResponse>> GetCrewForEditOpeningBalance_MV(PayrollSummaryRequest payrollSummaryRequest, string ppcId, CancellationToken token);

        Task<List<CrewEarningDeductionSummaryResponse>> GetCrewForEditOpeningBalanceByCrewId_MV(PayrollSummaryRequest payrollSummaryRequest, string ppcId, CancellationToken token);

        /// <summary>
        /// Same signature as GetPayrollTracker.
        /// </summary>
        Task<List<PayrollTrackerDetail>> GetPayrollTracker_MV(string payId, CancellationToken token);

        /// <summary>
        /// Takes PayrollSummaryRequest_MV, while GetCrewPayrollSummaryList takes
        /// PayrollSummaryRequest and the _NS variant takes PayrollSummaryRequest_NS. All three
        /// return List&lt;PayrollCrewSummaryResponse&gt;, so the request type is what separates
        /// them.
        /// </summary>
        Task<List<PayrollCrewSummaryResponse>> GetCrewPayrollSummaryList_MV(PayrollSummaryRequest_MV payrollSummaryRequest, CancellationToken token);

        Task<List<CrewEarningDeductionSummaryResponse>> GetCrewAwaitingForReviewList_MV(PayrollSummaryRequest_MV payrollSummaryRequest, CancellationToken token);

        Task<List<CrewEarningDeductionSummaryResponse>> GetOpenPayrollCrewEarningDeductionSummary_MV(PayrollSummaryRequest_MV request, CancellationToken token);

        /// <summary>
        /// The same SearchCrewMultiServicePayrollDetailRequest is also taken by
        /// GetPayrollCrewAllowanceDetailsByCrewId.
        /// </summary>
        Task<List<CrewMultiServicePayrollDetail>> GetCrewMultiServicePayrollDetail(SearchCrewMultiServicePayrollDetailRequest request, CancellationToken token);

        /// <summary>
        /// Takes PayrollMultiserviceCrewDetailRequest, whereas the non-MV
        /// GetPayrollCrewTransactionById takes PayrollCrewDetailRequest. The result type is the
        /// same.
        /// </summary>
        Task<List<PayrollCrewTransactionDetail>> GetPayrollCrewTransactionById_MV(PayrollMultiserviceCrewDetailRequest request, CancellationToken token);

        Task<CrewBalanceSummaryDetails> GetCrewBalanceSummaryDetails_MV(PayrollMultiserviceCrewDetailRequest request, CancellationToken token);

        Task<List<CrewEarningDeductionSummaryResponse>> GetCrewInitialBalanceByCrewIdList_MV(PayrollSummaryRequest payrollSummaryRequest, CancellationToken token);

        /// <summary>
        /// Takes the same request list as SaveCrewInitialBalanceList. Only the member name chooses
        /// the crew-level form.
        /// </summary>
        Task<bool> SaveCrewInitialBalanceAtCrewLevelList(List<CrewInitialBalanceRequest> request, CancellationToken token);

        Task<List<PayrollCrewIncludeExcludeDetail>> GetPRIncludeExcludeCrewList_MV(PayrollSummaryRequest request, CancellationToken token);

        Task<List<PayrollCrewSummaryResponse>> GetCrewForBulkAdjustment_MV(PayrollSummaryRequest getCrewsRequest, CancellationToken token);

        /// <summary>
        /// Takes a bare clientId string, while the non-MV GetPayrollClientHeaderDetail takes a
        /// PayrollClientHeaderRequest. Both return ClientSetUpResponse.
        /// </summary>
        Task<ClientSetUpResponse> GetPayrollClientHeaderDetail_MV(string clientId, CancellationToken token);

        Task<List<CrewAccumulatorDetail>> GetCrewAccumulatorDetails_MV(PayrollCrewDetailRequest request, CancellationToken token);

        Task<IncludeExcludeCrewSummaryDetail> GetPRLIncludeExcludeCrewSummary_MV(string payId, CancellationToken token);

        /// <summary>
        /// The two bools sit next to each other positionally, so swapping isForBulkAdjustment and
        /// isForOffSigners compiles without warning. Named arguments avoid that mix-up. The _MV
        /// variant below has the same signature.
        /// </summary>
        Task<bool> AddEditCrewAccumulators(List<PayrollPeriodTransactionDetail> adjustmentList, bool isForBulkAdjustment, bool isForOffSigners, CancellationToken token);

        Task<bool> AddEditCrewAccumulators_MV(List<PayrollPeriodTransactionDetail> adjustmentList, bool isForBulkAdjustment, bool isForOffSigners, CancellationToken token);

        /// <summary>
        /// templateType is a nullable enum, so null is an accepted argument.
        /// </summary>
        Task<List<PayrollExportTemplateDetail>> GetPayrollExportTemplateDetails(ExportTemplateTypes? templateType, CancellationToken token);

        Task<bool> DeleteCrewFromTimesheet(List<string> periodTimeSheetIds, CancellationToken token);

        Task<List<CrewContractPayScaleDetails>> GetCrewContractPayScaleDetails(CrewContractWageScaleRequest crewContractWageScaleRequest, CancellationToken token);

        Task<string> GeneratePayrollSummaryReport_MV(string payId, CancellationToken token);

        /// <summary>
        /// Same signature as SaveExtraCrewInPayoll.
        /// </summary>
        Task<UpdateResponse<SaveExtraCrewResponse>> SaveExtraCrewInPayoll_MV(ExtraCrewAddRequest saveRequest, CancellationToken token);

        Task<List<ExtraCrewTransactionSummaryResponse>> GetOpenPayrollExtraCrewEarningDeductionSummary(ExtraCrewSummaryRequest request, CancellationToken token);

        Task<List<ExtraCrewTransactionSummaryResponse>> GetOpenPayrollExtraCrewEarningDeductionSummary_MV(ExtraCrewSummaryRequest request, CancellationToken token);

        Task<List<PayrollExtraCrewSummaryResponse>> GetExtraCrewPayrollSummaryList_MV(ExtraCrewSummaryRequest payrollSummaryRequest, CancellationToken token);

        Task<List<PayrollColumnHeader>> GetExtraCrewColumnHeaders(string payPeriodId, CancellationToken token);

        /// <summary>
        /// Takes a pecId string, while the _MV variant below takes a
        /// SearchMVExtraCrewAuditLogByIdRequest object.
        /// </summary>
        Task<List<PayrollAuditLogResponse>> GetExtraCrewAuditLogById(string pecId, CancellationToken token);

        Task<List<PayrollAuditLogResponse>> GetExtraCrewAuditLogById_MV(SearchMVExtraCrewAuditLogByIdRequest request, CancellationToken token);

        Task<List<ExtraCrewTransactionDetail>> SaveExtraCrewAdjustments(ExtraCrewAdjustmentDetails extraCrewAdjustments, CancellationToken token);

        Task<List<ExtraCrewTransactionDetail>> SaveExtraCrewAdjustments_MV(ExtraCrewAdjustmentDetails extraCrewAdjustments, CancellationToken token);

        Task<List<Lookup>> GetPayrollBankTemplate(CancellationToken token);

        /// <summary>
        /// The preview below takes the same request list but returns a list of strings instead of
        /// one string.
        /// </summary>
        Task<string> GenerateBankFileBatch(List<GenerateBankFileRequest> generateRequest, CancellationToken token);

        Task<List<string>> PreviewBankFileBatch(List<GenerateBankFileRequest> previewRequest, CancellationToken token);

        Task<ClientSetUpResponse> GetPayrollClientHeaderDetail(PayrollClientHeaderRequest request, CancellationToken token);

        /// <summary>
        /// Wraps ClientSetUpListFilter in CorePagedRequest, which differs from members that take
        /// the filter and a separate PagedRequest.
        /// </summary>
        Task<PagedResponse<List<ClientSetUpResponse>>> GetClientSetUpListPaged(CorePagedRequest<ClientSetUpListFilter> searchClientSetUpInput, CancellationToken token);

        Task<ClientSetUpDetail> GetClientSetUpDetail(string clientId, CancellationToken token);

        /// <summary>
        /// Takes the same ClientSetUpDetail as CheckCanSaveClientSetup. A caller can test a setup
        /// before saving it, but the signatures do not force that order.
        /// </summary>
        Task<UpdateResponse<ClientSetUpDetail>> SaveClientSetUpDetail(ClientSetUpDetail clientSetupDetail, bool refetchAfterSave, CancellationToken token);

        Task<List<PayScaleItemResponse>> GetPayScaleItemsBySearch(PayScaleItemRequest filterRequest, CancellationToken token);

        Task<PayScaleItemDetail> GetPayscaleItemDetailById(string psnId, CancellationToken token);

        Task<List<Lookup>> GetPrlAttributeDefinition(PrlAttributeDefTableName tableName, CancellationToken token);

        Task<List<Lookup>> GetFrequency(CancellationToken token);

        Task<List<Lookup>> GetPortageTemplate(CancellationToken token);

        /// <summary>
        /// isActive is bool?, so null is a third accepted value.
        /// </summary>
        Task<List<MovementTypeDetail>> GetMovementTypes(bool? isActive, CancellationToken token);

        /// <summary>
        /// Takes several payIds and returns a list of PreviousPayPeriodResponse.
        /// </summary>
        Task<List<PreviousPayPeriodResponse>> CheckPreviousPayPeriodClosed(List<string> payIds, CancellationToken token);

        /// <summary>
        /// refetchAfterSave is a positional bool, as in the other setup saves.
        /// </summary>
        Task<UpdateResponse<PayScaleItemDetail>> SavePayscaleItemDetail(PayScaleItemDetail payScaleItemDetail, bool refetchAfterSave, CancellationToken token);

        Task<List<PayScaleAccountMappingDetail>> GetPayscaleAccountMapping(string clientId, CancellationToken token);

        Task<List<Lookup>> GetActivityScheduleTemplate(CancellationToken token);

        Task<VesselManagementDetailForClient> GetVesselDetailForClientSetup(string vesselManagementId, CancellationToken token);

        Task<List<string>> GetPayScaleFormulaItems(CancellationToken token);

        Task<bool> CheckCanSaveClientSetup(ClientSetUpDetail clientSetup, CancellationToken token);

        /// <summary>
        /// Shares its exact signature with the _MV variant below.
        /// </summary>
        Task<List<PayrollPeriodTransactionDetail>> SaveCrewAdjustments(SaveCrewAdjustmentsRequest request, CancellationToken token);

        Task<List<PayrollPeriodTransactionDetail>> SaveCrewAdjustments_MV(SaveCrewAdjustmentsRequest request, CancellationToken token);

        Task<List<ScheduleActivitiesDetail>> GetScheduleActivitiesDetail(string templateId, CancellationToken token);

        /// <summary>
        /// Returns years as ints. GetPayrollPeriodHeader takes an int? year, so a value from this
        /// list fits that parameter directly, and null is also accepted there.
        /// </summary>
        Task<List<int>> GetPayrollYearsById(string clientId, CancellationToken token);

        Task<List<PayrollPeriodHeader>> GetPayrollPeriodHeader(string clientId, int? payCurrentYear, CancellationToken token);

        /// <summary>
        /// Takes and returns PayrollMenuHierarchyItem, so a node from one result can be passed back
        /// in to read the next level of the tree.
        /// </summary>
        Task<List<PayrollMenuHierarchyItem>> GetPayrollMenuTree(PayrollMenuHierarchyItem item, CancellationToken token);

        Task<PagedResponse<List<ClientSetUpResponse>>> GetPayrollClientPagedList(CorePagedRequest<PayrollMenuHierarchyItem> request, CancellationToken token);

        Task<List<ClientVesselDetail>> GetVesselDetailsByClientId(string clientId, CancellationToken token);

        Task<List<PayrollClientLookupResponse>> GetPayrollClientByUser(PayrollClientLookupSearchRequest searchRequest, CancellationToken token);

        /// <summary>
        /// The unpaged form below takes the bare ChartDetailAccountRequest that this member wraps
        /// in CorePagedRequest.
        /// </summary>
        Task<PagedResponse<List<ChartDetailAccountResponse>>> GetChartDetailAccountListPaged(CorePagedRequest<ChartDetailAccountRequest> request, CancellationToken token);

        Task<List<ChartDetailAccountResponse>> GetChartDetailAccountList(ChartDetailAccountRequest request, CancellationToken token);

        Task<List<PayrollTrackerDetail>> GetPayrollTracker(string payId, CancellationToken token);

        Task<List<PayrollCrewSummaryResponse>> GetCrewPayrollSummaryList(PayrollSummaryRequest payrollSummaryRequest, CancellationToken token);

        /// <summary>
        /// Paged form of GetCrewPayrollSummaryList, with the same request type wrapped in
        /// CorePagedRequest.
        /// </summary>
        Task<PagedResponse<List<PayrollCrewSummaryResponse>>> GetCrewPayrollSummaryListPaged(CorePagedRequest<PayrollSummaryRequest> request, CancellationToken token);

        Task<List<PayrollCrewSummaryResponse>> GetCrewForBulkAdjustment(PayrollSummaryRequest getCrewsRequest, CancellationToken token);

        Task<List<PayrollCrewTransactionDetail>> GetPayrollCrewTransactionById(PayrollCrewDetailRequest request, CancellationToken token);

        Task<List<CrewAccumulatorDetail>> GetCrewAccumulatorDetails(PayrollCrewDetailRequest request, CancellationToken token);

        Task<List<SummaryOfAccountsResponse>> GetSummaryOfAccountsList(PayrollSummaryRequest request, CancellationToken token);

        Task<List<PayrollCrewServiceDetail>> GetPayrollCrewServiceById(PayrollCrewDetailRequest request, CancellationToken token);

        Task<List<PayrollCrewTransactionDetail>> GetVesEarningDeductionSummary(string payPeriodId, CancellationToken token);

        Task<List<PayScaleItemDetail>> GetAdjustmentPayscaleItems(string clientId, CancellationToken token);

        Task<string> ImportCrewPayrollDetailsBatch(ImportPayrollTemplate request, CancellationToken token);

        /// <summary>
        /// The _MV variant takes PayrollProcessRequest_MV instead. Both return a list of Lookup.
        /// </summary>
        Task<List<Lookup>> ProcessPayrollBatch(PayrollProcessRequest request, CancellationToken token);

        Task<List<Lookup>> ProcessPayrollBatch_MV(PayrollProcessRequest_MV request, CancellationToken token);

        Task<List<NonApprovedCrewDetailResponse>> GetNonApprovedCrewDetails(string payPeriodId, List<string> ppcIds, CancellationToken token);

        /// <summary>
        /// Returns the same OpenPayrollRequest type it receives, which is also the type
        /// GetOpenPayrollPeriod returns for a clientId.
        /// </summary>
        Task<OpenPayrollRequest> OpenPayrollPeriod(OpenPayrollRequest request, CancellationToken token);

        Task<OpenPayrollRequest> OpenPayrollPeriod_MV(OpenPayrollRequest request, CancellationToken token);

        Task<bool> SyncTransactionsToPayroll(SyncTransactionsToPayrollRequest request, CancellationToken token);

        /// <summary>
        /// excludeAccumulators is a positional bool following the clientId.
        /// </summary>
        Task<List<ManualAdjustmentResponse>> GetAdjustmentsByClientId(string clientId, bool excludeAccumulators, CancellationToken token);

        Task<List<ManualAdjustmentResponse>> GetPayScalesForAccountMapping(CancellationToken token);

        Task<PagedResponse<List<PayrollSummaryResponse>>> GetPayrollSummaryPagedList(CorePagedRequest<PayrollSummaryRequest> request, CancellationToken token);

        /// <summary>
        /// The excel-configuration getters here and below all take one clientId string and each
        /// returns its own template type.
        /// </summary>
        Task<EarningDeductionTemplate> GetPayrollExcelConfiguration(string clientId, CancellationToken token);

        Task<BulkAdjustmentTemplate> GetPayrollBulkAdjustmentExcelConfiguration(string clientId, CancellationToken token);

        Task<BulkAdjustmentTemplateMV> GetPayrollBulkAdjustmentMVExcelConfiguration(string clientId, CancellationToken token);

        Task<BulkAdjustmentTemplateMultiType> GetPayrollBulkAdjustmentMultiTypeExcelConfiguration(string clientId, CancellationToken token);
        Task<BulkAdjustmentTemplateMVMultiType> GetPayrollBulkAdjustmentMVMultiTypeExcelConfiguration(string clientId, CancellationToken token);

        /// <summary>
        /// Same signature as GetPayrollStatusOffSignerCount.
        /// </summary>
        Task<OverallPayrollStatusVesselCount> GetOverallPayrollStatusVesselCount(PayrollMenuHierarchyItem selectedMenuItem, DateTime selectedMonth, CancellationToken token);

        Task<bool> ApprovePeriodTransaction(List<string> payIds, CancellationToken token);

        Task<List<CrewEarningDeductionSummaryResponse>> GetCrewAwaitingForReviewList(PayrollSummaryRequest payrollSummaryRequest, CancellationToken token);

        /// <summary>
        /// isOpenPayroll is a positional bool next to the request.
        /// </summary>
        Task<List<CrewTransactionResponse>> GetCrewTransaction(CrewTransactionRequest request, bool isOpenPayroll, CancellationToken token);

        Task<List<PayrollAuditLogResponse>> GetPayrollAuditLog(PayrollAuditLogRequest request, CancellationToken token);

        Task<List<PayrollAuditLogResponse>> GetPayrollAuditLogById(PayrollAuditLogByIdRequest request, CancellationToken token);

        /// <summary>
        /// Returns a string, as do most members whose names end in Batch here.
        /// </summary>
        Task<string> GeneratePayrollExcelTemplateBatch(PayrollExcelRequest payrollExcelRequest, CancellationToken token);

        /// <summary>
        /// payId and payScaleItemId are both strings passed positionally, so their order is not
        /// checked by the compiler. The _MV variant below has the same signature.
        /// </summary>
        Task<string> ExportPayrollBulkAdjustmentTemplateBatch(string payId, string payScaleItemId, CancellationToken token);

        Task<string> ExportPayrollBulkAdjustmentTemplateBatch_MV(string payId, string payScaleItemId, CancellationToken token);

        /// <summary>
        /// Takes the multi-type request, and the _MV variant below has the same signature.
        /// </summary>
        Task<string> ImportPayrollBulkAdjustmentMultiTypeBatch(ImportBulkAdjustmentMultiTypeRequest adjustmentRequest, CancellationToken token);

        Task<string> ImportPayrollBulkAdjustmentMultiTypeBatch_MV(ImportBulkAdjustmentMultiTypeRequest adjustmentRequest, CancellationToken token);

        Task<string> ExportPayrollBulkAdjustmentMultiTypeTemplateBatch(string payId, CancellationToken token);

        Task<string> ExportPayrollBulkAdjustmentMultiTypeTemplateBatch_MV(string payId, CancellationToken token);

        Task<List<TimesheetExcelExportTrackerResponse>> CheckTimesheetPrevVerExists(List<TimesheetExcelTemplateRequest> timesheetExistsInTrackerRequest, CancellationToken token);

        Task<string> GenerateTimesheetExcelTemplate(GenerateTimesheetExcelTemplateRequest request, CancellationToken token);

        /// <summary>
        /// Only this member has sendMailToMaster; the _MV variant below takes just the request
        /// list.
        /// </summary>
        Task<List<Lookup>> GeneratePayrollPortageExcelBatch(List<PayrollPeriodRequest> payrollExcelRequest, bool sendMailToMaster, CancellationToken token);

        Task<List<Lookup>> GeneratePayrollPortageExcelBatch_MV(List<PayrollPeriodRequest> payrollExcelRequest, CancellationToken token);

        Task<List<Lookup>> GeneratePayrollAllotmentsExcelBatch(List<AllotmentRequest> sendRequest, CancellationToken token);

        Task<PagedResponse<List<PayrollSummaryResponse>>> GetPayrollOnboardPendingTransactionPaged(CorePagedRequest<PayrollSummaryRequest> request, CancellationToken token);

        Task<string> GenerateGuernseyReport(string payId, CancellationToken token);

        /// <summary>
        /// Takes a list of PayrollPayslipRequest, while the _MV variant takes a single
        /// GenerateMultiVesselPaySlipRequest. Both return a list of strings.
        /// </summary>
        Task<List<string>> GeneratePaySlip(List<PayrollPayslipRequest> payslipRequest, CancellationToken token);

        Task<List<string>> GeneratePaySlip_MV(GenerateMultiVesselPaySlipRequest request, CancellationToken token);

        /// <summary>
        /// GenerateReportMonthAnalysisBatch below shares this exact signature.
        /// </summary>
        Task<PayrollClientReportResponse> GenerateReportSummaryOfEarningsBatch(PayrollClientReportRequest request, CancellationToken token);

        Task<PayrollClientReportResponse> GenerateReportMonthAnalysisBatch(PayrollClientReportRequest request, CancellationToken token);

        /// <summary>
        /// The non-paged, _MV and _NS forms of this summary differ only in request type. The paged
        /// form further down wraps PayrollSummaryRequest in CorePagedRequest.
        /// </summary>
        Task<List<CrewEarningDeductionSummaryResponse>> GetOpenPayrollCrewEarningDeductionSummary(PayrollSummaryRequest request, CancellationToken token);

        Task<List<CrewProfileDetailResponse>> GetCrewMissingContractList(string payId, CancellationToken token);

        Task<SyncCrewDataResponse> SyncCrewDataToPayroll(CrewDataPayrollRequest request, CancellationToken token);

        Task<string> SyncCrewDataToPayrollBatch_MV(SyncCrewDataRequest request, CancellationToken token);

        Task<OverallPayrollStatusVesselCount> GetPayrollStatusOffSignerCount(PayrollMenuHierarchyItem selectedMenuItem, DateTime selectedMonth, CancellationToken token);

        Task<string> ImportCrewAllotmentDetailsBatch(ImportCrewAllotmentRequest request, CancellationToken token);

        /// <summary>
        /// Export takes a list of payIds and returns a list of Lookup, while the import below takes
        /// an InitialPayrollBalanceDetails and returns one string.
        /// </summary>
        Task<List<Lookup>> ExportInitialPayrollBalanceBatch(List<string> payIds, CancellationToken token);

        Task<string> ImportInitialPayrollBalanceBatch(InitialPayrollBalanceDetails balanceRequest, CancellationToken token);

        /// <summary>
        /// The flag is spelled IsForOffsigners, with a capital first letter. The _MV variant below
        /// has the same signature.
        /// </summary>
        Task<List<Lookup>> ClosePayrollPeriodsBatch(List<PayrollPeriodRequest> closeRequest, bool IsForOffsigners, CancellationToken token);

        Task<List<Lookup>> ClosePayrollPeriodsBatch_MV(List<PayrollPeriodRequest> closeRequest, bool IsForOffsigners, CancellationToken token);

        Task<List<PayrollColumnHeader>> GetPayrollColumnHeaders(PayrollColumnHeaderRequest request, CancellationToken token);

        Task<ClientContributionDetails> GetClientContributionDetails(string clientId, CancellationToken token);

        /// <summary>
        /// Takes the same ClientContributionDetails type that GetClientContributionDetails returns,
        /// so the loaded model can be edited and saved directly.
        /// </summary>
        Task<UpdateResponse<bool>> ContributionSave(ClientContributionDetails request, CancellationToken token);

        Task<PagedResponse<List<OffSignerCrewDetailResponse>>> GetOffSignerCrewListPaged(CorePagedRequest<PayrollSummaryRequest> request, CancellationToken token);

        Task<List<SummaryOfEarningsResponse>> GetSummaryOfEarningsList(PayrollSummaryRequest request, CancellationToken token);

        Task<List<CrewPayscaleTransactionDetail>> GetCrewEarningDetailList(PayrollSummaryRequest request, CancellationToken token);

        Task<List<Lookup>> GetPayScaleItems(CancellationToken token);

        Task<List<ContributionTypeResponse>> GetContributionPayscaleItems(CancellationToken token);

        Task<List<PayrollAuditLogResponse>> GetPayrollProcessHistory(string payId, CancellationToken token);

        /// <summary>
        /// Takes pay ids as a list of Lookup, not as strings, unlike most payId-based members.
        /// </summary>
        Task<List<UnlockPayPeriodsProjectionRow>> UnlockPayrollPeriods(List<Lookup> payidList, CancellationToken token);

        Task<List<CrewPayrollAllotmentDetails>> GetPayrollCrewAllotmentSummary(string ppcId, CancellationToken token);

        Task<OpenPayrollRequest> GetOpenPayrollPeriod(string clientId, CancellationToken token);

        Task<UpdateResponse<List<string>>> SavePayscaleAccountMappingDetails(List<PayScaleAccountMappingDetail> request, CancellationToken token);

        Task<CrewBalanceSummaryDetails> GetCrewBalanceSummaryDetails(PayrollCrewDetailRequest request, CancellationToken token);

        Task<List<Lookup>> GetObAttributeType(EvraTo.DataServices.Shared.Enumerations.Vessel.OnboardAttributeLookupCode code, CancellationToken token);

        Task<List<Lookup>> GetPrlAttributeLookupTypeList(PayrollAttributeLookup lookupCode, CancellationToken token);

        Task<CrewAllotmentDetailsResponse> GetCrewAllotmentHeaderDetails(AllotmentSummaryRequest request, CancellationToken token);

        Task<List<SummaryOfAccountsResponse>> GetDetailsForPostToAccount(string payId, CancellationToken token);

        Task<List<ValidateZENNOZAMultiTypeBulkAdjustmentResponse>> ValidateZENNOZAMultiTypeBulkAdjustment(ValidateBulkAdjustmentRequest request, CancellationToken token);

        /// <summary>
        /// Takes a PagedRequest and payId separately, while the pay-centre query below wraps its
        /// search in CorePagedRequest.
        /// </summary>
        Task<PagedResponse<List<CrewPostAllotmentDetails>>> GetAllotmentDetailsForPost(PagedRequest pageRequest, string payId, CancellationToken token);

        Task<PagedResponse<List<CrewPostAllotmentDetails>>> GetAllotmentDetailsForPayCenter(CorePagedRequest<SearchAllotmentDetailsForPayCenterRequest> pageRequest,CancellationToken token);

        Task<PagedResponse<List<CrewPendingPushToAPSAllotmentDetails>>> GetPendingAllotmentsPushToAPSPaged(PagedRequest pageRequest, string clientId, CancellationToken token);

        Task<CrewPendingPushToAPSHeaderDetails> GetPendingAllotmentsPushToAPSHeader(string clientId, CancellationToken token);

        Task<PagedResponse<List<BankFileDetail>>> GetPendingBankFileForNonAPS(CorePagedRequest<SearchPendingBankFileForNonAPSRequest> request, CancellationToken token);

        /// <summary>
        /// The request parameter is named PostRequest, with a capital first letter.
        /// </summary>
        Task<UpdateResponse<Lookup>> PostToAccount(PostToAccountRequest PostRequest, CancellationToken token);

        Task<CreateInvoiceProcessResponse> CreateInvoiceFromCrewAllotments(PostCrewAllotmentsRequest allotmentsRequest, CancellationToken token);

        /// <summary>
        /// Same signature as the _MV variant below. GetCrewForEditStaticInput_MV takes an extra
        /// ppcId that the non-MV getter does not.
        /// </summary>
        Task<UpdateResponse<bool>> SavePayrollStaticInputs(List<StaticInputDetail> crew, string clientId, CancellationToken token);

        Task<UpdateResponse<bool>> SavePayrollStaticInputs_MV(List<StaticInputDetail> crew, string clientId, CancellationToken token);

        Task<List<CrewEarningDeductionSummaryResponse>> GetCrewForEditStaticInput(PayrollSummaryRequest request, CancellationToken token);

        Task<List<CrewEarningDeductionSummaryResponse>> GetCrewForEditStaticInput_MV(PayrollSummaryRequest payrollSummaryRequest, string ppcId, CancellationToken token);

        Task<List<CrewEarningDeductionSummaryResponse>> GetCrewInitialBalanceList(PayrollSummaryRequest payrollSummaryRequest, CancellationToken token);

        Task<bool> SaveCrewInitialBalanceList(List<CrewInitialBalanceRequest> request, CancellationToken token);

        Task<List<ClientAccumulatorMappingDetail>> GetClientAccumulatorMappingById(string clientId, CancellationToken token);

        /// <summary>
        /// Takes the filter and a separate PagedRequest, in the same shape as
        /// GetServiceValidationErrors.
        /// </summary>
        Task<PagedResponse<List<ClientVesselLookupDetail>>> GetPayrollClientVessels(PayrollClientVesselSearchFilter filter, PagedRequest pageRequest, CancellationToken token);

        Task<List<TravelPayPayscaleDetails>> GetTravelPayLookupList(CancellationToken token);

        Task<List<PayCenterLookup>> GetPayCenterLookupList(CancellationToken token);

        Task<PagedResponse<List<CrewLeaveSummaryResponse>>> GetCrewLeaveSummaryPaged(CorePagedRequest<CrewLeaveSummaryRequest> request, CancellationToken token);

        Task<List<CrewEarningDeductionSummaryResponse>> GetOpenPayrollCrewEarningDeductionSummary_NS(PayrollSummaryRequest_NS request, CancellationToken token);

        Task<List<PayrollCrewSummaryResponse>> GetCrewPayrollSummaryList_NS(PayrollSummaryRequest_NS payrollSummaryRequest, CancellationToken token);

        Task<List<OverdueContractResponse>> GetOverdueContractDetails(OverdueContractRequest request, CancellationToken token);

        /// <summary>
        /// Takes the same PayrollSummaryRequest_NS as GetProcessedPayrollCrewSummaryList below, but
        /// returns a different element type.
        /// </summary>
        Task<List<CrewEarningDeductionSummaryResponse>> GetOpenPayrollCrewSummaryList(PayrollSummaryRequest_NS request, CancellationToken token);

        Task<List<PayrollCrewSummaryResponse>> GetProcessedPayrollCrewSummaryList(PayrollSummaryRequest_NS request, CancellationToken token);

        Task<List<InvalidCrewContractResponse>> GetInvalidCrewContractDetails_MV(List<CrewContractParameter> requestParameters, CancellationToken token);

        /// <summary>
        /// GetServiceValidationErrorCount takes the same ServiceValidationRequest, so a caller can
        /// get the total count and a page of errors from one request object.
        /// </summary>
        Task<PagedResponse<List<ServiceValidationResponse>>> GetServiceValidationErrors(ServiceValidationRequest request, PagedRequest pageRequest, CancellationToken token);

        Task<List<PayPeriodDetails>> GetPayPeriodDetails(PayPeriodDetailRequest request, CancellationToken token);

        Task<ServiceValidationCountResponse> GetServiceValidationErrorCount(ServiceValidationRequest request, CancellationToken token);

        Task<List<BulkAdjustmentConfig>> GetBulkAdjustmentConfig(CancellationToken token);

        /// <summary>
        /// Takes the same request as ImportExternalAdjustmentTransactionsBatch. Validation returns
        /// rows, and the import returns one string.
        /// </summary>
        Task<List<ExternalBulkAdjustmentTransactionDetails>> ValidateExternalAdjustments(ExternalBulkAdjustmentTransactionRequest request, CancellationToken token);

        Task<PagedResponse<List<PayrollCrewIncludeExcludeDetail>>> GetPRLPermanentlyExcludeCrewList(CorePagedRequest<PayrollSummaryRequest> request, CancellationToken token);

        /// <summary>
        /// Saves through a dedicated request type, not the
        /// CorePagedRequest&lt;PayrollSummaryRequest&gt; used to read the list above.
        /// </summary>
        Task<UpdateResponse<bool>> SavePRLPermanentExcludeCrewList(SavePRLPermanentExcludeCrewListRequest request, CancellationToken token);

        Task<string> ImportExternalAdjustmentTransactionsBatch(ExternalBulkAdjustmentTransactionRequest request, CancellationToken token);

        /// <summary>
        /// Both permanent-employment queries take CorePagedRequest&lt;PayrollSummaryRequest_NS&gt;
        /// and return the same paged type.
        /// </summary>
        Task<PagedResponse<List<CrewEarningDeductionSummaryResponse>>> GetPermanentEmploymentPayrollListPaged(CorePagedRequest<PayrollSummaryRequest_NS> request, CancellationToken token);

        Task<PagedResponse<List<CrewEarningDeductionSummaryResponse>>> GetPermanentEmploymentCrewSummaryListPaged(CorePagedRequest<PayrollSummaryRequest_NS> request, CancellationToken token);

        /// <summary>
        /// Reads back-date details from one request, while the save below takes a list of requests
        /// and returns a bare bool.
        /// </summary>
        Task<BackDateDetailsResponse> GetBackDateDetails(BackDateDetailsRequest request, CancellationToken token);

        Task<bool> SaveBackDateDetails(List<SaveBackDateDetailsRequest> request, CancellationToken token);

        Task<List<BackDatePaySummaryForCrewServiceResponse>> GetBackDatePaySummaryForCrewService(BackDatePaySummaryForCrewServiceRequest request, CancellationToken token);

        Task<List<ValidateConfirmedPaymentModesResponse>> ValidateCrewSalaryPaymentModes(ClosePayrollPeriodsRequest request, CancellationToken token);

        /// <summary>
        /// Paged form of GetOpenPayrollCrewEarningDeductionSummary, and the next member is the
        /// paged form of GetCrewAwaitingForReviewList.
        /// </summary>
        Task<PagedResponse<List<CrewEarningDeductionSummaryResponse>>> GetOpenPayrollCrewEarningDeductionSummaryPaged(CorePagedRequest<PayrollSummaryRequest> request, CancellationToken token);

        Task<PagedResponse<List<CrewEarningDeductionSummaryResponse>>> GetCrewAwaitingForReviewListPaged(CorePagedRequest<PayrollSummaryRequest> request, CancellationToken token);

        Task<UpdateResponse<SaveExtraCrewResponse>> SaveExtraCrewInPayoll(ExtraCrewAddRequest saveRequest, CancellationToken token);

        Task<SupplierDetailsResponse> GetSupplierDetails(string coyId, CancellationToken token);

        Task<List<PayScaleAccountMappingDetail>> GetPayscaleAccountCodeMapping(PayscaleAccountMappingRequest request, CancellationToken token);

        /// <summary>
        /// The header comes from a payId alone, while the preview details are paged through
        /// CorePagedRequest&lt;PreviewPayslipDetailsRequest&gt;.
        /// </summary>
        Task<PreviewPayslipHeaderResponse> GetPreviewPayslipHeader(string payId, CancellationToken token);

        Task<PagedResponse<List<PreviewPayslipDetailsResponse>>> GetPreviewPayslipDetailsPaged(CorePagedRequest<PreviewPayslipDetailsRequest> request, CancellationToken token);


        #endregion




    }
}
