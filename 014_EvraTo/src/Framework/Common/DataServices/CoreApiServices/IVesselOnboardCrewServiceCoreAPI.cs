/*
 * Declares the asynchronous contract for reading and writing a vessel's onboard crew data. It
 * covers crew lists and joiner/leaver records, personal, document and banking details, onboard
 * account transactions and overviews, cash advances, earnings and deductions, allotments,
 * expenses, performance appraisals and crew teams. Reads return plain detail objects or lists.
 * Writes wrap their result in UpdateResponse. Several list reads pair a filter request with a
 * PagedRequest and return a PagedResponse. Many reads return exactly the type that a matching save
 * or update accepts, so a caller can fetch an object, edit it and pass the same object back. Every
 * method returns a Task and takes a CancellationToken as its last parameter.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Request;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.VesselOnboardCrew;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Twenty-eight writes take a bool refetchAfterSave flag. Most of them, such as
    /// AddEditOBCrewDocument, return an UpdateResponse typed to the object or list they were given.
    /// Nine, such as UpdateCrewTransactionDetail and CombineUnsyncCrewWithSyncCrew, return only
    /// UpdateResponse&lt;bool&gt;.
    /// </summary>
    public interface IVesselOnboardCrewServiceCoreAPI
    {
        /// <summary>
        /// Takes no paging parameters, so all matched appraisal records for the crew and vessel
        /// pair come back as one list.
        /// </summary>
        Task<List<CrewAppraisalDetail>> GetCrewAppraisalHistory(string crewId, string vesselId, CancellationToken token);

        /// <summary>
        /// Filter criteria travel in OBCrewListRequest and paging in a separate PagedRequest. The
        /// page items are OBCrewListDetail, the same type that AddOnboardCrewDetail,
        /// UpdateUnsyncCrewMemberDetail and UpdateSyncCrewMemberDetail accept.
        /// </summary>
        Task<PagedResponse<List<OBCrewListDetail>>> GetOnboardCrewList(
            OBCrewListRequest request,
            PagedRequest pagedRequest,
            CancellationToken token);

        /// <summary>
        /// Shares OBCrewListRequest with the paged crew list but returns an unpaged list.
        /// OBJoinerLeaver lists are also what SignOffUnsyncCrew accepts and what
        /// SaveOBCrewChangeDetail returns.
        /// </summary>
        Task<List<OBJoinerLeaver>> GetOnboardJoinerLeaverList(OBCrewListRequest request, CancellationToken token);

        /// <summary>
        /// Returns one OBCrewChangeDetail, the type that SaveOBCrewChangeDetail and
        /// ManageCrewSignOffSignOnDetail take, so the crew change data is read and written back as
        /// a single object.
        /// </summary>
        Task<OBCrewChangeDetail> GetOnboardCrewChangeList(OnboardCrewChangeRequest request, CancellationToken token);

        Task<List<OBCrewServiceDetail>> GetOnboardCrewServiceDetails(string crewId, CancellationToken token);

        /// <summary>
        /// Keyed by crew id alone, whereas the header variant also needs a vessel id, yet both
        /// return OBCrewPersonalDetail.
        /// </summary>
        Task<OBCrewPersonalDetail> GetOnboardCrewPersonalDetails(string crewId, CancellationToken token);
        Task<OBCrewPersonalDetail> GetOnboardCrewHeaderDetails(string crewId, string vesselId, CancellationToken token);

        Task<List<OBCrewDocumentDetails>> GetOnboardCrewDocumentDetails(string crewId, CancellationToken token);

        /// <summary>
        /// Returns every banking entry the request matches. To edit a single entry,
        /// GetOBAllotmentDetailsById returns one OBCrewBankingDetails and
        /// SaveOBCrewAllotmentDetails takes one back.
        /// </summary>
        Task<List<OBCrewBankingDetails>> GetOBAllotmentDetailsByCrewId(OBCrewBankingDetailRequest request,
            CancellationToken token);

        Task<OBCrewVesselSummary> GetVesselDetailForOBCrewList(string vesselId, CancellationToken token);

        /// <summary>
        /// transactionMonth is nullable here, so callers may pass null.
        /// GetTransactionDetailForExport, by contrast, requires a month.
        /// </summary>
        Task<OBCrewVesselSummary> GetOnboardPayrollHeaderDetails(string vesselId, DateTime? transactionMonth,
            CancellationToken token);

        /// <summary>
        /// Keyed by a pay period id rather than by vessel or crew.
        /// </summary>
        Task<List<PayrollCrewIncludeExcludeDetail>> GetPayrollExcludedCrew(string payPeriodId,
            CancellationToken token);
        /// <summary>
        /// Needs both an allotmentId and an oahId; GetAccountTransactionDetail takes the same kind
        /// of oahId.
        /// </summary>
        Task<OBCrewBankingDetails> GetOBAllotmentDetailsById(string allotmentId, string oahId, CancellationToken token);

        /// <summary>
        /// Has no refetchAfterSave flag, so the caller gets only a bool result and must re-read the
        /// details to see the saved state.
        /// </summary>
        Task<UpdateResponse<bool>> SaveOBCrewAllotmentDetails(OBCrewBankingDetails allotmentDetails,
            CancellationToken token);

        Task<List<Lookup>> GetCrewSignOffList(CancellationToken token);

        Task<AccountTransactionDetail> GetAccountTransactionDetail(string oahId, CancellationToken token);
        Task<List<ClosingAccountSummary>> GetClosingAccountsSummaryList(VesselAccountTransactionRequest transactionRequest, CancellationToken token);
        Task<List<Lookup>> GetApplicableCurrencyList(CancellationToken token);

        /// <summary>
        /// Accepts the VesselAccountSetupDetails type that GetVesselAccountSetupDetail returns,
        /// which gives a read, modify and save round trip with only a bool in reply.
        /// </summary>
        Task<UpdateResponse<bool>> SaveOBVesselSetup(VesselAccountSetupDetails accountHeaderDetails,
            CancellationToken token);


        /// <summary>
        /// The element type here is the same one SaveCrewEarningDeductionDetail takes and returns.
        /// GetSaleToCrewDetailsById returns a single item of it.
        /// </summary>
        Task<List<OBCrewEarningDeductionDetailResponse>> GetCrewEarningDeductionDetail(
            OBCrewEarningDeductionDetailRequest request,
            CancellationToken token);

        /// <summary>
        /// Pending cash advances are read by vessel id. GetPendingCashAdvanceCount gives the count
        /// for the same vessel id.
        /// </summary>
        Task<List<CrewCashAdvanceDetails>> GetPendingCashAdvanceRequest(string vesselId, CancellationToken token);

        /// <summary>
        /// Takes back the List&lt;CrewCashAdvanceDetails&gt; shape returned by
        /// GetPendingCashAdvanceRequest, so a whole batch is saved in one call.
        /// </summary>
        Task<UpdateResponse<bool>> SavePendingCashAdvanceRequest(
            List<CrewCashAdvanceDetails> cashAdvanceRequest,
            CancellationToken token);

        Task<UpdateResponse<bool>> SaveCrewPhysicalDetails(OBPhysicalDetails physicalDetailsRequest,
            CancellationToken token);
        Task<List<Lookup>> GetGratuitiesTypeList(CancellationToken token);

        Task<SlopchestSaleDetail> GetSlopchestSaleDetails(string obaId, CancellationToken token);

        /// <summary>
        /// The list passed in and the list returned in UpdateResponse have the same element type.
        /// </summary>
        Task<UpdateResponse<List<OBCrewEarningDeductionDetailResponse>>> SaveCrewEarningDeductionDetail(
            List<OBCrewEarningDeductionDetailResponse> dto,
            bool refetchAfterSave,
            CancellationToken token);

        /// <summary>
        /// Reading a sale uses SlopchestSaleDetail via GetSlopchestSaleDetails, but saving uses
        /// OBCrewSlopchestSalesRequest, so the read result cannot be passed here directly.
        /// </summary>
        Task<UpdateResponse<OBCrewSlopchestSalesRequest>> SaveSlopchestSaleDetails(OBCrewSlopchestSalesRequest slopchestSales,
            bool refetchAfterSave,
            CancellationToken token);

        Task<List<AccountStatusDetail>> GetOBAccountStatusDetail(AccountStatusDetailRequest request, CancellationToken token);
        /// <summary>
        /// Transaction detail and extra info are both keyed by obaId, as are
        /// GetSlopchestSaleDetails and GetSaleToCrewDetailsById.
        /// </summary>
        Task<OBTransaction> GetTransactionDetailById(string obaId, CancellationToken token);
        Task<TransactionTypeExtraDetail> GetTransactionExtraInfo(string obaId, CancellationToken token);
        /// <summary>
        /// Uses VesselAccountTransactionRequest, the same request type as
        /// GetClosingAccountsSummaryList and, in list form, CloseOBTransaction.
        /// </summary>
        Task<List<OBCrewAccountTransactionDetail>> GetPrevOpeningBalanceDetail
            (VesselAccountTransactionRequest transactionRequest, CancellationToken token);


        /// <summary>
        /// Deletion is driven by a dedicated request object rather than a bare id.
        /// GetInterlinkedTxDeleteMessage is keyed by the transaction type and account type ids.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteOBTransaction(DeleteOBTransactionRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list of requests so several transactions can be closed in one call. The reply
        /// carries a list of CloseTransactionResponse rather than a single flag.
        /// </summary>
        Task<UpdateResponse<List<CloseTransactionResponse>>> CloseOBTransaction(List<VesselAccountTransactionRequest> closeTransactionList, CancellationToken token);
        /// <summary>
        /// Submits a batch of OffsignerDetail. The reply is a list of strings inside
        /// UpdateResponse.
        /// </summary>
        Task<UpdateResponse<List<string>>> SubmitOffsignerData(List<OffsignerDetail> details, CancellationToken token);

        /// <summary>
        /// Returns List&lt;CrewTransactionDetailResponse&gt;, the exact type
        /// UpdateCrewTransactionDetail accepts for the edit round trip.
        /// </summary>
        Task<List<CrewTransactionDetailResponse>> GetCrewTransactionForEdit(CrewTransactionDetailRequest request,
            CancellationToken token);

        /// <summary>
        /// Takes a refetchAfterSave flag but returns UpdateResponse&lt;bool&gt;, not the updated
        /// rows.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateCrewTransactionDetail(List<CrewTransactionDetailResponse> dto,
            bool refetchAfterSave,
            CancellationToken token);
        /// <summary>
        /// Uses OBCrewEarningDeductionSummaryRequest, as do GetEarningDeductionForSubmit and
        /// GetCrewEarningDeductionSubmitSummary, which both return summary responses for the same
        /// request.
        /// </summary>
        Task<UpdateResponse<bool>> SubmitEarningDeductionDetail(OBCrewEarningDeductionSummaryRequest request, bool refetchAfterSave, CancellationToken token);
        Task<OBCrewEarningDeductionDetailResponse> GetSaleToCrewDetailsById(string obaId, CancellationToken token);
        Task<List<OBCrewEarningDeductionSummaryResponse>> GetEarningDeductionForSubmit
            (OBCrewEarningDeductionSummaryRequest request, CancellationToken token);
        /// <summary>
        /// OBCrewAllotmentDetailRequest is shared by this call, the extra-allotment list, the
        /// confirm list, GetOBAllotmentStats and GetAllotmentDetailToExport.
        /// </summary>
        Task<List<OBCrewAllotmentDetailResponse>> GetCrewAllotmentDetail(OBCrewAllotmentDetailRequest request, CancellationToken token);
        Task<List<OBCrewAllotmentDetailResponse>> GetObCrewListForExtraAllotment(OBCrewAllotmentDetailRequest request,
            CancellationToken token);
        Task<UpdateResponse<string>> GetInterlinkedTxDeleteMessage(string transactionTypeId, string accountTypeId, CancellationToken token);
        Task<List<OBCrewAllotmentDetailResponse>> GetCrewConfirmAllotmentDetail(OBCrewAllotmentDetailRequest request,
            CancellationToken token);
        /// <summary>
        /// Confirmed allotments go back as the same List&lt;OBCrewAllotmentDetailResponse&gt; that
        /// GetCrewConfirmAllotmentDetail returns.
        /// </summary>
        Task<UpdateResponse<List<OBCrewAllotmentDetailResponse>>> SaveCrewConfirmAllotment(List<OBCrewAllotmentDetailResponse> dto, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Needs only a headerId string, yet returns a list of allotment detail rows.
        /// </summary>
        Task<UpdateResponse<List<OBCrewAllotmentDetailResponse>>> SubmitAllotmentDetail(string headerId,
            bool refetchAfterSave,
            CancellationToken token);

        Task<List<OBColumnHeader>> GetEarningDeductionHeader(OBColumnHeaderRequest request, CancellationToken token);
        /// <summary>
        /// Pending counts come back as UpdateResponse&lt;int?&gt;, so the count itself may be null.
        /// GetExpenseRequestCount and GetTrainingDetailCountByCrewId return a plain int instead.
        /// </summary>
        Task<UpdateResponse<int?>> GetPendingCashAdvanceCount(string vesselId, CancellationToken token);
        /// <summary>
        /// Returns a bare bool, not an UpdateResponse.
        /// </summary>
        Task<bool> CheckIsAccountAutoApproval(string vesselId, CancellationToken token);
        Task<UpdateResponse<int?>> GetPendingNANCount(string vesselId, CancellationToken token);
        /// <summary>
        /// Current details and history share GetOBCrewNANRequest and return the same item type.
        /// </summary>
        Task<List<NextAssignmentNotificationDetail>> GetOBCrewNANDetail(GetOBCrewNANRequest request, CancellationToken token);
        Task<List<NextAssignmentNotificationDetail>> GetOBCrewNANHistory(GetOBCrewNANRequest request, CancellationToken token);
        /// <summary>
        /// Takes and returns List&lt;NextAssignmentNotificationDetail&gt;, matching what
        /// GetOBCrewNANDetail reads.
        /// </summary>
        Task<UpdateResponse<List<NextAssignmentNotificationDetail>>> UpdateCrewNANStatus
            (List<NextAssignmentNotificationDetail> detail, CancellationToken token);
        /// <summary>
        /// Takes an OBCrewChangeDetail but returns joiner/leaver rows.
        /// ManageCrewSignOffSignOnDetail takes the same input but returns the change detail and has
        /// a refetchAfterSave flag.
        /// </summary>
        Task<UpdateResponse<List<OBJoinerLeaver>>> SaveOBCrewChangeDetail(OBCrewChangeDetail detail, CancellationToken token);

        Task<AccountCurrencyOverviewDetail> GetCurrencyOverview(string vesselId, CancellationToken token);


        Task<List<TransactionTypeDetail>> GetOBTransactionType(GetOBTransactionTypeRequest request, CancellationToken token);

        /// <summary>
        /// The cash, vessel cash, slopchest, welfare and additional detail overviews all take
        /// AccountOverviewRequest. Each returns its own overview type.
        /// </summary>
        Task<CashAccountOverview> GetCashAccountOverview(AccountOverviewRequest request, CancellationToken token);

        Task<VesselCashOverview> GetVesselCashOverview(AccountOverviewRequest request, CancellationToken token);
        Task<SlopchestAccountOverview> GetSlopchestAccountOverview(AccountOverviewRequest request, CancellationToken token);

        Task<WelfareAccountOverview> GetWelfareAccountOverview(AccountOverviewRequest request, CancellationToken token);

        Task<AdditionalDetailOverview> GetOBAdditionalDetailOverview(AccountOverviewRequest request, CancellationToken token);

        /// <summary>
        /// Returns the same AdditionalDetailOverview type as GetOBAdditionalDetailOverview but is
        /// driven by GetCashAdvancePendingRequest.
        /// </summary>
        Task<AdditionalDetailOverview> GetCashAdvancePendingDetails(GetCashAdvancePendingRequest request,
            CancellationToken token);

        Task<List<VesselCashReceivedDetail>> GetVesselCashReceivedDetail(AccountOverviewRequest request,
            CancellationToken token);

        Task<List<MonthlyOvertimeDetails>> GetMonthlyOvertimeDetails(GetMonthlyOvertimeDetailsRequest request, CancellationToken token);

        Task<UpdateResponse<int?>> GetOBPendingTaskCount(string vesselId, CancellationToken token);

        /// <summary>
        /// Task details are read by vessel id. UpdateOBCrewTaskdetail writes back the same
        /// List&lt;OBUserTaskDetail&gt;.
        /// </summary>
        Task<List<OBUserTaskDetail>> GetOBCrewTaskDetail(string vesselId, CancellationToken token);


        /// <summary>
        /// Unpaged audit log. GetCrewTeamDetailAuditLog returns the same OBAuditLogDetail items
        /// inside a PagedResponse.
        /// </summary>
        Task<List<OBAuditLogDetail>> GetOBAuditLogById(GetOBAuditLogByIdRequest request, CancellationToken token);
        Task<List<FleetOverviewAccountDetails>> GetAccountTransactionSubDetail(FleetOverViewAccountTransactionRequest request,
            CancellationToken token);
        Task<List<AccountTransactionAmountOverview>> GetOverviewDeductionDetailById(AccountOverviewRequest request,
            CancellationToken token);
        Task<UpdateResponse<bool>> UpdateOBCrewTaskdetail(List<OBUserTaskDetail> detail, CancellationToken token);
        /// <summary>
        /// transactionMonth is a non-nullable DateTime here, so a month is always required for
        /// export.
        /// </summary>
        Task<List<OBCrewTransactionExportDetail>> GetTransactionDetailForExport(string vesselId,
         DateTime transactionMonth,
            CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse&lt;OBCrewDocument&gt;, the same type GetOBCrewDocumentById loads
        /// by crdId.
        /// </summary>
        Task<UpdateResponse<OBCrewDocument>> AddEditOBCrewDocument(OBCrewDocument request,
            bool refetchAfterSave, CancellationToken token);

        Task<OBCrewDocument> GetOBCrewDocumentById(string crdId, CancellationToken token);
        Task<OBAllotmentStats> GetOBAllotmentStats(OBCrewAllotmentDetailRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteOBCrewAllotment(DeleteOBCrewAllotmentRequest request, CancellationToken token);

        Task<VesselAccountSetupDetails> GetVesselAccountSetupDetail(VesselAccountSetupRequest request,
            CancellationToken token);

        Task<List<OBCrewEarningDeductionSummaryResponse>> GetCrewEarningDeductionSubmitSummary(
            OBCrewEarningDeductionSummaryRequest request,
            CancellationToken token);
        Task<List<OBCrewAllotmentExportDetail>> GetAllotmentDetailToExport(OBCrewAllotmentDetailRequest request, CancellationToken token);
        Task<ClientSetUpDetail> GetOnboardClientDetail(string vesselId, CancellationToken token);

        /// <summary>
        /// Takes an OBCrewListDetail, the same type SearchExistingCrewDetail and GetRoleFromRank
        /// return.
        /// </summary>
        Task<UpdateResponse<OBCrewListDetail>> AddOnboardCrewDetail(OBCrewListDetail request, bool refetchAfterSave,
            CancellationToken token);

        Task<List<OBCrewListDetail>> SearchExistingCrewDetail(CrewServiceDetailRequest request,
        CancellationToken token);

        Task<bool> IsVesselPayrollCurrencyExists(string vesselId, CancellationToken token);
        /// <summary>
        /// Accepts a list of lookup codes, so several attribute sets can be requested in one call.
        /// </summary>
        Task<List<OnboardAttributeDetail>> GetOnboardAttributeDetail(List<OnboardAttributeLookupCode> lookupCodes, CancellationToken token);
        /// <summary>
        /// Returns OBCrewListDetail, the input type of the sync and unsync update methods that
        /// follow.
        /// </summary>
        Task<OBCrewListDetail> GetSycnUnsyncCrewMemberDetail(SyncUnsyncCrewDetailRequest request, CancellationToken token);

        Task<UpdateResponse<OBCrewListDetail>> UpdateUnsyncCrewMemberDetail(OBCrewListDetail request,
            bool refetchAfterSave,
            CancellationToken token);
        /// <summary>
        /// Takes a crwIdTp string alongside the vessel id; the document, PCN and email checks also
        /// take this kind of value.
        /// </summary>
        Task<List<CurrentlyOnboardCrewDetail>> GetCurrentlyOnboardCrewDetail(string vesselId, string crwIdTp,
        CancellationToken token);
        /// <summary>
        /// Merges one CombineUnsyncCrewDetail. CombineMultipleSyncUnsyncCrewDetail takes a list of
        /// the same type.
        /// </summary>
        Task<UpdateResponse<bool>> CombineUnsyncCrewWithSyncCrew(CombineUnsyncCrewDetail request,
           bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// ActivateInWorkAndRest and DeactivateInWorkAndRest share the same parameter list and
        /// return type.
        /// </summary>
        Task<UpdateResponse<bool>> ActivateInWorkAndRest(OBCrewListDetail request,
          bool refetchAfterSave, CancellationToken token);

        Task<UpdateResponse<bool>> DeactivateInWorkAndRest(OBCrewListDetail request,
         bool refetchAfterSave, CancellationToken token);

        Task<List<CombineCrewDetailResponse>> GetCrewDetailToCombine
            (CombineCrewDetailRequest request, CancellationToken token);

        /// <summary>
        /// Existence checks in this contract return bare bool values rather than UpdateResponse.
        /// </summary>
        Task<bool> CheckCrewAlreadyAddedAgainstUnsync(string crewId, CancellationToken token);

        Task<List<UnsyncCrewDocumentDetail>> GetSyncUnsyncCrewDocumentDetail(string crwId, string crwIdTp, CancellationToken token);

        /// <summary>
        /// Checks a pcnNumber against a crewIdTp. GenerateDynamicPCNNumberForUnsyncCrew returns a
        /// new number as a plain string.
        /// </summary>
        Task<bool> CheckPCNAlreadyExists(string crewIdTp, string pcnNumber, CancellationToken token);
        Task<UpdateResponse<OBCrewListDetail>> UpdateSyncCrewMemberDetail(OBCrewListDetail request,
        bool refetchAfterSave,
        CancellationToken token);

        Task<PortCallLocationDetail> GetVesselCurrentActivePort(string vesselId, CancellationToken token);

        Task<bool> CheckUnsyncCrewEmailAlreadyExists(string crewIdTp, string emailAddress, CancellationToken token);

        /// <summary>
        /// The two offsigner work and rest reads use separate request and response types.
        /// </summary>
        Task<List<OffSignersWorkAndRestCheckResponse>> GetWorkAndRestDetailsForOffsigner(OffSignersWorkAndRestCheckRequest request,
            CancellationToken token);

        Task<List<OffsignerWorkAndRestDetailResponse>>GetOffsignerWorkAndRestDetail(OffsignerWorkAndRestDetailRequest request,
         CancellationToken token);

        /// <summary>
        /// Returns OBJoinerLeaver rows, the list type SignOffUnsyncCrew accepts.
        /// </summary>
        Task<List<OBJoinerLeaver>> GetUnsyncCrewDetailForSignOff(OBCrewListRequest request, CancellationToken token);
        
        Task<UpdateResponse<List<OBJoinerLeaver>>> SignOffUnsyncCrew(List<OBJoinerLeaver> request, bool refetchAfterSave,
          CancellationToken token);

        Task<OBCrewListDetail> GetRoleFromRank(string rankId, CancellationToken token);

        Task<string> GenerateDynamicPCNNumberForUnsyncCrew(CancellationToken token);
        /// <summary>
        /// Takes and returns OBCrewChangeDetail, the type GetOnboardCrewChangeList reads.
        /// </summary>
        Task<UpdateResponse<OBCrewChangeDetail>> ManageCrewSignOffSignOnDetail(OBCrewChangeDetail request, bool refetchAfterSave, CancellationToken token);

        Task<UpdateResponse<bool>> CombineMultipleSyncUnsyncCrewDetail(List<CombineUnsyncCrewDetail> request, bool refetchAfterSave, CancellationToken token);
        Task<List<string>> GetOnboardCrewListExportKronosDetail(OnboardCrewListDetailRequest request, CancellationToken token);
        Task<List<OBAccountTransactionMapping>> GetAccountTransactionMappingForSummary(OBAccountTransactionMappingRequest request, CancellationToken token);
        /// <summary>
        /// Reads vessel cash account mappings. The save reply carries a list of strings, and the
        /// copy call returns a bare bool.
        /// </summary>
        Task<List<VesselCashAccountMappingResponse>> GetVesselCashAccountMappingDetails(
            VesselCashAccountMappingRequest request, CancellationToken token);

        Task<UpdateResponse<List<string>>> SaveVesselCashAccountCodeMappingDetails(SaveVesselCashAccountCodeMappingRequest request, CancellationToken token);

        Task<bool> CopyVesselCashMappedAccountCodes(CopyVesselCashMappedAccountsRequest request, CancellationToken token);
        Task<List<CrewRankGroups>> GetCrewRankGroups(CrewRankGroupsRequest request, CancellationToken token);
        Task<List<AppraisalFormType>> GetAppraisalFormType(string vesselId, CancellationToken token);

        /// <summary>
        /// Paged appraisal crew list. GetAppraisalStats takes the same AppraisalCrewDetailRequest
        /// without paging.
        /// </summary>
        Task<PagedResponse<List<AppraisalCrewDetailResponse>>> GetAppraisalCrewDetailList(
            AppraisalCrewDetailRequest request,
             PagedRequest pagedRequest,
            CancellationToken token);
        /// <summary>
        /// Scale factors are read by afmId as List&lt;AppraisalScaleFactor&gt;, the type
        /// UpdateAppraisalScaleFactor takes.
        /// </summary>
        Task<List<AppraisalScaleFactor>> GetScaleFactorHeader(string afmId, CancellationToken token);
        Task<List<Lookup>> GetAppraisalReason(CancellationToken token);
       /// <summary>
       /// CrewAppraisalHeader is shared by this method, GetCrewAppaisalDetailById and
       /// SubmitAppraisalToOffice, so one header object passes through load, edit and submit.
       /// </summary>
       Task<UpdateResponse<CrewAppraisalHeader>>AddEditCrewAppaisalDetail(CrewAppraisalHeader request,
       bool refetchAfterSave,
       CancellationToken token);
        Task<CrewAppraisalHeader> GetCrewAppaisalDetailById(string cahId,string crewId, CancellationToken token); 
        /// <summary>
        /// Adding takes AppraisalFormMaintainer, while updating takes
        /// AppraisalMaintainerFormDetail. GetAppraisalFormList returns the former type.
        /// </summary>
        Task<UpdateResponse<AppraisalFormMaintainer>> AddAppraisalFormMaintainer
            (AppraisalFormMaintainer request, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<AppraisalMaintainerFormDetail>> UpdateAppraisalFormMaintainer
            (AppraisalMaintainerFormDetail request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// The list and the count take the same crew id and cahId pair. The count returns a plain
        /// int.
        /// </summary>
        Task<List<AppraisalTrainingNeeds>> GetTrainingDetailListByCrewId(string CrewId,string cahId,
            CancellationToken token);

        Task<int>GetTrainingDetailCountByCrewId(string crewId,string cahId,CancellationToken token);

        /// <summary>
        /// Saves a single JoiningBriefingRequest, while GetJoiningBriefingDetail returns a list of
        /// that type keyed by serviceId.
        /// </summary>
        Task<UpdateResponse<bool>> SaveJoiningBriefingDetail(JoiningBriefingRequest joiningBriefingRequest, CancellationToken token);
        Task<List<CrewObjectiveReview>> GetCrewObjectivesListById(string crewId, CancellationToken token);

        /// <summary>
        /// Objectives are listed by crew id, but their review history is keyed by cojId.
        /// </summary>
        Task<UpdateResponse<bool>> SaveCrewObjectiveReviewDetail(SaveCrewObjectiveReviewDetailRequest request,  
            CancellationToken token);
        Task<List<CrewObjectiveReview>> GetCrewObjectiveReviewHistory(string cojId, CancellationToken token);
        /// <summary>
        /// Saves the same CrewMidTermReviewRequest type that GetCrewMidTermReviewDetail returns for
        /// a serviceId.
        /// </summary>
        Task<UpdateResponse<bool>>SaveCrewMidTermReview(CrewMidTermReviewRequest crewMidTermReviewRequest,CancellationToken token);
        Task<List<AppraisalFormMaintainer>> GetAppraisalFormList(
            CancellationToken token);
        /// <summary>
        /// The lookup code is nullable, so callers may pass null.
        /// </summary>
        Task<List<Lookup>> GetAppraisalAttributeLookup(AppraisalAttributeLookupCode? lookupCode,CancellationToken token);
        Task<UpdateResponse<bool>> UpdateAppraisalScaleFactor(List<AppraisalScaleFactor> request, CancellationToken token);

        /// <summary>
        /// Adds an AppraisalDueDateDetail, the type GetAppraisalDueDateDetail returns per crew id.
        /// </summary>
        Task<UpdateResponse<bool>> AddAppraisalDueDate(AppraisalDueDateDetail request,
            CancellationToken token);

        /// <summary>
        /// Saving returns AppraisalTrainingNeeds, which GetTrainingNeedDetailById also returns and
        /// DeleteCrewTrainingNeed removes, each by tndId.
        /// </summary>
        Task<UpdateResponse<AppraisalTrainingNeeds>> SaveOBCrewTrainingNeedDetail
            (SaveOBCrewTrainingNeedDetailRequest request, bool refetchAfterSave, CancellationToken token);

        Task<AppraisalTrainingNeeds> GetTrainingNeedDetailById(string tndId, CancellationToken token);
        Task<AppraisalSummaryStats> GetAppraisalStats(AppraisalCrewDetailRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteCrewTrainingNeed(string tndId, CancellationToken token);
        /// <summary>
        /// Besides the crew list request, takes an ObjectiveReviewedByRanks value.
        /// </summary>
        Task<List<CrewReviewerDetail>> GetCrewObjectiveReviewerList(OBCrewListRequest request,
            ObjectiveReviewedByRanks objectiveReviewedByRank, CancellationToken token);
        Task<UpdateResponse<CrewAppraisalHeader>> SubmitAppraisalToOffice(CrewAppraisalHeader request,
            bool refetchAfterSave, CancellationToken token);
        Task<List<JoiningBriefingRequest>> GetJoiningBriefingDetail(string serviceId, CancellationToken token);
        Task<List<PerformanceAppraisalLogDetailResponse>> GetPerformanceAuditLogDetail(PerformanceAppraisalLogDetailRequest request,
           CancellationToken token);
        /// <summary>
        /// Form-level calls such as submit, delete, default check and client checks are all keyed
        /// by afmId.
        /// </summary>
        Task<UpdateResponse<bool>> SubmitAppraisalFormForApproval(string afmId, bool refetchAfterSave, CancellationToken token);
        Task<CrewMidTermReviewRequest> GetCrewMidTermReviewDetail(string serviceId, CancellationToken token);
        Task<AppraisalDueDateDetail> GetAppraisalDueDateDetail(string crewId, CancellationToken token);
        Task<UpdateResponse<bool>> ReopenCrewAppraisal(ReopenAppraisalDetail request, bool refetchAfterSave,
            CancellationToken token);
        Task<UpdateResponse<bool>> DeleteAppraisalForm(string afmId, bool refetchAfterSave, CancellationToken token);
        Task<bool> CheckDefaultAppraisalFormExist(string afmId, CancellationToken token);
        /// <summary>
        /// Maps a list of clients and returns the same list type that GetAppraisalFormMappedClient
        /// reads.
        /// </summary>
        Task<UpdateResponse<List<CrewAppraisalFormMaappedClient>>> MapClientToAppraisalForm(List<CrewAppraisalFormMaappedClient> request, bool refetchAfterSave, CancellationToken token);
        Task<List<CrewAppraisalFormMaappedClient>> GetAppraisalFormMappedClient(string afmId, CancellationToken token);
        Task<bool> IsClientExistForAppraisalForm(string afmId, CancellationToken token);

        Task<PerformanceAppraisalOverviewDetail> GetPerformanceAppraisalOverviewDetail
            (PerformanceAppraisalOverviewDetailRequest request, CancellationToken token);
        Task<List<CrewPerformanceAppraisalDetailResponse>> GetCrewPerformanceAppraisalDetail
            (CrewPerformanceAppraisalDetailRequest request, CancellationToken token);
       Task<List<CrewAppraisalQuestionAnswerResponse>> GetAppraisalFormMappedQuestionLibrary
            (CrewAppraisalQuestionAnswerRequest request, CancellationToken token);

        /// <summary>
        /// OBCrewExpensesDetailRequest drives the detail, edit and request-detail reads. The
        /// summary uses its own request type.
        /// </summary>
        Task<List<OBCrewExpensesSummaryResponse>> GetCrewExpensesSummary(OBCrewExpensesSummaryRequest request,
            CancellationToken token);
        Task<List<OBCrewExpensesDetailResponse>> GetCrewExpensesDetail(OBCrewExpensesDetailRequest request,
            CancellationToken token);
        Task<UpdateResponse<List<OBCrewExpensesDetailResponse>>> SaveCrewExpensesDetail(
            List<OBCrewExpensesDetailResponse> dto,
            bool refetchAfterSave,
            CancellationToken token);
        /// <summary>
        /// Returns List&lt;OBCrewExpensesDetailResponse&gt;, the type UpdateCrewExpenseDetail
        /// accepts and returns.
        /// </summary>
        Task<List<OBCrewExpensesDetailResponse>> GetCrewExpenseForEdit(OBCrewExpensesDetailRequest request,
           CancellationToken token);
        Task<UpdateResponse<List<OBCrewExpensesDetailResponse>>> UpdateCrewExpenseDetail(
            List<OBCrewExpensesDetailResponse> request,
            bool refetchAfterSave,
            CancellationToken token);
        Task<List<OBCrewExpensesDetailResponse>> GetCrewExpensesRequestDetail(OBCrewExpensesDetailRequest request, CancellationToken token);
        /// <summary>
        /// transactionMonth is nullable here, like the payroll header call, and the count is a
        /// plain int.
        /// </summary>
        Task<int> GetExpenseRequestCount(string vesselId,
            DateTime? transactionMonth,
            CancellationToken token);

        /// <summary>
        /// VesselCrewTeamHierarchyRequest is shared by the hierarchy, approver, team detail, header
        /// and responsibility reads.
        /// </summary>
        Task<List<VesselCrewTeamHierarchyResponse>> GetVesselCrewTeamHierarchy(
            VesselCrewTeamHierarchyRequest request,
            CancellationToken token);

        Task<List<TeamApproverDetailResponse>> GetTeamApproverDetail(
            VesselCrewTeamHierarchyRequest request,
            CancellationToken token);

        /// <summary>
        /// Mapped berths and berths available to add share the same request, paging and response
        /// types.
        /// </summary>
        Task<PagedResponse<List<OnboardAvailableBerthResponse>>> GetMappedBerthByTeamId(
            OnboardAvailableBerthRequest request, PagedRequest pageRequest,
            CancellationToken token);

        Task<PagedResponse<List<OnboardAvailableBerthResponse>>> GetAvailableBerthToAddInTeam(
            OnboardAvailableBerthRequest request, PagedRequest pageRequest,
            CancellationToken token); 

        /// <summary>
        /// Saving takes a list of team details, while GetOnboardCrewTeamDetail returns one and
        /// DeleteOnboardTeamDetail takes one.
        /// </summary>
        Task<UpdateResponse<List<OnboardCrewTeamDetail>>> SaveOnboardCrewTeamDetail(
            List<OnboardCrewTeamDetail> request, bool refetchAfterSave, CancellationToken token);

        Task<OnboardCrewTeamDetail> GetOnboardCrewTeamDetail(
            VesselCrewTeamHierarchyRequest request,
            CancellationToken token);

        Task<List<TeamHierarchyHeaderResponse>> GetTeamHierarchyHeader(
            VesselCrewTeamHierarchyRequest request,
            CancellationToken token);
        Task<List<TeamResponsibilityDetailsResponse>> GetResponsibilityDetailsBasedOnSvlId(VesselCrewTeamHierarchyRequest request,
           CancellationToken token);
        Task<PagedResponse<List<OBAuditLogDetail>>> GetCrewTeamDetailAuditLog(
            CrewTeamDetailAuditLogRequest request,
            PagedRequest pagedRequest,
            CancellationToken token);
        Task<UpdateResponse<bool>> DeleteOnboardTeamDetail(OnboardCrewTeamDetail request,
            CancellationToken token);
        /// <summary>
        /// Takes the List&lt;VesselCrewTeamHierarchyResponse&gt; shape that
        /// GetVesselCrewTeamHierarchy returns, so a reordered hierarchy can be written back
        /// directly.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateOnboardCrewTeamSequenceDetails(List<VesselCrewTeamHierarchyResponse> request,
            CancellationToken token);
        Task<List<CrewMemberTeamResponse>> GetCrewMemberTeamDetail(CrewMemberTeamRequest request, CancellationToken token);
        Task<List<Lookup>> GetVesselTeamDetail(string vesselId, CancellationToken token);
        Task<List<OBCrewChangeLineupDetails>> GetOnboardCrewChangeLineupDetails(
            OnboardCrewChangeLineupRequest request, CancellationToken token);
        Task<string> GetCsvStringForCrewListFidelioExport(CrewListFidelioExportRequest request, CancellationToken token);

        /// <summary>
        /// Validation uses its own request and response pair rather than a bool.
        /// </summary>
        Task<ValidateAppraisalForPersonSigningOffVesselResponse> ValidateAppraisalForPersonSigningOffVessel(
            ValidateAppraisalForPersonSigningOffVesselRequest request, CancellationToken token);
    }
}
